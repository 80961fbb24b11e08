#pragma warning disable 1591

namespace BraleZo.Data.Modele
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="info_compl_bon_commande")]
    public class info_compl_bon_commande : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new info_compl_bon_commande object.
        /// </summary>
        /// <param name="icbc_bon">Initial value of the icbc_bon property.</param>
        public static info_compl_bon_commande Createinfo_compl_bon_commande(global::System.Int32 icbc_bon)
        {
            info_compl_bon_commande info_compl_bon_commande = new info_compl_bon_commande();
            info_compl_bon_commande.icbc_bon = icbc_bon;
            return info_compl_bon_commande;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// There are no comments for icbc_bon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 icbc_bon
        {
            get
            {
                return _icbc_bon;
            }
            set
            {
                if (_icbc_bon != value)
                {
                    ReportPropertyChanging("icbc_bon");
                    _icbc_bon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_bon");
                    ReportPropertyChanged("icbc_bon");
                }
            }
        }
        private global::System.Int32 _icbc_bon;
    
        /// <summary>
        /// There are no comments for icbc_commercial in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_commercial
        {
            get
            {
                return _icbc_commercial;
            }
            set
            {
                ReportPropertyChanging("icbc_commercial");
                _icbc_commercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_commercial");
                ReportPropertyChanged("icbc_commercial");
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_commercial;
    
        /// <summary>
        /// There are no comments for icbc_date_validite in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_validite
        {
            get
            {
                return _icbc_date_validite;
            }
            set
            {
                ReportPropertyChanging("icbc_date_validite");
                _icbc_date_validite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_validite");
                ReportPropertyChanged("icbc_date_validite");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_validite;
    
        /// <summary>
        /// There are no comments for icbc_adresse in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_adresse
        {
            get
            {
                return _icbc_adresse;
            }
            set
            {
                ReportPropertyChanging("icbc_adresse");
                _icbc_adresse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_adresse");
                ReportPropertyChanged("icbc_adresse");
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_adresse;
    
        /// <summary>
        /// There are no comments for icbc_date_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_livr
        {
            get
            {
                return _icbc_date_livr;
            }
            set
            {
                ReportPropertyChanging("icbc_date_livr");
                _icbc_date_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_livr");
                ReportPropertyChanged("icbc_date_livr");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_livr;
    
        /// <summary>
        /// There are no comments for icbc_contact in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_contact
        {
            get
            {
                return _icbc_contact;
            }
            set
            {
                ReportPropertyChanging("icbc_contact");
                _icbc_contact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_contact");
                ReportPropertyChanged("icbc_contact");
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_contact;
    
        /// <summary>
        /// There are no comments for icbc_accompte in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> icbc_accompte
        {
            get
            {
                return _icbc_accompte;
            }
            set
            {
                ReportPropertyChanging("icbc_accompte");
                _icbc_accompte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_accompte");
                ReportPropertyChanged("icbc_accompte");
            }
        }
        private global::System.Nullable<decimal> _icbc_accompte;
    
        /// <summary>
        /// There are no comments for icbc_date_accompte in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_accompte
        {
            get
            {
                return _icbc_date_accompte;
            }
            set
            {
                ReportPropertyChanging("icbc_date_accompte");
                _icbc_date_accompte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_accompte");
                ReportPropertyChanged("icbc_date_accompte");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_accompte;
    
        /// <summary>
        /// There are no comments for icbc_devis in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_devis
        {
            get
            {
                return _icbc_devis;
            }
            set
            {
                ReportPropertyChanging("icbc_devis");
                _icbc_devis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_devis");
                ReportPropertyChanged("icbc_devis");
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_devis;
    
        /// <summary>
        /// There are no comments for icbc_ref_num_dossier in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_ref_num_dossier
        {
            get
            {
                return _icbc_ref_num_dossier;
            }
            set
            {
                ReportPropertyChanging("icbc_ref_num_dossier");
                _icbc_ref_num_dossier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_ref_num_dossier");
                ReportPropertyChanged("icbc_ref_num_dossier");
            }
        }
        private global::System.String _icbc_ref_num_dossier;
    
        /// <summary>
        /// There are no comments for icbc_prise_cote_ok in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_prise_cote_ok
        {
            get
            {
                return _icbc_prise_cote_ok;
            }
            set
            {
                ReportPropertyChanging("icbc_prise_cote_ok");
                _icbc_prise_cote_ok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_prise_cote_ok");
                ReportPropertyChanged("icbc_prise_cote_ok");
            }
        }
        private global::System.String _icbc_prise_cote_ok;
    
        /// <summary>
        /// There are no comments for icbc_poseur_perso in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_poseur_perso
        {
            get
            {
                return _icbc_poseur_perso;
            }
            set
            {
                ReportPropertyChanging("icbc_poseur_perso");
                _icbc_poseur_perso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_poseur_perso");
                ReportPropertyChanged("icbc_poseur_perso");
            }
        }
        private global::System.String _icbc_poseur_perso;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for c_fk_info_compl_bon_ref_bon in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_bon", "bon_commande")]
        public BraleZo.Data.Modele.bon_commande bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "bon_commande").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for bon_commande in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BraleZo.Data.Modele.bon_commande> bon_commandeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for c_fk_info_compl_bon_ref_commercial in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_commercial", "commercial")]
        public BraleZo.Data.Modele.commercial commercial
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.commercial>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "commercial").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.commercial>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "commercial").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for commercial in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BraleZo.Data.Modele.commercial> commercialReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.commercial>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "commercial");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.commercial>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "commercial", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for c_fk_info_compl_bon_ref_devis in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_devis", "DEVIS")]
        public BraleZo.Data.Modele.DEVIS DEVIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.DEVIS>("valnezaModel.c_fk_info_compl_bon_ref_devis", "DEVIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.DEVIS>("valnezaModel.c_fk_info_compl_bon_ref_devis", "DEVIS").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for DEVIS in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BraleZo.Data.Modele.DEVIS> DEVISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.DEVIS>("valnezaModel.c_fk_info_compl_bon_ref_devis", "DEVIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.DEVIS>("valnezaModel.c_fk_info_compl_bon_ref_devis", "DEVIS", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for c_fk_info_compl_bon_adrl_ref_personne in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_adrl_ref_personne", "personne")]
        public BraleZo.Data.Modele.personne adrlpersonne
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for personne in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BraleZo.Data.Modele.personne> adrlpersonneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "personne", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for c_fk_info_compl_bon_cont_ref_personne in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_cont_ref_personne", "personne")]
        public BraleZo.Data.Modele.personne contactpersonne
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for personne in the schema.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BraleZo.Data.Modele.personne> contactpersonneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.personne>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "personne", value);
                }
            }
        }

        #endregion

    }

}
#pragma warning restore 1591
