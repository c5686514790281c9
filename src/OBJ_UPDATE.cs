/*
 * Maps one row of dbo.OBJ_UPDATE for LINQ to SQL, with two separate associations to OBJ that run
 * in opposite directions. The OBJ collection holds OBJ rows whose ID_OBJ_UPDATE equals this row's
 * key, and its callbacks set those rows' OBJ_UPDATE reference. The OBJ1 reference follows this
 * row's own ID_OBJ key and is listed in that OBJ's OBJ_UPDATE1 collection. As in the other
 * entities, setters bracket each write with change notifications, and the raw key rejects changes
 * while its reference is set.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OBJ_UPDATE")]
	public class OBJ_UPDATE : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Every changing notification shares these arguments, so the property name is always
		/// empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_OBJ_UPDATE;
		
		private int _ID_OBJ;
		
		private Nullable<System.Guid> _GUID_APP;
		
		private Nullable<System.Guid> _GUID_USER;
		
		/// <summary>
		/// Rows of OBJ pointing at this update through their ID_OBJ_UPDATE column.
		/// </summary>
		private EntitySet<OBJ> _OBJ;
		
		/// <summary>
		/// The single OBJ this update refers to through ID_OBJ, kept apart from the collection
		/// above.
		/// </summary>
		private EntityRef<OBJ> _OBJ1;
		
		public OBJ_UPDATE()
		{
			// The add callback sets each entering OBJ's OBJ_UPDATE to this row and the remove
			// callback clears it.
			this._OBJ = new EntitySet<OBJ>(new Action<OBJ>(this.attach_OBJ), new Action<OBJ>(this.detach_OBJ));
			this._OBJ1 = default(EntityRef<OBJ>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_UPDATE", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_OBJ_UPDATE
		{
			get
			{
				return this._ID_OBJ_UPDATE;
			}
			set
			{
				if ((this._ID_OBJ_UPDATE != value))
				{
					this.SendPropertyChanging();
					this._ID_OBJ_UPDATE = value;
					this.SendPropertyChanged("ID_OBJ_UPDATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ", DbType="Int NOT NULL")]
		public int ID_OBJ
		{
			get
			{
				return this._ID_OBJ;
			}
			set
			{
				if ((this._ID_OBJ != value))
				{
					// While OBJ1 is loaded or assigned, it owns ID_OBJ, so a direct change throws;
					// assign OBJ1 instead.
					if (this._OBJ1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_OBJ = value;
					this.SendPropertyChanged("ID_OBJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_APP", DbType="UniqueIdentifier")]
		public Nullable<System.Guid> GUID_APP
		{
			get
			{
				return this._GUID_APP;
			}
			set
			{
				if ((this._GUID_APP != value))
				{
					this.SendPropertyChanging();
					this._GUID_APP = value;
					this.SendPropertyChanged("GUID_APP");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_UPDATE_OBJ", Storage="_OBJ", OtherKey="ID_OBJ_UPDATE")]
		public EntitySet<OBJ> OBJ
		{
			get
			{
				return this._OBJ;
			}
			set
			{
				// Assign refills the existing set, so the callbacks wired in the constructor keep
				// working.
				this._OBJ.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_OBJ_UPDATE", Storage="_OBJ1", ThisKey="ID_OBJ", IsForeignKey=true)]
		public OBJ OBJ1
		{
			get
			{
				return this._OBJ1.Entity;
			}
			set
			{
				OBJ previousValue = this._OBJ1.Entity;
				// The second test lets a first assignment of null still run the body and mark the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._OBJ1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OBJ1.Entity = null;
						// The collection on the OBJ side for this association is OBJ_UPDATE1, not
						// the OBJ_UPDATE reference that the other association uses.
						previousValue.OBJ_UPDATE1.Remove(this);
					}
					this._OBJ1.Entity = value;
					if ((value != null))
					{
						value.OBJ_UPDATE1.Add(this);
						// Copied into the field directly because the ID_OBJ setter would throw
						// here; clearing OBJ1 resets the key to 0.
						this._ID_OBJ = value.ID_OBJ;
					}
					else
					{
						this._ID_OBJ = default(int);
					}
					this.SendPropertyChanged("OBJ1");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_OBJ(OBJ entity)
		{
			this.SendPropertyChanging();
			// This link is the collection association: it sets OBJ_UPDATE on the entering OBJ and
			// leaves OBJ1 and ID_OBJ untouched.
			entity.OBJ_UPDATE = this;
		}
		
		private void detach_OBJ(OBJ entity)
		{
			this.SendPropertyChanging();
			entity.OBJ_UPDATE = null;
		}
	}
}
