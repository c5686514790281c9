/*
 * Maps rows of dbo.RMATRIX, dbo.SET_LIC and dbo.SET_LIC_ADD to LINQ to SQL entity objects. Each
 * column setter does nothing when the new value equals the old one. Otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it, which is how a change tracker
 * learns what changed. Association setters keep both ends of a link in step: they remove the
 * entity from the old parent's collection, add it to the new parent's collection and copy the
 * parent's key into the local foreign key field. Scalar foreign key setters throw once the
 * matching reference holds an entity, so after that point a key can change only through its
 * association property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System;

namespace DeclarationChecker
{
	/// <summary>
	/// The primary key is the pair ID_KIND_RIGHT plus ID_USER, and both are also foreign keys, so a
	/// given KIND_RIGHT and USERS pair can appear in only one row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RMATRIX")]
	public class RMATRIX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging is always raised with an empty property name, so one shared instance
		/// serves every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID_KIND_RIGHT;
		private int _ID_USER;
		private System.DateTime _DATE00;
		/// <summary>
		/// These EntityRef fields hold the related entities; their HasLoadedOrAssignedValue flags
		/// decide whether the raw key setters may still run.
		/// </summary>
		private EntityRef<KIND_RIGHT> _KIND_RIGHT;
		private EntityRef<USERS> _USERS;
		public RMATRIX()
		{
			// default(EntityRef) holds no value and reports HasLoadedOrAssignedValue as false, so
			// the key columns can be set directly until a related entity is loaded or assigned.
			this._KIND_RIGHT = default(EntityRef<KIND_RIGHT>);
			this._USERS = default(EntityRef<USERS>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_RIGHT", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID_KIND_RIGHT
		{
			get
			{
				return this._ID_KIND_RIGHT;
			}
			set
			{
				if ((this._ID_KIND_RIGHT != value))
				{
					// Once a KIND_RIGHT entity is held, a raw key change would disagree with it,
					// so the key must be changed by assigning KIND_RIGHT, which rewrites
					// _ID_KIND_RIGHT itself.
					if (this._KIND_RIGHT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the write so that a listener can still read the old value.
					this.SendPropertyChanging();
					this._ID_KIND_RIGHT = value;
					this.SendPropertyChanged("ID_KIND_RIGHT");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_USER", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID_USER
		{
			get
			{
				return this._ID_USER;
			}
			set
			{
				if ((this._ID_USER != value))
				{
					// Same guard as ID_KIND_RIGHT, here tied to the USERS reference.
					if (this._USERS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_USER = value;
					this.SendPropertyChanged("ID_USER");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE00", DbType="DateTime NOT NULL")]
		public System.DateTime DATE00
		{
			get
			{
				return this._DATE00;
			}
			set
			{
				// An equal value raises no events, so setting the same date again does not mark
				// the entity as changed.
				if ((this._DATE00 != value))
				{
					this.SendPropertyChanging();
					this._DATE00 = value;
					this.SendPropertyChanged("DATE00");
				}
			}
		}
		/// <summary>
		/// ThisKey names this row's own ID_KIND_RIGHT column as the side that points to the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_RIGHT_RMATRIX", Storage="_KIND_RIGHT", ThisKey="ID_KIND_RIGHT", IsForeignKey=true)]
		public KIND_RIGHT KIND_RIGHT
		{
			get
			{
				return this._KIND_RIGHT.Entity;
			}
			set
			{
				KIND_RIGHT previousValue = this._KIND_RIGHT.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned. For example, assigning null to a new entity still records
				// the assignment and resets the key to 0.
				if (((previousValue != value) 
							|| (this._KIND_RIGHT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection, so that a callback from that collection which sets this
						// property to null finds nothing left to change.
						this._KIND_RIGHT.Entity = null;
						previousValue.RMATRIX.Remove(this);
					}
					this._KIND_RIGHT.Entity = value;
					if ((value != null))
					{
						value.RMATRIX.Add(this);
						// The field is written directly because the ID_KIND_RIGHT setter would
						// throw now that the reference holds a value. Assigning a KIND_RIGHT whose
						// ID_KIND_RIGHT is 7 stores 7 here.
						this._ID_KIND_RIGHT = value.ID_KIND_RIGHT;
					}
					else
					{
						// Detaching from any KIND_RIGHT resets the key to 0.
						this._ID_KIND_RIGHT = default(int);
					}
					this.SendPropertyChanged("KIND_RIGHT");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="USERS_RMATRIX", Storage="_USERS", ThisKey="ID_USER", IsForeignKey=true)]
		public USERS USERS
		{
			get
			{
				return this._USERS.Entity;
			}
			set
			{
				// Follows the same steps as KIND_RIGHT, applied to the USERS reference and the
				// ID_USER key.
				USERS previousValue = this._USERS.Entity;
				if (((previousValue != value) 
							|| (this._USERS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._USERS.Entity = null;
						previousValue.RMATRIX.Remove(this);
					}
					this._USERS.Entity = value;
					if ((value != null))
					{
						value.RMATRIX.Add(this);
						this._ID_USER = value.ID_USER;
					}
					else
					{
						this._ID_USER = default(int);
					}
					this.SendPropertyChanged("USERS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers this does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built on each call because it carries the property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// A SET_LIC row has a database-generated identity key and nullable data columns, and it is the
	/// parent of any number of SET_LIC_ADD rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SET_LIC")]
	public class SET_LIC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID_SET_LIC;
		private System.Nullable<System.DateTime> _DATE00_BEGIN;
		private string _N_BLANK;
		private string _N;
		private System.Nullable<System.DateTime> _DATE_BEGIN;
		/// <summary>
		/// Stored as short to match SmallInt; the column of the same name in SET_LIC_ADD is an int.
		/// </summary>
		private System.Nullable<short> _YEAR_COUNT;
		private System.Nullable<System.DateTime> _DATE_END;
		private System.Nullable<int> _ID_APP;
		private System.Nullable<System.DateTime> _DATE00_END;
		private System.Nullable<int> _FLAG;
		private System.Nullable<int> _ID_VIOLATION;
		private System.Nullable<decimal> _SMS;
		private EntitySet<SET_LIC_ADD> _SET_LIC_ADD;
		public SET_LIC()
		{
			// The attach and detach callbacks run when children are added to or removed from this
			// set, so the child's SET_LIC reference and key follow the collection.
			this._SET_LIC_ADD = new EntitySet<SET_LIC_ADD>(new Action<SET_LIC_ADD>(this.attach_SET_LIC_ADD), new Action<SET_LIC_ADD>(this.detach_SET_LIC_ADD));
		}
		/// <summary>
		/// The database assigns this value on insert, and AutoSync.OnInsert reads it back into the
		/// field. Until then it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SET_LIC", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_SET_LIC
		{
			get
			{
				return this._ID_SET_LIC;
			}
			set
			{
				if ((this._ID_SET_LIC != value))
				{
					this.SendPropertyChanging();
					this._ID_SET_LIC = value;
					this.SendPropertyChanged("ID_SET_LIC");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE00_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE00_BEGIN
		{
			get
			{
				return this._DATE00_BEGIN;
			}
			set
			{
				if ((this._DATE00_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._DATE00_BEGIN = value;
					this.SendPropertyChanged("DATE00_BEGIN");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_BLANK", DbType="VarChar(20)")]
		public string N_BLANK
		{
			get
			{
				return this._N_BLANK;
			}
			set
			{
				if ((this._N_BLANK != value))
				{
					this.SendPropertyChanging();
					this._N_BLANK = value;
					this.SendPropertyChanged("N_BLANK");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N", DbType="VarChar(20)")]
		public string N
		{
			get
			{
				return this._N;
			}
			set
			{
				if ((this._N != value))
				{
					this.SendPropertyChanging();
					this._N = value;
					this.SendPropertyChanged("N");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_BEGIN
		{
			get
			{
				return this._DATE_BEGIN;
			}
			set
			{
				if ((this._DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._DATE_BEGIN = value;
					this.SendPropertyChanged("DATE_BEGIN");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_COUNT", DbType="SmallInt")]
		public System.Nullable<short> YEAR_COUNT
		{
			get
			{
				return this._YEAR_COUNT;
			}
			set
			{
				if ((this._YEAR_COUNT != value))
				{
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END
		{
			get
			{
				return this._DATE_END;
			}
			set
			{
				if ((this._DATE_END != value))
				{
					this.SendPropertyChanging();
					this._DATE_END = value;
					this.SendPropertyChanged("DATE_END");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int")]
		public System.Nullable<int> ID_APP
		{
			get
			{
				return this._ID_APP;
			}
			set
			{
				if ((this._ID_APP != value))
				{
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE00_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE00_END
		{
			get
			{
				return this._DATE00_END;
			}
			set
			{
				if ((this._DATE00_END != value))
				{
					this.SendPropertyChanging();
					this._DATE00_END = value;
					this.SendPropertyChanged("DATE00_END");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FLAG", DbType="Int")]
		public System.Nullable<int> FLAG
		{
			get
			{
				return this._FLAG;
			}
			set
			{
				if ((this._FLAG != value))
				{
					this.SendPropertyChanging();
					this._FLAG = value;
					this.SendPropertyChanged("FLAG");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_VIOLATION", DbType="Int")]
		public System.Nullable<int> ID_VIOLATION
		{
			get
			{
				return this._ID_VIOLATION;
			}
			set
			{
				if ((this._ID_VIOLATION != value))
				{
					this.SendPropertyChanging();
					this._ID_VIOLATION = value;
					this.SendPropertyChanged("ID_VIOLATION");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMS", DbType="Money")]
		public System.Nullable<decimal> SMS
		{
			get
			{
				return this._SMS;
			}
			set
			{
				if ((this._SMS != value))
				{
					this.SendPropertyChanging();
					this._SMS = value;
					this.SendPropertyChanged("SMS");
				}
			}
		}
		/// <summary>
		/// OtherKey means children are matched by their own ID_SET_LIC column equal to this row's
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SET_LIC_SET_LIC_ADD", Storage="_SET_LIC_ADD", OtherKey="ID_SET_LIC")]
		public EntitySet<SET_LIC_ADD> SET_LIC_ADD
		{
			get
			{
				return this._SET_LIC_ADD;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._SET_LIC_ADD.Assign(value);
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

		/// <summary>
		/// Raises the parent's changing event, then points the child at this parent; the child's
		/// SET_LIC setter copies ID_SET_LIC into it.
		/// </summary>
		private void attach_SET_LIC_ADD(SET_LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.SET_LIC = this;
		}
		
		/// <summary>
		/// Clearing the child's reference also resets the child's ID_SET_LIC to 0 through its
		/// setter.
		/// </summary>
		private void detach_SET_LIC_ADD(SET_LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.SET_LIC = null;
		}
	}
	/// <summary>
	/// Each SET_LIC_ADD row belongs to one SET_LIC through the NOT NULL column ID_SET_LIC.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SET_LIC_ADD")]
	public class SET_LIC_ADD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID_SET_LIC_ADD;
		private int _ID_SET_LIC;
		private string _N_BLANK;
		private string _N;
		private System.Nullable<System.DateTime> _DATE_BEGIN;
		private System.Nullable<int> _YEAR_COUNT;
		private System.Nullable<System.DateTime> _DATE_END;
		private System.Nullable<int> _ID_OBJ_IN_APP;
		private EntityRef<SET_LIC> _SET_LIC;
		public SET_LIC_ADD()
		{
			this._SET_LIC = default(EntityRef<SET_LIC>);
		}
		/// <summary>
		/// Identity key, filled in on insert in the same way as ID_SET_LIC in SET_LIC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SET_LIC_ADD", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_SET_LIC_ADD
		{
			get
			{
				return this._ID_SET_LIC_ADD;
			}
			set
			{
				if ((this._ID_SET_LIC_ADD != value))
				{
					this.SendPropertyChanging();
					this._ID_SET_LIC_ADD = value;
					this.SendPropertyChanged("ID_SET_LIC_ADD");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SET_LIC", DbType="Int NOT NULL")]
		public int ID_SET_LIC
		{
			get
			{
				return this._ID_SET_LIC;
			}
			set
			{
				if ((this._ID_SET_LIC != value))
				{
					// While a parent SET_LIC is held, the key can change only by assigning
					// SET_LIC.
					if (this._SET_LIC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_SET_LIC = value;
					this.SendPropertyChanged("ID_SET_LIC");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_BLANK", DbType="VarChar(20)")]
		public string N_BLANK
		{
			get
			{
				return this._N_BLANK;
			}
			set
			{
				if ((this._N_BLANK != value))
				{
					this.SendPropertyChanging();
					this._N_BLANK = value;
					this.SendPropertyChanged("N_BLANK");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N", DbType="VarChar(20)")]
		public string N
		{
			get
			{
				return this._N;
			}
			set
			{
				if ((this._N != value))
				{
					this.SendPropertyChanging();
					this._N = value;
					this.SendPropertyChanged("N");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_BEGIN
		{
			get
			{
				return this._DATE_BEGIN;
			}
			set
			{
				if ((this._DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._DATE_BEGIN = value;
					this.SendPropertyChanged("DATE_BEGIN");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_COUNT", DbType="Int")]
		public System.Nullable<int> YEAR_COUNT
		{
			get
			{
				return this._YEAR_COUNT;
			}
			set
			{
				if ((this._YEAR_COUNT != value))
				{
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END
		{
			get
			{
				return this._DATE_END;
			}
			set
			{
				if ((this._DATE_END != value))
				{
					this.SendPropertyChanging();
					this._DATE_END = value;
					this.SendPropertyChanged("DATE_END");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_IN_APP", DbType="Int")]
		public System.Nullable<int> ID_OBJ_IN_APP
		{
			get
			{
				return this._ID_OBJ_IN_APP;
			}
			set
			{
				if ((this._ID_OBJ_IN_APP != value))
				{
					this.SendPropertyChanging();
					this._ID_OBJ_IN_APP = value;
					this.SendPropertyChanged("ID_OBJ_IN_APP");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SET_LIC_SET_LIC_ADD", Storage="_SET_LIC", ThisKey="ID_SET_LIC", IsForeignKey=true)]
		public SET_LIC SET_LIC
		{
			get
			{
				return this._SET_LIC.Entity;
			}
			set
			{
				SET_LIC previousValue = this._SET_LIC.Entity;
				// Same test as the RMATRIX associations: the block runs for a real change, or for
				// a first assignment even when both values are null.
				if (((previousValue != value) 
							|| (this._SET_LIC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing comes first because Remove calls the parent's
						// detach_SET_LIC_ADD, which assigns null back to this property. By then
						// Entity is already null and the reference counts as assigned, so the test
						// above fails and the nested call returns at once.
						this._SET_LIC.Entity = null;
						previousValue.SET_LIC_ADD.Remove(this);
					}
					this._SET_LIC.Entity = value;
					if ((value != null))
					{
						// Adding through the parent's EntitySet runs attach_SET_LIC_ADD on that
						// parent, which assigns this parent back to this property.
						value.SET_LIC_ADD.Add(this);
						// The parent's key is copied straight into the field. A parent with
						// ID_SET_LIC 12 gives this row ID_SET_LIC 12, though an unsaved parent
						// still has 0.
						this._ID_SET_LIC = value.ID_SET_LIC;
					}
					else
					{
						// With no parent the NOT NULL key falls back to 0.
						this._ID_SET_LIC = default(int);
					}
					this.SendPropertyChanged("SET_LIC");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name arguments, as in the other two entities.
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
