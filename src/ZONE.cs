/*
 * Maps each row of the dbo.ZONE table to a tracked LINQ to SQL object. CODE_ZONE is its key, and
 * four child collections reference that key. Scalar setters run OnXChanging, PropertyChanging,
 * store, PropertyChanged and OnXChanged, in that order, and only when the value actually changes.
 * Each collection has attach and detach callbacks. These raise PropertyChanging on the zone and
 * then set or clear the child's ZONE reference, so both sides agree whenever membership changes.
 */
namespace DeclarationChecker
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZONE")]
	public partial class ZONE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every ZONE instance. The argument carries no property name, so listeners learn
		/// only that the zone is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _NAME;
		
		private int _CODE_ZONE;
		
		private System.Nullable<int> _KIND_ZONE;
		
		/// <summary>
		/// Rows of each child type whose CODE_ZONE matches this zone. All four sets are built in
		/// the constructor together with their callbacks.
		/// </summary>
		private EntitySet<OBJ> _OBJ;
		
		private EntitySet<OBJ_A> _OBJ_A;
		
		private EntitySet<SUBJ> _SUBJ;
		
		private EntitySet<SUBJ_A> _SUBJ_A;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnNAMEChanging(string value);
		partial void OnNAMEChanged();
		partial void OnCODE_ZONEChanging(int value);
		partial void OnCODE_ZONEChanged();
		partial void OnKIND_ZONEChanging(System.Nullable<int> value);
		partial void OnKIND_ZONEChanged();
		#endregion

		public ZONE()
		{
			// The callbacks are bound here, before any child can be added, so no membership change
			// slips past the back-reference update.
			this._OBJ = new EntitySet<OBJ>(new Action<OBJ>(this.attach_OBJ), new Action<OBJ>(this.detach_OBJ));
			this._OBJ_A = new EntitySet<OBJ_A>(new Action<OBJ_A>(this.attach_OBJ_A), new Action<OBJ_A>(this.detach_OBJ_A));
			this._SUBJ = new EntitySet<SUBJ>(new Action<SUBJ>(this.attach_SUBJ), new Action<SUBJ>(this.detach_SUBJ));
			this._SUBJ_A = new EntitySet<SUBJ_A>(new Action<SUBJ_A>(this.attach_SUBJ_A), new Action<SUBJ_A>(this.detach_SUBJ_A));
			OnCreated();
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
		/// The primary key is not database-generated. The caller must supply a unique CODE_ZONE
		/// before inserting, and children in the four sets are matched on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE_ZONE", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCODE_ZONEChanging(value);
					this.SendPropertyChanging();
					this._CODE_ZONE = value;
					this.SendPropertyChanged("CODE_ZONE");
					this.OnCODE_ZONEChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column: null is a valid stored value, and assigning null when the value is
		/// already null raises no notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KIND_ZONE", DbType="Int")]
		public System.Nullable<int> KIND_ZONE
		{
			get
			{
				return this._KIND_ZONE;
			}
			set
			{
				if ((this._KIND_ZONE != value))
				{
					this.OnKIND_ZONEChanging(value);
					this.SendPropertyChanging();
					this._KIND_ZONE = value;
					this.SendPropertyChanged("KIND_ZONE");
					this.OnKIND_ZONEChanged();
				}
			}
		}
		
		/// <summary>
		/// OtherKey=CODE_ZONE marks the key as held by each OBJ row, so this zone stores nothing
		/// for the link beyond its own primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_OBJ", Storage="_OBJ", OtherKey="CODE_ZONE")]
		public EntitySet<OBJ> OBJ
		{
			get
			{
				return this._OBJ;
			}
			set
			{
				// Assign replaces the contents of the existing set in place. Each added or removed
				// item passes through attach_OBJ or detach_OBJ.
				this._OBJ.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_OBJ_A", Storage="_OBJ_A", OtherKey="CODE_ZONE")]
		public EntitySet<OBJ_A> OBJ_A
		{
			get
			{
				return this._OBJ_A;
			}
			set
			{
				this._OBJ_A.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_SUBJ", Storage="_SUBJ", OtherKey="CODE_ZONE")]
		public EntitySet<SUBJ> SUBJ
		{
			get
			{
				return this._SUBJ;
			}
			set
			{
				this._SUBJ.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZONE_SUBJ_A", Storage="_SUBJ_A", OtherKey="CODE_ZONE")]
		public EntitySet<SUBJ_A> SUBJ_A
		{
			get
			{
				return this._SUBJ_A;
			}
			set
			{
				this._SUBJ_A.Assign(value);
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
			// Announcing first lets a tracking context snapshot the zone before the child's ZONE
			// reference is pointed here.
			this.SendPropertyChanging();
			entity.ZONE = this;
		}
		
		private void detach_OBJ(OBJ entity)
		{
			this.SendPropertyChanging();
			// Clearing ZONE on a removed child stops it from still naming this zone after leaving
			// the set.
			entity.ZONE = null;
		}
		
		private void attach_OBJ_A(OBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.ZONE = this;
		}
		
		private void detach_OBJ_A(OBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.ZONE = null;
		}
		
		private void attach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			entity.ZONE = this;
		}
		
		private void detach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			entity.ZONE = null;
		}
		
		private void attach_SUBJ_A(SUBJ_A entity)
		{
			// The OBJ_A, SUBJ and SUBJ_A callbacks repeat the same announce-then-link order for
			// their own child types.
			this.SendPropertyChanging();
			entity.ZONE = this;
		}
		
		private void detach_SUBJ_A(SUBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.ZONE = null;
		}
	}
}
