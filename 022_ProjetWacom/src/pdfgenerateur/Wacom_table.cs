/*
 * LINQ to SQL mapping for a database named DONNEES_IMAGES: dbgestionDataContext connects to it and
 * exposes the rows of dbo.Wacom_table as Wacom_table entities. The attributes on the entity
 * properties tell the shared AttributeMappingSource which column each property reads and writes
 * and which SQL type it has. Each setter raises PropertyChanging before storing a different value
 * and PropertyChanged after. The DataContext uses these events to detect that a loaded entity has
 * changed and must be written on SubmitChanges. Assigning an equal value raises nothing and leaves
 * the entity unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace pdfgenerateur
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DONNEES_IMAGES")]
	internal class dbgestionDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static mapping source, built from the attributes in this file and shared by the
		/// first three constructors, so the mapping is not rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes the connection string from the DONNEES_IMAGESConnectionString application setting.
		/// </summary>
		public dbgestionDataContext() : 
				base(global::pdfgenerateur.Properties.Settings.Default.DONNEES_IMAGESConnectionString, mappingSource)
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
		/// The mappingSource parameter hides the static field, so this constructor and the next use
		/// whatever mapping the caller passes.
		/// </summary>
		public dbgestionDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public dbgestionDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Wacom_table> Wacom_table
		{
			get
			{
				// GetTable returns this context's table for the entity type; queries on it run
				// against dbo.Wacom_table.
				return this.GetTable<Wacom_table>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Wacom_table")]
	internal class Wacom_table : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name, so PropertyChanging listeners are
		/// not told which property is about to change; PropertyChanged does name it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _wac_id;
		
		private int _wac_numclient;
		
		private string _wac_nomclient;
		
		private System.Nullable<System.DateTime> _wac_dateticket;

        private DateTime _wac_datesync;
        private int _wac_montant;
        private string _wac_remarque;
        private bool _wac_actif;

        private System.Data.Linq.Binary _wac_image;
		
		public Wacom_table()
		{
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert reads the new value
		/// back into _wac_id after an insert is submitted, so a new entity's wac_id holds 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wac_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long wac_id
		{
			get
			{
				return this._wac_id;
			}
			set
			{
				if ((this._wac_id != value))
				{
					this.SendPropertyChanging();
					this._wac_id = value;
					this.SendPropertyChanged("wac_id");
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
					this.SendPropertyChanging();
					this._wac_numclient = value;
					this.SendPropertyChanged("wac_numclient");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so every stored row needs a name.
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
					this.SendPropertyChanging();
					this._wac_nomclient = value;
					this.SendPropertyChanged("wac_nomclient");
				}
			}
		}
		
		/// <summary>
		/// The only nullable date, so a row may have no ticket date.
		/// </summary>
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
					this.SendPropertyChanging();
					this._wac_dateticket = value;
					this.SendPropertyChanged("wac_dateticket");
				}
			}
		}

        /// <summary>
        /// Not nullable, so a new entity left unset holds DateTime.MinValue, which falls inside the
        /// DateTime2 range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wac_datesync", DbType = "DateTime2 NOT NULL")]
        public DateTime wac_datesync
        {
            get
            {
                return this._wac_datesync;
            }
            set
            {
                if ((this._wac_datesync != value))
                {
                    this.SendPropertyChanging();
                    this._wac_datesync = value;
                    this.SendPropertyChanged("wac_datesync");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wac_montant", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._wac_montant = value;
                    this.SendPropertyChanged("wac_montant");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wac_remarque", DbType = "VarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._wac_remarque = value;
                    this.SendPropertyChanged("wac_remarque");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wac_actif", DbType = "Bit NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._wac_actif = value;
                    this.SendPropertyChanged("wac_actif");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves the image out of the optimistic concurrency check on updates
        /// and deletes, so large binary values are not compared with the database copy.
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
					this.SendPropertyChanging();
					this._wac_image = value;
					this.SendPropertyChanged("wac_image");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, so a listener can still capture the old state.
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
