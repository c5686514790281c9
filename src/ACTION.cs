/*
 * Maps each row of the dbo.ACTION table to an object that LINQ to SQL can track and save. Every
 * column setter follows the same order: run the matching OnXChanging hook, raise PropertyChanging,
 * store the value, raise PropertyChanged, then run the OnXChanged hook. A setter does none of this
 * when the value is unchanged. The ID_VIOLATION key and the VIOLATION reference share state.
 * Setting the reference copies the violation's key into the field. Changing the key directly is
 * refused once the reference has been loaded or assigned.
 */
namespace DeclarationChecker
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACTION")]
	public partial class ACTION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging notification from every ACTION.
		/// Subscribers therefore learn only that the object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<System.DateTime> _DATE;
		
		private int _ID_ACTION;
		
		private int _ID_VIOLATION;
		
		private string _TXT;
		
		private System.DateTime _DATE00;
		
		private System.Nullable<System.Guid> _GUID_APP;
		
		private System.Nullable<System.Guid> _GUID_USER;
		
		/// <summary>
		/// Holds the related VIOLATION and stays unloaded until it is read or assigned. Its
		/// HasLoadedOrAssignedValue flag decides whether ID_VIOLATION may still be set directly.
		/// </summary>
		private EntityRef<VIOLATION> _VIOLATION;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDATEChanging(System.Nullable<System.DateTime> value);
		partial void OnDATEChanged();
		partial void OnID_ACTIONChanging(int value);
		partial void OnID_ACTIONChanged();
		partial void OnID_VIOLATIONChanging(int value);
		partial void OnID_VIOLATIONChanged();
		partial void OnTXTChanging(string value);
		partial void OnTXTChanged();
		partial void OnDATE00Changing(System.DateTime value);
		partial void OnDATE00Changed();
		partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_APPChanged();
		partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USERChanged();
		#endregion

		public ACTION()
		{
			// Starting from the default EntityRef marks the reference as neither loaded nor
			// assigned, so ID_VIOLATION stays freely settable until VIOLATION is touched.
			this._VIOLATION = default(EntityRef<VIOLATION>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE
		{
			get
			{
				return this._DATE;
			}
			set
			{
				// The inequality guard stops hooks and notifications for no-op assignments.
				// Because of it, the change tracker sees only real changes.
				if ((this._DATE != value))
				{
					this.OnDATEChanging(value);
					this.SendPropertyChanging();
					this._DATE = value;
					this.SendPropertyChanged("DATE");
					this.OnDATEChanged();
				}
			}
		}
		
		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert copies the new value back
		/// into the field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ACTION", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_ACTION
		{
			get
			{
				return this._ID_ACTION;
			}
			set
			{
				if ((this._ID_ACTION != value))
				{
					this.OnID_ACTIONChanging(value);
					this.SendPropertyChanging();
					this._ID_ACTION = value;
					this.SendPropertyChanged("ID_ACTION");
					this.OnID_ACTIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_VIOLATION", DbType="Int NOT NULL")]
		public int ID_VIOLATION
		{
			get
			{
				return this._ID_VIOLATION;
			}
			set
			{
				if ((this._ID_VIOLATION != value))
				{
					// Once a VIOLATION object is loaded or assigned, the key must come from it.
					// Setting a different number here would make the two disagree, so the setter
					// throws instead. Assigning the same number passes, because the equality check
					// runs first.
					if (this._VIOLATION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_VIOLATIONChanging(value);
					this.SendPropertyChanging();
					this._ID_VIOLATION = value;
					this.SendPropertyChanged("ID_VIOLATION");
					this.OnID_VIOLATIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TXT", DbType="VarChar(2000)")]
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
					this.OnTXTChanging(value);
					this.SendPropertyChanging();
					this._TXT = value;
					this.SendPropertyChanged("TXT");
					this.OnTXTChanged();
				}
			}
		}
		
		/// <summary>
		/// A new ACTION holds DateTime.MinValue here, which lies below the SQL DateTime range.
		/// Assign a real date before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE00", DbType="DateTime NOT NULL")]
		public System.DateTime DATE00
		{
			get
			{
				return this._DATE00;
			}
			set
			{
				if ((this._DATE00 != value))
				{
					this.OnDATE00Changing(value);
					this.SendPropertyChanging();
					this._DATE00 = value;
					this.SendPropertyChanged("DATE00");
					this.OnDATE00Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_APP", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_APP
		{
			get
			{
				return this._GUID_APP;
			}
			set
			{
				if ((this._GUID_APP != value))
				{
					this.OnGUID_APPChanging(value);
					this.SendPropertyChanging();
					this._GUID_APP = value;
					this.SendPropertyChanged("GUID_APP");
					this.OnGUID_APPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_USER
		{
			get
			{
				return this._GUID_USER;
			}
			set
			{
				if ((this._GUID_USER != value))
				{
					this.OnGUID_USERChanging(value);
					this.SendPropertyChanging();
					this._GUID_USER = value;
					this.SendPropertyChanged("GUID_USER");
					this.OnGUID_USERChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIOLATION_ACTION", Storage="_VIOLATION", ThisKey="ID_VIOLATION", IsForeignKey=true)]
		public VIOLATION VIOLATION
		{
			get
			{
				return this._VIOLATION.Entity;
			}
			set
			{
				// Reading Entity may trigger a deferred load when the object belongs to a context.
				// The setter still runs when both values are null but nothing was ever loaded or
				// assigned. In that case it marks the reference as assigned and resets the key to
				// 0.
				VIOLATION previousValue = this._VIOLATION.Entity;
				if (((previousValue != value) 
							|| (this._VIOLATION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The stored entity is cleared before removing this action from the old
					// violation's ACTION collection. If that removal sets this property back, the
					// equality check then ends the recursion.
					if ((previousValue != null))
					{
						this._VIOLATION.Entity = null;
						previousValue.ACTION.Remove(this);
					}
					this._VIOLATION.Entity = value;
					if ((value != null))
					{
						value.ACTION.Add(this);
						// The key is written straight to the field, which skips the throwing
						// ID_VIOLATION setter and its hooks. Example: assigning a violation whose
						// ID_VIOLATION is 7 stores 7, and assigning null stores 0. Only
						// "VIOLATION" is announced as changed.
						this._ID_VIOLATION = value.ID_VIOLATION;
					}
					else
					{
						this._ID_VIOLATION = default(int);
					}
					this.SendPropertyChanged("VIOLATION");
				}
			}
		}
					
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any stored value changes, so a tracking context can record the object's
		/// state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
