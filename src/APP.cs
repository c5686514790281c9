/*
 * Maps each row of the dbo.APP table to a tracked LINQ to SQL object, along with its links to
 * neighbouring rows. Scalar column setters follow one order: OnXChanging hook, PropertyChanging,
 * store, PropertyChanged, OnXChanged. None of this happens when the value is unchanged. Six
 * one-to-one references hold rows that carry this APP's ID_APP as their own key. Each of those
 * setters rewires the other object's APP property rather than any key on this side. DOCUM and
 * OBJ_IN_APP are child collections whose attach and detach callbacks keep every child's APP
 * reference pointing here. ID_SUBJ_A and the SUBJ_A reference share state: assigning the reference
 * fills the key, and the key can no longer be set directly once the reference is loaded or
 * assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP")]
	public partial class APP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object is used for every PropertyChanging notification, so
		/// listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_APP;
		
		private System.DateTime _DATE_APP;
		
		private byte _KIND_APP;
		
		private System.Guid _GUID;
		
		private int _ID_SUBJ_A;
		
		private bool _IS_OK;
		
		private System.DateTime _DATE_IMPORT;
		
		private System.Nullable<System.DateTime> _DATE_SET;
		
		private bool _IS_SET;
		
		private System.Nullable<System.DateTime> _DATE_OK;
		
		private System.Nullable<System.Guid> _GUID_USER_IMPORT;
		
		private System.Nullable<System.Guid> _GUID_USER_SET;
		
		/// <summary>
		/// The six EntityRef fields from here onward reference rows keyed by this APP's ID_APP.
		/// They begin unloaded and unassigned.
		/// </summary>
		private EntityRef<APP_ADD> _APP_ADD;
		
		private EntityRef<APP_GET> _APP_GET;
		
		private EntityRef<APP_LONG> _APP_LONG;
		
		private EntityRef<APP_LONG_A> _APP_LONG_A;
		
		private EntityRef<APP_UPDATE> _APP_UPDATE;
		
		private EntityRef<APP_VIOLATION> _APP_VIOLATION;
		
		/// <summary>
		/// Child rows whose own ID_APP points here. Membership changes pass through attach_DOCUM
		/// and detach_DOCUM.
		/// </summary>
		private EntitySet<DOCUM> _DOCUM;
		
		private EntitySet<OBJ_IN_APP> _OBJ_IN_APP;
		
		/// <summary>
		/// Parent reference. When loaded or assigned, its HasLoadedOrAssignedValue flag locks
		/// ID_SUBJ_A against direct edits.
		/// </summary>
		private EntityRef<SUBJ_A> _SUBJ_A;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnID_APPChanging(int value);
		partial void OnID_APPChanged();
		partial void OnDATE_APPChanging(System.DateTime value);
		partial void OnDATE_APPChanged();
		partial void OnKIND_APPChanging(byte value);
		partial void OnKIND_APPChanged();
		partial void OnGUIDChanging(System.Guid value);
		partial void OnGUIDChanged();
		partial void OnID_SUBJ_AChanging(int value);
		partial void OnID_SUBJ_AChanged();
		partial void OnIS_OKChanging(bool value);
		partial void OnIS_OKChanged();
		partial void OnDATE_IMPORTChanging(System.DateTime value);
		partial void OnDATE_IMPORTChanged();
		partial void OnDATE_SETChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_SETChanged();
		partial void OnIS_SETChanging(bool value);
		partial void OnIS_SETChanged();
		partial void OnDATE_OKChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_OKChanged();
		partial void OnGUID_USER_IMPORTChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USER_IMPORTChanged();
		partial void OnGUID_USER_SETChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USER_SETChanged();
		#endregion

		public APP()
		{
			this._APP_ADD = default(EntityRef<APP_ADD>);
			this._APP_GET = default(EntityRef<APP_GET>);
			this._APP_LONG = default(EntityRef<APP_LONG>);
			this._APP_LONG_A = default(EntityRef<APP_LONG_A>);
			this._APP_UPDATE = default(EntityRef<APP_UPDATE>);
			this._APP_VIOLATION = default(EntityRef<APP_VIOLATION>);
			// Each EntitySet gets its attach and detach callbacks here, so adding a child anywhere
			// later also updates that child's back-reference.
			this._DOCUM = new EntitySet<DOCUM>(new Action<DOCUM>(this.attach_DOCUM), new Action<DOCUM>(this.detach_DOCUM));
			this._OBJ_IN_APP = new EntitySet<OBJ_IN_APP>(new Action<OBJ_IN_APP>(this.attach_OBJ_IN_APP), new Action<OBJ_IN_APP>(this.detach_OBJ_IN_APP));
			this._SUBJ_A = default(EntityRef<SUBJ_A>);
			// Runs last, so any partial implementation sees fully initialised references and
			// collections.
			OnCreated();
		}
		
		/// <summary>
		/// Supplied by the database on insert and copied back afterwards. The one-to-one references
		/// and child collections depend on this value as their key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_APP
		{
			get
			{
				return this._ID_APP;
			}
			set
			{
				if ((this._ID_APP != value))
				{
					this.OnID_APPChanging(value);
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
					this.OnID_APPChanged();
				}
			}
		}
		
		/// <summary>
		/// Like DATE_IMPORT, this non-null DateTime starts at DateTime.MinValue, which is below the
		/// SQL DateTime range. Set it before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_APP", DbType="DateTime NOT NULL")]
		public System.DateTime DATE_APP
		{
			get
			{
				return this._DATE_APP;
			}
			set
			{
				if ((this._DATE_APP != value))
				{
					this.OnDATE_APPChanging(value);
					this.SendPropertyChanging();
					this._DATE_APP = value;
					this.SendPropertyChanged("DATE_APP");
					this.OnDATE_APPChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as TinyInt, so the byte's 0 to 255 range matches the column exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KIND_APP", DbType="TinyInt NOT NULL")]
		public byte KIND_APP
		{
			get
			{
				return this._KIND_APP;
			}
			set
			{
				if ((this._KIND_APP != value))
				{
					this.OnKIND_APPChanging(value);
					this.SendPropertyChanging();
					this._KIND_APP = value;
					this.SendPropertyChanged("KIND_APP");
					this.OnKIND_APPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.OnGUIDChanging(value);
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
					this.OnGUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ_A", DbType="Int NOT NULL")]
		public int ID_SUBJ_A
		{
			get
			{
				return this._ID_SUBJ_A;
			}
			set
			{
				if ((this._ID_SUBJ_A != value))
				{
					// After SUBJ_A has been loaded or assigned, the key must follow that object,
					// so a different number throws here. Assigning the current value does nothing,
					// because the equality check runs before this test.
					if (this._SUBJ_A.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_SUBJ_AChanging(value);
					this.SendPropertyChanging();
					this._ID_SUBJ_A = value;
					this.SendPropertyChanged("ID_SUBJ_A");
					this.OnID_SUBJ_AChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_OK", DbType="Bit NOT NULL")]
		public bool IS_OK
		{
			get
			{
				return this._IS_OK;
			}
			set
			{
				if ((this._IS_OK != value))
				{
					this.OnIS_OKChanging(value);
					this.SendPropertyChanging();
					this._IS_OK = value;
					this.SendPropertyChanged("IS_OK");
					this.OnIS_OKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_IMPORT", DbType="DateTime NOT NULL")]
		public System.DateTime DATE_IMPORT
		{
			get
			{
				return this._DATE_IMPORT;
			}
			set
			{
				if ((this._DATE_IMPORT != value))
				{
					this.OnDATE_IMPORTChanging(value);
					this.SendPropertyChanging();
					this._DATE_IMPORT = value;
					this.SendPropertyChanged("DATE_IMPORT");
					this.OnDATE_IMPORTChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable columns such as DATE_SET, DATE_OK and the two user GUIDs accept null, and
		/// setting null over null is a no-op.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_SET", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_SET
		{
			get
			{
				return this._DATE_SET;
			}
			set
			{
				if ((this._DATE_SET != value))
				{
					this.OnDATE_SETChanging(value);
					this.SendPropertyChanging();
					this._DATE_SET = value;
					this.SendPropertyChanged("DATE_SET");
					this.OnDATE_SETChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_SET", DbType="Bit NOT NULL")]
		public bool IS_SET
		{
			get
			{
				return this._IS_SET;
			}
			set
			{
				if ((this._IS_SET != value))
				{
					this.OnIS_SETChanging(value);
					this.SendPropertyChanging();
					this._IS_SET = value;
					this.SendPropertyChanged("IS_SET");
					this.OnIS_SETChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_OK", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_OK
		{
			get
			{
				return this._DATE_OK;
			}
			set
			{
				if ((this._DATE_OK != value))
				{
					this.OnDATE_OKChanging(value);
					this.SendPropertyChanging();
					this._DATE_OK = value;
					this.SendPropertyChanged("DATE_OK");
					this.OnDATE_OKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER_IMPORT", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_USER_IMPORT
		{
			get
			{
				return this._GUID_USER_IMPORT;
			}
			set
			{
				if ((this._GUID_USER_IMPORT != value))
				{
					this.OnGUID_USER_IMPORTChanging(value);
					this.SendPropertyChanging();
					this._GUID_USER_IMPORT = value;
					this.SendPropertyChanged("GUID_USER_IMPORT");
					this.OnGUID_USER_IMPORTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER_SET", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_USER_SET
		{
			get
			{
				return this._GUID_USER_SET;
			}
			set
			{
				if ((this._GUID_USER_SET != value))
				{
					this.OnGUID_USER_SETChanging(value);
					this.SendPropertyChanging();
					this._GUID_USER_SET = value;
					this.SendPropertyChanged("GUID_USER_SET");
					this.OnGUID_USER_SETChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false means the key lives on the APP_ADD row. The setter therefore changes
		/// only object links, never this APP's ID_APP.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_ADD", Storage="_APP_ADD", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_ADD APP_ADD
		{
			get
			{
				return this._APP_ADD.Entity;
			}
			set
			{
				// The body runs when the object differs, or when nothing has ever been loaded or
				// assigned. The second case lets an initial null assignment mark the reference as
				// assigned.
				APP_ADD previousValue = this._APP_ADD.Entity;
				if (((previousValue != value) 
							|| (this._APP_ADD.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored entity is cleared first, then the old row's APP is cleared.
						// If that row's setter calls back here, previousValue already matches and
						// the recursion stops.
						this._APP_ADD.Entity = null;
						previousValue.APP = null;
					}
					this._APP_ADD.Entity = value;
					if ((value != null))
					{
						// Pointing the new row back at this APP keeps both ends of the one-to-one
						// link consistent. The same steps repeat for APP_GET, APP_LONG,
						// APP_LONG_A, APP_UPDATE and APP_VIOLATION.
						value.APP = this;
					}
					this.SendPropertyChanged("APP_ADD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_GET", Storage="_APP_GET", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_GET APP_GET
		{
			get
			{
				return this._APP_GET.Entity;
			}
			set
			{
				APP_GET previousValue = this._APP_GET.Entity;
				if (((previousValue != value) 
							|| (this._APP_GET.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP_GET.Entity = null;
						previousValue.APP = null;
					}
					this._APP_GET.Entity = value;
					if ((value != null))
					{
						value.APP = this;
					}
					this.SendPropertyChanged("APP_GET");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_LONG", Storage="_APP_LONG", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_LONG APP_LONG
		{
			get
			{
				return this._APP_LONG.Entity;
			}
			set
			{
				APP_LONG previousValue = this._APP_LONG.Entity;
				if (((previousValue != value) 
							|| (this._APP_LONG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP_LONG.Entity = null;
						previousValue.APP = null;
					}
					this._APP_LONG.Entity = value;
					if ((value != null))
					{
						value.APP = this;
					}
					this.SendPropertyChanged("APP_LONG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_LONG_A", Storage="_APP_LONG_A", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_LONG_A APP_LONG_A
		{
			get
			{
				return this._APP_LONG_A.Entity;
			}
			set
			{
				APP_LONG_A previousValue = this._APP_LONG_A.Entity;
				if (((previousValue != value) 
							|| (this._APP_LONG_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP_LONG_A.Entity = null;
						previousValue.APP = null;
					}
					this._APP_LONG_A.Entity = value;
					if ((value != null))
					{
						value.APP = this;
					}
					this.SendPropertyChanged("APP_LONG_A");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_UPDATE", Storage="_APP_UPDATE", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_UPDATE APP_UPDATE
		{
			get
			{
				return this._APP_UPDATE.Entity;
			}
			set
			{
				APP_UPDATE previousValue = this._APP_UPDATE.Entity;
				if (((previousValue != value) 
							|| (this._APP_UPDATE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP_UPDATE.Entity = null;
						previousValue.APP = null;
					}
					this._APP_UPDATE.Entity = value;
					if ((value != null))
					{
						value.APP = this;
					}
					this.SendPropertyChanged("APP_UPDATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_VIOLATION", Storage="_APP_VIOLATION", ThisKey="ID_APP", IsUnique=true, IsForeignKey=false)]
		public APP_VIOLATION APP_VIOLATION
		{
			get
			{
				return this._APP_VIOLATION.Entity;
			}
			set
			{
				APP_VIOLATION previousValue = this._APP_VIOLATION.Entity;
				if (((previousValue != value) 
							|| (this._APP_VIOLATION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP_VIOLATION.Entity = null;
						previousValue.APP = null;
					}
					this._APP_VIOLATION.Entity = value;
					if ((value != null))
					{
						value.APP = this;
					}
					this.SendPropertyChanged("APP_VIOLATION");
				}
			}
		}
		
		/// <summary>
		/// OtherKey=ID_APP marks the key as held by each DOCUM row, so this side stores no key
		/// column for the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_DOCUM", Storage="_DOCUM", OtherKey="ID_APP")]
		public EntitySet<DOCUM> DOCUM
		{
			get
			{
				return this._DOCUM;
			}
			set
			{
				// Assign refills the existing set instead of swapping in a new one. The attach and
				// detach callbacks still fire for each added and removed item, which keeps
				// back-references correct.
				this._DOCUM.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_OBJ_IN_APP", Storage="_OBJ_IN_APP", OtherKey="ID_APP")]
		public EntitySet<OBJ_IN_APP> OBJ_IN_APP
		{
			get
			{
				return this._OBJ_IN_APP;
			}
			set
			{
				this._OBJ_IN_APP.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the SUBJ_A link: ThisKey=ID_SUBJ_A is a column of this
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_A_APP", Storage="_SUBJ_A", ThisKey="ID_SUBJ_A", IsForeignKey=true)]
		public SUBJ_A SUBJ_A
		{
			get
			{
				return this._SUBJ_A.Entity;
			}
			set
			{
				SUBJ_A previousValue = this._SUBJ_A.Entity;
				if (((previousValue != value) 
							|| (this._SUBJ_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUBJ_A.Entity = null;
						// Removing this APP from the old parent's APP collection after clearing
						// the stored entity keeps the two sides from disagreeing, even if that
						// removal calls back into this setter.
						previousValue.APP.Remove(this);
					}
					this._SUBJ_A.Entity = value;
					if ((value != null))
					{
						value.APP.Add(this);
						// The parent's key is copied straight into the field, bypassing the
						// ID_SUBJ_A setter that would now throw. Example: a parent whose ID_SUBJ_A
						// is 12 stores 12, and assigning null stores 0. Only "SUBJ_A" is
						// announced.
						this._ID_SUBJ_A = value.ID_SUBJ_A;
					}
					else
					{
						this._ID_SUBJ_A = default(int);
					}
					this.SendPropertyChanged("SUBJ_A");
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
		/// Allocates new arguments for each call, since each call names a different property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when a DOCUM joins the collection. It announces the change on this APP before
		/// pointing the child's APP at it, so the tracker records the prior state.
		/// </summary>
		private void attach_DOCUM(DOCUM entity)
		{
			this.SendPropertyChanging();
			entity.APP = this;
		}
		
		private void detach_DOCUM(DOCUM entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's back-reference is the detach side of the same rule. The child
			// no longer names this APP once it leaves the set.
			entity.APP = null;
		}
		
		/// <summary>
		/// Same pattern as attach_DOCUM, applied to OBJ_IN_APP children.
		/// </summary>
		private void attach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.APP = this;
		}
		
		private void detach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.APP = null;
		}
	}
}
