/*
 * Maps two database tables, dbo.STOP_LIC and dbo.SUBJ, to LINQ to SQL entity classes that raise
 * change notifications. Every column property follows one pattern. When the new value differs, it
 * calls an optional partial hook, then fires PropertyChanging, assigns the private backing field,
 * fires PropertyChanged, and calls a second hook. A foreign-key column refuses a direct change
 * once its matching EntityRef has been loaded or assigned. The reference properties keep both
 * sides of a relationship in step by removing this object from the old parent's collection, adding
 * it to the new one, and copying the parent's key into the local key field. In SUBJ, the child
 * collections are EntitySets whose attach and detach callbacks write the back-reference on each
 * child as it is added or removed.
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
	using System.Data.Linq.Provider;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.STOP_LIC")]
	public partial class STOP_LIC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance is shared by every object of this class and reused for each
		/// changing notification. No new argument object is allocated per change, so changing
		/// listeners receive the same arguments whichever property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each field named in a ColumnAttribute Storage setting is read and written directly by
		/// LINQ to SQL when it loads rows. A value loaded from the database therefore bypasses the
		/// property setter, its hooks and its events.
		/// </summary>
		private string _TXT_STOP;
		
		/// <summary>
		/// The primary key is generated by the database as an identity. With AutoSync.OnInsert,
		/// LINQ to SQL reads the new value back into this field after an insert, so a new object
		/// holds 0 until it is submitted.
		/// </summary>
		private int _ID_STOP_LIC;
		
		/// <summary>
		/// This is the key of the associated LIC. The LIC setter overwrites it directly, and the
		/// ID_LIC setter refuses to change it once _License holds a value.
		/// </summary>
		private int _ID_LIC;
		
		private System.Nullable<System.DateTime> _DATE_GO;
		
		private System.Nullable<System.DateTime> _DATE_STOP;
		
		private string _TXT_GO;
		
		private bool _IS_STOP;
		
		private System.Nullable<int> _ID_VIOLATION;
		
		/// <summary>
		/// The column is NOT NULL and the field is a plain DateTime, so an object created in code
		/// holds default(DateTime) until something assigns it.
		/// </summary>
		private System.DateTime _DATE00;
		
		private System.Nullable<System.Guid> _GUID_USER_STOP;
		
		private System.Nullable<System.Guid> _GUID_USER_GO;

		/// <summary>
		/// default(EntityRef&lt;LIC&gt;) starts with no entity and HasLoadedOrAssignedValue false.
		/// That flag turns true once the LIC setter runs or LINQ to SQL loads the reference, and
		/// from then on ID_LIC can no longer be set directly.
		/// </summary>
		private EntityRef<LIC> _License;

		/// <summary>
		/// This works like _License but for the VIOLATION relationship. It guards ID_VIOLATION in
		/// the same way and is kept in step by the VIOLATION setter.
		/// </summary>
		private EntityRef<VIOLATION> _VIOLATION;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods are optional hooks. If no other part of this partial class
		/// implements one, C# drops every call to it along with the evaluation of its arguments. An
		/// implemented Changing hook sees the proposed value before the field changes and can throw
		/// to reject it.
		/// </summary>
		partial void OnCreated();
		partial void OnTXT_STOPChanging(string value);
		partial void OnTXT_STOPChanged();
		partial void OnID_STOP_LICChanging(int value);
		partial void OnID_STOP_LICChanged();
		partial void OnID_LICChanging(int value);
		partial void OnID_LICChanged();
		partial void OnDATE_GOChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_GOChanged();
		partial void OnDATE_STOPChanging(System.Nullable<System.DateTime> value);
		partial void OnDATE_STOPChanged();
		partial void OnTXT_GOChanging(string value);
		partial void OnTXT_GOChanged();
		partial void OnIS_STOPChanging(bool value);
		partial void OnIS_STOPChanged();
		partial void OnID_VIOLATIONChanging(System.Nullable<int> value);
		partial void OnID_VIOLATIONChanged();
		partial void OnDATE00Changing(System.DateTime value);
		partial void OnDATE00Changed();
		partial void OnGUID_USER_STOPChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USER_STOPChanged();
		partial void OnGUID_USER_GOChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USER_GOChanged();
		#endregion
		
		/// <summary>
		/// Both references are reset to their empty default before OnCreated runs, so an
		/// implemented OnCreated hook sees a fully initialized object.
		/// </summary>
		public STOP_LIC()
		{
			this._License = default(EntityRef<LIC>);
			this._VIOLATION = default(EntityRef<VIOLATION>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TXT_STOP", DbType="VarChar(1000)")]
		public string TXT_STOP
		{
			get
			{
				return this._TXT_STOP;
			}
			set
			{
				// String != compares by value, so assigning an equal string fires no hooks or
				// events. The order inside matters: PropertyChanging must fire before the field
				// changes so a change tracker listening to it can record the old state.
				if ((this._TXT_STOP != value))
				{
					this.OnTXT_STOPChanging(value);
					this.SendPropertyChanging();
					this._TXT_STOP = value;
					this.SendPropertyChanged("TXT_STOP");
					this.OnTXT_STOPChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting this property on a new object is not checked against the database. The value is
		/// replaced after insert because of AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_STOP_LIC", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_STOP_LIC
		{
			get
			{
				return this._ID_STOP_LIC;
			}
			set
			{
				if ((this._ID_STOP_LIC != value))
				{
					this.OnID_STOP_LICChanging(value);
					this.SendPropertyChanging();
					this._ID_STOP_LIC = value;
					this.SendPropertyChanged("ID_STOP_LIC");
					this.OnID_STOP_LICChanged();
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
					// Once the LIC reference has been loaded or assigned, the key is owned by the
					// association. For example, after LIC = x, setting ID_LIC to any other number
					// throws ForeignKeyReferenceAlreadyHasValueException, and the change must go
					// through the LIC property instead. Setting the same number is skipped by the
					// equality check above and does not throw.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_GO", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_GO
		{
			get
			{
				return this._DATE_GO;
			}
			set
			{
				// For Nullable<DateTime>, null != null is false, so clearing an already empty date
				// fires nothing. Null compared with any date counts as a change.
				if ((this._DATE_GO != value))
				{
					this.OnDATE_GOChanging(value);
					this.SendPropertyChanging();
					this._DATE_GO = value;
					this.SendPropertyChanged("DATE_GO");
					this.OnDATE_GOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_STOP", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_STOP
		{
			get
			{
				return this._DATE_STOP;
			}
			set
			{
				if ((this._DATE_STOP != value))
				{
					this.OnDATE_STOPChanging(value);
					this.SendPropertyChanging();
					this._DATE_STOP = value;
					this.SendPropertyChanged("DATE_STOP");
					this.OnDATE_STOPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TXT_GO", DbType="VarChar(1000)")]
		public string TXT_GO
		{
			get
			{
				return this._TXT_GO;
			}
			set
			{
				if ((this._TXT_GO != value))
				{
					this.OnTXT_GOChanging(value);
					this.SendPropertyChanging();
					this._TXT_GO = value;
					this.SendPropertyChanged("TXT_GO");
					this.OnTXT_GOChanged();
				}
			}
		}
		
		/// <summary>
		/// IS_STOP is stored as a NOT NULL bit, so it has no null state. A new object starts as
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_STOP", DbType="Bit NOT NULL")]
		public bool IS_STOP
		{
			get
			{
				return this._IS_STOP;
			}
			set
			{
				if ((this._IS_STOP != value))
				{
					this.OnIS_STOPChanging(value);
					this.SendPropertyChanging();
					this._IS_STOP = value;
					this.SendPropertyChanged("IS_STOP");
					this.OnIS_STOPChanged();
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
					// This is the same guard as for ID_LIC. After VIOLATION has been assigned,
					// even assigning null to it, a differing ID_VIOLATION value throws instead of
					// splitting the key from the reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER_STOP", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_USER_STOP
		{
			get
			{
				return this._GUID_USER_STOP;
			}
			set
			{
				if ((this._GUID_USER_STOP != value))
				{
					this.OnGUID_USER_STOPChanging(value);
					this.SendPropertyChanging();
					this._GUID_USER_STOP = value;
					this.SendPropertyChanged("GUID_USER_STOP");
					this.OnGUID_USER_STOPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID_USER_GO", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID_USER_GO
		{
			get
			{
				return this._GUID_USER_GO;
			}
			set
			{
				if ((this._GUID_USER_GO != value))
				{
					this.OnGUID_USER_GOChanging(value);
					this.SendPropertyChanging();
					this._GUID_USER_GO = value;
					this.SendPropertyChanged("GUID_USER_GO");
					this.OnGUID_USER_GOChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey ID_LIC marks this side as holding the foreign key. The setter below is the
		/// supported way to change the parent, because it updates the key, the reference and the
		/// parent's STOP_LIC collection together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_STOP_LIC", Storage="_License", ThisKey="ID_LIC", IsForeignKey=true)]
		public LIC LIC
		{
			get
			{
				return this._License.Entity;
			}
			set
			{
				LIC previousValue = this._License.Entity;
				// The body runs when the reference changes or when it has never been loaded or
				// assigned. For example, assigning null to a fresh object still runs once,
				// recording the assignment and locking ID_LIC.
				if (((previousValue != value) 
							|| (this._License.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared before removing this object from the old
						// parent's collection. If that removal calls back into this setter, the
						// nested call then finds previousValue equal to null and the flag already
						// set, and does nothing instead of recursing.
						this._License.Entity = null;
						previousValue.STOP_LIC.Remove(this);
					}
					this._License.Entity = value;
					if ((value != null))
					{
						// The object joins the new parent's collection after the reference is set,
						// so a callback from that Add sees the same parent and makes no further
						// change.
						value.STOP_LIC.Add(this);
						// The key is copied into the field directly, not through ID_LIC, whose
						// guard would now throw. So the ID_LIC hooks and its PropertyChanged event
						// do not fire. Only the single LIC notification below announces the
						// change.
						this._ID_LIC = value.ID_LIC;
					}
					else
					{
						// ID_LIC is a non-nullable int, so clearing the parent sets the key to 0
						// rather than null.
						this._ID_LIC = default(int);
					}
					this.SendPropertyChanged("LIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIOLATION_STOP_LIC", Storage="_VIOLATION", ThisKey="ID_VIOLATION", IsForeignKey=true)]
		public VIOLATION VIOLATION
		{
			get
			{
				return this._VIOLATION.Entity;
			}
			set
			{
				VIOLATION previousValue = this._VIOLATION.Entity;
				// This follows the same rule as the LIC setter. It runs on a real change or on the
				// first assignment, even when that assignment is null.
				if (((previousValue != value) 
							|| (this._VIOLATION.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIOLATION.Entity = null;
						// The reference is cleared before Remove, so any nested call back into
						// this setter from the old VIOLATION's collection finds nothing to change.
						previousValue.STOP_LIC.Remove(this);
					}
					this._VIOLATION.Entity = value;
					if ((value != null))
					{
						value.STOP_LIC.Add(this);
						// The key is written straight to the field to avoid the ID_VIOLATION
						// guard, which would throw now that the reference is assigned.
						this._ID_VIOLATION = value.ID_VIOLATION;
					}
					else
					{
						// Unlike ID_LIC, this key is nullable, so removing the VIOLATION leaves
						// ID_VIOLATION as null rather than 0.
						this._ID_VIOLATION = default(Nullable<int>);
					}
					this.SendPropertyChanged("VIOLATION");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a subclass can change or suppress notifications. When nobody has
		/// subscribed it does nothing, and listeners always get the shared arguments from
		/// emptyChangingEventArgs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments carrying the property name.
		/// For key changes made through a reference setter, that name is the reference property,
		/// not the key column.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SUBJ")]
	public partial class SUBJ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// As in STOP_LIC, one shared instance is passed with every PropertyChanging raised by any
		/// SUBJ object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is an identity primary key read back on insert. The LIC and SUBJ_UPDATE1
		/// collections are matched on ID_SUBJ through their OtherKey settings.
		/// </summary>
		private int _ID_SUBJ;
		
		private string _FAX;
		
		private string _PHONE2;
		
		private string _PHONE1;
		
		private string _EMAIL2;
		
		private string _EMAIL1;
		
		private string _POSITION;
		
		private string _NAME_O;
		
		private string _NAME_I;
		
		private string _NAME_F;
		
		private string _CERTIFICATE_OFFICE;
		
		private System.Nullable<System.DateTime> _CERTIFICATE_DATE;
		
		private string _CERTIFICATE_N;
		
		private string _CERTIFICATE_SER;
		
		private string _BANK_MFO;
		
		private string _BANK_ACCOUNT;
		
		private string _BANK_NAME;
		
		private string _ADR;
		
		private string _OKPO;
		
		private string _INN;
		
		private string _OKATO;
		
		private string _NAME;
		
		/// <summary>
		/// Each of these three nullable keys is paired with an EntityRef below: _SUBJ_UPDATE,
		/// _KIND_PRIVATE and _ZONE. A key's setter throws once its reference is loaded or assigned.
		/// </summary>
		private System.Nullable<int> _ID_SUBJ_UPDATE;
		
		private System.Nullable<int> _ID_KIND_PRIVATE;
		
		private System.Nullable<int> _CODE_ZONE;

		/// <summary>
		/// This set holds the LIC rows whose ID_SUBJ equals this object's key. Despite the field
		/// name, the public property exposing it is called LIC.
		/// </summary>
		private EntitySet<LIC> _License;

		/// <summary>
		/// These are child rows of SUBJ_UPDATE pointing at this object through ID_SUBJ. The
		/// separate _SUBJ_UPDATE reference points the other way, to a single parent chosen by
		/// ID_SUBJ_UPDATE.
		/// </summary>
		private EntitySet<SUBJ_UPDATE> _SUBJ_UPDATE1;

		private EntityRef<ZONE> _ZONE;

		private EntityRef<KIND_PRIVATE> _KIND_PRIVATE;

		private EntityRef<SUBJ_UPDATE> _SUBJ_UPDATE;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnID_SUBJChanging(int value);
		partial void OnID_SUBJChanged();
		partial void OnFAXChanging(string value);
		partial void OnFAXChanged();
		partial void OnPHONE2Changing(string value);
		partial void OnPHONE2Changed();
		partial void OnPHONE1Changing(string value);
		partial void OnPHONE1Changed();
		partial void OnEMAIL2Changing(string value);
		partial void OnEMAIL2Changed();
		partial void OnEMAIL1Changing(string value);
		partial void OnEMAIL1Changed();
		partial void OnPOSITIONChanging(string value);
		partial void OnPOSITIONChanged();
		partial void OnNAME_OChanging(string value);
		partial void OnNAME_OChanged();
		partial void OnNAME_IChanging(string value);
		partial void OnNAME_IChanged();
		partial void OnNAME_FChanging(string value);
		partial void OnNAME_FChanged();
		partial void OnCERTIFICATE_OFFICEChanging(string value);
		partial void OnCERTIFICATE_OFFICEChanged();
		partial void OnCERTIFICATE_DATEChanging(System.Nullable<System.DateTime> value);
		partial void OnCERTIFICATE_DATEChanged();
		partial void OnCERTIFICATE_NChanging(string value);
		partial void OnCERTIFICATE_NChanged();
		partial void OnCERTIFICATE_SERChanging(string value);
		partial void OnCERTIFICATE_SERChanged();
		partial void OnBANK_MFOChanging(string value);
		partial void OnBANK_MFOChanged();
		partial void OnBANK_ACCOUNTChanging(string value);
		partial void OnBANK_ACCOUNTChanged();
		partial void OnBANK_NAMEChanging(string value);
		partial void OnBANK_NAMEChanged();
		partial void OnADRChanging(string value);
		partial void OnADRChanged();
		partial void OnOKPOChanging(string value);
		partial void OnOKPOChanged();
		partial void OnINNChanging(string value);
		partial void OnINNChanged();
		partial void OnOKATOChanging(string value);
		partial void OnOKATOChanged();
		partial void OnNAMEChanging(string value);
		partial void OnNAMEChanged();
		partial void OnID_SUBJ_UPDATEChanging(System.Nullable<int> value);
		partial void OnID_SUBJ_UPDATEChanged();
		partial void OnID_KIND_PRIVATEChanging(System.Nullable<int> value);
		partial void OnID_KIND_PRIVATEChanged();
		partial void OnCODE_ZONEChanging(System.Nullable<int> value);
		partial void OnCODE_ZONEChanged();
		#endregion
		
		public SUBJ()
		{
			// The attach and detach delegates run whenever an entity is added to or removed from
			// the set. Through them, adding a LIC here also sets that LIC's SUBJ to this object.
			this._License = new EntitySet<LIC>(new Action<LIC>(this.attach_License), new Action<LIC>(this.detach_License));
			// This works like the LIC set. Adding a SUBJ_UPDATE here sets its SUBJ1 to this
			// object, and removing it sets SUBJ1 to null.
			this._SUBJ_UPDATE1 = new EntitySet<SUBJ_UPDATE>(new Action<SUBJ_UPDATE>(this.attach_SUBJ_UPDATE1), new Action<SUBJ_UPDATE>(this.detach_SUBJ_UPDATE1));
			this._ZONE = default(EntityRef<ZONE>);
			this._KIND_PRIVATE = default(EntityRef<KIND_PRIVATE>);
			// All three references start empty with HasLoadedOrAssignedValue false, so their key
			// properties can be set freely until a reference is assigned or loaded.
			this._SUBJ_UPDATE = default(EntityRef<SUBJ_UPDATE>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnID_SUBJChanging(value);
					this.SendPropertyChanging();
					this._ID_SUBJ = value;
					this.SendPropertyChanged("ID_SUBJ");
					this.OnID_SUBJChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAX", DbType="VarChar(20)")]
		public string FAX
		{
			get
			{
				return this._FAX;
			}
			set
			{
				if ((this._FAX != value))
				{
					this.OnFAXChanging(value);
					this.SendPropertyChanging();
					this._FAX = value;
					this.SendPropertyChanged("FAX");
					this.OnFAXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PHONE2", DbType="VarChar(20)")]
		public string PHONE2
		{
			get
			{
				return this._PHONE2;
			}
			set
			{
				if ((this._PHONE2 != value))
				{
					this.OnPHONE2Changing(value);
					this.SendPropertyChanging();
					this._PHONE2 = value;
					this.SendPropertyChanged("PHONE2");
					this.OnPHONE2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PHONE1", DbType="VarChar(20)")]
		public string PHONE1
		{
			get
			{
				return this._PHONE1;
			}
			set
			{
				if ((this._PHONE1 != value))
				{
					this.OnPHONE1Changing(value);
					this.SendPropertyChanging();
					this._PHONE1 = value;
					this.SendPropertyChanged("PHONE1");
					this.OnPHONE1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL2", DbType="VarChar(100)")]
		public string EMAIL2
		{
			get
			{
				return this._EMAIL2;
			}
			set
			{
				if ((this._EMAIL2 != value))
				{
					this.OnEMAIL2Changing(value);
					this.SendPropertyChanging();
					this._EMAIL2 = value;
					this.SendPropertyChanged("EMAIL2");
					this.OnEMAIL2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL1", DbType="VarChar(100)")]
		public string EMAIL1
		{
			get
			{
				return this._EMAIL1;
			}
			set
			{
				if ((this._EMAIL1 != value))
				{
					this.OnEMAIL1Changing(value);
					this.SendPropertyChanging();
					this._EMAIL1 = value;
					this.SendPropertyChanged("EMAIL1");
					this.OnEMAIL1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POSITION", DbType="VarChar(200)")]
		public string POSITION
		{
			get
			{
				return this._POSITION;
			}
			set
			{
				if ((this._POSITION != value))
				{
					this.OnPOSITIONChanging(value);
					this.SendPropertyChanging();
					this._POSITION = value;
					this.SendPropertyChanged("POSITION");
					this.OnPOSITIONChanged();
				}
			}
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
					this.OnNAME_OChanging(value);
					this.SendPropertyChanging();
					this._NAME_O = value;
					this.SendPropertyChanged("NAME_O");
					this.OnNAME_OChanged();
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
					this.OnNAME_IChanging(value);
					this.SendPropertyChanging();
					this._NAME_I = value;
					this.SendPropertyChanged("NAME_I");
					this.OnNAME_IChanged();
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
					this.OnNAME_FChanging(value);
					this.SendPropertyChanging();
					this._NAME_F = value;
					this.SendPropertyChanged("NAME_F");
					this.OnNAME_FChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CERTIFICATE_OFFICE", DbType="VarChar(1000)")]
		public string CERTIFICATE_OFFICE
		{
			get
			{
				return this._CERTIFICATE_OFFICE;
			}
			set
			{
				if ((this._CERTIFICATE_OFFICE != value))
				{
					this.OnCERTIFICATE_OFFICEChanging(value);
					this.SendPropertyChanging();
					this._CERTIFICATE_OFFICE = value;
					this.SendPropertyChanged("CERTIFICATE_OFFICE");
					this.OnCERTIFICATE_OFFICEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CERTIFICATE_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> CERTIFICATE_DATE
		{
			get
			{
				return this._CERTIFICATE_DATE;
			}
			set
			{
				if ((this._CERTIFICATE_DATE != value))
				{
					this.OnCERTIFICATE_DATEChanging(value);
					this.SendPropertyChanging();
					this._CERTIFICATE_DATE = value;
					this.SendPropertyChanged("CERTIFICATE_DATE");
					this.OnCERTIFICATE_DATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CERTIFICATE_N", DbType="VarChar(20)")]
		public string CERTIFICATE_N
		{
			get
			{
				return this._CERTIFICATE_N;
			}
			set
			{
				if ((this._CERTIFICATE_N != value))
				{
					this.OnCERTIFICATE_NChanging(value);
					this.SendPropertyChanging();
					this._CERTIFICATE_N = value;
					this.SendPropertyChanged("CERTIFICATE_N");
					this.OnCERTIFICATE_NChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CERTIFICATE_SER", DbType="VarChar(20)")]
		public string CERTIFICATE_SER
		{
			get
			{
				return this._CERTIFICATE_SER;
			}
			set
			{
				if ((this._CERTIFICATE_SER != value))
				{
					this.OnCERTIFICATE_SERChanging(value);
					this.SendPropertyChanging();
					this._CERTIFICATE_SER = value;
					this.SendPropertyChanged("CERTIFICATE_SER");
					this.OnCERTIFICATE_SERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BANK_MFO", DbType="VarChar(20)")]
		public string BANK_MFO
		{
			get
			{
				return this._BANK_MFO;
			}
			set
			{
				if ((this._BANK_MFO != value))
				{
					this.OnBANK_MFOChanging(value);
					this.SendPropertyChanging();
					this._BANK_MFO = value;
					this.SendPropertyChanged("BANK_MFO");
					this.OnBANK_MFOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BANK_ACCOUNT", DbType="VarChar(20)")]
		public string BANK_ACCOUNT
		{
			get
			{
				return this._BANK_ACCOUNT;
			}
			set
			{
				if ((this._BANK_ACCOUNT != value))
				{
					this.OnBANK_ACCOUNTChanging(value);
					this.SendPropertyChanging();
					this._BANK_ACCOUNT = value;
					this.SendPropertyChanged("BANK_ACCOUNT");
					this.OnBANK_ACCOUNTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BANK_NAME", DbType="VarChar(200)")]
		public string BANK_NAME
		{
			get
			{
				return this._BANK_NAME;
			}
			set
			{
				if ((this._BANK_NAME != value))
				{
					this.OnBANK_NAMEChanging(value);
					this.SendPropertyChanging();
					this._BANK_NAME = value;
					this.SendPropertyChanged("BANK_NAME");
					this.OnBANK_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADR", DbType="VarChar(1000)")]
		public string ADR
		{
			get
			{
				return this._ADR;
			}
			set
			{
				if ((this._ADR != value))
				{
					this.OnADRChanging(value);
					this.SendPropertyChanging();
					this._ADR = value;
					this.SendPropertyChanged("ADR");
					this.OnADRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OKPO", DbType="VarChar(20)")]
		public string OKPO
		{
			get
			{
				return this._OKPO;
			}
			set
			{
				if ((this._OKPO != value))
				{
					this.OnOKPOChanging(value);
					this.SendPropertyChanging();
					this._OKPO = value;
					this.SendPropertyChanged("OKPO");
					this.OnOKPOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="VarChar(20)")]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
					this.OnINNChanging(value);
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged("INN");
					this.OnINNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OKATO", DbType="VarChar(20)")]
		public string OKATO
		{
			get
			{
				return this._OKATO;
			}
			set
			{
				if ((this._OKATO != value))
				{
					this.OnOKATOChanging(value);
					this.SendPropertyChanging();
					this._OKATO = value;
					this.SendPropertyChanged("OKATO");
					this.OnOKATOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(200)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.OnNAMEChanging(value);
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
					this.OnNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ_UPDATE", DbType="Int")]
		public System.Nullable<int> ID_SUBJ_UPDATE
		{
			get
			{
				return this._ID_SUBJ_UPDATE;
			}
			set
			{
				if ((this._ID_SUBJ_UPDATE != value))
				{
					// After SUBJ_UPDATE has been assigned or loaded, a differing ID_SUBJ_UPDATE
					// value throws ForeignKeyReferenceAlreadyHasValueException and must be changed
					// through the reference instead.
					if (this._SUBJ_UPDATE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_SUBJ_UPDATEChanging(value);
					this.SendPropertyChanging();
					this._ID_SUBJ_UPDATE = value;
					this.SendPropertyChanged("ID_SUBJ_UPDATE");
					this.OnID_SUBJ_UPDATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_PRIVATE", DbType="Int")]
		public System.Nullable<int> ID_KIND_PRIVATE
		{
			get
			{
				return this._ID_KIND_PRIVATE;
			}
			set
			{
				if ((this._ID_KIND_PRIVATE != value))
				{
					// The same rule applies here. Change the kind through the KIND_PRIVATE
					// property once that reference is in use.
					if (this._KIND_PRIVATE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_KIND_PRIVATEChanging(value);
					this.SendPropertyChanging();
					this._ID_KIND_PRIVATE = value;
					this.SendPropertyChanged("ID_KIND_PRIVATE");
					this.OnID_KIND_PRIVATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE_ZONE", DbType="Int")]
		public System.Nullable<int> CODE_ZONE
		{
			get
			{
				return this._CODE_ZONE;
			}
			set
			{
				if ((this._CODE_ZONE != value))
				{
					// The same rule applies here. Once ZONE has been assigned, CODE_ZONE can only
					// move by assigning a different ZONE.
					if (this._ZONE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODE_ZONEChanging(value);
					this.SendPropertyChanging();
					this._CODE_ZONE = value;
					this.SendPropertyChanged("CODE_ZONE");
					this.OnCODE_ZONEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_LIC", Storage="_License", OtherKey="ID_SUBJ")]
		public EntitySet<LIC> LIC
		{
			get
			{
				return this._License;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items rather
				// than swapping in a new set. The callbacks wired in the constructor stay in place
				// and run for the entities removed and added.
				this._License.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_SUBJ_UPDATE", Storage="_SUBJ_UPDATE1", OtherKey="ID_SUBJ")]
		public EntitySet<SUBJ_UPDATE> SUBJ_UPDATE1
		{
			get
			{
				return this._SUBJ_UPDATE1;
			}
			set
			{
				// This likewise keeps the same EntitySet instance, so the attach and detach
				// callbacks still update SUBJ1 on each entity.
				this._SUBJ_UPDATE1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_SUBJ", Storage="_ZONE", ThisKey="CODE_ZONE", IsForeignKey=true)]
		public ZONE ZONE
		{
			get
			{
				return this._ZONE.Entity;
			}
			set
			{
				ZONE previousValue = this._ZONE.Entity;
				// This runs on a real change or on the first assignment of the reference,
				// including a first assignment of null.
				if (((previousValue != value) 
							|| (this._ZONE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove on the old zone's SUBJ
						// collection, so a nested call back into this setter finds nothing to
						// change.
						this._ZONE.Entity = null;
						previousValue.SUBJ.Remove(this);
					}
					this._ZONE.Entity = value;
					if ((value != null))
					{
						value.SUBJ.Add(this);
						// The zone's CODE_ZONE is copied straight into the field, skipping the
						// CODE_ZONE guard that would throw now that _ZONE is assigned.
						this._CODE_ZONE = value.CODE_ZONE;
					}
					else
					{
						// CODE_ZONE is nullable, so removing the zone clears it to null.
						this._CODE_ZONE = default(Nullable<int>);
					}
					this.SendPropertyChanged("ZONE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_PRIVATE_SUBJ", Storage="_KIND_PRIVATE", ThisKey="ID_KIND_PRIVATE", IsForeignKey=true)]
		public KIND_PRIVATE KIND_PRIVATE
		{
			get
			{
				return this._KIND_PRIVATE.Entity;
			}
			set
			{
				KIND_PRIVATE previousValue = this._KIND_PRIVATE.Entity;
				// This follows the same rule as ZONE: it runs on a change or on the first
				// assignment, including null.
				if (((previousValue != value) 
							|| (this._KIND_PRIVATE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KIND_PRIVATE.Entity = null;
						// The reference is cleared first, so a callback from the old kind's SUBJ
						// collection sees no change.
						previousValue.SUBJ.Remove(this);
					}
					this._KIND_PRIVATE.Entity = value;
					if ((value != null))
					{
						value.SUBJ.Add(this);
						// The key is written to the field directly, bypassing the ID_KIND_PRIVATE
						// setter and its guard.
						this._ID_KIND_PRIVATE = value.ID_KIND_PRIVATE;
					}
					else
					{
						this._ID_KIND_PRIVATE = default(Nullable<int>);
					}
					this.SendPropertyChanged("KIND_PRIVATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_UPDATE_SUBJ", Storage="_SUBJ_UPDATE", ThisKey="ID_SUBJ_UPDATE", IsForeignKey=true)]
		public SUBJ_UPDATE SUBJ_UPDATE
		{
			get
			{
				return this._SUBJ_UPDATE.Entity;
			}
			set
			{
				SUBJ_UPDATE previousValue = this._SUBJ_UPDATE.Entity;
				// This follows the same rule as the other reference setters: it runs on a change
				// or on the first assignment.
				if (((previousValue != value) 
							|| (this._SUBJ_UPDATE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUBJ_UPDATE.Entity = null;
						// The reference is cleared before removal from the old parent's SUBJ
						// collection, so a re-entrant call does nothing.
						previousValue.SUBJ.Remove(this);
					}
					this._SUBJ_UPDATE.Entity = value;
					if ((value != null))
					{
						value.SUBJ.Add(this);
						// The parent's ID_SUBJ_UPDATE is copied straight into this object's key
						// field. Its own hooks and PropertyChanged for ID_SUBJ_UPDATE do not fire,
						// only the SUBJ_UPDATE notification below.
						this._ID_SUBJ_UPDATE = value.ID_SUBJ_UPDATE;
					}
					else
					{
						this._ID_SUBJ_UPDATE = default(Nullable<int>);
					}
					this.SendPropertyChanged("SUBJ_UPDATE");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// When nobody has subscribed this does nothing. It is also called from the attach and
		/// detach callbacks, so a SUBJ reports a pending change when its child collections change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new arguments carrying the changed property's name. A key copied
		/// inside a reference setter is announced under the reference's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a LIC is added, including through Assign. Setting the
		/// child's SUBJ records the link on the child side as well.
		/// </summary>
		private void attach_License(LIC entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ = this;
		}
		
		/// <summary>
		/// This is called when a LIC leaves the set. It clears the child's SUBJ so the child no
		/// longer refers to this object.
		/// </summary>
		private void detach_License(LIC entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ = null;
		}
		
		/// <summary>
		/// This is called when a SUBJ_UPDATE is added to SUBJ_UPDATE1. Setting its SUBJ1 to this
		/// object records the link on the child.
		/// </summary>
		private void attach_SUBJ_UPDATE1(SUBJ_UPDATE entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ1 = this;
		}
		
		/// <summary>
		/// This is called when a SUBJ_UPDATE is removed from SUBJ_UPDATE1, and it clears the
		/// child's SUBJ1 reference.
		/// </summary>
		private void detach_SUBJ_UPDATE1(SUBJ_UPDATE entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ1 = null;
		}
	}
}
#pragma warning restore 1591
