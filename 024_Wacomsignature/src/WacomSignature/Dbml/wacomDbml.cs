/*
 * Maps one SQL Server table for LINQ to SQL. The context class connects through a connection
 * string or an open connection and exposes the table as a queryable set. The entity class ties
 * each property to a column through ColumnAttribute, whose Storage names the private field that
 * LINQ to SQL reads and writes directly when loading rows. Changes made to entities fetched
 * through the context are written back when SubmitChanges is called on that context.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WacomSignature.Dbml
{
    /// <summary>
    /// The database name here is used by DataContext operations such as CreateDatabase; the
    /// connection string decides where queries actually run.
    /// </summary>
    [DatabaseAttribute(Name="DONNEES_IMAGES")]
    public class dbgestionDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Built from the attributes in this file and shared by every instance, so the mapping is
        /// read once and reused by each new context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes the connection string from the application's settings, so a context made this way
        /// reaches whatever database that setting names.
        /// </summary>
        public dbgestionDataContext() : 
                base(global::WacomSignature.Properties.Settings.Default.DONNEES_IMAGESConnectionString, mappingSource)
        {
        }
        
        public dbgestionDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public dbgestionDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// The parameter hides the static field, so the caller's mapping source is used instead of
        /// the attribute-based one.
        /// </summary>
        public dbgestionDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public dbgestionDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Queries built on this table run against the database only when enumerated; new rows are
        /// queued with InsertOnSubmit and saved by SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<Wacom_table> Wacom_table
        {
            get
            {
                return this.GetTable<Wacom_table>();
            }
        }
    }
    
    /// <summary>
    /// One instance stands for one row of dbo.Wacom_table.
    /// </summary>
    [TableAttribute(Name="dbo.Wacom_table")]
    public class Wacom_table
    {

        private long _wac_id;

        private int _wac_numclient;

        private string _wac_nomclient;

        /// <summary>
        /// Nullable because the DateTime2 column allows NULL, unlike the NOT NULL column behind
        /// _wac_datesync.
        /// </summary>
        private System.Nullable<System.DateTime> _wac_dateticket;

        private System.DateTime _wac_datesync;

        private int _wac_montant;

        private string _wac_remarque;

        private bool _wac_actif;

        private System.Data.Linq.Binary _wac_image;

        public Wacom_table()
        {
        }

        /// <summary>
        /// SQL Server assigns this identity on insert, and AutoSync.Always copies it back into
        /// _wac_id afterwards, so a new object reads 0 until SubmitChanges has run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_id", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long wac_id
        {
            get
            {
                return this._wac_id;
            }
            set
            {
                // Assigns only when the value differs; no change events are raised, so the context
                // finds edits by comparing against the values it loaded.
                if ((this._wac_id != value))
                {
                    this._wac_id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_numclient", DbType="Int NOT NULL")]
        public int wac_numclient
        {
            get
            {
                return this._wac_numclient;
            }
            set
            {
                if ((this._wac_numclient != value))
                {
                    this._wac_numclient = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false and VarChar(50) mean the column holds no NULL and at most 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_nomclient", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string wac_nomclient
        {
            get
            {
                return this._wac_nomclient;
            }
            set
            {
                if ((this._wac_nomclient != value))
                {
                    this._wac_nomclient = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_dateticket", DbType="DateTime2")]
        public System.Nullable<System.DateTime> wac_dateticket
        {
            get
            {
                return this._wac_dateticket;
            }
            set
            {
                if ((this._wac_dateticket != value))
                {
                    this._wac_dateticket = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_datesync", DbType="DateTime2 NOT NULL")]
        public System.DateTime wac_datesync
        {
            get
            {
                return this._wac_datesync;
            }
            set
            {
                if ((this._wac_datesync != value))
                {
                    this._wac_datesync = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_montant", DbType="Int NOT NULL")]
        public int wac_montant
        {
            get
            {
                return this._wac_montant;
            }
            set
            {
                if ((this._wac_montant != value))
                {
                    this._wac_montant = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_remarque", DbType="VarChar(50)")]
        public string wac_remarque
        {
            get
            {
                return this._wac_remarque;
            }
            set
            {
                if ((this._wac_remarque != value))
                {
                    this._wac_remarque = value;
                }
            }
        }

        /// <summary>
        /// A Bit column maps to bool, with 1 read as true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_actif", DbType="Bit NOT NULL")]
        public bool wac_actif
        {
            get
            {
                return this._wac_actif;
            }
            set
            {
                if ((this._wac_actif != value))
                {
                    this._wac_actif = value;
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves the image out of the optimistic concurrency check, so updates
        /// and deletes do not compare a VarBinary(MAX) value against the database copy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_image", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary wac_image
        {
            get
            {
                return this._wac_image;
            }
            set
            {
                if ((this._wac_image != value))
                {
                    this._wac_image = value;
                }
            }
        }
    }

}
