/*
 * Maps rows of dbo.LIC_ADD_LONG to objects that LINQ to SQL can track, with each column held in a
 * private field behind a property. Every column setter does nothing when the value is unchanged.
 * Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and runs the partial Changed hook. The row points to a
 * LIC_ADD parent through both the ID_LIC_ADD column and the _LIC_ADD reference. The two stay in
 * step: assigning the parent rewrites the key, and the key cannot be set directly once the parent
 * is loaded or assigned.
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


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LIC_ADD_LONG")]
    public partial class LIC_ADD_LONG : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single argument object with an empty property name is shared by every PropertyChanging
        /// raise in this class, so a listener learns that the row is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID_LIC_ADD_LONG;

        private System.DateTime _DATE_BEGIN;

        private byte _YEAR_COUNT;

        private System.Nullable<System.DateTime> _DATE_END;

        private System.DateTime _DATE00;

        private int _ID_LIC_ADD;

        private System.Nullable<System.Guid> _GUID_APP;

        private System.Nullable<System.Guid> _GUID_USER;

        /// <summary>
        /// Starts as a default reference with nothing loaded or assigned; both the ID_LIC_ADD guard
        /// and the LIC_ADD setter test that state.
        /// </summary>
        private EntityRef<LIC_ADD> _LIC_ADD;

    #region Extensibility Method Definitions
    /// <summary>
    /// A hook with no body in another part of the class does nothing. A body written elsewhere runs
    /// inside the matching setter: Changing before the field is stored, receiving the incoming
    /// value, and Changed after PropertyChanged has gone out.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnID_LIC_ADD_LONGChanging(int value);
    partial void OnID_LIC_ADD_LONGChanged();
    partial void OnDATE_BEGINChanging(System.DateTime value);
    partial void OnDATE_BEGINChanged();
    partial void OnYEAR_COUNTChanging(byte value);
    partial void OnYEAR_COUNTChanged();
    partial void OnDATE_ENDChanging(System.Nullable<System.DateTime> value);
    partial void OnDATE_ENDChanged();
    partial void OnDATE00Changing(System.DateTime value);
    partial void OnDATE00Changed();
    partial void OnID_LIC_ADDChanging(int value);
    partial void OnID_LIC_ADDChanged();
    partial void OnGUID_APPChanging(System.Nullable<System.Guid> value);
    partial void OnGUID_APPChanged();
    partial void OnGUID_USERChanging(System.Nullable<System.Guid> value);
    partial void OnGUID_USERChanged();
    #endregion


		public LIC_ADD_LONG()
		{
			this._LIC_ADD = default(EntityRef<LIC_ADD>);
			// OnCreated runs last, after the parent reference is reset, so a hook body sees the
			// reference empty.
			OnCreated();
		}

		/// <summary>
		/// The database identity supplies this key, and AutoSync.OnInsert makes LINQ to SQL copy
		/// the generated number back after insertion; a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC_ADD_LONG", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_LIC_ADD_LONG
		{
			get
			{
				return this._ID_LIC_ADD_LONG;
			}
			set
			{
				// Setting the same number again, e.g. 5 over 5, raises no events and leaves the
				// change tracker unaware of any edit.
				if ((this._ID_LIC_ADD_LONG != value))
				{
					this.OnID_LIC_ADD_LONGChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC_ADD_LONG = value;
					this.SendPropertyChanged("ID_LIC_ADD_LONG");
					this.OnID_LIC_ADD_LONGChanged();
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

		/// <summary>
		/// Declared as byte to match TinyInt, so only 0 to 255 fit.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_END", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_END
		{
			get
			{
				return this._DATE_END;
			}
			set
			{
				// Lifted comparison on the nullable date: null over null counts as equal and
				// raises nothing, while null over a date, or the reverse, raises both events.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_LIC_ADD", DbType="Int NOT NULL")]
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
					// Once the parent entity is loaded or assigned, the number belongs to it, so a
					// direct change would leave key and entity disagreeing; the setter throws
					// instead and the key must change through the LIC_ADD property.
					if (this._LIC_ADD.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_LIC_ADDChanging(value);
					this.SendPropertyChanging();
					this._ID_LIC_ADD = value;
					this.SendPropertyChanged("ID_LIC_ADD");
					this.OnID_LIC_ADDChanged();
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LIC_ADD_LIC_ADD_LONG", Storage="_LIC_ADD", ThisKey="ID_LIC_ADD", IsForeignKey=true)]
		public LIC_ADD LIC_ADD
		{
			get
			{
				return this._LIC_ADD.Entity;
			}
			set
			{
				LIC_ADD previousValue = this._LIC_ADD.Entity;
				// The body also runs when the value matches but the reference has never been
				// loaded or assigned, so the first assignment, even of null, is recorded.
				if (((previousValue != value) 
							|| (this._LIC_ADD.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before Remove, so if removal from the parent's
						// collection calls back into this setter, previous and new values are both
						// null on an assigned reference and the call does nothing.
						this._LIC_ADD.Entity = null;
						previousValue.LIC_ADD_LONG.Remove(this);
					}
					this._LIC_ADD.Entity = value;
					if ((value != null))
					{
						// Joining the new parent's collection keeps the other side of the link
						// current.
						value.LIC_ADD_LONG.Add(this);
						// The key is written to the field directly, bypassing the ID_LIC_ADD
						// setter, whose guard would throw because the reference now holds a value.
						this._ID_LIC_ADD = value.ID_LIC_ADD;
					}
					else
					{
						// Clearing the parent resets the key to 0, e.g. a row with ID_LIC_ADD 12
						// ends with 0. Neither the ID_LIC_ADD hooks nor its events run; only the
						// LIC_ADD notification below goes out.
						this._ID_LIC_ADD = default(int);
					}
					this.SendPropertyChanged("LIC_ADD");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change how notices leave; the null check skips the raise
		/// when no handler is attached.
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
				// A fresh argument object is built on each raise because each carries the name of
				// the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
