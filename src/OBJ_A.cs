/*
 * Maps one row of dbo.OBJ_A for LINQ to SQL: scalar columns, a collection of OBJ_IN_APP child
 * rows, and parent references to ZONE and KIND_OBJ. Every setter raises PropertyChanging before it
 * writes and PropertyChanged after, which lets a DataContext record original values and decide
 * what to update. The reference setters keep the integer keys CODE_ZONE and ID_KIND_OBJ in step
 * with the referenced parent. The child collection's callbacks set each child's back-reference, so
 * linking from either end updates both sides.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OBJ_A")]
	public class OBJ_A : INotifyPropertyChanging, INotifyPropertyChanged
	{
			
		/// <summary>
		/// Every changing notification reuses these arguments with an empty property name, so
		/// listeners learn only that something on the instance is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private Nullable<double> _SQ;
		
		private Nullable<bool> _IS_WORK_NIGHT;
		
		private string _ADR;
		
		private string _NAME;
		
		private int _ID_OBJ_A;
		
		private int _ID_KIND_OBJ;
		
		private System.Guid _GUID;
		
		private int _CODE_ZONE;
		
		/// <summary>
		/// Holds child rows whose ID_OBJ_A equals this row's key (OtherKey below); the constructor
		/// wires its add and remove callbacks.
		/// </summary>
		private EntitySet<OBJ_IN_APP> _OBJ_IN_APP;
		
		/// <summary>
		/// Parent reference tied to the CODE_ZONE key; the ZONE setter writes both together.
		/// </summary>
		private EntityRef<ZONE> _ZONE;

		private EntityRef<KIND_OBJ> _KIND_OBJ;
		
		public OBJ_A()
		{
			// The two callbacks run as children enter or leave the set and point each child's
			// OBJ_A at this row or clear it, so callers only have to touch one side.
			this._OBJ_IN_APP = new EntitySet<OBJ_IN_APP>(new Action<OBJ_IN_APP>(this.attach_OBJ_IN_APP), new Action<OBJ_IN_APP>(this.detach_OBJ_IN_APP));
			this._ZONE = default(EntityRef<ZONE>);
			this._KIND_OBJ = default(EntityRef<KIND_OBJ>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQ", DbType="Float")]
		public Nullable<double> SQ
		{
			get
			{
				return this._SQ;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so reassigning the current
				// value raises no events and does not mark the row changed.
				if ((this._SQ != value))
				{
					this.SendPropertyChanging();
					this._SQ = value;
					this.SendPropertyChanged("SQ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_WORK_NIGHT", DbType="Bit")]
		public Nullable<bool> IS_WORK_NIGHT
		{
			get
			{
				return this._IS_WORK_NIGHT;
			}
			set
			{
				if ((this._IS_WORK_NIGHT != value))
				{
					this.SendPropertyChanging();
					this._IS_WORK_NIGHT = value;
					this.SendPropertyChanged("IS_WORK_NIGHT");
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
				// String inequality compares contents ordinally, so a change of letter case alone
				// counts as a change and is tracked.
				if ((this._ADR != value))
				{
					this.SendPropertyChanging();
					this._ADR = value;
					this.SendPropertyChanged("ADR");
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
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		
		/// <summary>
		/// The database fills this identity key on insert and AutoSync.OnInsert reads it back, so a
		/// new, unsubmitted row holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_A", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_OBJ_A
		{
			get
			{
				return this._ID_OBJ_A;
			}
			set
			{
				if ((this._ID_OBJ_A != value))
				{
					this.SendPropertyChanging();
					this._ID_OBJ_A = value;
					this.SendPropertyChanged("ID_OBJ_A");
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
					// Once KIND_OBJ has been loaded or assigned, that reference owns the key;
					// changing the raw key would let the two disagree, so it throws and callers
					// must set KIND_OBJ instead.
					if (this._KIND_OBJ.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_KIND_OBJ = value;
					this.SendPropertyChanged("ID_KIND_OBJ");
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
					this.SendPropertyChanging();
					this._CODE_ZONE = value;
					this.SendPropertyChanged("CODE_ZONE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_A_OBJ_IN_APP", Storage="_OBJ_IN_APP", OtherKey="ID_OBJ_A")]
		public EntitySet<OBJ_IN_APP> OBJ_IN_APP
		{
			get
			{
				return this._OBJ_IN_APP;
			}
			set
			{
				// Assign refills the existing set rather than replacing the field, so the
				// callbacks wired in the constructor stay attached.
				this._OBJ_IN_APP.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_OBJ_A", Storage="_ZONE", ThisKey="CODE_ZONE", IsForeignKey=true)]
		public ZONE ZONE
		{
			get
			{
				return this._ZONE.Entity;
			}
			set
			{
				ZONE previousValue = this._ZONE.Entity;
				// The second test lets the very first assignment run even when old and new are
				// both null, marking the reference as assigned; after that, setting the same zone
				// again is a no-op.
				if (((previousValue != value) 
							|| (this._ZONE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// A move first drops this row from the old zone's OBJ_A collection and only
					// then adds it to the new zone's collection.
					if ((previousValue != null))
					{
						this._ZONE.Entity = null;
						previousValue.OBJ_A.Remove(this);
					}
					this._ZONE.Entity = value;
					if ((value != null))
					{
						value.OBJ_A.Add(this);
						// The key is copied straight into the field, bypassing the CODE_ZONE
						// setter and its exception: a zone with CODE_ZONE 7 leaves 7 here, and
						// clearing the zone resets it to 0.
						this._CODE_ZONE = value.CODE_ZONE;
					}
					else
					{
						this._CODE_ZONE = default(int);
					}
					this.SendPropertyChanged("ZONE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_OBJ_OBJ_A", Storage="_KIND_OBJ", ThisKey="ID_KIND_OBJ", IsForeignKey=true)]
		public KIND_OBJ KIND_OBJ
		{
			get
			{
				return this._KIND_OBJ.Entity;
			}
			set
			{
				KIND_OBJ previousValue = this._KIND_OBJ.Entity;
				// Same steps as the ZONE setter, applied to the KIND_OBJ reference and the
				// ID_KIND_OBJ key, which becomes 0 when the reference is cleared.
				if (((previousValue != value) 
							|| (this._KIND_OBJ.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KIND_OBJ.Entity = null;
						previousValue.OBJ_A.Remove(this);
					}
					this._KIND_OBJ.Entity = value;
					if ((value != null))
					{
						value.OBJ_A.Add(this);
						this._ID_KIND_OBJ = value.ID_KIND_OBJ;
					}
					else
					{
						this._ID_KIND_OBJ = default(int);
					}
					this.SendPropertyChanged("KIND_OBJ");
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
		/// Runs when a child is added to the set; setting the child's OBJ_A goes through that
		/// child's reference setter, which copies this row's ID_OBJ_A into the child's key.
		/// </summary>
		private void attach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.OBJ_A = this;
		}
		
		/// <summary>
		/// Runs on removal; clearing the child's OBJ_A resets the child's ID_OBJ_A to 0 through its
		/// setter.
		/// </summary>
		private void detach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.OBJ_A = null;
		}
	}
}
