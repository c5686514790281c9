/*
 * Maps three database tables (dbo.SUBJ_A, dbo.SUBJ_UPDATE and dbo.SYSTEMVAR) onto LINQ to SQL
 * entity classes whose properties read and write private backing fields. Every column setter does
 * nothing when the new value equals the stored one. Otherwise it calls a partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls a partial Changed
 * hook, which lets a DataContext notice edits. Foreign-key columns refuse direct edits once their
 * related entity reference has been loaded or assigned, and association setters keep the
 * reference, the other side's collection and the key field in step. Child collections are
 * EntitySets whose attach and detach callbacks set or clear the back reference on each child.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SUBJ_A")]
	public partial class SUBJ_A : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so listeners learn only that this entity is about to change, not which property;
		/// being static, it is shared by all SUBJ_A instances and needs no allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key; the database fills it (IDENTITY) and AutoSync.OnInsert copies the new value
		/// back after an insert, so before insertion it holds 0.
		/// </summary>
		private int _ID_SUBJ_A;
		
		/// <summary>
		/// Foreign-key value behind the KIND_PRIVATE association; the KIND_PRIVATE setter
		/// overwrites it directly whenever a related entity is assigned.
		/// </summary>
		private System.Nullable<int> _ID_KIND_PRIVATE;
		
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
		
		/// <summary>
		/// Backs INN, the only string column of SUBJ_A mapped as NOT NULL with CanBeNull=false.
		/// </summary>
		private string _INN;
		
		private string _OKATO;
		
		private string _NAME;
		
		/// <summary>
		/// Foreign-key value behind the ZONE association, rewritten by the ZONE setter in the same
		/// way as _ID_KIND_PRIVATE.
		/// </summary>
		private System.Nullable<int> _CODE_ZONE;
		
		/// <summary>
		/// Rows of APP linked to this entity; the constructor creates it with attach and detach
		/// callbacks so membership changes update each child's back reference.
		/// </summary>
		private EntitySet<APP> _APP;
		
		/// <summary>
		/// Holds no entity until one is loaded or assigned; HasLoadedOrAssignedValue stays false
		/// until then, which the CODE_ZONE and ZONE setters test.
		/// </summary>
		private EntityRef<ZONE> _ZONE;
		
		private EntityRef<KIND_PRIVATE> _KIND_PRIVATE;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementing declaration in another part of the class are
		/// dropped together with their calls, so these hooks cost nothing unless another part of
		/// SUBJ_A implements them.
		/// </summary>
		partial void OnCreated();
		partial void OnID_SUBJ_AChanging(int value);
		partial void OnID_SUBJ_AChanged();
		partial void OnID_KIND_PRIVATEChanging(System.Nullable<int> value);
		partial void OnID_KIND_PRIVATEChanged();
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
		partial void OnCODE_ZONEChanging(System.Nullable<int> value);
		partial void OnCODE_ZONEChanged();
		#endregion
		
		/// <summary>
		/// Sets up association storage before OnCreated runs, so an implemented OnCreated hook
		/// already sees a usable APP collection and empty references.
		/// </summary>
		public SUBJ_A()
		{
			this._APP = new EntitySet<APP>(new Action<APP>(this.attach_APP), new Action<APP>(this.detach_APP));
			this._ZONE = default(EntityRef<ZONE>);
			this._KIND_PRIVATE = default(EntityRef<KIND_PRIVATE>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ_A", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_SUBJ_A
		{
			get
			{
				return this._ID_SUBJ_A;
			}
			set
			{
				// Skipping equal values means assigning the current value raises no events and
				// does not mark the entity as modified.
				if ((this._ID_SUBJ_A != value))
				{
					this.OnID_SUBJ_AChanging(value);
					// PropertyChanging is raised before the field is overwritten so a change
					// tracker can still record the original value.
					this.SendPropertyChanging();
					this._ID_SUBJ_A = value;
					this.SendPropertyChanged("ID_SUBJ_A");
					this.OnID_SUBJ_AChanged();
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
				// The check for an unchanged value runs first, so assigning the same key never
				// throws even when the reference is loaded.
				if ((this._ID_KIND_PRIVATE != value))
				{
					// Once KIND_PRIVATE has been loaded or assigned, the key may only change
					// through the KIND_PRIVATE property; for example, after reading KIND_PRIVATE,
					// setting ID_KIND_PRIVATE from 3 to 5 throws
					// ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADR", DbType="VarChar(500)")]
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
		
		/// <summary>
		/// INN is NOT NULL in the database, yet the setter accepts null like every other setter;
		/// only the mapping records the constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					// Same guard as ID_KIND_PRIVATE: after ZONE is loaded or assigned, change the
					// zone by assigning ZONE rather than this key.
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
		
		/// <summary>
		/// OtherKey="ID_SUBJ_A" means the APP rows point at this entity through their own ID_SUBJ_A
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_A_APP", Storage="_APP", OtherKey="ID_SUBJ_A")]
		public EntitySet<APP> APP
		{
			get
			{
				return this._APP;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor stay in
				// effect for every added or removed APP.
				this._APP.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey="CODE_ZONE" ties this reference to the CODE_ZONE column of this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_SUBJ_A", Storage="_ZONE", ThisKey="CODE_ZONE", IsForeignKey=true)]
		public ZONE ZONE
		{
			get
			{
				return this._ZONE.Entity;
			}
			set
			{
				DeclarationChecker.ZONE previousValue = this._ZONE.Entity;
				// The second condition lets the first assignment proceed even when it repeats the
				// current value (including null), which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ZONE.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging covers both the reference and the key field, since
					// the key is written directly below without its own events.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old zone's SUBJ_A
						// collection, so during that removal this entity no longer points at the
						// old zone.
						this._ZONE.Entity = null;
						previousValue.SUBJ_A.Remove(this);
					}
					this._ZONE.Entity = value;
					if ((value != null))
					{
						// Adding to the new zone's SUBJ_A collection keeps the other side of the
						// relationship in step with this reference.
						value.SUBJ_A.Add(this);
						// The key field is written directly because the CODE_ZONE setter would
						// throw now that the reference is assigned; for example, assigning a zone
						// whose CODE_ZONE is 7 leaves _CODE_ZONE at 7 and raises only a "ZONE"
						// change.
						this._CODE_ZONE = value.CODE_ZONE;
					}
					else
					{
						// Clearing the zone also clears the nullable key, so the row is saved with
						// no zone.
						this._CODE_ZONE = default(Nullable<int>);
					}
					this.SendPropertyChanged("ZONE");
				}
			}
		}
		
		/// <summary>
		/// ThisKey="ID_KIND_PRIVATE" ties this reference to the ID_KIND_PRIVATE column, and the
		/// setter follows the same steps as ZONE.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_PRIVATE_SUBJ_A", Storage="_KIND_PRIVATE", ThisKey="ID_KIND_PRIVATE", IsForeignKey=true)]
		public KIND_PRIVATE KIND_PRIVATE
		{
			get
			{
				return this._KIND_PRIVATE.Entity;
			}
			set
			{
				DeclarationChecker.KIND_PRIVATE previousValue = this._KIND_PRIVATE.Entity;
				if (((previousValue != value) 
							|| (this._KIND_PRIVATE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this entity from the old
						// KIND_PRIVATE's SUBJ_A collection, as in the ZONE setter.
						this._KIND_PRIVATE.Entity = null;
						previousValue.SUBJ_A.Remove(this);
					}
					this._KIND_PRIVATE.Entity = value;
					if ((value != null))
					{
						value.SUBJ_A.Add(this);
						// Bypasses the ID_KIND_PRIVATE setter, which would throw once the
						// reference is assigned, and copies the related entity's key so the saved
						// row points at it.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check avoids invoking an event with no subscribers; every call sends the shared
		/// empty arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments carrying the property name on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the APP EntitySet when an entity is added; it raises PropertyChanging on this
		/// side first, then points the child's SUBJ_A reference at this entity.
		/// </summary>
		private void attach_APP(APP entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ_A = this;
		}
		
		/// <summary>
		/// Invoked when an APP leaves the set; it clears the child's SUBJ_A reference so both sides
		/// agree.
		/// </summary>
		private void detach_APP(APP entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ_A = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SUBJ_UPDATE")]
	public partial class SUBJ_UPDATE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments for every PropertyChanging event of SUBJ_UPDATE, as in
		/// SUBJ_A.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Non-nullable foreign-key value behind SUBJ1; unlike the nullable keys of SUBJ_A, it
		/// cannot express "no related row" as null.
		/// </summary>
		private int _ID_SUBJ;
		
		private int _ID_SUBJ_UPDATE;
		
		private System.Nullable<System.Guid> _GUID_APP;
		
		private System.Nullable<System.Guid> _GUID_USER;
		
		/// <summary>
		/// SUBJ rows that point at this entity through their ID_SUBJ_UPDATE column; this
		/// association and SUBJ1 relate the two tables in opposite directions.
		/// </summary>
		private EntitySet<SUBJ> _SUBJ;
		
		/// <summary>
		/// The single SUBJ referenced by this row's ID_SUBJ.
		/// </summary>
		private EntityRef<SUBJ> _SUBJ1;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnID_SUBJChanging(int value);
		partial void OnID_SUBJChanged();
		partial void OnID_SUBJ_UPDATEChanging(int value);
		partial void OnID_SUBJ_UPDATEChanged();
		partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_APPChanged();
		partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
		partial void OnGUID_USERChanged();
		#endregion
		
		public SUBJ_UPDATE()
		{
			// Wires the collection callbacks before OnCreated so an implemented hook sees a ready
			// SUBJ set.
			this._SUBJ = new EntitySet<SUBJ>(new Action<SUBJ>(this.attach_SUBJ), new Action<SUBJ>(this.detach_SUBJ));
			this._SUBJ1 = default(EntityRef<SUBJ>);
			OnCreated();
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
					// Once SUBJ1 is loaded or assigned, ID_SUBJ can change only through SUBJ1; a
					// differing value throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._SUBJ1.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// Identity primary key filled by the database on insert, so it reads 0 before insertion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SUBJ_UPDATE", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_SUBJ_UPDATE
		{
			get
			{
				return this._ID_SUBJ_UPDATE;
			}
			set
			{
				if ((this._ID_SUBJ_UPDATE != value))
				{
					this.OnID_SUBJ_UPDATEChanging(value);
					this.SendPropertyChanging();
					this._ID_SUBJ_UPDATE = value;
					this.SendPropertyChanged("ID_SUBJ_UPDATE");
					this.OnID_SUBJ_UPDATEChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_UPDATE_SUBJ", Storage="_SUBJ", OtherKey="ID_SUBJ_UPDATE")]
		public EntitySet<SUBJ> SUBJ
		{
			get
			{
				return this._SUBJ;
			}
			set
			{
				// Assign refills the existing set, keeping attach_SUBJ and detach_SUBJ wired.
				this._SUBJ.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUBJ_SUBJ_UPDATE", Storage="_SUBJ1", ThisKey="ID_SUBJ", IsForeignKey=true)]
		public SUBJ SUBJ1
		{
			get
			{
				return this._SUBJ1.Entity;
			}
			set
			{
				DeclarationChecker.SUBJ previousValue = this._SUBJ1.Entity;
				// The second condition lets a first assignment proceed even for an unchanged
				// value, so the reference becomes assigned.
				if (((previousValue != value) 
							|| (this._SUBJ1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SUBJ1.Entity = null;
						// The other side keeps this entity in SUBJ_UPDATE1, not SUBJ_UPDATE,
						// because SUBJ_UPDATE on SUBJ belongs to the opposite association.
						previousValue.SUBJ_UPDATE1.Remove(this);
					}
					this._SUBJ1.Entity = value;
					if ((value != null))
					{
						value.SUBJ_UPDATE1.Add(this);
						// Written straight to the field, since the ID_SUBJ setter would throw once
						// SUBJ1 holds a value.
						this._ID_SUBJ = value.ID_SUBJ;
					}
					else
					{
						// Because ID_SUBJ is a non-nullable int, clearing SUBJ1 sets the key to
						// default(int), which is 0, not null.
						this._ID_SUBJ = default(int);
					}
					this.SendPropertyChanged("SUBJ1");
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
		
		/// <summary>
		/// Invoked when a SUBJ is added to the SUBJ set; it points that entity's SUBJ_UPDATE
		/// reference back at this row.
		/// </summary>
		private void attach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ_UPDATE = this;
		}
		
		/// <summary>
		/// Invoked when a SUBJ is removed from the set; it clears that entity's SUBJ_UPDATE
		/// reference.
		/// </summary>
		private void detach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			entity.SUBJ_UPDATE = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SYSTEMVAR")]
	public partial class SYSTEMVAR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments for PropertyChanging events of SYSTEMVAR.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TXT;
		
		/// <summary>
		/// Backs AVALUE, a required column (NOT NULL, CanBeNull=false) of up to 4000 characters.
		/// </summary>
		private string _AVALUE;
		
		/// <summary>
		/// A C# char maps Char(1) NOT NULL, so a new instance holds '\0' until a value is set.
		/// </summary>
		private char _KIND_VAR;
		
		/// <summary>
		/// Backs NAME, required in the database (NOT NULL, CanBeNull=false) and up to 200
		/// characters.
		/// </summary>
		private string _NAME;
		
		/// <summary>
		/// Identity primary key assigned by the database and copied back on insert.
		/// </summary>
		private int _ID_SYSTEMVAR;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnTXTChanging(string value);
		partial void OnTXTChanged();
		partial void OnAVALUEChanging(string value);
		partial void OnAVALUEChanged();
		partial void OnKIND_VARChanging(char value);
		partial void OnKIND_VARChanged();
		partial void OnNAMEChanging(string value);
		partial void OnNAMEChanged();
		partial void OnID_SYSTEMVARChanging(int value);
		partial void OnID_SYSTEMVARChanged();
		#endregion
		
		/// <summary>
		/// SYSTEMVAR has no associations, so construction only runs the OnCreated hook.
		/// </summary>
		public SYSTEMVAR()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TXT", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AVALUE", DbType="VarChar(4000) NOT NULL", CanBeNull=false)]
		public string AVALUE
		{
			get
			{
				return this._AVALUE;
			}
			set
			{
				if ((this._AVALUE != value))
				{
					this.OnAVALUEChanging(value);
					this.SendPropertyChanging();
					this._AVALUE = value;
					this.SendPropertyChanged("AVALUE");
					this.OnAVALUEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KIND_VAR", DbType="Char(1) NOT NULL")]
		public char KIND_VAR
		{
			get
			{
				return this._KIND_VAR;
			}
			set
			{
				// As in the other classes, equal values are ignored, so no events fire and the
				// entity is not marked changed.
				if ((this._KIND_VAR != value))
				{
					this.OnKIND_VARChanging(value);
					this.SendPropertyChanging();
					this._KIND_VAR = value;
					this.SendPropertyChanged("KIND_VAR");
					this.OnKIND_VARChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SYSTEMVAR", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_SYSTEMVAR
		{
			get
			{
				return this._ID_SYSTEMVAR;
			}
			set
			{
				if ((this._ID_SYSTEMVAR != value))
				{
					this.OnID_SYSTEMVARChanging(value);
					this.SendPropertyChanging();
					this._ID_SYSTEMVAR = value;
					this.SendPropertyChanged("ID_SYSTEMVAR");
					this.OnID_SYSTEMVARChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the event when nothing is subscribed; the shared empty arguments
		/// are sent each time.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments carrying the changed property's name for each notification.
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
#pragma warning restore 1591
