/*
 * Maps database tables to classes for LINQ to SQL: the DataContext exposes one Table<T> per
 * entity, and CoprarHdr and Inward map their columns through attributes on their properties. Rows
 * read by a query are built with the parameterless constructors, and their values are written
 * straight into the backing fields named as Storage. Edits go through the setters, which raise
 * PropertyChanging before a real change and PropertyChanged after it. This lets the context record
 * original values and send only changed columns on SubmitChanges. Import_ApplClass opens one
 * context per call with the configured connection string.
 */
using System;

using SolvoRio.Library_Resources;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq;
using SolvoRio.BRINENOPortSys.Import_BaseClass.Properties;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    /// <summary>
    /// Database name attached to the mapping; the connection given to a constructor still decides
    /// which server and catalog the context talks to.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "KPCPORTSYS_HIS")]
    public class ImportLayerDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One attribute mapping source is shared by all contexts built with the first two
        /// constructors, so the mapping read from the entity attributes is built once and reused
        /// rather than rebuilt per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// Accepts a connection string; Import_ApplClass passes the configured KPCPORTSYS value
        /// here.
        /// </summary>
        public ImportLayerDataContext(string connection) :
            base(connection, mappingSource)
        {
        }
        /// <summary>
        /// Uses a connection object the caller supplies rather than building one from a string.
        /// </summary>
        public ImportLayerDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }
        /// <summary>
        /// The mappingSource parameter hides the static field, so this overload and the next use
        /// the caller's mapping instead of the shared one.
        /// </summary>
        public ImportLayerDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }
        public ImportLayerDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property only returns a query root; nothing is read until the query is
        /// enumerated, and GetTable&lt;T&gt; gives the same table the generic helpers reach by
        /// type.
        /// </summary>
        public System.Data.Linq.Table<CoprarHdr> CoprarHdrs
        {
            get
            {
                return this.GetTable<CoprarHdr>();
            }
        }

        public System.Data.Linq.Table<Inward> Inwards
        {
            get
            {
                return this.GetTable<Inward>();
            }
        }

        public System.Data.Linq.Table<contActivity> contActivities
        {
            get
            {
                return this.GetTable<contActivity>();
            }
        }

        public System.Data.Linq.Table<ImportItem> ImportItems
        {
            get
            {
                return this.GetTable<ImportItem>();
            }
        }

        /// <summary>
        /// This is the table that CustomsControl_ApplClass writes through Insert and Update.
        /// </summary>
        public System.Data.Linq.Table<CustomsRelease_Hold> CustomsRelease_Holds
        {
            get
            {
                return this.GetTable<CustomsRelease_Hold>();
            }
        }

        public System.Data.Linq.Table<CoprarItem> CoprarItems
        {
            get
            {
                return this.GetTable<CoprarItem>();
            }
        }

        public System.Data.Linq.Table<Web_CoprarHdr> Web_CoprarHdrs
        {
            get
            {
                return this.GetTable<Web_CoprarHdr>();
            }
        }
    }

    /// <summary>
    /// Maps the CoprarHdr table; scn and refno together form the key, so one call number can hold
    /// several messages with different reference numbers.
    /// </summary>
    [Table(Name = "dbo.CoprarHdr")]
    public class CoprarHdr : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared argument object with an empty name is raised before every change, since
        /// the context only needs the signal, not the property, to save original values.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields are named in each Column's Storage, so rows read from the database are
        /// written straight into them without running the setters or raising change events.
        /// </summary>
        private string _scn;

        private string _refno;

        /// <summary>
        /// Nullable because the DateTime column allows NULL; a NULL message date reads as null
        /// rather than as a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _msgdate;

        private string _sender;

        private string _voyno;

        private string _callsign;

        private string _vesselname;

        /// <summary>
        /// eta and etd are nullable here while the struct in COPRARHdr_BaseClass holds plain
        /// DateTime, so reading .Value of a null one to copy it across throws.
        /// </summary>
        private System.Nullable<System.DateTime> _eta;

        private System.Nullable<System.DateTime> _etd;

        private string _cont_operator;

        private System.Nullable<int> _ttlctn;

        /// <summary>
        /// Bit maps to bool; a NULL flag reads as null, which is distinct from false.
        /// </summary>
        private System.Nullable<bool> _is_edi;

        private string _trx_type;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an object for each row it
        /// reads.
        /// </summary>
        public CoprarHdr()
        {
        }

        /// <summary>
        /// First part of the composite key; the 10-character limit is enforced by the database on
        /// insert, not by this setter.
        /// </summary>
        [Column(Storage = "_scn", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string scn
        {
            get
            {
                return this._scn;
            }
            set
            {
                // Events fire only when the value really changes, and Changing fires before the
                // field is written so the context can copy the old values first; setting the same
                // value leaves the object unchanged for tracking.
                if ((this._scn != value))
                {
                    this.SendPropertyChanging();
                    this._scn = value;
                    // Changed fires after the assignment and carries the property's name, so a
                    // listener can refresh just that one value.
                    this.SendPropertyChanged("scn");
                }
            }
        }

        /// <summary>
        /// Second key column; with scn it identifies one row, so the same scn with refno R1 and
        /// with R2 makes two separate rows.
        /// </summary>
        [Column(Storage = "_refno", DbType = "NVarChar(30) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string refno
        {
            get
            {
                return this._refno;
            }
            set
            {
                if ((this._refno != value))
                {
                    this.SendPropertyChanging();
                    this._refno = value;
                    this.SendPropertyChanged("refno");
                }
            }
        }

        [Column(Storage = "_msgdate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> msgdate
        {
            get
            {
                return this._msgdate;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so setting null over null raises
                // nothing, while null over a date counts as a change.
                if ((this._msgdate != value))
                {
                    this.SendPropertyChanging();
                    this._msgdate = value;
                    this.SendPropertyChanged("msgdate");
                }
            }
        }

        [Column(Storage = "_sender", DbType = "NVarChar(35)")]
        public string sender
        {
            get
            {
                return this._sender;
            }
            set
            {
                if ((this._sender != value))
                {
                    this.SendPropertyChanging();
                    this._sender = value;
                    this.SendPropertyChanged("sender");
                }
            }
        }

        /// <summary>
        /// Lengths in DbType matter only to the database: a voyage number over 17 characters is
        /// refused there, not in the setter.
        /// </summary>
        [Column(Storage = "_voyno", DbType = "NVarChar(17)")]
        public string voyno
        {
            get
            {
                return this._voyno;
            }
            set
            {
                if ((this._voyno != value))
                {
                    this.SendPropertyChanging();
                    this._voyno = value;
                    this.SendPropertyChanged("voyno");
                }
            }
        }

        [Column(Storage = "_callsign", DbType = "NVarChar(50)")]
        public string callsign
        {
            get
            {
                return this._callsign;
            }
            set
            {
                if ((this._callsign != value))
                {
                    this.SendPropertyChanging();
                    this._callsign = value;
                    this.SendPropertyChanged("callsign");
                }
            }
        }

        [Column(Storage = "_vesselname", DbType = "NVarChar(35)")]
        public string vesselname
        {
            get
            {
                return this._vesselname;
            }
            set
            {
                if ((this._vesselname != value))
                {
                    this.SendPropertyChanging();
                    this._vesselname = value;
                    this.SendPropertyChanged("vesselname");
                }
            }
        }

        [Column(Storage = "_eta", DbType = "DateTime")]
        public System.Nullable<System.DateTime> eta
        {
            get
            {
                return this._eta;
            }
            set
            {
                if ((this._eta != value))
                {
                    this.SendPropertyChanging();
                    this._eta = value;
                    this.SendPropertyChanged("eta");
                }
            }
        }

        [Column(Storage = "_etd", DbType = "DateTime")]
        public System.Nullable<System.DateTime> etd
        {
            get
            {
                return this._etd;
            }
            set
            {
                if ((this._etd != value))
                {
                    this.SendPropertyChanging();
                    this._etd = value;
                    this.SendPropertyChanged("etd");
                }
            }
        }

        [Column(Storage = "_cont_operator", DbType = "NVarChar(20)")]
        public string cont_operator
        {
            get
            {
                return this._cont_operator;
            }
            set
            {
                if ((this._cont_operator != value))
                {
                    this.SendPropertyChanging();
                    this._cont_operator = value;
                    this.SendPropertyChanged("cont_operator");
                }
            }
        }

        /// <summary>
        /// Nullable, so an unknown total reads as null rather than 0.
        /// </summary>
        [Column(Storage = "_ttlctn", DbType = "Int")]
        public System.Nullable<int> ttlctn
        {
            get
            {
                return this._ttlctn;
            }
            set
            {
                if ((this._ttlctn != value))
                {
                    this.SendPropertyChanging();
                    this._ttlctn = value;
                    this.SendPropertyChanged("ttlctn");
                }
            }
        }

        [Column(Storage = "_is_edi", DbType = "Bit")]
        public System.Nullable<bool> is_edi
        {
            get
            {
                return this._is_edi;
            }
            set
            {
                if ((this._is_edi != value))
                {
                    this.SendPropertyChanging();
                    this._is_edi = value;
                    this.SendPropertyChanged("is_edi");
                }
            }
        }

        /// <summary>
        /// This is the column the load queries filter on, keeping only IMP headers.
        /// </summary>
        [Column(Storage = "_trx_type", DbType = "NVarChar(10)")]
        public string trx_type
        {
            get
            {
                return this._trx_type;
            }
            set
            {
                if ((this._trx_type != value))
                {
                    this.SendPropertyChanging();
                    this._trx_type = value;
                    this.SendPropertyChanged("trx_type");
                }
            }
        }

        /// <summary>
        /// The context listens to these events to track edits; the null checks before raising them
        /// keep an object with no listeners working.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can add work around each change; it is called before the field is
        /// assigned.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new arguments each time because the changed property's name differs per call.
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
    /// Maps the Inward table; inwardno and containerno together are the key, so the same container
    /// can appear under several inward numbers.
    /// </summary>
    [Table(Name = "dbo.Inward")]
    public class Inward : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These fields follow the same Storage rule as in CoprarHdr: reads fill them directly, and
        /// edits through the properties raise the change events.
        /// </summary>
        private string _inwardno;

        private string _cycleno;

        private string _containerno;

        private string _Operator;

        private string _contAgent;

        private string _shipAgent;

        /// <summary>
        /// Non-nullable, so a new Inward holds DateTime.MinValue here; that year-1 date is below
        /// the DateTime column's lowest value of 1753, so datein must be set before insert.
        /// </summary>
        private System.DateTime _datein;

        private string _location;

        private string _contStatus;

        /// <summary>
        /// double maps to the Float column; a new Inward starts with 0.
        /// </summary>
        private double _contSize;

        private string _transMode;

        private string _truckNo;

        private string _hauliar;

        private string _consignmentno;

        private string _fromTrader;

        private string _getpassno;

        private string _scn;

        /// <summary>
        /// Used by LINQ to SQL to build an object for each row it reads; a caller creating a new
        /// row must set every NOT NULL string first.
        /// </summary>
        public Inward()
        {
        }

        /// <summary>
        /// First key column; with containerno it picks one Inward row, so two inward numbers for
        /// one container are two rows.
        /// </summary>
        [Column(Storage = "_inwardno", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string inwardno
        {
            get
            {
                return this._inwardno;
            }
            set
            {
                if ((this._inwardno != value))
                {
                    this.SendPropertyChanging();
                    this._inwardno = value;
                    this.SendPropertyChanged("inwardno");
                }
            }
        }

        [Column(Storage = "_cycleno", DbType = "NVarChar(10)")]
        public string cycleno
        {
            get
            {
                return this._cycleno;
            }
            set
            {
                if ((this._cycleno != value))
                {
                    this.SendPropertyChanging();
                    this._cycleno = value;
                    this.SendPropertyChanged("cycleno");
                }
            }
        }

        [Column(Storage = "_containerno", DbType = "NVarChar(17) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string containerno
        {
            get
            {
                return this._containerno;
            }
            set
            {
                if ((this._containerno != value))
                {
                    this.SendPropertyChanging();
                    this._containerno = value;
                    this.SendPropertyChanged("containerno");
                }
            }
        }

        /// <summary>
        /// NOT NULL with CanBeNull=false: the database rejects a null Operator, as it does for
        /// contAgent, location, contStatus and transMode.
        /// </summary>
        [Column(Storage = "_Operator", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                if ((this._Operator != value))
                {
                    this.SendPropertyChanging();
                    this._Operator = value;
                    this.SendPropertyChanged("Operator");
                }
            }
        }

        [Column(Storage = "_contAgent", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string contAgent
        {
            get
            {
                return this._contAgent;
            }
            set
            {
                if ((this._contAgent != value))
                {
                    this.SendPropertyChanging();
                    this._contAgent = value;
                    this.SendPropertyChanged("contAgent");
                }
            }
        }

        /// <summary>
        /// Unlike contAgent, shipAgent allows NULL, so it may stay unset on insert.
        /// </summary>
        [Column(Storage = "_shipAgent", DbType = "NVarChar(10)")]
        public string shipAgent
        {
            get
            {
                return this._shipAgent;
            }
            set
            {
                if ((this._shipAgent != value))
                {
                    this.SendPropertyChanging();
                    this._shipAgent = value;
                    this.SendPropertyChanged("shipAgent");
                }
            }
        }

        [Column(Storage = "_datein", DbType = "DateTime NOT NULL")]
        public System.DateTime datein
        {
            get
            {
                return this._datein;
            }
            set
            {
                // DateTime comparison is by value, so reassigning an equal time raises no events.
                if ((this._datein != value))
                {
                    this.SendPropertyChanging();
                    this._datein = value;
                    this.SendPropertyChanged("datein");
                }
            }
        }

        [Column(Storage = "_location", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string location
        {
            get
            {
                return this._location;
            }
            set
            {
                if ((this._location != value))
                {
                    this.SendPropertyChanging();
                    this._location = value;
                    this.SendPropertyChanged("location");
                }
            }
        }

        /// <summary>
        /// Only three characters fit; a longer status makes the database refuse the insert or
        /// update.
        /// </summary>
        [Column(Storage = "_contStatus", DbType = "NVarChar(3) NOT NULL", CanBeNull = false)]
        public string contStatus
        {
            get
            {
                return this._contStatus;
            }
            set
            {
                if ((this._contStatus != value))
                {
                    this.SendPropertyChanging();
                    this._contStatus = value;
                    this.SendPropertyChanged("contStatus");
                }
            }
        }

        [Column(Storage = "_contSize", DbType = "Float NOT NULL")]
        public double contSize
        {
            get
            {
                return this._contSize;
            }
            set
            {
                // Comparing doubles with != means even a tiny difference, such as 20 against
                // 20.0000001, counts as a change and is written.
                if ((this._contSize != value))
                {
                    this.SendPropertyChanging();
                    this._contSize = value;
                    this.SendPropertyChanged("contSize");
                }
            }
        }

        [Column(Storage = "_transMode", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string transMode
        {
            get
            {
                return this._transMode;
            }
            set
            {
                if ((this._transMode != value))
                {
                    this.SendPropertyChanging();
                    this._transMode = value;
                    this.SendPropertyChanged("transMode");
                }
            }
        }

        [Column(Storage = "_truckNo", DbType = "NVarChar(10)")]
        public string truckNo
        {
            get
            {
                return this._truckNo;
            }
            set
            {
                if ((this._truckNo != value))
                {
                    this.SendPropertyChanging();
                    this._truckNo = value;
                    this.SendPropertyChanged("truckNo");
                }
            }
        }

        [Column(Storage = "_hauliar", DbType = "NVarChar(10)")]
        public string hauliar
        {
            get
            {
                return this._hauliar;
            }
            set
            {
                if ((this._hauliar != value))
                {
                    this.SendPropertyChanging();
                    this._hauliar = value;
                    this.SendPropertyChanged("hauliar");
                }
            }
        }

        [Column(Storage = "_consignmentno", DbType = "NVarChar(20)")]
        public string consignmentno
        {
            get
            {
                return this._consignmentno;
            }
            set
            {
                if ((this._consignmentno != value))
                {
                    this.SendPropertyChanging();
                    this._consignmentno = value;
                    this.SendPropertyChanged("consignmentno");
                }
            }
        }

        [Column(Storage = "_fromTrader", DbType = "NVarChar(10)")]
        public string fromTrader
        {
            get
            {
                return this._fromTrader;
            }
            set
            {
                if ((this._fromTrader != value))
                {
                    this.SendPropertyChanging();
                    this._fromTrader = value;
                    this.SendPropertyChanged("fromTrader");
                }
            }
        }

        [Column(Storage = "_getpassno", DbType = "NVarChar(15)")]
        public string getpassno
        {
            get
            {
                return this._getpassno;
            }
            set
            {
                if ((this._getpassno != value))
                {
                    this.SendPropertyChanging();
                    this._getpassno = value;
                    this.SendPropertyChanged("getpassno");
                }
            }
        }

        /// <summary>
        /// Unlike CoprarHdr.scn, this scn may be null and is not part of the key.
        /// </summary>
        [Column(Storage = "_scn", DbType = "NVarChar(10)")]
        public string scn
        {
            get
            {
                return this._scn;
            }
            set
            {
                if ((this._scn != value))
                {
                    this.SendPropertyChanging();
                    this._scn = value;
                    this.SendPropertyChanged("scn");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as in CoprarHdr: the shared empty-name argument fires before a change, and
        /// a named one fires after it.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
