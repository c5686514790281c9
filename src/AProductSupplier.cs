/*
 * Maps an AP supplier record to a database row through LINQ to SQL attributes. Each property
 * writes through to its backing field only when the value really differs. It raises
 * PropertyChanging before the store and PropertyChanged after it, which is the order change
 * tracking and data binding expect. The dates are value types, while the strings that store text
 * columns are declared non-nullable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.Odbc;

using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;


using Microsoft.Office.Interop.Excel;
using MigraDocCore.DocumentObjectModel;

using Excel = Microsoft.Office.Interop.Excel;
using DeclarationChecker.Properties;

namespace DeclarationChecker
{
    /// <summary>
    /// База данных AP поставщиков
    /// </summary>
    /// 
    [Table(Name = "")]
    public class AProductSupplier : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build instances when it reads
        /// rows.
        /// </summary>
        public AProductSupplier() { }

        private int _ID;

        /// <summary>
        /// The database generates the key. AutoSync.OnInsert makes the context read the new value
        /// back into _ID after an insert, so ID holds no real key before that.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // The guard stops events on a same-value assignment, for example setting 5 over 5.
                // It also keeps the entity from being marked modified when nothing changed.
                if (_ID != value)
                {
                    this.SendPropertyChanging();
                    _ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        private string _INN;

        /// <summary>
        /// CanBeNull = false declares the column non-nullable, so INN must hold a string before the
        /// entity is submitted.
        /// </summary>
        [Column(Storage = "_INN", CanBeNull = false)]
        public string INN
        {
            get { return _INN; }
            set
            {
                if (_INN != value)
                {
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged("INN");
                }
            }
        }

        private string _Name;

        [Column(Storage = "_Name", CanBeNull = false)]
        public string Name
        {
            get { return this._Name; }
            set
            {
                if (this._Name != value)
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        private string _Address;

        [Column(Storage = "_Address", CanBeNull = false)]
        public string Address
        {
            get { return this._Address; }
            set
            {
                if (this._Address != value)
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }

        private string _LicenseNumber;

        [Column(Storage = "_LicenseNumber", CanBeNull = false)]
        public string LicenseNumber
        {
            get { return this._LicenseNumber; }
            set
            {
                if (this._LicenseNumber != value)
                {
                    this.SendPropertyChanging();
                    this._LicenseNumber = value;
                    this.SendPropertyChanged("LicenseNumber");
                }
            }
        }

        private DateTime _LicensedateFrom;

        /// <summary>
        /// Name is given because the column's spelling differs from the property's. The
        /// notification still uses the property name, LicenseDateFrom, which is the name bindings
        /// listen for.
        /// </summary>
        [Column(Name="LicensedateFrom",Storage = "_LicensedateFrom")]
        public DateTime LicenseDateFrom
        {
            get { return this._LicensedateFrom; }
            set
            {
                if (this._LicensedateFrom != value)
                {
                    this.SendPropertyChanging();
                    this._LicensedateFrom = value;
                    this.SendPropertyChanged("LicenseDateFrom");
                }
            }
        }

        private DateTime _LicenseDateTo;

        /// <summary>
        /// With no Name, the column name comes from the property name. An unset DateTime stays at
        /// DateTime.MinValue instead of null.
        /// </summary>
        [Column(Storage = "_LicenseDateTo")]
        public DateTime LicenseDateTo
        {
            get { return this._LicenseDateTo; }
            set
            {
                if (this._LicenseDateTo != value)
                {
                    this.SendPropertyChanging();
                    this._LicenseDateTo = value;
                    this.SendPropertyChanged("LicenseDateTo");
                }
            }
        }

        private string _LicenseType;

        [Column(Storage = "_LicenseType", CanBeNull = false)]
        public string LicenseType
        {
            get { return this._LicenseType; }
            set
            {
                if (this._LicenseType != value)
                {
                    this.SendPropertyChanging();
                    this._LicenseType = value;
                    this.SendPropertyChanged("LicenseType");
                }
            }
        }

        private string _BussenesType;

        /// <summary>
        /// The mapped column takes the property's spelling, so renaming this property renames the
        /// column it binds to.
        /// </summary>
        [Column(Storage = "_BussenesType", CanBeNull = false)]
        public string BussenesType
        {
            get { return this._BussenesType; }
            set
            {
                if (this._BussenesType != value)
                {
                    this.SendPropertyChanging();
                    this._BussenesType = value;
                    this.SendPropertyChanged("BussenesType");
                }
            }
        }

        private string _BussenesTypeGRL;

        [Column(Storage = "_BussenesTypeGRL", CanBeNull = false)]
        public string BussenesTypeGRL
        {
            get { return this._BussenesTypeGRL; }
            set
            {
                if (this._BussenesTypeGRL != value)
                {
                    this.SendPropertyChanging();
                    this._BussenesTypeGRL = value;
                    this.SendPropertyChanged("BussenesTypeGRL");
                }
            }
        }


        private string _RegNumber;

        [Column(Storage = "_RegNumber", CanBeNull = false)]
        public string RegNumber
        {
            get { return this._RegNumber; }
            set
            {
                if (this._RegNumber != value)
                {
                    this.SendPropertyChanging();
                    this._RegNumber = value;
                    this.SendPropertyChanged("RegNumber");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// A single shared argument object with an empty property name is reused for every change.
        /// It signals that the object as a whole is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// This is raised before the field is written, which lets a tracker snapshot the old value.
        /// It does nothing when there are no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the changing event, this gets new arguments each time, carrying the name of the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
