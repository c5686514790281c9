/*
 * Maps rows of dbo.LIC_LONG to change-tracked objects whose column setters skip equal values and
 * wrap each store between the partial Changing and Changed hooks and the two change events. The
 * row refers to a LIC parent in two linked forms: the ID_LIC number and the _License reference
 * exposed as the LIC property. Assigning LIC moves the row between parent collections and copies
 * the parent's ID_LIC into the key. Setting ID_LIC by hand is only accepted while no parent has
 * been loaded or assigned.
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


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LIC_LONG")]
    public partial class LIC_LONG : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared across all instances; PropertyChanging always carries this empty name, so
        /// listeners cannot tell which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID_LIC;

        private int _ID_LIC_LONG;

        private System.DateTime _DATE_BEGIN;

        private System.Nullable<System.DateTime> _DATE_END;

        private byte _YEAR_COUNT;

        private System.DateTime _DATE00;

        private System.Nullable<System.Guid> _GUID_APP;

        private System.Nullable<System.Guid> _GUID_USER;

        /// <summary>
        /// Backs the LIC property even though the field is named differently; the association
        /// attribute names it through Storage="_License".
        /// </summary>
        private EntityRef<LIC> _License;

    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks are partial, so a setter calls them at no cost unless another part of the class
    /// gives one a body.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnID_LICChanging(int value);
    partial void OnID_LICChanged();
    partial void OnID_LIC_LONGChanging(int value);
    partial void OnID_LIC_LONGChanged();
    partial void OnDATE_BEGINChanging(System.DateTime value);
    partial void OnDATE_BEGINChanged();
    partial void OnDATE_ENDChanging(System.Nullable<System.DateTime> value);
    partial void OnDATE_ENDChanged();
    partial void OnYEAR_COUNTChanging(byte value);
    partial void OnYEAR_COUNTChanged();
    partial void OnDATE00Changing(System.DateTime value);
    partial void OnDATE00Changed();
    partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
    partial void OnGUID_APPChanged();
    partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
    partial void OnGUID_USERChanged();
    #endregion


		public LIC_LONG()
		{
			this._License = default(EntityRef<LIC>);
			// OnCreated is the last step of construction, so a body for it sees the parent
			// reference already reset.
			OnCreated();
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
				// An equal value ends the setter early, so no hook, event or tracked change comes
				// from reassigning the same key.
				if ((this._ID_LIC != value))
				{
					// With the parent already loaded or assigned, a new number here would
					// contradict that entity, so the change is refused with an exception; move the
					// row through the LIC property instead.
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

		/// <summary>
		/// The primary key is generated by the database identity; after an insert,
		/// AutoSync.OnInsert has LINQ to SQL write the new number back into this field, and a new
		/// object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC_LONG", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_LIC_LONG
		{
			get
			{
				return this._ID_LIC_LONG;
			}
			set
			{
				if ((this._ID_LIC_LONG != value))
				{
					this.OnID_LIC_LONGChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC_LONG = value;
					this.SendPropertyChanged("ID_LIC_LONG");
					this.OnID_LIC_LONGChanged();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END
		{
			get
			{
				return this._DATE_END;
			}
			set
			{
				// Null to null is equal under the lifted comparison and raises nothing; null to a
				// date, or the reverse, counts as a change.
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

		/// <summary>
		/// A byte to match TinyInt, limiting the value to 0 through 255.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_LIC_LONG", Storage="_License", ThisKey="ID_LIC", IsForeignKey=true)]
		public LIC LIC
		{
			get
			{
				return this._License.Entity;
			}
			set
			{
				LIC previousValue = this._License.Entity;
				// Runs on a real change or when the reference has never been loaded or assigned,
				// so even a first assignment of null is recorded.
				if (((previousValue != value) 
							|| (this._License.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptying the reference before removal means a callback from the old
						// parent's collection back into this setter finds null on both sides of an
						// assigned reference and returns without acting.
						this._License.Entity = null;
						previousValue.LIC_LONG.Remove(this);
					}
					this._License.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps that side of the association
						// current.
						value.LIC_LONG.Add(this);
						// Assigned to the field rather than the ID_LIC property, whose guard would
						// throw now that the reference has a value.
						this._ID_LIC = value.ID_LIC;
					}
					else
					{
						// With no parent the key falls to 0, e.g. ID_LIC 7 becomes 0. ID_LIC
						// raises no event of its own; only the LIC notification follows.
						this._ID_LIC = default(int);
					}
					this.SendPropertyChanged("LIC");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// PropertyChanging goes out only when a handler is attached, and always with the shared
		/// nameless arguments.
		/// </summary>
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
				// Unlike PropertyChanging, each raise builds new arguments carrying the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
