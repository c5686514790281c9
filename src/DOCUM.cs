/*
 * Maps the dbo.DOCUM table as a LINQ to SQL entity with three links: a database-generated ID_DOCUM
 * key, an ID_APP foreign key with its APP reference, and a set of OBJ_IN_APP children matched back
 * by ID_DOCUM. The APP setter keeps the reference, the parent's collection and the ID_APP column
 * in step. The set's attach and detach callbacks keep each child's DOCUM reference in step. Every
 * setter raises PropertyChanging before storing and PropertyChanged after, so a DataContext can
 * track the change.
 */
namespace DeclarationChecker
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DOCUM")]
	public partial class DOCUM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID_DOCUM;
		
		private int _ID_APP;
		
		private EntitySet<OBJ_IN_APP> _OBJ_IN_APP;
		
		private EntityRef<APP> _APP;

		public DOCUM()
		{
			// Adding an OBJ_IN_APP to the set runs attach_OBJ_IN_APP, which points the child's
			// DOCUM at this entity; removing one runs detach_OBJ_IN_APP.
			this._OBJ_IN_APP = new EntitySet<OBJ_IN_APP>(new Action<OBJ_IN_APP>(this.attach_OBJ_IN_APP), new Action<OBJ_IN_APP>(this.detach_OBJ_IN_APP));
			this._APP = default(EntityRef<APP>);
		}
		
		/// <summary>
		/// The database assigns the identity on insert, and AutoSync.OnInsert reads it back into
		/// this field afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DOCUM", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID_DOCUM
		{
			get
			{
				return this._ID_DOCUM;
			}
			set
			{
				if ((this._ID_DOCUM != value))
				{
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
					// Once APP is loaded or assigned, ID_APP can only change through APP; a direct
					// change throws, so the key and the reference cannot disagree.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOCUM_OBJ_IN_APP", Storage="_OBJ_IN_APP", OtherKey="ID_DOCUM")]
		public EntitySet<OBJ_IN_APP> OBJ_IN_APP
		{
			get
			{
				return this._OBJ_IN_APP;
			}
			set
			{
				this._OBJ_IN_APP.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="APP_DOCUM", Storage="_APP", ThisKey="ID_APP", IsForeignKey=true)]
		public APP APP
		{
			get
			{
				return this._APP.Entity;
			}
			set
			{
				APP previousValue = this._APP.Entity;
				// A first assignment runs even when the value is unchanged. For example, null set
				// on a new entity marks the reference as assigned and leaves ID_APP 0.
				if (((previousValue != value) 
							|| (this._APP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._APP.Entity = null;
						previousValue.DOCUM.Remove(this);
					}
					this._APP.Entity = value;
					if ((value != null))
					{
						value.DOCUM.Add(this);
						// Written to the field rather than the ID_APP property, which would throw
						// now that APP has a value; an APP whose ID_APP is 7 leaves 7 here.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.DOCUM = this;
		}
		
		private void detach_OBJ_IN_APP(OBJ_IN_APP entity)
		{
			this.SendPropertyChanging();
			entity.DOCUM = null;
		}
	}
}
