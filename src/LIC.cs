#pragma warning disable 1591

namespace DeclarationChecker
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LIC")]
	public partial class LIC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _DATE_BEGIN;

		private string _N;

		private string _N_BLANK;

		private int _ID_LIC;

		private System.Nullable<int> _ID_OWNER;

		private int _ID_SUBJ;

		private byte _YEAR_COUNT;

		private System.Nullable<System.DateTime> _DATE_END;

		private System.DateTime _DATE00;

		private bool _IS_ACTIVE;

		private System.Nullable<System.DateTime> _DATE_END_REAL;

		private System.Nullable<System.Guid> _GUID_APP;

		private System.Nullable<System.Guid> _GUID_USER;

		private EntitySet<LIC> _License1;

		private EntitySet<LIC_ADD> _LIC_ADD;

		private EntitySet<LIC_LONG> _LIC_LONG;

		private EntitySet<STOP_LIC> _STOP_LIC;

		private EntitySet<TAX> _TAX;

		private EntitySet<VIOLATION> _VIOLATION;

		private EntityRef<LIC> _LIC1;

		private EntityRef<SUBJ> _SUBJ;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDATE_BEGINChanging(System.DateTime value);
		partial void OnDATE_BEGINChanged();
		partial void OnNChanging(string value);
		partial void OnNChanged();
		partial void OnN_BLANKChanging(string value);
		partial void OnN_BLANKChanged();
		partial void OnID_LICChanging(int value);
		partial void OnID_LICChanged();
		partial void OnID_OWNERChanging(System.Nullable<int> value);
		partial void OnID_OWNERChanged();
		partial void OnID_SUBJChanging(int value);
		partial void OnID_SUBJChanged();
		partial void OnYEAR_COUNTChanging(byte value);
		partial void OnYEAR_COUNTChanged();
		partial void OnDATE_ENDChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_ENDChanged();
		partial void OnDATE00Changing(System.DateTime value);
		partial void OnDATE00Changed();
		partial void OnIS_ACTIVEChanging(bool value);
		partial void OnIS_ACTIVEChanged();
		partial void OnDATE_END_REALChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_END_REALChanged();
		partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_APPChanged();
		partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USERChanged();
		#endregion

		public LIC()
		{
			this._License1 = new EntitySet<LIC>(new Action<LIC>(this.attach_License1), new Action<LIC>(this.detach_License1));
			this._LIC_ADD = new EntitySet<LIC_ADD>(new Action<LIC_ADD>(this.attach_LIC_ADD), new Action<LIC_ADD>(this.detach_LIC_ADD));
			this._LIC_LONG = new EntitySet<LIC_LONG>(new Action<LIC_LONG>(this.attach_LIC_LONG), new Action<LIC_LONG>(this.detach_LIC_LONG));
			this._STOP_LIC = new EntitySet<STOP_LIC>(new Action<STOP_LIC>(this.attach_STOP_LIC), new Action<STOP_LIC>(this.detach_STOP_LIC));
			this._TAX = new EntitySet<TAX>(new Action<TAX>(this.attach_TAX), new Action<TAX>(this.detach_TAX));
			this._VIOLATION = new EntitySet<VIOLATION>(new Action<VIOLATION>(this.attach_VIOLATION), new Action<VIOLATION>(this.detach_VIOLATION));
			this._LIC1 = default(EntityRef<LIC>);
			this._SUBJ = default(EntityRef<SUBJ>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_BEGIN", DbType="DateTime NOT NULL")]
		public System.DateTime DATE_BEGIN
		{
			get
			{
				return this._DATE_BEGIN;
			}
			set
			{
				if ((this._DATE_BEGIN != value))
				{
					this.OnDATE_BEGINChanging(value);
					this.SendPropertyChanging();
					this._DATE_BEGIN = value;
					this.SendPropertyChanged("DATE_BEGIN");
					this.OnDATE_BEGINChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this.OnNChanging(value);
					this.SendPropertyChanging();
					this._N = value;
					this.SendPropertyChanged("N");
					this.OnNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_BLANK", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this.OnN_BLANKChanging(value);
					this.SendPropertyChanging();
					this._N_BLANK = value;
					this.SendPropertyChanged("N_BLANK");
					this.OnN_BLANKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_LIC
		{
			get
			{
				return this._ID_LIC;
			}
			set
			{
				if ((this._ID_LIC != value))
				{
					this.OnID_LICChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC = value;
					this.SendPropertyChanged("ID_LIC");
					this.OnID_LICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OWNER", DbType="Int")]
		public System.Nullable<int> ID_OWNER
		{
			get
			{
				return this._ID_OWNER;
			}
			set
			{
				if ((this._ID_OWNER != value))
				{
					if (this._LIC1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_OWNERChanging(value);
					this.SendPropertyChanging();
					this._ID_OWNER = value;
					this.SendPropertyChanged("ID_OWNER");
					this.OnID_OWNERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ", DbType="Int NOT NULL")]
		public int ID_SUBJ
		{
			get
			{
				return this._ID_SUBJ;
			}
			set
			{
				if ((this._ID_SUBJ != value))
				{
					if (this._SUBJ.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_SUBJChanging(value);
					this.SendPropertyChanging();
					this._ID_SUBJ = value;
					this.SendPropertyChanged("ID_SUBJ");
					this.OnID_SUBJChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_COUNT", DbType="TinyInt NOT NULL")]
		public byte YEAR_COUNT
		{
			get
			{
				return this._YEAR_COUNT;
			}
			set
			{
				if ((this._YEAR_COUNT != value))
				{
					this.OnYEAR_COUNTChanging(value);
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
					this.OnYEAR_COUNTChanged();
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
					this.OnDATE_ENDChanging(value);
					this.SendPropertyChanging();
					this._DATE_END = value;
					this.SendPropertyChanged("DATE_END");
					this.OnDATE_ENDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_ACTIVE", DbType="Bit NOT NULL")]
		public bool IS_ACTIVE
		{
			get
			{
				return this._IS_ACTIVE;
			}
			set
			{
				if ((this._IS_ACTIVE != value))
				{
					this.OnIS_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._IS_ACTIVE = value;
					this.SendPropertyChanged("IS_ACTIVE");
					this.OnIS_ACTIVEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END_REAL", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END_REAL
		{
			get
			{
				return this._DATE_END_REAL;
			}
			set
			{
				if ((this._DATE_END_REAL != value))
				{
					this.OnDATE_END_REALChanging(value);
					this.SendPropertyChanging();
					this._DATE_END_REAL = value;
					this.SendPropertyChanged("DATE_END_REAL");
					this.OnDATE_END_REALChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC", Storage="_License1", OtherKey="ID_OWNER")]
		public EntitySet<LIC> License1
		{
			get
			{
				return this._License1;
			}
			set
			{
				this._License1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC_ADD", Storage="_LIC_ADD", OtherKey="ID_LIC")]
		public EntitySet<LIC_ADD> LIC_ADD
		{
			get
			{
				return this._LIC_ADD;
			}
			set
			{
				this._LIC_ADD.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC_LONG", Storage="_LIC_LONG", OtherKey="ID_LIC")]
		public EntitySet<LIC_LONG> LIC_LONG
		{
			get
			{
				return this._LIC_LONG;
			}
			set
			{
				this._LIC_LONG.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_STOP_LIC", Storage="_STOP_LIC", OtherKey="ID_LIC")]
		public EntitySet<STOP_LIC> STOP_LIC
		{
			get
			{
				return this._STOP_LIC;
			}
			set
			{
				this._STOP_LIC.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_TAX", Storage="_TAX", OtherKey="ID_LIC")]
		public EntitySet<TAX> TAX
		{
			get
			{
				return this._TAX;
			}
			set
			{
				this._TAX.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_VIOLATION", Storage="_VIOLATION", OtherKey="ID_LIC")]
		public EntitySet<VIOLATION> VIOLATION
		{
			get
			{
				return this._VIOLATION;
			}
			set
			{
				this._VIOLATION.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC", Storage="_LIC1", ThisKey="ID_OWNER", IsForeignKey=true)]
		public LIC LIC1
		{
			get
			{
				return this._LIC1.Entity;
			}
			set
			{
				LIC previousValue = this._LIC1.Entity;
				if (((previousValue != value) 
							|| (this._LIC1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LIC1.Entity = null;
						previousValue.License1.Remove(this);
					}
					this._LIC1.Entity = value;
					if ((value != null))
					{
						value.License1.Add(this);
						this._ID_OWNER = value.ID_LIC;
					}
					else
					{
						this._ID_OWNER = default(Nullable<int>);
					}
					this.SendPropertyChanged("LIC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_LIC", Storage="_SUBJ", ThisKey="ID_SUBJ", IsForeignKey=true)]
		public SUBJ SUBJ
		{
			get
			{
				return this._SUBJ.Entity;
			}
			set
			{
				SUBJ previousValue = this._SUBJ.Entity;
				if (((previousValue != value) 
							|| (this._SUBJ.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUBJ.Entity = null;
						previousValue.LIC.Remove(this);
					}
					this._SUBJ.Entity = value;
					if ((value != null))
					{
						value.LIC.Add(this);
						this._ID_SUBJ = value.ID_SUBJ;
					}
					else
					{
						this._ID_SUBJ = default(int);
					}
					this.SendPropertyChanged("SUBJ");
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
		
		private void attach_License1(LIC entity)
		{
			this.SendPropertyChanging();
			entity.LIC1 = this;
		}
		
		private void detach_License1(LIC entity)
		{
			this.SendPropertyChanging();
			entity.LIC1 = null;
		}
		
		private void attach_LIC_ADD(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.LIC = this;
		}
		
		private void detach_LIC_ADD(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.LIC = null;
		}
		
		private void attach_LIC_LONG(LIC_LONG entity)
		{
			this.SendPropertyChanging();
			entity.LIC = this;
		}
		
		private void detach_LIC_LONG(LIC_LONG entity)
		{
			this.SendPropertyChanging();
			entity.LIC = null;
		}
		
		private void attach_STOP_LIC(STOP_LIC entity)
		{
			this.SendPropertyChanging();
			entity.LIC = this;
		}
		
		private void detach_STOP_LIC(STOP_LIC entity)
		{
			this.SendPropertyChanging();
			entity.LIC = null;
		}
		
		private void attach_TAX(TAX entity)
		{
			this.SendPropertyChanging();
			entity.LIC = this;
		}
		
		private void detach_TAX(TAX entity)
		{
			this.SendPropertyChanging();
			entity.LIC = null;
		}
		
		private void attach_VIOLATION(VIOLATION entity)
		{
			this.SendPropertyChanging();
			entity.LIC = this;
		}
		
		private void detach_VIOLATION(VIOLATION entity)
		{
			this.SendPropertyChanging();
			entity.LIC = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LIC_ADD")]
	public partial class LIC_ADD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _N;

		private string _N_BLANK;

		private int _ID_LIC_ADD;

		private System.Nullable<int> _ID_OWNER;

		private System.DateTime _DATE_BEGIN;

		private int _ID_LIC;

		private int _ID_OBJ;

		private System.DateTime _DATE00;

		private byte _YEAR_COUNT;

		private System.Nullable<System.DateTime> _DATE_END;

		private int _IS_ACTIVE;

		private System.Nullable<System.DateTime> _DATE_END_REAL;

		private System.Nullable<System.Guid> _GUID_APP;

		private System.Nullable<System.Guid> _GUID_USER;

		private EntitySet<LIC_ADD> _LIC_ADD2;

		private EntitySet<LIC_ADD_LONG> _LIC_ADD_LONG;

		private EntityRef<LIC> _License;

		private EntityRef<LIC_ADD> _LIC_ADD1;

		private EntityRef<OBJ> _OBJ;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnNChanging(string value);
		partial void OnNChanged();
		partial void OnN_BLANKChanging(string value);
		partial void OnN_BLANKChanged();
		partial void OnID_LIC_ADDChanging(int value);
		partial void OnID_LIC_ADDChanged();
		partial void OnID_OWNERChanging(System.Nullable<int> value);
		partial void OnID_OWNERChanged();
		partial void OnDATE_BEGINChanging(System.DateTime value);
		partial void OnDATE_BEGINChanged();
		partial void OnID_LICChanging(int value);
		partial void OnID_LICChanged();
		partial void OnID_OBJChanging(int value);
		partial void OnID_OBJChanged();
		partial void OnDATE00Changing(System.DateTime value);
		partial void OnDATE00Changed();
		partial void OnYEAR_COUNTChanging(byte value);
		partial void OnYEAR_COUNTChanged();
		partial void OnDATE_ENDChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_ENDChanged();
		partial void OnIS_ACTIVEChanging(int value);
		partial void OnIS_ACTIVEChanged();
		partial void OnDATE_END_REALChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_END_REALChanged();
		partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_APPChanged();
		partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USERChanged();
		#endregion

		public LIC_ADD()
		{
			this._LIC_ADD2 = new EntitySet<LIC_ADD>(new Action<LIC_ADD>(this.attach_LIC_ADD2), new Action<LIC_ADD>(this.detach_LIC_ADD2));
			this._LIC_ADD_LONG = new EntitySet<LIC_ADD_LONG>(new Action<LIC_ADD_LONG>(this.attach_LIC_ADD_LONG), new Action<LIC_ADD_LONG>(this.detach_LIC_ADD_LONG));
			this._License = default(EntityRef<LIC>);
			this._LIC_ADD1 = default(EntityRef<LIC_ADD>);
			this._OBJ = default(EntityRef<OBJ>);
			OnCreated();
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
					this.OnNChanging(value);
					this.SendPropertyChanging();
					this._N = value;
					this.SendPropertyChanged("N");
					this.OnNChanged();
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
					this.OnN_BLANKChanging(value);
					this.SendPropertyChanging();
					this._N_BLANK = value;
					this.SendPropertyChanged("N_BLANK");
					this.OnN_BLANKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC_ADD", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_LIC_ADD
		{
			get
			{
				return this._ID_LIC_ADD;
			}
			set
			{
				if ((this._ID_LIC_ADD != value))
				{
					this.OnID_LIC_ADDChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC_ADD = value;
					this.SendPropertyChanged("ID_LIC_ADD");
					this.OnID_LIC_ADDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OWNER", DbType="Int")]
		public System.Nullable<int> ID_OWNER
		{
			get
			{
				return this._ID_OWNER;
			}
			set
			{
				if ((this._ID_OWNER != value))
				{
					if (this._LIC_ADD1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_OWNERChanging(value);
					this.SendPropertyChanging();
					this._ID_OWNER = value;
					this.SendPropertyChanged("ID_OWNER");
					this.OnID_OWNERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_BEGIN", DbType="DateTime NOT NULL")]
		public System.DateTime DATE_BEGIN
		{
			get
			{
				return this._DATE_BEGIN;
			}
			set
			{
				if ((this._DATE_BEGIN != value))
				{
					this.OnDATE_BEGINChanging(value);
					this.SendPropertyChanging();
					this._DATE_BEGIN = value;
					this.SendPropertyChanged("DATE_BEGIN");
					this.OnDATE_BEGINChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC", DbType="Int NOT NULL")]
		public int ID_LIC
		{
			get
			{
				return this._ID_LIC;
			}
			set
			{
				if ((this._ID_LIC != value))
				{
					if (this._License.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_LICChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC = value;
					this.SendPropertyChanged("ID_LIC");
					this.OnID_LICChanged();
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
					if (this._OBJ.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_OBJChanging(value);
					this.SendPropertyChanging();
					this._ID_OBJ = value;
					this.SendPropertyChanged("ID_OBJ");
					this.OnID_OBJChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_COUNT", DbType="TinyInt NOT NULL")]
		public byte YEAR_COUNT
		{
			get
			{
				return this._YEAR_COUNT;
			}
			set
			{
				if ((this._YEAR_COUNT != value))
				{
					this.OnYEAR_COUNTChanging(value);
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
					this.OnYEAR_COUNTChanged();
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
					this.OnDATE_ENDChanging(value);
					this.SendPropertyChanging();
					this._DATE_END = value;
					this.SendPropertyChanged("DATE_END");
					this.OnDATE_ENDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_ACTIVE", DbType="Int NOT NULL")]
		public int IS_ACTIVE
		{
			get
			{
				return this._IS_ACTIVE;
			}
			set
			{
				if ((this._IS_ACTIVE != value))
				{
					this.OnIS_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._IS_ACTIVE = value;
					this.SendPropertyChanged("IS_ACTIVE");
					this.OnIS_ACTIVEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END_REAL", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END_REAL
		{
			get
			{
				return this._DATE_END_REAL;
			}
			set
			{
				if ((this._DATE_END_REAL != value))
				{
					this.OnDATE_END_REALChanging(value);
					this.SendPropertyChanging();
					this._DATE_END_REAL = value;
					this.SendPropertyChanged("DATE_END_REAL");
					this.OnDATE_END_REALChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_ADD_LIC_ADD", Storage="_LIC_ADD2", OtherKey="ID_OWNER")]
		public EntitySet<LIC_ADD> LIC_ADD2
		{
			get
			{
				return this._LIC_ADD2;
			}
			set
			{
				this._LIC_ADD2.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_ADD_LIC_ADD_LONG", Storage="_LIC_ADD_LONG", OtherKey="ID_LIC_ADD")]
		public EntitySet<LIC_ADD_LONG> LIC_ADD_LONG
		{
			get
			{
				return this._LIC_ADD_LONG;
			}
			set
			{
				this._LIC_ADD_LONG.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC_ADD", Storage="_License", ThisKey="ID_LIC", IsForeignKey=true)]
		public LIC LIC
		{
			get
			{
				return this._License.Entity;
			}
			set
			{
				LIC previousValue = this._License.Entity;
				if (((previousValue != value) 
							|| (this._License.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._License.Entity = null;
						previousValue.LIC_ADD.Remove(this);
					}
					this._License.Entity = value;
					if ((value != null))
					{
						value.LIC_ADD.Add(this);
						this._ID_LIC = value.ID_LIC;
					}
					else
					{
						this._ID_LIC = default(int);
					}
					this.SendPropertyChanged("LIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_ADD_LIC_ADD", Storage="_LIC_ADD1", ThisKey="ID_OWNER", IsForeignKey=true)]
		public LIC_ADD LIC_ADD1
		{
			get
			{
				return this._LIC_ADD1.Entity;
			}
			set
			{
				LIC_ADD previousValue = this._LIC_ADD1.Entity;
				if (((previousValue != value) 
							|| (this._LIC_ADD1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LIC_ADD1.Entity = null;
						previousValue.LIC_ADD2.Remove(this);
					}
					this._LIC_ADD1.Entity = value;
					if ((value != null))
					{
						value.LIC_ADD2.Add(this);
						this._ID_OWNER = value.ID_LIC_ADD;
					}
					else
					{
						this._ID_OWNER = default(Nullable<int>);
					}
					this.SendPropertyChanged("LIC_ADD1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_LIC_ADD", Storage="_OBJ", ThisKey="ID_OBJ", IsForeignKey=true)]
		public OBJ OBJ
		{
			get
			{
				return this._OBJ.Entity;
			}
			set
			{
				OBJ previousValue = this._OBJ.Entity;
				if (((previousValue != value) 
							|| (this._OBJ.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OBJ.Entity = null;
						previousValue.LIC_ADD.Remove(this);
					}
					this._OBJ.Entity = value;
					if ((value != null))
					{
						value.LIC_ADD.Add(this);
						this._ID_OBJ = value.ID_OBJ;
					}
					else
					{
						this._ID_OBJ = default(int);
					}
					this.SendPropertyChanged("OBJ");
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
		
		private void attach_LIC_ADD2(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.LIC_ADD1 = this;
		}
		
		private void detach_LIC_ADD2(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.LIC_ADD1 = null;
		}
		
		private void attach_LIC_ADD_LONG(LIC_ADD_LONG entity)
		{
			this.SendPropertyChanging();
			entity.LIC_ADD = this;
		}
		
		private void detach_LIC_ADD_LONG(LIC_ADD_LONG entity)
		{
			this.SendPropertyChanging();
			entity.LIC_ADD = null;
		}
	}
}
#pragma warning restore 1591
