/*
 * Maps one row of dbo.PAYMENT for LINQ to SQL, with nullable date, amount, text and user columns
 * and a required link to a TAX row. ID_TAX and the TAX reference are kept together. Setting TAX
 * moves this payment between the TAX objects' PAYMENT collections and copies the key. A direct key
 * write throws once the reference is loaded or assigned. Every setter raises PropertyChanging
 * before and PropertyChanged after the write, which a DataContext uses to track changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace DeclarationChecker
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAYMENT")]
	public class PAYMENT : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Shared by all changing notifications; the empty name tells listeners only that the
		/// instance is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private Nullable<System.DateTime> _DATE;
		
		private int _ID_PAYMENT;
		
		/// <summary>
		/// Maps to the Money column type; null means no amount was stored.
		/// </summary>
		private Nullable<decimal> _SMS_PAY;
		
		private string _TXT;
		
		private int _ID_TAX;
		
		private System.Nullable<System.Guid> _GUID_USER;

		private EntityRef<TAX> _TAX;
		
		public PAYMENT()
		{
			this._TAX = default(EntityRef<TAX>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE", DbType="DateTime")]
		public Nullable<System.DateTime> DATE
		{
			get
			{
				return this._DATE;
			}
			set
			{
				// The lifted comparison makes null against null equal, so reassigning an unchanged
				// date raises no events.
				if ((this._DATE != value))
				{
					this.SendPropertyChanging();
					this._DATE = value;
					this.SendPropertyChanged("DATE");
				}
			}
		}
		
		/// <summary>
		/// Identity key set by the database on insert and read back through AutoSync.OnInsert; 0
		/// before submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PAYMENT", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_PAYMENT
		{
			get
			{
				return this._ID_PAYMENT;
			}
			set
			{
				if ((this._ID_PAYMENT != value))
				{
					this.SendPropertyChanging();
					this._ID_PAYMENT = value;
					this.SendPropertyChanged("ID_PAYMENT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMS_PAY", DbType="Money")]
		public Nullable<decimal> SMS_PAY
		{
			get
			{
				return this._SMS_PAY;
			}
			set
			{
				if ((this._SMS_PAY != value))
				{
					this.SendPropertyChanging();
					this._SMS_PAY = value;
					this.SendPropertyChanged("SMS_PAY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TXT", DbType="VarChar(1000)")]
		public string TXT
		{
			get
			{
				return this._TXT;
			}
			set
			{
				if ((this._TXT != value))
				{
					this.SendPropertyChanging();
					this._TXT = value;
					this.SendPropertyChanged("TXT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_TAX", DbType="Int NOT NULL")]
		public int ID_TAX
		{
			get
			{
				return this._ID_TAX;
			}
			set
			{
				if ((this._ID_TAX != value))
				{
					// A loaded or assigned TAX owns this key, so a direct change throws to keep
					// the two from disagreeing; assign TAX instead.
					if (this._TAX.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_TAX = value;
					this.SendPropertyChanged("ID_TAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER", DbType="UniqueIdentifier")]
		public Nullable<System.Guid> GUID_USER
		{
			get
			{
				return this._GUID_USER;
			}
			set
			{
				if ((this._GUID_USER != value))
				{
					this.SendPropertyChanging();
					this._GUID_USER = value;
					this.SendPropertyChanged("GUID_USER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAX_PAYMENT", Storage="_TAX", ThisKey="ID_TAX", IsForeignKey=true)]
		public TAX TAX
		{
			get
			{
				return this._TAX.Entity;
			}
			set
			{
				TAX previousValue = this._TAX.Entity;
				// Runs the body when the TAX actually changes, or on the first assignment even if
				// that is null, so the reference ends up marked as assigned.
				if (((previousValue != value) 
							|| (this._TAX.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The payment leaves the old TAX's PAYMENT collection before it joins the new
					// one.
					if ((previousValue != null))
					{
						this._TAX.Entity = null;
						previousValue.PAYMENT.Remove(this);
					}
					this._TAX.Entity = value;
					if ((value != null))
					{
						value.PAYMENT.Add(this);
						// Written to the field directly, bypassing the throwing ID_TAX setter: a
						// TAX with ID_TAX 4 leaves 4 here, and clearing TAX resets the key to 0.
						this._ID_TAX = value.ID_TAX;
					}
					else
					{
						this._ID_TAX = default(int);
					}
					this.SendPropertyChanged("TAX");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the property name; the TAX setter reports "TAX" even though it also changed
		/// ID_TAX.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
