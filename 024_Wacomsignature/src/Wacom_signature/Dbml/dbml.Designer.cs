using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;
using WacomSignature.Properties;


namespace Wacom_signature.Dbml {
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DONNEES_IMAGES")]
    public partial class dbgestionDataContext : System.Data.Linq.DataContext {
        
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        
    #region Définitions de méthodes d'extensibilité
    partial void OnCreated();
    #endregion
		  
        public dbgestionDataContext() : 
                base(WacomSignature.Properties.Settings.Default.DONNEES_IMAGESConnectionString, mappingSource) {
            OnCreated();
        }
        
        public dbgestionDataContext(string connection) : 
                base(connection, mappingSource) {
            OnCreated();
        }
        
        public dbgestionDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource) {
            OnCreated();
        }
        
        public dbgestionDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
            OnCreated();
        }
        
        public dbgestionDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource) {
            OnCreated();
        }
        
        public System.Data.Linq.Table<Wacom_table> Wacom_table {
            get {
                return this.GetTable<Wacom_table>();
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
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Download")]
        public ISingleResult<DownloadResult> Download([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _numcli, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime2")] System.Nullable<System.DateTime> _date1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime2")] System.Nullable<System.DateTime> _date2) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), _numcli, _date1, _date2);
            return ((ISingleResult<DownloadResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Upload")]
        public int Upload([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _numcli, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string _nomcli, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime2")] System.Nullable<System.DateTime> _dattick, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _mttc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string _rem, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(MAX)")] System.Data.Linq.Binary _imdata, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _caisse, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _sous_caisse, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> _poste) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), _numcli, _nomcli, _dattick, _mttc, _rem, _imdata, _caisse, _sous_caisse, _poste);
            return ((int)(result.ReturnValue));
        }
    }

    #region Types Données
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class Version_bd : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Vers_bd;
        
        private System.DateTime _Vers_date;
        
        private int _Vers_id;

    #region Définitions de méthodes d'extensibilité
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
        
        private System.Data.Linq.Binary _Rf_chemin;
        
        private System.Nullable<int> _Rf_caisse;
        
        private System.Nullable<int> _Rf_sous_caisse;
        
        private System.Nullable<int> _Rf_poste;
        
        private int _Rf_montant;
        
        private System.DateTime _rf_datesync;
        
        private bool _rf_actif;

    #region Définitions de méthodes d'extensibilité
    partial void OnCreated();
    partial void OnRf_idChanging(int value);
    partial void OnRf_idChanged();
    partial void OnRf_numfournChanging(int value);
    partial void OnRf_numfournChanged();
    partial void OnRf_nomfournChanging(string value);
    partial void OnRf_nomfournChanged();
    partial void OnRf_dateticketChanging(System.DateTime value);
    partial void OnRf_dateticketChanged();
    partial void OnRf_imageChanging(System.Data.Linq.Binary value);
    partial void OnRf_imageChanged();
    partial void OnRf_caisseChanging(System.Nullable<int> value);
    partial void OnRf_caisseChanged();
    partial void OnRf_sous_caisseChanging(System.Nullable<int> value);
    partial void OnRf_sous_caisseChanged();
    partial void OnRf_posteChanging(System.Nullable<int> value);
    partial void OnRf_posteChanged();
    partial void OnRf_montantChanging(int value);
    partial void OnRf_montantChanged();
    partial void Onrf_datesyncChanging(System.DateTime value);
    partial void Onrf_datesyncChanged();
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rf_chemin", DbType="VarBinary(MAX)", CanBeNull=false)]
        public System.Data.Linq.Binary rf_image {
            get {
                return this._Rf_chemin;
            }
            set {
                if ((this._Rf_chemin != value)) {
                    this.OnRf_imageChanging(value);
                    this.SendPropertyChanging();
                    this._Rf_chemin = value;
                    this.SendPropertyChanged("rf_image");
                    this.OnRf_imageChanged();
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rf_datesync", DbType="DateTime NOT NULL")]
        public System.DateTime rf_datesync {
            get {
                return this._rf_datesync;
            }
            set {
                if ((this._rf_datesync != value)) {
                    this.Onrf_datesyncChanging(value);
                    this.SendPropertyChanging();
                    this._rf_datesync = value;
                    this.SendPropertyChanged("rf_datesync");
                    this.Onrf_datesyncChanged();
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
    #endregion
}
