/*
 * Maps five lookup tables (KIND_DOCUM, KIND_OBJ, KIND_PRIVATE, KIND_RIGHT and KIND_VIOLATION) as
 * LINQ to SQL entities, each keyed by an int column that the code assigns rather than the
 * database. All but KIND_DOCUM hold EntitySets of child entities, matched by a column of the same
 * key name on the child. Each set's attach and detach callbacks write the child's reference back
 * to this kind, so the set and the child's reference change together. Every setter raises
 * PropertyChanging before storing and PropertyChanged after, which is how a DataContext learns
 * that an entity is about to change.
 */
namespace DeclarationChecker
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIND_DOCUM")]
	public partial class KIND_DOCUM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object with an empty property name serves every PropertyChanging this
		/// class raises, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_KIND_DOCUM;

		/// <summary>
		/// Not marked IsDbGenerated, unlike DOCUM's identity key, so the value must be set before
		/// the row is inserted; an int left unset stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_DOCUM", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID_KIND_DOCUM
		{
			get
			{
				return this._ID_KIND_DOCUM;
			}
			set
			{
				// Assigning the value already held raises neither event, so the entity is not
				// marked as changed.
				if ((this._ID_KIND_DOCUM != value))
				{
					this.SendPropertyChanging();
					this._ID_KIND_DOCUM = value;
					this.SendPropertyChanged("ID_KIND_DOCUM");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes and without a name, so a listener knows only that this
		/// entity is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each changed event gets new args carrying the property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIND_OBJ")]
	public partial class KIND_OBJ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_KIND_OBJ;

		private EntitySet<OBJ> _OBJ;

		private EntitySet<OBJ_A> _OBJ_A;

		public KIND_OBJ()
		{
			// Each set gets its own pair of callbacks: adding an OBJ runs attach_OBJ, adding an
			// OBJ_A runs attach_OBJ_A, and removing runs the matching detach.
			this._OBJ = new EntitySet<OBJ>(new Action<OBJ>(this.attach_OBJ), new Action<OBJ>(this.detach_OBJ));
			this._OBJ_A = new EntitySet<OBJ_A>(new Action<OBJ_A>(this.attach_OBJ_A), new Action<OBJ_A>(this.detach_OBJ_A));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_OBJ", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID_KIND_OBJ = value;
					this.SendPropertyChanged("ID_KIND_OBJ");
				}
			}
		}

		/// <summary>
		/// Holds the OBJ rows whose ID_KIND_OBJ column equals this entity's ID_KIND_OBJ; no ThisKey
		/// is given, so the primary key is the one matched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_OBJ_OBJ", Storage="_OBJ", OtherKey="ID_KIND_OBJ")]
		public EntitySet<OBJ> OBJ
		{
			get
			{
				return this._OBJ;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in the
				// given one, so the callbacks from the constructor still run for the entities that
				// go in and out.
				this._OBJ.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_OBJ_OBJ_A", Storage="_OBJ_A", OtherKey="ID_KIND_OBJ")]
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
			// Runs on adding to the set: the kind raises PropertyChanging first, then the child's
			// KIND_OBJ reference is pointed at this kind.
			entity.KIND_OBJ = this;
		}
		
		private void detach_OBJ(OBJ entity)
		{
			this.SendPropertyChanging();
			// Runs on removal and clears the child's reference, leaving the child without a kind.
			entity.KIND_OBJ = null;
		}

		private void attach_OBJ_A(OBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.KIND_OBJ = this;
		}
		
		private void detach_OBJ_A(OBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.KIND_OBJ = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIND_PRIVATE")]
	public partial class KIND_PRIVATE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_KIND_PRIVATE;

		private EntitySet<SUBJ> _SUBJ;

		private EntitySet<SUBJ_A> _SUBJ_A;

		public KIND_PRIVATE()
		{
			// SUBJ and SUBJ_A are separate sets; a SUBJ_A added here is not added to SUBJ, though
			// both point back through a KIND_PRIVATE reference.
			this._SUBJ = new EntitySet<SUBJ>(new Action<SUBJ>(this.attach_SUBJ), new Action<SUBJ>(this.detach_SUBJ));
			this._SUBJ_A = new EntitySet<SUBJ_A>(new Action<SUBJ_A>(this.attach_SUBJ_A), new Action<SUBJ_A>(this.detach_SUBJ_A));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_PRIVATE", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID_KIND_PRIVATE
		{
			get
			{
				return this._ID_KIND_PRIVATE;
			}
			set
			{
				if ((this._ID_KIND_PRIVATE != value))
				{
					this.SendPropertyChanging();
					this._ID_KIND_PRIVATE = value;
					this.SendPropertyChanged("ID_KIND_PRIVATE");
				}
			}
		}

		/// <summary>
		/// Child SUBJ rows are those whose ID_KIND_PRIVATE equals this key; SUBJ_A matches the same
		/// column on SUBJ_A.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_PRIVATE_SUBJ", Storage="_SUBJ", OtherKey="ID_KIND_PRIVATE")]
		public EntitySet<SUBJ> SUBJ
		{
			get
			{
				return this._SUBJ;
			}
			set
			{
				// Goes through Assign like the other set setters, so attach_SUBJ and detach_SUBJ
				// fire for the entities added or removed.
				this._SUBJ.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_PRIVATE_SUBJ_A", Storage="_SUBJ_A", OtherKey="ID_KIND_PRIVATE")]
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

		private void attach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			// Adding a child counts as a change of the kind: its PropertyChanging fires before the
			// child's KIND_PRIVATE reference is set.
			entity.KIND_PRIVATE = this;
		}
		
		private void detach_SUBJ(SUBJ entity)
		{
			this.SendPropertyChanging();
			entity.KIND_PRIVATE = null;
		}

		private void attach_SUBJ_A(SUBJ_A entity)
		{
			this.SendPropertyChanging();
			entity.KIND_PRIVATE = this;
		}
		
		private void detach_SUBJ_A(SUBJ_A entity)
		{
			this.SendPropertyChanging();
			// Removing a SUBJ_A leaves it with a null KIND_PRIVATE reference.
			entity.KIND_PRIVATE = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIND_RIGHT")]
	public partial class KIND_RIGHT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_KIND_RIGHT;

		private EntitySet<RMATRIX> _RMATRIX;

		public KIND_RIGHT()
		{
			// RMATRIX is the only child set of KIND_RIGHT; its callbacks keep each RMATRIX's
			// KIND_RIGHT reference equal to the kind whose set holds it.
			this._RMATRIX = new EntitySet<RMATRIX>(new Action<RMATRIX>(this.attach_RMATRIX), new Action<RMATRIX>(this.detach_RMATRIX));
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
					this.SendPropertyChanging();
					this._ID_KIND_RIGHT = value;
					this.SendPropertyChanged("ID_KIND_RIGHT");
				}
			}
		}

		/// <summary>
		/// Filled from RMATRIX rows whose ID_KIND_RIGHT equals this kind's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_RIGHT_RMATRIX", Storage="_RMATRIX", OtherKey="ID_KIND_RIGHT")]
		public EntitySet<RMATRIX> RMATRIX
		{
			get
			{
				return this._RMATRIX;
			}
			set
			{
				// Assign keeps this set object. For example, assigning a set of two RMATRIX rows
				// runs attach_RMATRIX for each of them.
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
			entity.KIND_RIGHT = this;
		}
		
		private void detach_RMATRIX(RMATRIX entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference is the only effect on the child; the row is not deleted here.
			entity.KIND_RIGHT = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KIND_VIOLATION")]
	public partial class KIND_VIOLATION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_KIND_VIOLATION;

		private EntitySet<VIOLATION> _VIOLATION;

		public KIND_VIOLATION()
		{
			// VIOLATION rows are tied to their kind through this set, with attach and detach
			// setting the child's KIND_VIOLATION.
			this._VIOLATION = new EntitySet<VIOLATION>(new Action<VIOLATION>(this.attach_VIOLATION), new Action<VIOLATION>(this.detach_VIOLATION));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_KIND_VIOLATION", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ID_KIND_VIOLATION = value;
					this.SendPropertyChanged("ID_KIND_VIOLATION");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KIND_VIOLATION_VIOLATION", Storage="_VIOLATION", OtherKey="ID_KIND_VIOLATION")]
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

		private void attach_VIOLATION(VIOLATION entity)
		{
			this.SendPropertyChanging();
			// The kind's PropertyChanging fires first, then the VIOLATION's KIND_VIOLATION is
			// pointed at this kind.
			entity.KIND_VIOLATION = this;
		}
		
		private void detach_VIOLATION(VIOLATION entity)
		{
			this.SendPropertyChanging();
			entity.KIND_VIOLATION = null;
		}
	}
}
