/*
 * Maps rows of dbo.OBJ to change-tracked objects and wires them to five related entities. Three
 * references point to parents: ZONE through CODE_ZONE, KIND_OBJ through ID_KIND_OBJ, and
 * OBJ_UPDATE through the nullable ID_OBJ_UPDATE. Each parent setter moves this object between the
 * parents' OBJ collections and copies the parent's key. Two collections, LIC_ADD and OBJ_UPDATE1,
 * hold child rows keyed by ID_OBJ. Their attach and detach handlers point each child back here, or
 * away, as it enters or leaves. Column setters skip equal values; otherwise they run the partial
 * Changing hook, raise PropertyChanging, store, raise PropertyChanged and run the Changed hook.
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


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OBJ")]
    public partial class OBJ : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One nameless argument object is reused for every PropertyChanging raise, so listeners
        /// learn that the object is about to change but not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<double> _SQ;

        private System.Nullable<bool> _IS_WORK_NIGHT;

        private string _ADR;

        private string _NAME;

        private int _ID_OBJ;

        private System.Nullable<int> _ID_OBJ_UPDATE;

        private int _ID_KIND_OBJ;

        private System.Guid _GUID;

        private int _CODE_ZONE;

        /// <summary>
        /// Children whose ID_OBJ matches this row; the collection is created in the constructor
        /// with handlers that keep each child's OBJ reference in step.
        /// </summary>
        private EntitySet<LIC_ADD> _LIC_ADD;

        /// <summary>
        /// A second association with OBJ_UPDATE, separate from the _OBJ_UPDATE reference: this set
        /// holds OBJ_UPDATE rows that point here by ID_OBJ and reach back through their OBJ1
        /// property.
        /// </summary>
        private EntitySet<OBJ_UPDATE> _OBJ_UPDATE1;

        private EntityRef<ZONE> _ZONE;

        private EntityRef<KIND_OBJ> _KIND_OBJ;

        /// <summary>
        /// The single OBJ_UPDATE this row points to through ID_OBJ_UPDATE; it starts empty, neither
        /// loaded nor assigned.
        /// </summary>
        private EntityRef<OBJ_UPDATE> _OBJ_UPDATE;

    #region Extensibility Method Definitions
    /// <summary>
    /// A partial hook lacking a body in any other part of the class does nothing. The Changing
    /// hooks receive the incoming value before it is stored.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSQChanging(System.Nullable<double> value);
    partial void OnSQChanged();
    partial void OnIS_WORK_NIGHTChanging(System.Nullable<bool> value);
    partial void OnIS_WORK_NIGHTChanged();
    partial void OnADRChanging(string value);
    partial void OnADRChanged();
    partial void OnNAMEChanging(string value);
    partial void OnNAMEChanged();
    partial void OnID_OBJChanging(int value);
    partial void OnID_OBJChanged();
    partial void OnID_OBJ_UPDATEChanging(System.Nullable<int> value);
    partial void OnID_OBJ_UPDATEChanged();
    partial void OnID_KIND_OBJChanging(int value);
    partial void OnID_KIND_OBJChanged();
    partial void OnGUIDChanging(System.Guid value);
    partial void OnGUIDChanged();
    partial void OnCODE_ZONEChanging(int value);
    partial void OnCODE_ZONEChanged();
    #endregion


		public OBJ()
		{
			// Each collection gets its attach and detach handlers at construction, so adding or
			// removing a child sets or clears that child's back reference from then on.
			this._LIC_ADD = new EntitySet<LIC_ADD>(new Action<LIC_ADD>(this.attach_LIC_ADD), new Action<LIC_ADD>(this.detach_LIC_ADD));
			this._OBJ_UPDATE1 = new EntitySet<OBJ_UPDATE>(new Action<OBJ_UPDATE>(this.attach_OBJ_UPDATE1), new Action<OBJ_UPDATE>(this.detach_OBJ_UPDATE1));
			this._ZONE = default(EntityRef<ZONE>);
			this._KIND_OBJ = default(EntityRef<KIND_OBJ>);
			this._OBJ_UPDATE = default(EntityRef<OBJ_UPDATE>);
			// OnCreated runs after every collection and reference is set up, so a body for it can
			// use them.
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQ", DbType="Float")]
		public System.Nullable<double> SQ
		{
			get
			{
				return this._SQ;
			}
			set
			{
				// A nullable double: null to null is equal and raises nothing, while null to 0 is
				// a change.
				if ((this._SQ != value))
				{
					this.OnSQChanging(value);
					this.SendPropertyChanging();
					this._SQ = value;
					this.SendPropertyChanged("SQ");
					this.OnSQChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_WORK_NIGHT", DbType="Bit")]
		public System.Nullable<bool> IS_WORK_NIGHT
		{
			get
			{
				return this._IS_WORK_NIGHT;
			}
			set
			{
				if ((this._IS_WORK_NIGHT != value))
				{
					this.OnIS_WORK_NIGHTChanging(value);
					this.SendPropertyChanging();
					this._IS_WORK_NIGHT = value;
					this.SendPropertyChanged("IS_WORK_NIGHT");
					this.OnIS_WORK_NIGHTChanged();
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
				// String != compares content, so assigning an equal string held in a different
				// instance raises no events.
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

		/// <summary>
		/// Generated by the database identity and copied back after insert through
		/// AutoSync.OnInsert; a new object holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnID_OBJChanging(value);
					this.SendPropertyChanging();
					this._ID_OBJ = value;
					this.SendPropertyChanged("ID_OBJ");
					this.OnID_OBJChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_UPDATE", DbType="Int")]
		public System.Nullable<int> ID_OBJ_UPDATE
		{
			get
			{
				return this._ID_OBJ_UPDATE;
			}
			set
			{
				if ((this._ID_OBJ_UPDATE != value))
				{
					// Same guard on all three foreign-key columns: once the matching parent is
					// loaded or assigned, setting the number directly throws, and the change must
					// go through the parent property instead.
					if (this._OBJ_UPDATE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_OBJ_UPDATEChanging(value);
					this.SendPropertyChanging();
					this._ID_OBJ_UPDATE = value;
					this.SendPropertyChanged("ID_OBJ_UPDATE");
					this.OnID_OBJ_UPDATEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_OBJ", DbType="Int NOT NULL")]
		public int ID_KIND_OBJ
		{
			get
			{
				return this._ID_KIND_OBJ;
			}
			set
			{
				if ((this._ID_KIND_OBJ != value))
				{
					if (this._KIND_OBJ.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_KIND_OBJChanging(value);
					this.SendPropertyChanging();
					this._ID_KIND_OBJ = value;
					this.SendPropertyChanged("ID_KIND_OBJ");
					this.OnID_KIND_OBJChanged();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE_ZONE", DbType="Int NOT NULL")]
		public int CODE_ZONE
		{
			get
			{
				return this._CODE_ZONE;
			}
			set
			{
				if ((this._CODE_ZONE != value))
				{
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_LIC_ADD", Storage="_LIC_ADD", OtherKey="ID_OBJ")]
		public EntitySet<LIC_ADD> LIC_ADD
		{
			get
			{
				return this._LIC_ADD;
			}
			set
			{
				// Assign fills the existing collection with the entities from value instead of
				// replacing the field, so the handlers set up in the constructor stay attached.
				this._LIC_ADD.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_OBJ_UPDATE", Storage="_OBJ_UPDATE1", OtherKey="ID_OBJ")]
		public EntitySet<OBJ_UPDATE> OBJ_UPDATE1
		{
			get
			{
				return this._OBJ_UPDATE1;
			}
			set
			{
				this._OBJ_UPDATE1.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_OBJ", Storage="_ZONE", ThisKey="CODE_ZONE", IsForeignKey=true)]
		public ZONE ZONE
		{
			get
			{
				return this._ZONE.Entity;
			}
			set
			{
				ZONE previousValue = this._ZONE.Entity;
				// Runs on a real change, or when the reference has never been loaded or assigned,
				// so a first assignment of null is still recorded.
				if (((previousValue != value) 
							|| (this._ZONE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptied before Remove so that a callback from the old zone's collection
						// into this setter sees null replaced by null on an assigned reference and
						// stops.
						this._ZONE.Entity = null;
						previousValue.OBJ.Remove(this);
					}
					this._ZONE.Entity = value;
					if ((value != null))
					{
						value.OBJ.Add(this);
						// Written to the field, not the CODE_ZONE property, whose guard would
						// throw now that the reference holds a zone.
						this._CODE_ZONE = value.CODE_ZONE;
					}
					else
					{
						// Without a zone, CODE_ZONE becomes 0, e.g. 4 becomes 0; no CODE_ZONE
						// hooks or events run, only the ZONE notification.
						this._CODE_ZONE = default(int);
					}
					this.SendPropertyChanged("ZONE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_OBJ_OBJ", Storage="_KIND_OBJ", ThisKey="ID_KIND_OBJ", IsForeignKey=true)]
		public KIND_OBJ KIND_OBJ
		{
			get
			{
				return this._KIND_OBJ.Entity;
			}
			set
			{
				KIND_OBJ previousValue = this._KIND_OBJ.Entity;
				if (((previousValue != value) 
							|| (this._KIND_OBJ.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KIND_OBJ.Entity = null;
						previousValue.OBJ.Remove(this);
					}
					this._KIND_OBJ.Entity = value;
					if ((value != null))
					{
						value.OBJ.Add(this);
						this._ID_KIND_OBJ = value.ID_KIND_OBJ;
					}
					else
					{
						// A cleared kind resets ID_KIND_OBJ to 0, the same way a cleared zone
						// resets CODE_ZONE.
						this._ID_KIND_OBJ = default(int);
					}
					this.SendPropertyChanged("KIND_OBJ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_UPDATE_OBJ", Storage="_OBJ_UPDATE", ThisKey="ID_OBJ_UPDATE", IsForeignKey=true)]
		public OBJ_UPDATE OBJ_UPDATE
		{
			get
			{
				return this._OBJ_UPDATE.Entity;
			}
			set
			{
				OBJ_UPDATE previousValue = this._OBJ_UPDATE.Entity;
				if (((previousValue != value) 
							|| (this._OBJ_UPDATE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OBJ_UPDATE.Entity = null;
						previousValue.OBJ.Remove(this);
					}
					this._OBJ_UPDATE.Entity = value;
					if ((value != null))
					{
						value.OBJ.Add(this);
						// Copies the parent's ID_OBJ_UPDATE into this row's nullable key.
						this._ID_OBJ_UPDATE = value.ID_OBJ_UPDATE;
					}
					else
					{
						// Unlike the other two keys, this one is nullable, so clearing the parent
						// leaves null, e.g. 9 becomes null rather than 0.
						this._ID_OBJ_UPDATE = default(Nullable<int>);
					}
					this.SendPropertyChanged("OBJ_UPDATE");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Raised only when a handler is attached; the attach and detach handlers below call
			// this too, so adding or removing a child also announces a change on this object.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Each raise builds fresh arguments with the changed member's name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when a LIC_ADD enters the collection; pointing the child's OBJ here keeps both
		/// sides of the association in agreement.
		/// </summary>
		private void attach_LIC_ADD(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.OBJ = this;
		}

		/// <summary>
		/// Called when a LIC_ADD leaves the collection; setting the child's OBJ to null severs its
		/// side as well.
		/// </summary>
		private void detach_LIC_ADD(LIC_ADD entity)
		{
			this.SendPropertyChanging();
			entity.OBJ = null;
		}

		/// <summary>
		/// Runs when an OBJ_UPDATE joins OBJ_UPDATE1 and points that child's OBJ1, not its OBJ,
		/// back to this row.
		/// </summary>
		private void attach_OBJ_UPDATE1(OBJ_UPDATE entity)
		{
			this.SendPropertyChanging();
			entity.OBJ1 = this;
		}

		/// <summary>
		/// Runs when an OBJ_UPDATE leaves OBJ_UPDATE1 and clears its OBJ1.
		/// </summary>
		private void detach_OBJ_UPDATE1(OBJ_UPDATE entity)
		{
			this.SendPropertyChanging();
			entity.OBJ1 = null;
		}
	}
}
