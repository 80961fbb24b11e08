using System;

namespace BraleZo.Data.Modele
{
    #region Entités
    
    /// <summary>
    /// Il n'y a pas de documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="ref_article")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ref_article : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes de fabrique
        
        /// <summary>
        /// Créez un objet ref_article.
        /// </summary>
        /// <param name="ra_art">Valeur initiale de la propriété ra_art.</param>
        /// <param name="ra_id">Valeur initiale de la propriété ra_id.</param>
        public static ref_article Createref_article(global::System.Int32 ra_art, global::System.Int16 ra_id)
        {
            ref_article ref_article = new ref_article();
            ref_article.ra_art = ra_art;
            ref_article.ra_id = ra_id;
            return ref_article;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ra_art
        {
            get
            {
                return _ra_art;
            }
            set
            {
                if (_ra_art != value)
                {
                    this.Onra_artChanging(value);
                    this.ReportPropertyChanging("ra_art");
                    _ra_art = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ra_art");
                    this.Onra_artChanged();
                    this.ReportPropertyChanged("ra_art");
                }
            }
        }
        private global::System.Int32 _ra_art;
        partial void Onra_artChanging(global::System.Int32 value);
        partial void Onra_artChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ra_id
        {
            get
            {
                return _ra_id;
            }
            set
            {
                if (_ra_id != value)
                {
                    Onra_idChanging(value);
                    ReportPropertyChanging("ra_id");
                    _ra_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ra_id");
                    Onra_idChanged();
                    ReportPropertyChanged("ra_id");
                }
            }
        }
        private global::System.Int16 _ra_id;
        partial void Onra_idChanging(global::System.Int16 value);
        partial void Onra_idChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ra_ref
        {
            get
            {
                return _ra_ref;
            }
            set
            {
                Onra_refChanging(value);
                ReportPropertyChanging("ra_ref");
                _ra_ref = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ra_ref");
                Onra_refChanged();
                ReportPropertyChanged("ra_ref");
            }
        }
        private global::System.String _ra_ref;
        partial void Onra_refChanging(global::System.String value);
        partial void Onra_refChanged();
        #endregion
        #region Propriétés de navigation
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "ref_ref_art", "article")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public article article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.ref_ref_art", "article").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.ref_ref_art", "article").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<article> articleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.ref_ref_art", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("ledrunModel.ref_ref_art", "article", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_fac_vente_ref_ref", "elem_fac_vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_fac_vente> elem_fac_vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_ref", "elem_fac_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_ref", "elem_fac_vente", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "vente_ref_ref", "vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("ledrunModel.vente_ref_ref", "vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("ledrunModel.vente_ref_ref", "vente", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_devis_ref_ref", "elem_devis")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_devis> elem_devis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_devis>("ledrunModel.elem_devis_ref_ref", "elem_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_devis>("ledrunModel.elem_devis_ref_ref", "elem_devis", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_ref_ref_article", "elem_achat")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_achat> elem_achat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_achat>("ledrunModel.elem_ref_ref_article", "elem_achat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_achat>("ledrunModel.elem_ref_ref_article", "elem_achat", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Il n'y a pas de documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="remise_type_client")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class remise_type_client : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes de fabrique
        
        /// <summary>
        /// Créez un objet remise_type_client.
        /// </summary>
        /// <param name="rtc_type_cli">Valeur initiale de la propriété rtc_type_cli.</param>
        /// <param name="rtc_pourc">Valeur initiale de la propriété rtc_pourc.</param>
        /// <param name="rtc_remise_sup_aut">Valeur initiale de la propriété rtc_remise_sup_aut.</param>
        public static remise_type_client Createremise_type_client(global::System.String rtc_type_cli, global::System.Int16 rtc_pourc, global::System.Int16 rtc_remise_sup_aut)
        {
            remise_type_client remise_type_client = new remise_type_client();
            remise_type_client.rtc_type_cli = rtc_type_cli;
            remise_type_client.rtc_pourc = rtc_pourc;
            remise_type_client.rtc_remise_sup_aut = rtc_remise_sup_aut;
            return remise_type_client;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String rtc_type_cli
        {
            get
            {
                return _rtc_type_cli;
            }
            set
            {
                if (_rtc_type_cli != value)
                {
                    Onrtc_type_cliChanging(value);
                    ReportPropertyChanging("rtc_type_cli");
                    _rtc_type_cli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "rtc_type_cli");
                    Onrtc_type_cliChanged();
                    ReportPropertyChanged("rtc_type_cli");
                }
            }
        }
        private global::System.String _rtc_type_cli;
        partial void Onrtc_type_cliChanging(global::System.String value);
        partial void Onrtc_type_cliChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 rtc_pourc
        {
            get
            {
                return _rtc_pourc;
            }
            set
            {
                Onrtc_pourcChanging(value);
                ReportPropertyChanging("rtc_pourc");
                _rtc_pourc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "rtc_pourc");
                Onrtc_pourcChanged();
                ReportPropertyChanged("rtc_pourc");
            }
        }
        private global::System.Int16 _rtc_pourc;
        partial void Onrtc_pourcChanging(global::System.Int16 value);
        partial void Onrtc_pourcChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 rtc_remise_sup_aut
        {
            get
            {
                return _rtc_remise_sup_aut;
            }
            set
            {
                Onrtc_remise_sup_autChanging(value);
                ReportPropertyChanging("rtc_remise_sup_aut");
                _rtc_remise_sup_aut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "rtc_remise_sup_aut");
                Onrtc_remise_sup_autChanged();
                ReportPropertyChanged("rtc_remise_sup_aut");
            }
        }
        private global::System.Int16 _rtc_remise_sup_aut;
        partial void Onrtc_remise_sup_autChanging(global::System.Int16 value);
        partial void Onrtc_remise_sup_autChanged();
        #endregion
        #region Propriétés de navigation
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_remise_type_client_ref_type_client", "type_client")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public type_client type_client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("ledrunModel.c_fk_remise_type_client_ref_type_client", "type_client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("ledrunModel.c_fk_remise_type_client_ref_type_client", "type_client").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<type_client> type_clientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("ledrunModel.c_fk_remise_type_client_ref_type_client", "type_client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<type_client>("ledrunModel.c_fk_remise_type_client_ref_type_client", "type_client", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Il n'y a pas de documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="sous_famille")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class sous_famille : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes de fabrique
        
        /// <summary>
        /// Créez un objet sous_famille.
        /// </summary>
        /// <param name="soufam_id">Valeur initiale de la propriété soufam_id.</param>
        public static sous_famille Createsous_famille(global::System.Int32 soufam_id)
        {
            sous_famille sous_famille = new sous_famille();
            sous_famille.soufam_id = soufam_id;
            return sous_famille;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 soufam_id
        {
            get
            {
                return _soufam_id;
            }
            set
            {
                if (_soufam_id != value)
                {
                    Onsoufam_idChanging(value);
                    ReportPropertyChanging("soufam_id");
                    _soufam_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "soufam_id");
                    Onsoufam_idChanged();
                    ReportPropertyChanged("soufam_id");
                }
            }
        }
        private global::System.Int32 _soufam_id;
        partial void Onsoufam_idChanging(global::System.Int32 value);
        partial void Onsoufam_idChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String soufam_libelle
        {
            get
            {
                return _soufam_libelle;
            }
            set
            {
                Onsoufam_libelleChanging(value);
                ReportPropertyChanging("soufam_libelle");
                _soufam_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "soufam_libelle");
                Onsoufam_libelleChanged();
                ReportPropertyChanged("soufam_libelle");
            }
        }
        private global::System.String _soufam_libelle;
        partial void Onsoufam_libelleChanging(global::System.String value);
        partial void Onsoufam_libelleChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> soufam_famille
        {
            get
            {
                return _soufam_famille;
            }
            set
            {
                Onsoufam_familleChanging(value);
                ReportPropertyChanging("soufam_famille");
                _soufam_famille = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "soufam_famille");
                Onsoufam_familleChanged();
                ReportPropertyChanged("soufam_famille");
            }
        }
        private Nullable<global::System.Int16> _soufam_famille;
        partial void Onsoufam_familleChanging(Nullable<global::System.Int16> value);
        partial void Onsoufam_familleChanged();
        #endregion
        #region Propriétés de navigation
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "sous_famille_ref_famille", "famille")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public famille famille
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("ledrunModel.sous_famille_ref_famille", "famille").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("ledrunModel.sous_famille_ref_famille", "famille").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<famille> familleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("ledrunModel.sous_famille_ref_famille", "famille");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<famille>("ledrunModel.sous_famille_ref_famille", "famille", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "article_sous_famille", "article")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<article> article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<article>("ledrunModel.article_sous_famille", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<article>("ledrunModel.article_sous_famille", "article", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Il n'y a pas de documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="stock_article")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class stock_article : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes de fabrique
        
        /// <summary>
        /// Créez un objet stock_article.
        /// </summary>
        /// <param name="sa_stock">Valeur initiale de la propriété sa_stock.</param>
        /// <param name="sa_art">Valeur initiale de la propriété sa_art.</param>
        /// <param name="sa_id">Valeur initiale de la propriété sa_id.</param>
        public static stock_article Createstock_article(global::System.Byte sa_stock, global::System.Int32 sa_art, global::System.Int32 sa_id)
        {
            stock_article stock_article = new stock_article();
            stock_article.sa_stock = sa_stock;
            stock_article.sa_art = sa_art;
            stock_article.sa_id = sa_id;
            return stock_article;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte sa_stock
        {
            get
            {
                return _sa_stock;
            }
            set
            {
                Onsa_stockChanging(value);
                ReportPropertyChanging("sa_stock");
                _sa_stock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_stock");
                Onsa_stockChanged();
                ReportPropertyChanged("sa_stock");
            }
        }
        private global::System.Byte _sa_stock;
        partial void Onsa_stockChanging(global::System.Byte value);
        partial void Onsa_stockChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 sa_art
        {
            get
            {
                return _sa_art;
            }
            set
            {
                Onsa_artChanging(value);
                ReportPropertyChanging("sa_art");
                _sa_art = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_art");
                Onsa_artChanged();
                ReportPropertyChanged("sa_art");
            }
        }
        private global::System.Int32 _sa_art;
        partial void Onsa_artChanging(global::System.Int32 value);
        partial void Onsa_artChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> sa_ref
        {
            get
            {
                return _sa_ref;
            }
            set
            {
                Onsa_refChanging(value);
                ReportPropertyChanging("sa_ref");
                _sa_ref = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_ref");
                Onsa_refChanged();
                ReportPropertyChanged("sa_ref");
            }
        }
        private Nullable<global::System.Int16> _sa_ref;
        partial void Onsa_refChanging(Nullable<global::System.Int16> value);
        partial void Onsa_refChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> sa_qte
        {
            get
            {
                return _sa_qte;
            }
            set
            {
                Onsa_qteChanging(value);
                ReportPropertyChanging("sa_qte");
                _sa_qte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_qte");
                Onsa_qteChanged();
                ReportPropertyChanged("sa_qte");
            }
        }
        private Nullable<global::System.Decimal> _sa_qte;
        partial void Onsa_qteChanging(Nullable<global::System.Decimal> value);
        partial void Onsa_qteChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> sa_date_control
        {
            get
            {
                return _sa_date_control;
            }
            set
            {
                Onsa_date_controlChanging(value);
                ReportPropertyChanging("sa_date_control");
                _sa_date_control = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_date_control");
                Onsa_date_controlChanged();
                ReportPropertyChanged("sa_date_control");
            }
        }
        private Nullable<global::System.DateTime> _sa_date_control;
        partial void Onsa_date_controlChanging(Nullable<global::System.DateTime> value);
        partial void Onsa_date_controlChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> sa_dernier_mvt
        {
            get
            {
                return _sa_dernier_mvt;
            }
            set
            {
                Onsa_dernier_mvtChanging(value);
                ReportPropertyChanging("sa_dernier_mvt");
                _sa_dernier_mvt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_dernier_mvt");
                Onsa_dernier_mvtChanged();
                ReportPropertyChanged("sa_dernier_mvt");
            }
        }
        private Nullable<global::System.DateTime> _sa_dernier_mvt;
        partial void Onsa_dernier_mvtChanging(Nullable<global::System.DateTime> value);
        partial void Onsa_dernier_mvtChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> sa_mini
        {
            get
            {
                return _sa_mini;
            }
            set
            {
                Onsa_miniChanging(value);
                ReportPropertyChanging("sa_mini");
                _sa_mini = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_mini");
                Onsa_miniChanged();
                ReportPropertyChanged("sa_mini");
            }
        }
        private Nullable<global::System.Int16> _sa_mini;
        partial void Onsa_miniChanging(Nullable<global::System.Int16> value);
        partial void Onsa_miniChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 sa_id
        {
            get
            {
                return _sa_id;
            }
            set
            {
                if (_sa_id != value)
                {
                    Onsa_idChanging(value);
                    ReportPropertyChanging("sa_id");
                    _sa_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "sa_id");
                    Onsa_idChanged();
                    ReportPropertyChanged("sa_id");
                }
            }
        }
        private global::System.Int32 _sa_id;
        partial void Onsa_idChanging(global::System.Int32 value);
        partial void Onsa_idChanged();
        #endregion
        #region Propriétés de navigation
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "stock_art_ref_article", "article")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public article article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.stock_art_ref_article", "article").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.stock_art_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<article> articleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("ledrunModel.stock_art_ref_article", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("ledrunModel.stock_art_ref_article", "article", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Il n'y a pas de documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="TVA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TVA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes de fabrique
        
        /// <summary>
        /// Créez un objet TVA.
        /// </summary>
        /// <param name="tva_id">Valeur initiale de la propriété tva_id.</param>
        /// <param name="tva_taux">Valeur initiale de la propriété tva_taux.</param>
        /// <param name="tva_code_decl">Valeur initiale de la propriété tva_code_decl.</param>
        public static TVA CreateTVA(global::System.Byte tva_id, global::System.Decimal tva_taux, global::System.String tva_code_decl)
        {
            TVA tVA = new TVA();
            tVA.tva_id = tva_id;
            tVA.tva_taux = tva_taux;
            tVA.tva_code_decl = tva_code_decl;
            return tVA;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte tva_id
        {
            get
            {
                return _tva_id;
            }
            set
            {
                if (_tva_id != value)
                {
                    Ontva_idChanging(value);
                    ReportPropertyChanging("tva_id");
                    _tva_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "tva_id");
                    Ontva_idChanged();
                    ReportPropertyChanged("tva_id");
                }
            }
        }
        private global::System.Byte _tva_id;
        partial void Ontva_idChanging(global::System.Byte value);
        partial void Ontva_idChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal tva_taux
        {
            get
            {
                return _tva_taux;
            }
            set
            {
                Ontva_tauxChanging(value);
                ReportPropertyChanging("tva_taux");
                _tva_taux = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "tva_taux");
                Ontva_tauxChanged();
                ReportPropertyChanged("tva_taux");
            }
        }
        private global::System.Decimal _tva_taux;
        partial void Ontva_tauxChanging(global::System.Decimal value);
        partial void Ontva_tauxChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tva_libelle
        {
            get
            {
                return _tva_libelle;
            }
            set
            {
                Ontva_libelleChanging(value);
                ReportPropertyChanging("tva_libelle");
                _tva_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "tva_libelle");
                Ontva_libelleChanged();
                ReportPropertyChanged("tva_libelle");
            }
        }
        private global::System.String _tva_libelle;
        partial void Ontva_libelleChanging(global::System.String value);
        partial void Ontva_libelleChanged();
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tva_code_decl
        {
            get
            {
                return _tva_code_decl;
            }
            set
            {
                Ontva_code_declChanging(value);
                ReportPropertyChanging("tva_code_decl");
                _tva_code_decl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tva_code_decl");
                Ontva_code_declChanged();
                ReportPropertyChanged("tva_code_decl");
            }
        }
        private global::System.String _tva_code_decl;
        partial void Ontva_code_declChanging(global::System.String value);
        partial void Ontva_code_declChanged();
        #endregion
        #region Propriétés de navigation
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "art_ref_tva", "article")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<article> article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<article>("ledrunModel.art_ref_tva", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<article>("ledrunModel.art_ref_tva", "article", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_fac_vente_ref_tva", "elem_fac_vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_fac_vente> elem_fac_vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_tva", "elem_fac_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_tva", "elem_fac_vente", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "vente_ref_tva", "vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("ledrunModel.vente_ref_tva", "vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("ledrunModel.vente_ref_tva", "vente", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_bc_ref_tva", "elem_bon_commande")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_bon_commande> elem_bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_bon_commande>("ledrunModel.elem_bc_ref_tva", "elem_bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_bon_commande>("ledrunModel.elem_bc_ref_tva", "elem_bon_commande", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_devis_ref_tva", "elem_devis")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_devis> elem_devis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_devis>("ledrunModel.elem_devis_ref_tva", "elem_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_devis>("ledrunModel.elem_devis_ref_tva", "elem_devis", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "famille_ref_tva", "famille")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<famille> famille
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<famille>("ledrunModel.famille_ref_tva", "famille");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<famille>("ledrunModel.famille_ref_tva", "famille", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "base_facture_acompte_ref_tva", "base_facture_acompte")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<base_facture_acompte> base_facture_acompte
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<base_facture_acompte>("ledrunModel.base_facture_acompte_ref_tva", "base_facture_acompte");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<base_facture_acompte>("ledrunModel.base_facture_acompte_ref_tva", "base_facture_acompte", value);
                }
            }
        }
        
        /// <summary>
        /// Il n'y a pas de documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_facture_acompte_ref_tva", "elem_facture_acompte")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_facture_acompte> elem_facture_acompte
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_facture_acompte>("ledrunModel.elem_facture_acompte_ref_tva", "elem_facture_acompte");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_facture_acompte>("ledrunModel.elem_facture_acompte_ref_tva", "elem_facture_acompte", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
