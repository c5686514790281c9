/*
 * Maps one row of dbo.OBJ_IN_APP for LINQ to SQL. The row links an OBJ_A, an APP and an optional
 * DOCUM through three integer keys, each paired with a reference. A reference setter unlinks the
 * row from the old parent's OBJ_IN_APP collection, links it into the new parent's collection, and
 * copies the parent's key into the matching field. While a reference is loaded or assigned,
 * writing its raw key throws. Every write is bracketed by PropertyChanging and PropertyChanged so
 * that a DataContext can track the change.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OBJ_IN_APP")]
	public class OBJ_IN_APP : INotifyPropertyChanging, INotifyPropertyChanged
	{
			
		/// <summary>
		/// Shared by every changing notification; the empty name means listeners cannot tell which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_OBJ_A;
		
		private int _ID_OBJ_IN_APP;
		
		/// <summary>
		/// Nullable because the DOCUM link is optional; ID_APP and ID_OBJ_A are required ints.
		/// </summary>
		private Nullable<int> _ID_DOCUM;
		
		private int _ID_APP;
		
		private Nullable<byte> _YEAR_COUNT;
		
		private Nullable<System.DateTime> _LIC_ADD_DATE_END;
		
		private string _N_LIC_ADD;

		private EntityRef<APP> _APP;
		
		private EntityRef<DOCUM> _DOCUM;
		
		/// <summary>
		/// Parent reference for ID_OBJ_A; OBJ_A's own collection callbacks set this field from the
		/// other side.
		/// </summary>
		private EntityRef<OBJ_A> _OBJ_A;
		
		public OBJ_IN_APP()
		{
			this._APP = default(EntityRef<APP>);
			this._DOCUM = default(EntityRef<DOCUM>);
			this._OBJ_A = default(EntityRef<OBJ_A>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_A", DbType="Int NOT NULL")]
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
					// A loaded or assigned OBJ_A reference owns this key, so writing a different
					// number directly throws; set OBJ_A to move the row instead.
					if (this._OBJ_A.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_OBJ_A = value;
					this.SendPropertyChanged("ID_OBJ_A");
				}
			}
		}
		
		/// <summary>
		/// Identity key assigned by the database on insert and copied back by AutoSync.OnInsert; it
		/// reads 0 until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OBJ_IN_APP", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_OBJ_IN_APP
		{
			get
			{
				return this._ID_OBJ_IN_APP;
			}
			set
			{
				if ((this._ID_OBJ_IN_APP != value))
				{
					this.SendPropertyChanging();
					this._ID_OBJ_IN_APP = value;
					this.SendPropertyChanged("ID_OBJ_IN_APP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DOCUM", DbType="Int")]
		public Nullable<int> ID_DOCUM
		{
			get
			{
				return this._ID_DOCUM;
			}
			set
			{
				if ((this._ID_DOCUM != value))
				{
					// Same guard as ID_OBJ_A; the comparison above is lifted, so changing null to
					// 5 counts as a change and reaches this check.
					if (this._DOCUM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_DOCUM = value;
					this.SendPropertyChanged("ID_DOCUM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_APP", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Maps to TinyInt, so stored values stay within the byte range 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_COUNT", DbType="TinyInt")]
		public Nullable<byte> YEAR_COUNT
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LIC_ADD_DATE_END", DbType="DateTime")]
		public Nullable<System.DateTime> LIC_ADD_DATE_END
		{
			get
			{
				return this._LIC_ADD_DATE_END;
			}
			set
			{
				if ((this._LIC_ADD_DATE_END != value))
				{
					this.SendPropertyChanging();
					this._LIC_ADD_DATE_END = value;
					this.SendPropertyChanged("LIC_ADD_DATE_END");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_LIC_ADD", DbType="VarChar(20)")]
		public string N_LIC_ADD
		{
			get
			{
				return this._N_LIC_ADD;
			}
			set
			{
				if ((this._N_LIC_ADD != value))
				{
					this.SendPropertyChanging();
					this._N_LIC_ADD = value;
					this.SendPropertyChanged("N_LIC_ADD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_OBJ_IN_APP", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true)]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment, even of null, run
				// the body and mark the reference as assigned; afterwards, assigning the same APP
				// again does nothing.
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						previousValue.OBJ_IN_APP.Remove(this);
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.OBJ_IN_APP.Add(this);
						// Written to the field directly, because the ID_APP setter would throw now
						// that the reference is assigned; an APP with ID_APP 12 leaves 12 here.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOCUM_OBJ_IN_APP", Storage="_DOCUM", ThisKey="ID_DOCUM", IsForeignKey=true)]
		public DOCUM DOCUM
		{
			get
			{
				return this._DOCUM.Entity;
			}
			set
			{
				DOCUM previousValue = this._DOCUM.Entity;
				if (((previousValue != value) 
							|| (this._DOCUM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DOCUM.Entity = null;
						previousValue.OBJ_IN_APP.Remove(this);
					}
					this._DOCUM.Entity = value;
					if ((value != null))
					{
						value.OBJ_IN_APP.Add(this);
						// DOCUM's key is nullable, so clearing the reference below sets ID_DOCUM
						// to null rather than 0.
						this._ID_DOCUM = value.ID_DOCUM;
					}
					else
					{
						this._ID_DOCUM = default(Nullable<int>);
					}
					this.SendPropertyChanged("DOCUM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OBJ_A_OBJ_IN_APP", Storage="_OBJ_A", ThisKey="ID_OBJ_A", IsForeignKey=true)]
		public OBJ_A OBJ_A
		{
			get
			{
				return this._OBJ_A.Entity;
			}
			set
			{
				OBJ_A previousValue = this._OBJ_A.Entity;
				// Trace: setting child.OBJ_A = a adds the child to a.OBJ_IN_APP, whose attach
				// callback sets child.OBJ_A = a again; by then previousValue equals a and the
				// reference counts as assigned, so the nested call does nothing and the recursion
				// stops.
				if (((previousValue != value) 
							|| (this._OBJ_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OBJ_A.Entity = null;
						previousValue.OBJ_IN_APP.Remove(this);
					}
					this._OBJ_A.Entity = value;
					if ((value != null))
					{
						value.OBJ_IN_APP.Add(this);
						// Copies the parent's current key, so a parent inserted in the same batch
						// that still reads 0 leaves 0 here at this point.
						this._ID_OBJ_A = value.ID_OBJ_A;
					}
					else
					{
						this._ID_OBJ_A = default(int);
					}
					this.SendPropertyChanged("OBJ_A");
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
		/// Raised after a write, naming the property; reference setters report the reference name,
		/// not the key field they also changed.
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
