using System;

namespace BraleZo.Data.Modele
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="type_client")]
    public partial class type_client : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new type_client object.
        /// </summary>
        /// <param name="tc_id">Initial value of the tc_id property.</param>
        /// <param name="tc_libelle">Initial value of the tc_libelle property.</param>
        public static type_client Createtype_client(global::System.String tc_id, global::System.String tc_libelle)
        {
            type_client type_client = new type_client();
            type_client.tc_id = tc_id;
            type_client.tc_libelle = tc_libelle;
            return type_client;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tc_id
        {
            get
            {
                return _tc_id;
            }
            set
            {
                if (_tc_id != value)
                {
                    Ontc_idChanging(value);
                    ReportPropertyChanging("tc_id");
                    _tc_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tc_id");
                    ReportPropertyChanged("tc_id");
                    Ontc_idChanged();
                }
            }
        }
        private global::System.String _tc_id;
        partial void Ontc_idChanging(global::System.String value);
        partial void Ontc_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tc_libelle
        {
            get
            {
                return _tc_libelle;
            }
            set
            {
                Ontc_libelleChanging(value);
                ReportPropertyChanging("tc_libelle");
                _tc_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tc_libelle");
                ReportPropertyChanged("tc_libelle");
                Ontc_libelleChanged();
            }
        }
        private global::System.String _tc_libelle;
        partial void Ontc_libelleChanging(global::System.String value);
        partial void Ontc_libelleChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_credit_ref_type", "client_credit")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<client_credit> client_credit
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<client_credit>("valnezaModel.client_credit_ref_type", "client_credit");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<client_credit>("valnezaModel.client_credit_ref_type", "client_credit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_remise_type_client_ref_type_client", "remise_type_client")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public remise_type_client remise_type_client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<remise_type_client>("valnezaModel.c_fk_remise_type_client_ref_type_client", "remise_type_client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<remise_type_client>("valnezaModel.c_fk_remise_type_client_ref_type_client", "remise_type_client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<remise_type_client> remise_type_clientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<remise_type_client>("valnezaModel.c_fk_remise_type_client_ref_type_client", "remise_type_client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<remise_type_client>("valnezaModel.c_fk_remise_type_client_ref_type_client", "remise_type_client", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="type_livraison_bon_commande")]
    public partial class type_livraison_bon_commande : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new type_livraison_bon_commande object.
        /// </summary>
        /// <param name="tlbc_bon">Initial value of the tlbc_bon property.</param>
        /// <param name="tlbc_type">Initial value of the tlbc_type property.</param>
        /// <param name="tlbc_tva210">Initial value of the tlbc_tva210 property.</param>
        public static type_livraison_bon_commande Createtype_livraison_bon_commande(global::System.Int32 tlbc_bon, global::System.String tlbc_type, global::System.String tlbc_tva210)
        {
            type_livraison_bon_commande type_livraison_bon_commande = new type_livraison_bon_commande();
            type_livraison_bon_commande.tlbc_bon = tlbc_bon;
            type_livraison_bon_commande.tlbc_type = tlbc_type;
            type_livraison_bon_commande.tlbc_tva210 = tlbc_tva210;
            return type_livraison_bon_commande;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tlbc_bon
        {
            get
            {
                return _tlbc_bon;
            }
            set
            {
                if (_tlbc_bon != value)
                {
                    Ontlbc_bonChanging(value);
                    ReportPropertyChanging("tlbc_bon");
                    _tlbc_bon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "tlbc_bon");
                    ReportPropertyChanged("tlbc_bon");
                    Ontlbc_bonChanged();
                }
            }
        }
        private global::System.Int32 _tlbc_bon;
        partial void Ontlbc_bonChanging(global::System.Int32 value);
        partial void Ontlbc_bonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tlbc_type
        {
            get
            {
                return _tlbc_type;
            }
            set
            {
                Ontlbc_typeChanging(value);
                ReportPropertyChanging("tlbc_type");
                _tlbc_type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tlbc_type");
                ReportPropertyChanged("tlbc_type");
                Ontlbc_typeChanged();
            }
        }
        private global::System.String _tlbc_type;
        partial void Ontlbc_typeChanging(global::System.String value);
        partial void Ontlbc_typeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tlbc_tva210
        {
            get
            {
                return _tlbc_tva210;
            }
            set
            {
                Ontlbc_tva210Changing(value);
                ReportPropertyChanging("tlbc_tva210");
                _tlbc_tva210 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tlbc_tva210");
                ReportPropertyChanged("tlbc_tva210");
                Ontlbc_tva210Changed();
            }
        }
        private global::System.String _tlbc_tva210;
        partial void Ontlbc_tva210Changing(global::System.String value);
        partial void Ontlbc_tva210Changed();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "type_livraison_bon_commande_ref_bon", "bon_commande")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bon_commande bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "bon_commande").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "bon_commande", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="type_livraison_devis")]
    public partial class type_livraison_devis : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new type_livraison_devis object.
        /// </summary>
        /// <param name="tld_devis">Initial value of the tld_devis property.</param>
        /// <param name="tld_type">Initial value of the tld_type property.</param>
        /// <param name="tld_tva210">Initial value of the tld_tva210 property.</param>
        public static type_livraison_devis Createtype_livraison_devis(global::System.Int32 tld_devis, global::System.String tld_type, global::System.String tld_tva210)
        {
            type_livraison_devis type_livraison_devis = new type_livraison_devis();
            type_livraison_devis.tld_devis = tld_devis;
            type_livraison_devis.tld_type = tld_type;
            type_livraison_devis.tld_tva210 = tld_tva210;
            return type_livraison_devis;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tld_devis
        {
            get
            {
                return _tld_devis;
            }
            set
            {
                if (_tld_devis != value)
                {
                    Ontld_devisChanging(value);
                    ReportPropertyChanging("tld_devis");
                    _tld_devis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "tld_devis");
                    ReportPropertyChanged("tld_devis");
                    Ontld_devisChanged();
                }
            }
        }
        private global::System.Int32 _tld_devis;
        partial void Ontld_devisChanging(global::System.Int32 value);
        partial void Ontld_devisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tld_type
        {
            get
            {
                return _tld_type;
            }
            set
            {
                Ontld_typeChanging(value);
                ReportPropertyChanging("tld_type");
                _tld_type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tld_type");
                ReportPropertyChanged("tld_type");
                Ontld_typeChanged();
            }
        }
        private global::System.String _tld_type;
        partial void Ontld_typeChanging(global::System.String value);
        partial void Ontld_typeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tld_tva210
        {
            get
            {
                return _tld_tva210;
            }
            set
            {
                Ontld_tva210Changing(value);
                ReportPropertyChanging("tld_tva210");
                _tld_tva210 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "tld_tva210");
                ReportPropertyChanged("tld_tva210");
                Ontld_tva210Changed();
            }
        }
        private global::System.String _tld_tva210;
        partial void Ontld_tva210Changing(global::System.String value);
        partial void Ontld_tva210Changed();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "type_livraison_devis_ref_devis", "DEVIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DEVIS DEVIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.type_livraison_devis_ref_devis", "DEVIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.type_livraison_devis_ref_devis", "DEVIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DEVIS> DEVISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.type_livraison_devis_ref_devis", "DEVIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DEVIS>("valnezaModel.type_livraison_devis_ref_devis", "DEVIS", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="utilisateur")]
    public partial class utilisateur : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new utilisateur object.
        /// </summary>
        /// <param name="util_id">Initial value of the util_id property.</param>
        /// <param name="util_login">Initial value of the util_login property.</param>
        /// <param name="util_pass">Initial value of the util_pass property.</param>
        /// <param name="util_niveau">Initial value of the util_niveau property.</param>
        public static utilisateur Createutilisateur(global::System.Int16 util_id, global::System.String util_login, global::System.String util_pass, global::System.Int16 util_niveau)
        {
            utilisateur utilisateur = new utilisateur();
            utilisateur.util_id = util_id;
            utilisateur.util_login = util_login;
            utilisateur.util_pass = util_pass;
            utilisateur.util_niveau = util_niveau;
            return utilisateur;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 util_id
        {
            get
            {
                return _util_id;
            }
            set
            {
                if (_util_id != value)
                {
                    Onutil_idChanging(value);
                    ReportPropertyChanging("util_id");
                    _util_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "util_id");
                    ReportPropertyChanged("util_id");
                    Onutil_idChanged();
                }
            }
        }
        private global::System.Int16 _util_id;
        partial void Onutil_idChanging(global::System.Int16 value);
        partial void Onutil_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String util_login
        {
            get
            {
                return _util_login;
            }
            set
            {
                Onutil_loginChanging(value);
                ReportPropertyChanging("util_login");
                _util_login = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "util_login");
                ReportPropertyChanged("util_login");
                Onutil_loginChanged();
            }
        }
        private global::System.String _util_login;
        partial void Onutil_loginChanging(global::System.String value);
        partial void Onutil_loginChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String util_pass
        {
            get
            {
                return _util_pass;
            }
            set
            {
                Onutil_passChanging(value);
                ReportPropertyChanging("util_pass");
                _util_pass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "util_pass");
                ReportPropertyChanged("util_pass");
                Onutil_passChanged();
            }
        }
        private global::System.String _util_pass;
        partial void Onutil_passChanging(global::System.String value);
        partial void Onutil_passChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 util_niveau
        {
            get
            {
                return _util_niveau;
            }
            set
            {
                Onutil_niveauChanging(value);
                ReportPropertyChanging("util_niveau");
                _util_niveau = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "util_niveau");
                ReportPropertyChanged("util_niveau");
                Onutil_niveauChanged();
            }
        }
        private global::System.Int16 _util_niveau;
        partial void Onutil_niveauChanging(global::System.Int16 value);
        partial void Onutil_niveauChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> util_pers
        {
            get
            {
                return _util_pers;
            }
            set
            {
                Onutil_persChanging(value);
                ReportPropertyChanging("util_pers");
                _util_pers = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "util_pers");
                ReportPropertyChanged("util_pers");
                Onutil_persChanged();
            }
        }
        private Nullable<global::System.Int32> _util_pers;
        partial void Onutil_persChanging(Nullable<global::System.Int32> value);
        partial void Onutil_persChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String util_majo
        {
            get
            {
                return _util_majo;
            }
            set
            {
                Onutil_majoChanging(value);
                ReportPropertyChanging("util_majo");
                _util_majo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "util_majo");
                ReportPropertyChanged("util_majo");
                Onutil_majoChanged();
            }
        }
        private global::System.String _util_majo;
        partial void Onutil_majoChanging(global::System.String value);
        partial void Onutil_majoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> util_coul2
        {
            get
            {
                return _util_coul2;
            }
            set
            {
                Onutil_coul2Changing(value);
                ReportPropertyChanging("util_coul2");
                _util_coul2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "util_coul2");
                ReportPropertyChanged("util_coul2");
                Onutil_coul2Changed();
            }
        }
        private Nullable<global::System.Int32> _util_coul2;
        partial void Onutil_coul2Changing(Nullable<global::System.Int32> value);
        partial void Onutil_coul2Changed();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "art_ref_util", "article")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<article> article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<article>("valnezaModel.art_ref_util", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<article>("valnezaModel.art_ref_util", "article", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_util", "bon_commande")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<bon_commande> bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_commande>("valnezaModel.bc_ref_util", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_commande>("valnezaModel.bc_ref_util", "bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "caisse_ref_util", "caisse")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<caisse> caisse
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<caisse>("valnezaModel.caisse_ref_util", "caisse");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<caisse>("valnezaModel.caisse_ref_util", "caisse", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "C_FK_commercial_ref_util", "commercial")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<commercial> commercial
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_util", "commercial");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_util", "commercial", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "DEVIS_ref_util", "DEVIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<DEVIS> DEVIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DEVIS>("valnezaModel.DEVIS_ref_util", "DEVIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DEVIS>("valnezaModel.DEVIS_ref_util", "DEVIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "fac_vente_ref_utilisateur", "facture_vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<facture_vente> facture_vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_utilisateur", "facture_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_utilisateur", "facture_vente", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "FK__utilisate__util___07020F21", "personne")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public personne personne
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.FK__utilisate__util___07020F21", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.FK__utilisate__util___07020F21", "personne").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> personneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.FK__utilisate__util___07020F21", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.FK__utilisate__util___07020F21", "personne", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_util", "vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("valnezaModel.vente_ref_util", "vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("valnezaModel.vente_ref_util", "vente", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "createur_client_ref_util", "createur_client")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<createur_client> createur_client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<createur_client>("valnezaModel.createur_client_ref_util", "createur_client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<createur_client>("valnezaModel.createur_client_ref_util", "createur_client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "fac_achat_ref_util", "facture_achat")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<facture_achat> facture_achat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_achat>("valnezaModel.fac_achat_ref_util", "facture_achat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_achat>("valnezaModel.fac_achat_ref_util", "facture_achat", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="vendeur")]
    public partial class vendeur : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vendeur object.
        /// </summary>
        /// <param name="vend_id">Initial value of the vend_id property.</param>
        /// <param name="vend_libelle">Initial value of the vend_libelle property.</param>
        public static vendeur Createvendeur(global::System.Int16 vend_id, global::System.String vend_libelle)
        {
            vendeur vendeur = new vendeur();
            vendeur.vend_id = vend_id;
            vendeur.vend_libelle = vend_libelle;
            return vendeur;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 vend_id
        {
            get
            {
                return _vend_id;
            }
            set
            {
                if (_vend_id != value)
                {
                    Onvend_idChanging(value);
                    ReportPropertyChanging("vend_id");
                    _vend_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vend_id");
                    ReportPropertyChanged("vend_id");
                    Onvend_idChanged();
                }
            }
        }
        private global::System.Int16 _vend_id;
        partial void Onvend_idChanging(global::System.Int16 value);
        partial void Onvend_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String vend_libelle
        {
            get
            {
                return _vend_libelle;
            }
            set
            {
                Onvend_libelleChanging(value);
                ReportPropertyChanging("vend_libelle");
                _vend_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "vend_libelle");
                ReportPropertyChanged("vend_libelle");
                Onvend_libelleChanged();
            }
        }
        private global::System.String _vend_libelle;
        partial void Onvend_libelleChanging(global::System.String value);
        partial void Onvend_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> vend_agence
        {
            get
            {
                return _vend_agence;
            }
            set
            {
                Onvend_agenceChanging(value);
                ReportPropertyChanging("vend_agence");
                _vend_agence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vend_agence");
                ReportPropertyChanged("vend_agence");
                Onvend_agenceChanged();
            }
        }
        private Nullable<global::System.Int16> _vend_agence;
        partial void Onvend_agenceChanging(Nullable<global::System.Int16> value);
        partial void Onvend_agenceChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_vendeur", "bon_commande")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<bon_commande> bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_commande>("valnezaModel.bc_ref_vendeur", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_commande>("valnezaModel.bc_ref_vendeur", "bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "C_FK_commercial_ref_vendeur", "commercial")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<commercial> commercial
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_vendeur", "commercial");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_vendeur", "commercial", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "fac_vente_ref_vendeur", "facture_vente")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<facture_vente> facture_vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_vendeur", "facture_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_vendeur", "facture_vente", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vendeur_client_ref_vendeur", "vendeur_client")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<vendeur_client> vendeur_client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vendeur_client>("valnezaModel.vendeur_client_ref_vendeur", "vendeur_client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vendeur_client>("valnezaModel.vendeur_client_ref_vendeur", "vendeur_client", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
