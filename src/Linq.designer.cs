using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace DeclarationChecker
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAX")]
	public class TAX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Nullable<decimal> _SMS_TAX;
		private int _ID_TAX;
		private int _ID_LIC;
		private bool _IS_PAY;
		private System.Nullable<System.Guid> _GUID_USER;
		private System.Guid _GUID_APP;
		private byte _KIND_APP;
		private EntitySet<PAYMENT> _PAYMENT;
		private EntityRef<LIC> _License;
		public TAX()
		{
			this._PAYMENT = new EntitySet<PAYMENT>(new Action<PAYMENT>(this.attach_PAYMENT), new Action<PAYMENT>(this.detach_PAYMENT));
			this._License = default(EntityRef<LIC>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMS_TAX", DbType="Money")]
		public System.Nullable<decimal> SMS_TAX
		{
			get
			{
				return this._SMS_TAX;
			}
			set
			{
				if ((this._SMS_TAX != value))
				{
					this.SendPropertyChanging();
					this._SMS_TAX = value;
					this.SendPropertyChanged("SMS_TAX");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_TAX", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID_TAX = value;
					this.SendPropertyChanged("ID_TAX");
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
					this.SendPropertyChanging();
					this._ID_LIC = value;
					this.SendPropertyChanged("ID_LIC");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_PAY", DbType="Bit NOT NULL")]
		public bool IS_PAY
		{
			get
			{
				return this._IS_PAY;
			}
			set
			{
				if ((this._IS_PAY != value))
				{
					this.SendPropertyChanging();
					this._IS_PAY = value;
					this.SendPropertyChanged("IS_PAY");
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
					this.SendPropertyChanging();
					this._GUID_USER = value;
					this.SendPropertyChanged("GUID_USER");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_APP", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid GUID_APP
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
					this.SendPropertyChanging();
					this._KIND_APP = value;
					this.SendPropertyChanged("KIND_APP");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAX_PAYMENT", Storage="_PAYMENT", OtherKey="ID_TAX")]
		public EntitySet<PAYMENT> PAYMENT
		{
			get
			{
				return this._PAYMENT;
			}
			set
			{
				this._PAYMENT.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_TAX", Storage="_License", ThisKey="ID_LIC", IsForeignKey=true)]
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
						previousValue.TAX.Remove(this);
					}
					this._License.Entity = value;
					if ((value != null))
					{
						value.TAX.Add(this);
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
		
		private void attach_PAYMENT(PAYMENT entity)
		{
			this.SendPropertyChanging();
			entity.TAX = this;
		}
		
		private void detach_PAYMENT(PAYMENT entity)
		{
			this.SendPropertyChanging();
			entity.TAX = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.USERS")]
	public class USERS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _NAME_O;
		private string _NAME_I;
		private string _NAME_F;
		private string _PWD;
		private string _ALIAS;
		private int _ID_USER;
		private System.Guid _GUID;
		private System.Nullable<bool> _IS_ACTIVE;
		private EntitySet<RMATRIX> _RMATRIX;
		public USERS()
		{
			this._RMATRIX = new EntitySet<RMATRIX>(new Action<RMATRIX>(this.attach_RMATRIX), new Action<RMATRIX>(this.detach_RMATRIX));
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME_O", DbType="VarChar(30)")]
		public string NAME_O
		{
			get
			{
				return this._NAME_O;
			}
			set
			{
				if ((this._NAME_O != value))
				{
					this.SendPropertyChanging();
					this._NAME_O = value;
					this.SendPropertyChanged("NAME_O");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME_I", DbType="VarChar(30)")]
		public string NAME_I
		{
			get
			{
				return this._NAME_I;
			}
			set
			{
				if ((this._NAME_I != value))
				{
					this.SendPropertyChanging();
					this._NAME_I = value;
					this.SendPropertyChanged("NAME_I");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME_F", DbType="VarChar(30)")]
		public string NAME_F
		{
			get
			{
				return this._NAME_F;
			}
			set
			{
				if ((this._NAME_F != value))
				{
					this.SendPropertyChanging();
					this._NAME_F = value;
					this.SendPropertyChanged("NAME_F");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWD", DbType="VarChar(20)")]
		public string PWD
		{
			get
			{
				return this._PWD;
			}
			set
			{
				if ((this._PWD != value))
				{
					this.SendPropertyChanging();
					this._PWD = value;
					this.SendPropertyChanged("PWD");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALIAS", DbType="VarChar(20)")]
		public string ALIAS
		{
			get
			{
				return this._ALIAS;
			}
			set
			{
				if ((this._ALIAS != value))
				{
					this.SendPropertyChanging();
					this._ALIAS = value;
					this.SendPropertyChanged("ALIAS");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_USER", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID_USER = value;
					this.SendPropertyChanged("ID_USER");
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
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_ACTIVE", DbType="Bit")]
		public System.Nullable<bool> IS_ACTIVE
		{
			get
			{
				return this._IS_ACTIVE;
			}
			set
			{
				if ((this._IS_ACTIVE != value))
				{
					this.SendPropertyChanging();
					this._IS_ACTIVE = value;
					this.SendPropertyChanged("IS_ACTIVE");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="USERS_RMATRIX", Storage="_RMATRIX", OtherKey="ID_USER")]
		public EntitySet<RMATRIX> RMATRIX
		{
			get
			{
				return this._RMATRIX;
			}
			set
			{
				this._RMATRIX.Assign(value);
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
		
		private void attach_RMATRIX(RMATRIX entity)
		{
			this.SendPropertyChanging();
			entity.USERS = this;
		}
		
		private void detach_RMATRIX(RMATRIX entity)
		{
			this.SendPropertyChanging();
			entity.USERS = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIOLATION")]
	public class VIOLATION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID_VIOLATION;
		private int _ID_LIC;
		private int _ID_KIND_VIOLATION;
		private string _TXT;
		private System.Nullable<System.DateTime> _DATE;
		private System.DateTime _DATE00;
		private bool _IS_OK;
		private System.Nullable<System.Guid> _GUID_USER;
		private EntitySet<ACTION> _ACTION;
		private EntitySet<STOP_LIC> _STOP_LIC;
		private EntityRef<KIND_VIOLATION> _KIND_VIOLATION;
		private EntityRef<LIC> _License;
		public VIOLATION()
		{
			this._ACTION = new EntitySet<ACTION>(new Action<ACTION>(this.attach_ACTION), new Action<ACTION>(this.detach_ACTION));
			this._STOP_LIC = new EntitySet<STOP_LIC>(new Action<STOP_LIC>(this.attach_STOP_LIC), new Action<STOP_LIC>(this.detach_STOP_LIC));
			this._KIND_VIOLATION = default(EntityRef<KIND_VIOLATION>);
			this._License = default(EntityRef<LIC>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_VIOLATION", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID_VIOLATION = value;
					this.SendPropertyChanged("ID_VIOLATION");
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
					this.SendPropertyChanging();
					this._ID_LIC = value;
					this.SendPropertyChanged("ID_LIC");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_VIOLATION", DbType="Int NOT NULL")]
		public int ID_KIND_VIOLATION
		{
			get
			{
				return this._ID_KIND_VIOLATION;
			}
			set
			{
				if ((this._ID_KIND_VIOLATION != value))
				{
					if (this._KIND_VIOLATION.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_KIND_VIOLATION = value;
					this.SendPropertyChanged("ID_KIND_VIOLATION");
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
					this.SendPropertyChanging();
					this._TXT = value;
					this.SendPropertyChanged("TXT");
				}
			}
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
				if ((this._DATE != value))
				{
					this.SendPropertyChanging();
					this._DATE = value;
					this.SendPropertyChanged("DATE");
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
					this.SendPropertyChanging();
					this._DATE00 = value;
					this.SendPropertyChanged("DATE00");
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
					this.SendPropertyChanging();
					this._IS_OK = value;
					this.SendPropertyChanged("IS_OK");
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
					this.SendPropertyChanging();
					this._GUID_USER = value;
					this.SendPropertyChanged("GUID_USER");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIOLATION_ACTION", Storage="_ACTION", OtherKey="ID_VIOLATION")]
		public EntitySet<ACTION> ACTION
		{
			get
			{
				return this._ACTION;
			}
			set
			{
				this._ACTION.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIOLATION_STOP_LIC", Storage="_STOP_LIC", OtherKey="ID_VIOLATION")]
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
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_VIOLATION_VIOLATION", Storage="_KIND_VIOLATION", ThisKey="ID_KIND_VIOLATION", IsForeignKey=true)]
		public KIND_VIOLATION KIND_VIOLATION
		{
			get
			{
				return this._KIND_VIOLATION.Entity;
			}
			set
			{
				KIND_VIOLATION previousValue = this._KIND_VIOLATION.Entity;
				if (((previousValue != value) 
							|| (this._KIND_VIOLATION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KIND_VIOLATION.Entity = null;
						previousValue.VIOLATION.Remove(this);
					}
					this._KIND_VIOLATION.Entity = value;
					if ((value != null))
					{
						value.VIOLATION.Add(this);
						this._ID_KIND_VIOLATION = value.ID_KIND_VIOLATION;
					}
					else
					{
						this._ID_KIND_VIOLATION = default(int);
					}
					this.SendPropertyChanged("KIND_VIOLATION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_VIOLATION", Storage="_License", ThisKey="ID_LIC", IsForeignKey=true)]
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
						previousValue.VIOLATION.Remove(this);
					}
					this._License.Entity = value;
					if ((value != null))
					{
						value.VIOLATION.Add(this);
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
		
		private void attach_ACTION(ACTION entity)
		{
			this.SendPropertyChanging();
			entity.VIOLATION = this;
		}
		
		private void detach_ACTION(ACTION entity)
		{
			this.SendPropertyChanging();
			entity.VIOLATION = null;
		}
		
		private void attach_STOP_LIC(STOP_LIC entity)
		{
			this.SendPropertyChanging();
			entity.VIOLATION = this;
		}
		
		private void detach_STOP_LIC(STOP_LIC entity)
		{
			this.SendPropertyChanging();
			entity.VIOLATION = null;
		}
	}
}
#pragma warning restore 1591
