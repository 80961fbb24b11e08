/*
 * Maps a LINQ to SQL data context onto one table of Index_image rows, each row mirroring ten
 * columns through attribute mapping. Queries go through the Index_image property. Writing a row's
 * property raises PropertyChanging before the field changes and PropertyChanged after it, which
 * lets the context's change tracker note the old state so SubmitChanges can write the difference.
 * Every setter follows the same order: partial Changing hook, Changing event, assignment, Changed
 * event, partial Changed hook.
 */
namespace Projet_Wacom
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    internal class Wacom : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One AttributeMappingSource is built once and shared by the constructors that take no
        /// mapping source, so every such context reads its mapping from the same source object.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The string goes to the base DataContext, which accepts a connection string, a server
        /// name or a database file path.
        /// </summary>
        public Wacom(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Wraps a connection the caller already created instead of building one from a string.
        /// </summary>
        public Wacom(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// This overload and the next let the caller supply another mapping source in place of the
        /// shared attribute-based one.
        /// </summary>
        public Wacom(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public Wacom(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<Index_image> Index_image
        {
            get
            {
                // GetTable returns the context's table object for the type; queries built on it
                // reach the database only when enumerated.
                return this.GetTable<Index_image>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute()]
    internal partial class Index_image : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name args instance is reused for every PropertyChanging event, so
		/// listeners learn that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each field is named in its column's Storage setting, so LINQ to SQL fills these fields
		/// directly when loading rows, without running the setters or raising events.
		/// </summary>
		private int _Im_id;
		
		private int _Im_numclient;
		
		private string _Im_nomclient;
		
		private System.Nullable<System.DateTime> _Im_dateticket;
		
		private string _Im_chemin;
		
		private bool _Im_sync;
		
		private System.Nullable<System.DateTime> _Im_datesync;
		
		private int _Im_montant;
		
		private string _Im_remarque;

		private bool _Im_actif;

		#region Extensibility Method Definitions
		/// <summary>
		/// These are hooks for another part of the class to implement; a hook with no body is
		/// removed at compile time, and so are its calls.
		/// </summary>
		partial void OnCreated();
		partial void OnIm_idChanging(int value);
		partial void OnIm_idChanged();
		partial void OnIm_numclientChanging(int value);
		partial void OnIm_numclientChanged();
		partial void OnIm_nomclientChanging(string value);
		partial void OnIm_nomclientChanged();
		partial void OnIm_dateticketChanging(System.Nullable<System.DateTime> value);
		partial void OnIm_dateticketChanged();
		partial void OnIm_cheminChanging(string value);
		partial void OnIm_cheminChanged();
		partial void OnIm_syncChanging(bool value);
		partial void OnIm_syncChanged();
		partial void OnIm_datesyncChanging(System.Nullable<System.DateTime> value);
		partial void OnIm_datesyncChanged();
		partial void OnIm_montantChanging(int value);
		partial void OnIm_montantChanged();
		partial void OnIm_remarqueChanging(string value);
		partial void OnIm_remarqueChanged();
		partial void OnIm_actifChanging(bool value);
		partial void OnIm_actifChanged();
		#endregion
		
		/// <summary>
		/// OnCreated runs on every construction, including rows the context creates from query
		/// results.
		/// </summary>
		public Index_image()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database identity generates this key; AutoSync.OnInsert makes the context read the
		/// new value back into this property after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_id", Storage="_Im_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Im_id
		{
			get
			{
				return this._Im_id;
			}
			set
			{
				// Assigning the value already held is a no-op: no hook runs and no event fires.
				if ((this._Im_id != value))
				{
					this.OnIm_idChanging(value);
					// Changing must fire before the field is written so a tracker can capture the
					// original value; moving it after the assignment would lose the old state.
					this.SendPropertyChanging();
					this._Im_id = value;
					this.SendPropertyChanged("Im_id");
					this.OnIm_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_numclient", Storage="_Im_numclient", DbType="Int NOT NULL")]
		public int Im_numclient
		{
			get
			{
				return this._Im_numclient;
			}
			set
			{
				if ((this._Im_numclient != value))
				{
					this.OnIm_numclientChanging(value);
					this.SendPropertyChanging();
					this._Im_numclient = value;
					this.SendPropertyChanged("Im_numclient");
					this.OnIm_numclientChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither null nor length; the NOT NULL and 100-character rules are met
		/// only when changes reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_nomclient", Storage="_Im_nomclient", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Im_nomclient
		{
			get
			{
				return this._Im_nomclient;
			}
			set
			{
				// String inequality here compares by value, so assigning an equal string from
				// another source raises no events.
				if ((this._Im_nomclient != value))
				{
					this.OnIm_nomclientChanging(value);
					this.SendPropertyChanging();
					this._Im_nomclient = value;
					this.SendPropertyChanged("Im_nomclient");
					this.OnIm_nomclientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_dateticket", Storage="_Im_dateticket", DbType="DateTime")]
		public System.Nullable<System.DateTime> Im_dateticket
		{
			get
			{
				return this._Im_dateticket;
			}
			set
			{
				// Nullable comparison treats null and a date as different and two nulls as equal,
				// so clearing an already empty date does nothing.
				if ((this._Im_dateticket != value))
				{
					this.OnIm_dateticketChanging(value);
					this.SendPropertyChanging();
					this._Im_dateticket = value;
					this.SendPropertyChanged("Im_dateticket");
					this.OnIm_dateticketChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the name column, this one allows NULL, so a row may have no path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_chemin", Storage="_Im_chemin", DbType="NVarChar(100)")]
		public string Im_chemin
		{
			get
			{
				return this._Im_chemin;
			}
			set
			{
				if ((this._Im_chemin != value))
				{
					this.OnIm_cheminChanging(value);
					this.SendPropertyChanging();
					this._Im_chemin = value;
					this.SendPropertyChanged("Im_chemin");
					this.OnIm_cheminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_sync", Storage="_Im_sync", DbType="Bit NOT NULL")]
		public bool Im_sync
		{
			get
			{
				return this._Im_sync;
			}
			set
			{
				if ((this._Im_sync != value))
				{
					this.OnIm_syncChanging(value);
					this.SendPropertyChanging();
					this._Im_sync = value;
					this.SendPropertyChanged("Im_sync");
					this.OnIm_syncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_datesync", Storage="_Im_datesync", DbType="DateTime")]
		public System.Nullable<System.DateTime> Im_datesync
		{
			get
			{
				return this._Im_datesync;
			}
			set
			{
				if ((this._Im_datesync != value))
				{
					this.OnIm_datesyncChanging(value);
					this.SendPropertyChanging();
					this._Im_datesync = value;
					this.SendPropertyChanged("Im_datesync");
					this.OnIm_datesyncChanged();
				}
			}
		}
		
		/// <summary>
		/// The amount is an Int column, so it holds only whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_montant", Storage="_Im_montant", DbType="Int NOT NULL")]
		public int Im_montant
		{
			get
			{
				return this._Im_montant;
			}
			set
			{
				if ((this._Im_montant != value))
				{
					this.OnIm_montantChanging(value);
					this.SendPropertyChanging();
					this._Im_montant = value;
					this.SendPropertyChanged("Im_montant");
					this.OnIm_montantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_remarque", Storage="_Im_remarque", DbType="NVarChar(100)")]
		public string Im_remarque
		{
			get
			{
				return this._Im_remarque;
			}
			set
			{
				if ((this._Im_remarque != value))
				{
					this.OnIm_remarqueChanging(value);
					this.SendPropertyChanging();
					this._Im_remarque = value;
					this.SendPropertyChanged("Im_remarque");
					this.OnIm_remarqueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_actif", Storage="_Im_actif", DbType="Bit NOT NULL")]
		public bool Im_actif
		{
			get
			{
				return this._Im_actif;
			}
			set
			{
				if ((this._Im_actif != value))
				{
					this.OnIm_actifChanging(value);
					this.SendPropertyChanging();
					this._Im_actif = value;
					this.SendPropertyChanged("Im_actif");
					this.OnIm_actifChanged();
				}
			}
		}

		#region INotifyPropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
		#endregion

		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region SendPropertyChanging/Changed
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
					this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				// Each call builds new args carrying the name the setter passed in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
