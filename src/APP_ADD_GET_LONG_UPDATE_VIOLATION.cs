/*
 * Maps six tables for LINQ to SQL: dbo.APP_ADD, dbo.APP_GET, dbo.APP_LONG, dbo.APP_LONG_A,
 * dbo.APP_UPDATE and dbo.APP_VIOLATION, each keyed by ID_APP, which is also the foreign key to
 * APP. Every property setter compares first and, only on a real change, raises PropertyChanging
 * before writing the field and PropertyChanged after, so a DataContext tracking the entity can
 * capture the old state. The APP setter in each class keeps both ends of the link consistent: it
 * detaches from the previous APP, attaches to the new one, sets the back-reference property on it
 * and copies its key. Once the association holds a value, ID_APP can only change through APP.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DeclarationChecker
{
	/// <summary>
	/// Row of dbo.APP_ADD, holding one licence number and an optional date range for one APP;
	/// because ID_APP is both the primary key and the foreign key, each APP has at most one row
	/// here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_ADD")]
	public class APP_ADD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and all changes, so raising PropertyChanging allocates nothing;
		/// the empty name means listeners learn that the object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<System.DateTime> _LIC_DATE_END;
		
		private int _ID_APP;
		
		private string _LIC_N;
		
		private System.Nullable<System.DateTime> _LIC_DATE_BEGIN;
		
		/// <summary>
		/// Deferred holder for the related APP; the APP property reads and writes it, and ID_APP
		/// checks it to refuse direct key edits.
		/// </summary>
		private EntityRef<APP> _APP;

		public APP_ADD()
		{
			// A default EntityRef has nothing loaded or assigned, so ID_APP may be set directly
			// until APP is first assigned or loaded.
			this._APP = default(EntityRef<APP>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_END
		{
			get
			{
				return this._LIC_DATE_END;
			}
			set
			{
				// Lifted Nullable comparison: null and null count as equal, and null against a
				// date counts as different, so writing null over null raises no events.
				if ((this._LIC_DATE_END != value))
				{
					// Changing must fire before the field is overwritten, so a change tracker
					// still sees the original value.
					this.SendPropertyChanging();
					this._LIC_DATE_END = value;
					this.SendPropertyChanged("LIC_DATE_END");
				}
			}
		}
		
		/// <summary>
		/// Primary key of the row and also the ThisKey of the APP association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// After APP has been loaded or assigned, the key must follow the related
					// entity; editing it here would let the two disagree, so the change is
					// refused. Assigning the same value passes, because the equality check above
					// skips this block.
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		/// <summary>
		/// Column limits are 20 characters and no null; the setter enforces neither, so these
		/// limits surface only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string LIC_N
		{
			get
			{
				return this._LIC_N;
			}
			set
			{
				// String != compares content, so assigning an equal string held in another
				// instance raises no events.
				if ((this._LIC_N != value))
				{
					this.SendPropertyChanging();
					this._LIC_N = value;
					this.SendPropertyChanged("LIC_N");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_BEGIN
		{
			get
			{
				return this._LIC_DATE_BEGIN;
			}
			set
			{
				if ((this._LIC_DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_BEGIN = value;
					this.SendPropertyChanged("LIC_DATE_BEGIN");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when APP is set to null;
		/// DeleteRule CASCADE applies to the database constraint the mapping describes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_ADD", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, for example setting null on a new object; assigning Entity then
				// marks the reference as assigned, after which ID_APP edits throw.
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old APP's back-reference is reset, so at
						// that moment this object no longer points at the old APP.
						this._APP.Entity = null;
						previousValue.APP_ADD = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						// Sets the new APP's back-reference to this row so both directions agree.
						value.APP_ADD = this;
						// Writes the field, not the property, because the property would throw now
						// that _APP holds a value; no separate ID_APP notification is raised, only
						// the one for APP.
						this._ID_APP = value.ID_APP;
					}
					else
					{
						// Detached rows get key 0; with DeleteOnNull the row is then deleted on
						// submit.
						this._ID_APP = default(int);
					}
					// Announces the whole change under the name APP, though ID_APP and the
					// back-references were also changed.
					this.SendPropertyChanged("APP");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook or replace the notification; with no subscribers nothing
		/// happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object carrying the property name is built for
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.APP_GET holding only a year count for one APP, with the same one-row-per-APP key
	/// and the same change-notification rules as APP_ADD.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_GET")]
	public class APP_GET : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Mapped to TinyInt, so the value is limited to 0 through 255 by the byte type itself.
		/// </summary>
		private byte _YEAR_COUNT;
		
		private int _ID_APP;
		
		private EntityRef<APP> _APP;
		

		public APP_GET()
		{
			this._APP = default(EntityRef<APP>);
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
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Same guard as in APP_ADD: once APP is set or loaded, change the key by
					// assigning a different APP.
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		/// <summary>
		/// Link named APP_APP_GET; nulling it schedules this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_GET", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				// Reassigning the same loaded APP does nothing and raises no events.
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						previousValue.APP_GET = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.APP_GET = this;
						// Key copied from the new APP; if that APP is unsaved its ID_APP may still
						// be 0, and this copy does not follow later changes to it.
						this._ID_APP = value.ID_APP;
					}
					else
					{
						this._ID_APP = default(int);
					}
					this.SendPropertyChanged("APP");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Fires with the shared empty-name args, as in every class here.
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
	
	/// <summary>
	/// Row of dbo.APP_LONG combining the fields of APP_ADD and APP_GET: licence number, optional
	/// start and end dates, and a year count, one row per APP.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_LONG")]
	public class APP_LONG : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Byte range 0 through 255, matching the TinyInt NOT NULL column.
		/// </summary>
		private byte _YEAR_COUNT;
		
		private System.Nullable<System.DateTime> _LIC_DATE_END;
		
		private int _ID_APP;
		
		private string _LIC_N;
		
		private System.Nullable<System.DateTime> _LIC_DATE_BEGIN;
		
		private EntityRef<APP> _APP;

		public APP_LONG()
		{
			this._APP = default(EntityRef<APP>);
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
					this.SendPropertyChanging();
					this._YEAR_COUNT = value;
					this.SendPropertyChanged("YEAR_COUNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_END
		{
			get
			{
				return this._LIC_DATE_END;
			}
			set
			{
				// Nullable compare: clearing an already empty end date is a no-op.
				if ((this._LIC_DATE_END != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_END = value;
					this.SendPropertyChanged("LIC_DATE_END");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Direct key edits are allowed only while the association is still untouched.
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string LIC_N
		{
			get
			{
				return this._LIC_N;
			}
			set
			{
				if ((this._LIC_N != value))
				{
					this.SendPropertyChanging();
					this._LIC_N = value;
					this.SendPropertyChanged("LIC_N");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_BEGIN
		{
			get
			{
				return this._LIC_DATE_BEGIN;
			}
			set
			{
				if ((this._LIC_DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_BEGIN = value;
					this.SendPropertyChanged("LIC_DATE_BEGIN");
				}
			}
		}
		
		/// <summary>
		/// Association APP_APP_LONG uses this row's ID_APP as the foreign key, with the same
		/// delete-on-null behaviour.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_LONG", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						// Resets the old APP's back-reference to this table after this side has
						// let go of it.
						previousValue.APP_LONG = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.APP_LONG = this;
						this._ID_APP = value.ID_APP;
					}
					else
					{
						// Clearing the link sets the key to 0 rather than keeping the old APP's
						// key.
						this._ID_APP = default(int);
					}
					this.SendPropertyChanged("APP");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Invoked only when at least one listener is subscribed.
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
	
	/// <summary>
	/// Row of dbo.APP_LONG_A with licence number and optional dates but no year count; otherwise it
	/// follows APP_LONG.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_LONG_A")]
	public class APP_LONG_A : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_APP;
		
		private System.Nullable<System.DateTime> _LIC_DATE_END;
		
		private System.Nullable<System.DateTime> _LIC_DATE_BEGIN;
		
		private string _LIC_N;
		
		private EntityRef<APP> _APP;

		public APP_LONG_A()
		{
			this._APP = default(EntityRef<APP>);
		}
		
		/// <summary>
		/// Sole key column; no other member of this class shares it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Throws ForeignKeyReferenceAlreadyHasValueException instead of silently
					// breaking the link to APP.
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_END
		{
			get
			{
				return this._LIC_DATE_END;
			}
			set
			{
				if ((this._LIC_DATE_END != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_END = value;
					this.SendPropertyChanged("LIC_DATE_END");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_BEGIN
		{
			get
			{
				return this._LIC_DATE_BEGIN;
			}
			set
			{
				// Only real changes notify; the start and end dates are not checked against each
				// other.
				if ((this._LIC_DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_BEGIN = value;
					this.SendPropertyChanged("LIC_DATE_BEGIN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string LIC_N
		{
			get
			{
				return this._LIC_N;
			}
			set
			{
				if ((this._LIC_N != value))
				{
					this.SendPropertyChanging();
					this._LIC_N = value;
					this.SendPropertyChanged("LIC_N");
				}
			}
		}
		
		/// <summary>
		/// Link named APP_APP_LONG_A; one APP can own at most one row here because the foreign key
		/// is also the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_LONG_A", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						// The old APP's back-reference for this table is reset so it no longer
						// points here.
						previousValue.APP_LONG_A = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.APP_LONG_A = this;
						// Key taken from the newly attached APP, keeping ID_APP and APP in
						// agreement.
						this._ID_APP = value.ID_APP;
					}
					else
					{
						this._ID_APP = default(int);
					}
					this.SendPropertyChanged("APP");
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
				// Listeners receive the name passed in by the setter, such as "LIC_N" or "APP".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.APP_UPDATE holding a licence number, optional dates and optional free text, one
	/// row per APP.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_UPDATE")]
	public class APP_UPDATE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TXT;
		
		private System.Nullable<System.DateTime> _LIC_DATE_END;
		
		private int _ID_APP;
		
		private string _LIC_N;
		
		private System.Nullable<System.DateTime> _LIC_DATE_BEGIN;
		
		private EntityRef<APP> _APP;

		public APP_UPDATE()
		{
			this._APP = default(EntityRef<APP>);
		}
		
		/// <summary>
		/// Up to 2000 characters and nullable; the setter checks neither the length nor the
		/// content.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_END
		{
			get
			{
				return this._LIC_DATE_END;
			}
			set
			{
				if ((this._LIC_DATE_END != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_END = value;
					this.SendPropertyChanged("LIC_DATE_END");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// The same foreign-key guard as the other tables: after APP is assigned, only
					// an APP assignment moves the key.
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string LIC_N
		{
			get
			{
				return this._LIC_N;
			}
			set
			{
				if ((this._LIC_N != value))
				{
					this.SendPropertyChanging();
					this._LIC_N = value;
					this.SendPropertyChanged("LIC_N");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_BEGIN
		{
			get
			{
				return this._LIC_DATE_BEGIN;
			}
			set
			{
				if ((this._LIC_DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_BEGIN = value;
					this.SendPropertyChanged("LIC_DATE_BEGIN");
				}
			}
		}
		
		/// <summary>
		/// Link named APP_APP_UPDATE; setting it to null removes the row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_UPDATE", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				// Runs on a real change of APP, or on the first assignment while the reference is
				// still unloaded.
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						previousValue.APP_UPDATE = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.APP_UPDATE = this;
						this._ID_APP = value.ID_APP;
					}
					else
					{
						// Key falls back to 0 when the link is cleared.
						this._ID_APP = default(int);
					}
					this.SendPropertyChanged("APP");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// No per-call allocation, because the static empty-name args are reused.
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
	
	/// <summary>
	/// Row of dbo.APP_VIOLATION with the APP_UPDATE fields plus an optional violation date, one row
	/// per APP.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.APP_VIOLATION")]
	public class APP_VIOLATION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TXT;
		
		private System.Nullable<System.DateTime> _LIC_DATE_END;
		
		private int _ID_APP;
		
		private string _LIC_N;
		
		private System.Nullable<System.DateTime> _LIC_DATE_BEGIN;
		
		/// <summary>
		/// Optional date; null means none is recorded, and setting null over null raises no events.
		/// </summary>
		private System.Nullable<System.DateTime> _VIOLATION_DATE;
		
		private EntityRef<APP> _APP;

		public APP_VIOLATION()
		{
			this._APP = default(EntityRef<APP>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_END
		{
			get
			{
				return this._LIC_DATE_END;
			}
			set
			{
				if ((this._LIC_DATE_END != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_END = value;
					this.SendPropertyChanged("LIC_DATE_END");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._APP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_APP = value;
					this.SendPropertyChanged("ID_APP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_N", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string LIC_N
		{
			get
			{
				return this._LIC_N;
			}
			set
			{
				if ((this._LIC_N != value))
				{
					this.SendPropertyChanging();
					this._LIC_N = value;
					this.SendPropertyChanged("LIC_N");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_DATE_BEGIN", DbType="DateTime")]
		public System.Nullable<System.DateTime> LIC_DATE_BEGIN
		{
			get
			{
				return this._LIC_DATE_BEGIN;
			}
			set
			{
				if ((this._LIC_DATE_BEGIN != value))
				{
					this.SendPropertyChanging();
					this._LIC_DATE_BEGIN = value;
					this.SendPropertyChanged("LIC_DATE_BEGIN");
				}
			}
		}
		
		/// <summary>
		/// Maps a nullable DateTime column, so unlike YEAR_COUNT elsewhere it may be left empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIOLATION_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> VIOLATION_DATE
		{
			get
			{
				return this._VIOLATION_DATE;
			}
			set
			{
				if ((this._VIOLATION_DATE != value))
				{
					this.SendPropertyChanging();
					this._VIOLATION_DATE = value;
					this.SendPropertyChanged("VIOLATION_DATE");
				}
			}
		}
		
		/// <summary>
		/// Link named APP_APP_VIOLATION; like every association here it cascades and deletes on
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_APP_VIOLATION", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						previousValue.APP_VIOLATION = null;
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						// Sets the new APP's back-reference for this table before copying its key
						// into this row.
						value.APP_VIOLATION = this;
						this._ID_APP = value.ID_APP;
					}
					else
					{
						this._ID_APP = default(int);
					}
					this.SendPropertyChanged("APP");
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
		/// Same notification pattern as the other tables: nothing is raised without subscribers,
		/// and each call builds new args.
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
