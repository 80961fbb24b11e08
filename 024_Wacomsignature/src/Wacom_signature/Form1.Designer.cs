using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Wacom_signature {
	public partial class Wacom_serveur : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public Wacom_serveur(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Wacom_serveur(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Wacom_serveur(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public Wacom_serveur(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public System.Data.Linq.Table<Index_image> Index_image {
			get {
				return this.GetTable<Index_image>();
			}
		}
		
		public System.Data.Linq.Table<Version_bd> Version_bd {
			get {
				return this.GetTable<Version_bd>();
			}
		}
		
		public System.Data.Linq.Table<Reg_fourn> Reg_fourn {
			get {
				return this.GetTable<Reg_fourn>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Index_image : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private System.Nullable<int> _Im_caisse;
		
		private System.Nullable<int> _Im_sous_caisse;
		
		private System.Nullable<int> _Im_poste;
		
		#region Extensibility Method Definitions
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
		partial void OnIm_caisseChanging(System.Nullable<int> value);
		partial void OnIm_caisseChanged();
		partial void OnIm_sous_caisseChanging(System.Nullable<int> value);
		partial void OnIm_sous_caisseChanged();
		partial void OnIm_posteChanging(System.Nullable<int> value);
		partial void OnIm_posteChanged();
		#endregion
		
		public Index_image() {
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_id", Storage="_Im_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Im_id {
			get {
				return this._Im_id;
			}
			set {
				if ((this._Im_id != value)) {
					this.OnIm_idChanging(value);
					this.SendPropertyChanging();
					this._Im_id = value;
					this.SendPropertyChanged("Im_id");
					this.OnIm_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_numclient", Storage="_Im_numclient", DbType="Int NOT NULL")]
		public int Im_numclient {
			get {
				return this._Im_numclient;
			}
			set {
				if ((this._Im_numclient != value)) {
					this.OnIm_numclientChanging(value);
					this.SendPropertyChanging();
					this._Im_numclient = value;
					this.SendPropertyChanged("Im_numclient");
					this.OnIm_numclientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_nomclient", Storage="_Im_nomclient", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Im_nomclient {
			get {
				return this._Im_nomclient;
			}
			set {
				if ((this._Im_nomclient != value)) {
					this.OnIm_nomclientChanging(value);
					this.SendPropertyChanging();
					this._Im_nomclient = value;
					this.SendPropertyChanged("Im_nomclient");
					this.OnIm_nomclientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_dateticket", Storage="_Im_dateticket", DbType="DateTime")]
		public System.Nullable<System.DateTime> Im_dateticket {
			get {
				return this._Im_dateticket;
			}
			set {
				if ((this._Im_dateticket != value)) {
					this.OnIm_dateticketChanging(value);
					this.SendPropertyChanging();
					this._Im_dateticket = value;
					this.SendPropertyChanged("Im_dateticket");
					this.OnIm_dateticketChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_chemin", Storage="_Im_chemin", DbType="NVarChar(100)")]
		public string Im_chemin {
			get {
				return this._Im_chemin;
			}
			set {
				if ((this._Im_chemin != value)) {
					this.OnIm_cheminChanging(value);
					this.SendPropertyChanging();
					this._Im_chemin = value;
					this.SendPropertyChanged("Im_chemin");
					this.OnIm_cheminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_sync", Storage="_Im_sync", DbType="Bit NOT NULL")]
		public bool Im_sync {
			get {
				return this._Im_sync;
			}
			set {
				if ((this._Im_sync != value)) {
					this.OnIm_syncChanging(value);
					this.SendPropertyChanging();
					this._Im_sync = value;
					this.SendPropertyChanged("Im_sync");
					this.OnIm_syncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_datesync", Storage="_Im_datesync", DbType="DateTime")]
		public System.Nullable<System.DateTime> Im_datesync {
			get {
				return this._Im_datesync;
			}
			set {
				if ((this._Im_datesync != value)) {
					this.OnIm_datesyncChanging(value);
					this.SendPropertyChanging();
					this._Im_datesync = value;
					this.SendPropertyChanged("Im_datesync");
					this.OnIm_datesyncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_montant", Storage="_Im_montant", DbType="Int NOT NULL")]
		public int Im_montant {
			get {
				return this._Im_montant;
			}
			set {
				if ((this._Im_montant != value)) {
					this.OnIm_montantChanging(value);
					this.SendPropertyChanging();
					this._Im_montant = value;
					this.SendPropertyChanged("Im_montant");
					this.OnIm_montantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_remarque", Storage="_Im_remarque", DbType="NVarChar(100)")]
		public string Im_remarque {
			get {
				return this._Im_remarque;
			}
			set {
				if ((this._Im_remarque != value)) {
					this.OnIm_remarqueChanging(value);
					this.SendPropertyChanging();
					this._Im_remarque = value;
					this.SendPropertyChanged("Im_remarque");
					this.OnIm_remarqueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_actif", Storage="_Im_actif", DbType="Bit NOT NULL")]
		public bool Im_actif {
			get {
				return this._Im_actif;
			}
			set {
				if ((this._Im_actif != value)) {
					this.OnIm_actifChanging(value);
					this.SendPropertyChanging();
					this._Im_actif = value;
					this.SendPropertyChanged("Im_actif");
					this.OnIm_actifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_caisse", Storage="_Im_caisse", DbType="Int")]
		public System.Nullable<int> Im_caisse {
			get {
				return this._Im_caisse;
			}
			set {
				if ((this._Im_caisse != value)) {
					this.OnIm_caisseChanging(value);
					this.SendPropertyChanging();
					this._Im_caisse = value;
					this.SendPropertyChanged("Im_caisse");
					this.OnIm_caisseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_sous_caisse", Storage="_Im_sous_caisse", DbType="Int")]
		public System.Nullable<int> Im_sous_caisse {
			get {
				return this._Im_sous_caisse;
			}
			set {
				if ((this._Im_sous_caisse != value)) {
					this.OnIm_sous_caisseChanging(value);
					this.SendPropertyChanging();
					this._Im_sous_caisse = value;
					this.SendPropertyChanged("Im_sous_caisse");
					this.OnIm_sous_caisseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="im_poste", Storage="_Im_poste", DbType="Int")]
		public System.Nullable<int> Im_poste {
			get {
				return this._Im_poste;
			}
			set {
				if ((this._Im_poste != value)) {
					this.OnIm_posteChanging(value);
					this.SendPropertyChanging();
					this._Im_poste = value;
					this.SendPropertyChanged("Im_poste");
					this.OnIm_posteChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Version_bd : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Vers_bd;
		
		private System.DateTime _Vers_date;
		
		private int _Vers_id;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnVers_bdChanging(int value);
		partial void OnVers_bdChanged();
		partial void OnVers_dateChanging(System.DateTime value);
		partial void OnVers_dateChanged();
		partial void OnVers_idChanging(int value);
		partial void OnVers_idChanged();
		#endregion
		
		public Version_bd() {
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_bd", DbType="Int")]
		public int vers_bd {
			get {
				return this._Vers_bd;
			}
			set {
				if ((this._Vers_bd != value)) {
					this.OnVers_bdChanging(value);
					this.SendPropertyChanging();
					this._Vers_bd = value;
					this.SendPropertyChanged("vers_bd");
					this.OnVers_bdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_date", DbType="DateTime")]
		public System.DateTime vers_date {
			get {
				return this._Vers_date;
			}
			set {
				if ((this._Vers_date != value)) {
					this.OnVers_dateChanging(value);
					this.SendPropertyChanging();
					this._Vers_date = value;
					this.SendPropertyChanged("vers_date");
					this.OnVers_dateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int vers_id {
			get {
				return this._Vers_id;
			}
			set {
				if ((this._Vers_id != value)) {
					this.OnVers_idChanging(value);
					this.SendPropertyChanging();
					this._Vers_id = value;
					this.SendPropertyChanged("vers_id");
					this.OnVers_idChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Reg_fourn : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Rf_id;
		
		private int _Rf_numfourn;
		
		private string _Rf_nomfourn;
		
		private System.DateTime _Rf_dateticket;
		
		private string _Rf_chemin;
		
		private System.Nullable<int> _Rf_caisse;
		
		private System.Nullable<int> _Rf_sous_caisse;
		
		private System.Nullable<int> _Rf_poste;
		
		private int _Rf_montant;
		
		private bool _rf_sync;
		
		private bool _rf_actif;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRf_idChanging(int value);
		partial void OnRf_idChanged();
		partial void OnRf_numfournChanging(int value);
		partial void OnRf_numfournChanged();
		partial void OnRf_nomfournChanging(string value);
		partial void OnRf_nomfournChanged();
		partial void OnRf_dateticketChanging(System.DateTime value);
		partial void OnRf_dateticketChanged();
		partial void OnRf_cheminChanging(string value);
		partial void OnRf_cheminChanged();
		partial void OnRf_caisseChanging(System.Nullable<int> value);
		partial void OnRf_caisseChanged();
		partial void OnRf_sous_caisseChanging(System.Nullable<int> value);
		partial void OnRf_sous_caisseChanged();
		partial void OnRf_posteChanging(System.Nullable<int> value);
		partial void OnRf_posteChanged();
		partial void OnRf_montantChanging(int value);
		partial void OnRf_montantChanged();
		partial void Onrf_syncChanging(bool value);
		partial void Onrf_syncChanged();
		partial void Onrf_actifChanging(bool value);
		partial void Onrf_actifChanged();
		#endregion
		
		public Reg_fourn() {
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int rf_id {
			get {
				return this._Rf_id;
			}
			set {
				if ((this._Rf_id != value)) {
					this.OnRf_idChanging(value);
					this.SendPropertyChanging();
					this._Rf_id = value;
					this.SendPropertyChanged("rf_id");
					this.OnRf_idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_numfourn", DbType="Int NOT NULL")]
		public int rf_numfourn {
			get {
				return this._Rf_numfourn;
			}
			set {
				if ((this._Rf_numfourn != value)) {
					this.OnRf_numfournChanging(value);
					this.SendPropertyChanging();
					this._Rf_numfourn = value;
					this.SendPropertyChanged("rf_numfourn");
					this.OnRf_numfournChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_nomfourn", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string rf_nomfourn {
			get {
				return this._Rf_nomfourn;
			}
			set {
				if ((this._Rf_nomfourn != value)) {
					this.OnRf_nomfournChanging(value);
					this.SendPropertyChanging();
					this._Rf_nomfourn = value;
					this.SendPropertyChanged("rf_nomfourn");
					this.OnRf_nomfournChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_dateticket", DbType="DateTime")]
		public System.DateTime rf_dateticket {
			get {
				return this._Rf_dateticket;
			}
			set {
				if ((this._Rf_dateticket != value)) {
					this.OnRf_dateticketChanging(value);
					this.SendPropertyChanging();
					this._Rf_dateticket = value;
					this.SendPropertyChanged("rf_dateticket");
					this.OnRf_dateticketChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_chemin", DbType="NVarChar(100)", CanBeNull=false)]
		public string rf_chemin {
			get {
				return this._Rf_chemin;
			}
			set {
				if ((this._Rf_chemin != value)) {
					this.OnRf_cheminChanging(value);
					this.SendPropertyChanging();
					this._Rf_chemin = value;
					this.SendPropertyChanged("rf_chemin");
					this.OnRf_cheminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_caisse", DbType="Int")]
		public System.Nullable<int> rf_caisse {
			get {
				return this._Rf_caisse;
			}
			set {
				if ((this._Rf_caisse != value)) {
					this.OnRf_caisseChanging(value);
					this.SendPropertyChanging();
					this._Rf_caisse = value;
					this.SendPropertyChanged("rf_caisse");
					this.OnRf_caisseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_sous_caisse", DbType="Int")]
		public System.Nullable<int> rf_sous_caisse {
			get {
				return this._Rf_sous_caisse;
			}
			set {
				if ((this._Rf_sous_caisse != value)) {
					this.OnRf_sous_caisseChanging(value);
					this.SendPropertyChanging();
					this._Rf_sous_caisse = value;
					this.SendPropertyChanged("rf_sous_caisse");
					this.OnRf_sous_caisseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_poste", DbType="Int")]
		public System.Nullable<int> rf_poste {
			get {
				return this._Rf_poste;
			}
			set {
				if ((this._Rf_poste != value)) {
					this.OnRf_posteChanging(value);
					this.SendPropertyChanging();
					this._Rf_poste = value;
					this.SendPropertyChanged("rf_poste");
					this.OnRf_posteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_montant", DbType="Int NOT NULL")]
		public int rf_montant {
			get {
				return this._Rf_montant;
			}
			set {
				if ((this._Rf_montant != value)) {
					this.OnRf_montantChanging(value);
					this.SendPropertyChanging();
					this._Rf_montant = value;
					this.SendPropertyChanged("rf_montant");
					this.OnRf_montantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rf_sync", DbType="Bit NOT NULL")]
		public bool rf_sync {
			get {
				return this._rf_sync;
			}
			set {
				if ((this._rf_sync != value)) {
					this.Onrf_syncChanging(value);
					this.SendPropertyChanging();
					this._rf_sync = value;
					this.SendPropertyChanged("rf_sync");
					this.Onrf_syncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rf_actif", DbType="Bit NOT NULL")]
		public bool rf_actif {
			get {
				return this._rf_actif;
			}
			set {
				if ((this._rf_actif != value)) {
					this.Onrf_actifChanging(value);
					this.SendPropertyChanging();
					this._rf_actif = value;
					this.SendPropertyChanged("rf_actif");
					this.Onrf_actifChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
