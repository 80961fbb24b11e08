using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace BraleZo.Data.Modele
{
    #region Entités
    
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="client_client_info")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class client_client_info : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cci_client
        {
            get
            {
                return _cci_client;
            }
            set
            {
                if (_cci_client != value)
                {
                    Oncci_clientChanging(value);
                    ReportPropertyChanging("cci_client");
                    _cci_client = StructuralObject.SetValidValue(value, "cci_client");
                    ReportPropertyChanged("cci_client");
                    Oncci_clientChanged();
                }
            }
        }
        private long _cci_client;
        partial void Oncci_clientChanging(long value);
        partial void Oncci_clientChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cci_personne
        {
            get
            {
                return _cci_personne;
            }
            set
            {
                if (_cci_personne != value)
                {
                    Oncci_personneChanging(value);
                    ReportPropertyChanging("cci_personne");
                    _cci_personne = StructuralObject.SetValidValue(value, "cci_personne");
                    ReportPropertyChanged("cci_personne");
                    Oncci_personneChanged();
                }
            }
        }
        private int _cci_personne;
        partial void Oncci_personneChanging(int value);
        partial void Oncci_personneChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cci_bc
        {
            get
            {
                return _cci_bc;
            }
            set
            {
                Oncci_bcChanging(value);
                ReportPropertyChanging("cci_bc");
                _cci_bc = StructuralObject.SetValidValue(value, "cci_bc");
                ReportPropertyChanged("cci_bc");
                Oncci_bcChanged();
            }
        }
        private Nullable<int> _cci_bc;
        partial void Oncci_bcChanging(Nullable<int> value);
        partial void Oncci_bcChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal cci_mt_ttc
        {
            get
            {
                return _cci_mt_ttc;
            }
            set
            {
                if (_cci_mt_ttc != value)
                {
                    Oncci_mt_ttcChanging(value);
                    ReportPropertyChanging("cci_mt_ttc");
                    _cci_mt_ttc = StructuralObject.SetValidValue(value, "cci_mt_ttc");
                    ReportPropertyChanged("cci_mt_ttc");
                    Oncci_mt_ttcChanged();
                }
            }
        }
        private decimal _cci_mt_ttc;
        partial void Oncci_mt_ttcChanging(decimal value);
        partial void Oncci_mt_ttcChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cci_bc_origine
        {
            get
            {
                return _cci_bc_origine;
            }
            set
            {
                if (_cci_bc_origine != value)
                {
                    Oncci_bc_origineChanging(value);
                    ReportPropertyChanging("cci_bc_origine");
                    _cci_bc_origine = StructuralObject.SetValidValue(value, "cci_bc_origine");
                    ReportPropertyChanged("cci_bc_origine");
                    Oncci_bc_origineChanged();
                }
            }
        }
        private int _cci_bc_origine;
        partial void Oncci_bc_origineChanging(int value);
        partial void Oncci_bc_origineChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cci_commercial_origine
        {
            get
            {
                return _cci_commercial_origine;
            }
            set
            {
                Oncci_commercial_origineChanging(value);
                ReportPropertyChanging("cci_commercial_origine");
                _cci_commercial_origine = StructuralObject.SetValidValue(value, true, "cci_commercial_origine");
                ReportPropertyChanged("cci_commercial_origine");
                Oncci_commercial_origineChanged();
            }
        }
        private string _cci_commercial_origine;
        partial void Oncci_commercial_origineChanging(string value);
        partial void Oncci_commercial_origineChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cci_mt_ht
        {
            get
            {
                return _cci_mt_ht;
            }
            set
            {
                Oncci_mt_htChanging(value);
                ReportPropertyChanging("cci_mt_ht");
                _cci_mt_ht = StructuralObject.SetValidValue(value, "cci_mt_ht");
                ReportPropertyChanged("cci_mt_ht");
                Oncci_mt_htChanged();
            }
        }
        private Nullable<decimal> _cci_mt_ht;
        partial void Oncci_mt_htChanging(Nullable<decimal> value);
        partial void Oncci_mt_htChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cci_mt_tva
        {
            get
            {
                return _cci_mt_tva;
            }
            set
            {
                Oncci_mt_tvaChanging(value);
                ReportPropertyChanging("cci_mt_tva");
                _cci_mt_tva = StructuralObject.SetValidValue(value, "cci_mt_tva");
                ReportPropertyChanged("cci_mt_tva");
                Oncci_mt_tvaChanged();
            }
        }
        private Nullable<decimal> _cci_mt_tva;
        partial void Oncci_mt_tvaChanging(Nullable<decimal> value);
        partial void Oncci_mt_tvaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cci_fac_origine
        {
            get
            {
                return _cci_fac_origine;
            }
            set
            {
                Oncci_fac_origineChanging(value);
                ReportPropertyChanging("cci_fac_origine");
                _cci_fac_origine = StructuralObject.SetValidValue(value, "cci_fac_origine");
                ReportPropertyChanged("cci_fac_origine");
                Oncci_fac_origineChanged();
            }
        }
        private Nullable<int> _cci_fac_origine;
        partial void Oncci_fac_origineChanging(Nullable<int> value);
        partial void Oncci_fac_origineChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cci_etat_BC
        {
            get
            {
                return _cci_etat_BC;
            }
            set
            {
                Oncci_etat_BCChanging(value);
                ReportPropertyChanging("cci_etat_BC");
                _cci_etat_BC = StructuralObject.SetValidValue(value, true, "cci_etat_BC");
                ReportPropertyChanged("cci_etat_BC");
                Oncci_etat_BCChanged();
            }
        }
        private string _cci_etat_BC;
        partial void Oncci_etat_BCChanging(string value);
        partial void Oncci_etat_BCChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_info_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_info_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_info_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_info_ref_bon_commande", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.client_client_info_ref_bon_commande", "bon_commande", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_info_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.client_client_info_ref_client", "client_credit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.client_client_info_ref_client", "client_credit").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<client_credit> client_creditReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.client_client_info_ref_client", "client_credit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.client_client_info_ref_client", "client_credit", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_info_ref_personne", "personne")]
        public personne personne
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_client_info_ref_personne", "personne").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_client_info_ref_personne", "personne").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<personne> personneReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_client_info_ref_personne", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.client_client_info_ref_personne", "personne", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new client_client_info object.
        /// </summary>
        /// <param name="cci_client">Initial value of the cci_client property.</param>
        /// <param name="cci_personne">Initial value of the cci_personne property.</param>
        /// <param name="cci_mt_ttc">Initial value of the cci_mt_ttc property.</param>
        /// <param name="cci_bc_origine">Initial value of the cci_bc_origine property.</param>
        public static client_client_info Createclient_client_info(long cci_client, int cci_personne, decimal cci_mt_ttc, int cci_bc_origine)
        {
            client_client_info client_client_info = new client_client_info();
            client_client_info.cci_client = cci_client;
            client_client_info.cci_personne = cci_personne;
            client_client_info.cci_mt_ttc = cci_mt_ttc;
            client_client_info.cci_bc_origine = cci_bc_origine;
            return client_client_info;
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="client_client_reglement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class client_client_reglement : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ccr_bc
        {
            get
            {
                return _ccr_bc;
            }
            set
            {
                Onccr_bcChanging(value);
                ReportPropertyChanging("ccr_bc");
                _ccr_bc = StructuralObject.SetValidValue(value, "ccr_bc");
                ReportPropertyChanged("ccr_bc");
                Onccr_bcChanged();
            }
        }
        private Nullable<int> _ccr_bc;
        partial void Onccr_bcChanging(Nullable<int> value);
        partial void Onccr_bcChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ccr_date
        {
            get
            {
                return _ccr_date;
            }
            set
            {
                if (_ccr_date != value)
                {
                    Onccr_dateChanging(value);
                    ReportPropertyChanging("ccr_date");
                    _ccr_date = StructuralObject.SetValidValue(value, "ccr_date");
                    ReportPropertyChanged("ccr_date");
                    Onccr_dateChanged();
                }
            }
        }
        private global::System.DateTime _ccr_date;
        partial void Onccr_dateChanging(global::System.DateTime value);
        partial void Onccr_dateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ccr_mode
        {
            get
            {
                return _ccr_mode;
            }
            set
            {
                if (_ccr_mode != value)
                {
                    Onccr_modeChanging(value);
                    ReportPropertyChanging("ccr_mode");
                    _ccr_mode = StructuralObject.SetValidValue(value, false, "ccr_mode");
                    ReportPropertyChanged("ccr_mode");
                    Onccr_modeChanged();
                }
            }
        }
        private string _ccr_mode;
        partial void Onccr_modeChanging(string value);
        partial void Onccr_modeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ccr_montant
        {
            get
            {
                return _ccr_montant;
            }
            set
            {
                if (_ccr_montant != value)
                {
                    Onccr_montantChanging(value);
                    ReportPropertyChanging("ccr_montant");
                    _ccr_montant = StructuralObject.SetValidValue(value, "ccr_montant");
                    ReportPropertyChanged("ccr_montant");
                    Onccr_montantChanged();
                }
            }
        }
        private decimal _ccr_montant;
        partial void Onccr_montantChanging(decimal value);
        partial void Onccr_montantChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ccr_id_accompte
        {
            get
            {
                return _ccr_id_accompte;
            }
            set
            {
                Onccr_id_accompteChanging(value);
                ReportPropertyChanging("ccr_id_accompte");
                _ccr_id_accompte = StructuralObject.SetValidValue(value, "ccr_id_accompte");
                ReportPropertyChanged("ccr_id_accompte");
                Onccr_id_accompteChanged();
            }
        }
        private Nullable<int> _ccr_id_accompte;
        partial void Onccr_id_accompteChanging(Nullable<int> value);
        partial void Onccr_id_accompteChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_reglement_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_reglement_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_reglement_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_reglement_ref_bon_commande", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.client_client_reglement_ref_bon_commande", "bon_commande", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new client_client_reglement object.
        /// </summary>
        /// <param name="ccr_date">Initial value of the ccr_date property.</param>
        /// <param name="ccr_mode">Initial value of the ccr_mode property.</param>
        /// <param name="ccr_montant">Initial value of the ccr_montant property.</param>
        public static client_client_reglement Createclient_client_reglement(global::System.DateTime ccr_date, string ccr_mode, decimal ccr_montant)
        {
            client_client_reglement client_client_reglement = new client_client_reglement();
            client_client_reglement.ccr_date = ccr_date;
            client_client_reglement.ccr_mode = ccr_mode;
            client_client_reglement.ccr_montant = ccr_montant;
            return client_client_reglement;
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="client_client_solde")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class client_client_solde : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ccs_bc
        {
            get
            {
                return _ccs_bc;
            }
            set
            {
                Onccs_bcChanging(value);
                ReportPropertyChanging("ccs_bc");
                _ccs_bc = StructuralObject.SetValidValue(value, "ccs_bc");
                ReportPropertyChanged("ccs_bc");
                Onccs_bcChanged();
            }
        }
        private Nullable<int> _ccs_bc;
        partial void Onccs_bcChanging(Nullable<int> value);
        partial void Onccs_bcChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ccs_montant
        {
            get
            {
                return _ccs_montant;
            }
            set
            {
                if (_ccs_montant != value)
                {
                    Onccs_montantChanging(value);
                    ReportPropertyChanging("ccs_montant");
                    _ccs_montant = StructuralObject.SetValidValue(value, "ccs_montant");
                    ReportPropertyChanged("ccs_montant");
                    Onccs_montantChanged();
                }
            }
        }
        private decimal _ccs_montant;
        partial void Onccs_montantChanging(decimal value);
        partial void Onccs_montantChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ccs_date_reversion
        {
            get
            {
                return _ccs_date_reversion;
            }
            set
            {
                Onccs_date_reversionChanging(value);
                ReportPropertyChanging("ccs_date_reversion");
                _ccs_date_reversion = StructuralObject.SetValidValue(value, "ccs_date_reversion");
                ReportPropertyChanged("ccs_date_reversion");
                Onccs_date_reversionChanged();
            }
        }
        private Nullable<global::System.DateTime> _ccs_date_reversion;
        partial void Onccs_date_reversionChanging(Nullable<global::System.DateTime> value);
        partial void Onccs_date_reversionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ccs_date_recuperation
        {
            get
            {
                return _ccs_date_recuperation;
            }
            set
            {
                Onccs_date_recuperationChanging(value);
                ReportPropertyChanging("ccs_date_recuperation");
                _ccs_date_recuperation = StructuralObject.SetValidValue(value, "ccs_date_recuperation");
                ReportPropertyChanged("ccs_date_recuperation");
                Onccs_date_recuperationChanged();
            }
        }
        private Nullable<global::System.DateTime> _ccs_date_recuperation;
        partial void Onccs_date_recuperationChanging(Nullable<global::System.DateTime> value);
        partial void Onccs_date_recuperationChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_solde_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_solde_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_solde_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.client_client_solde_ref_bon_commande", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.client_client_solde_ref_bon_commande", "bon_commande", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new client_client_solde object.
        /// </summary>
        /// <param name="ccs_montant">Initial value of the ccs_montant property.</param>
        public static client_client_solde Createclient_client_solde(decimal ccs_montant)
        {
            client_client_solde client_client_solde = new client_client_solde();
            client_client_solde.ccs_montant = ccs_montant;
            return client_client_solde;
        }

        #endregion

    }

    #endregion

    
}
