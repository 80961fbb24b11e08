using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BraleZo.Data.Modele
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="facture_vente")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class facture_vente : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new facture_vente object.
        /// </summary>
        /// <param name="fv_id">Initial value of the fv_id property.</param>
        /// <param name="fv_date">Initial value of the fv_date property.</param>
        /// <param name="fv_cli">Initial value of the fv_cli property.</param>
        /// <param name="fv_util">Initial value of the fv_util property.</param>
        /// <param name="fv_stock">Initial value of the fv_stock property.</param>
        public static facture_vente Createfacture_vente(global::System.Int32 fv_id, global::System.DateTime fv_date, global::System.Int64 fv_cli, global::System.Int16 fv_util, global::System.Byte fv_stock)
        {
            facture_vente facture_vente = new facture_vente();
            facture_vente.fv_id = fv_id;
            facture_vente.fv_date = fv_date;
            facture_vente.fv_cli = fv_cli;
            facture_vente.fv_util = fv_util;
            facture_vente.fv_stock = fv_stock;
            return facture_vente;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fv_id
        {
            get
            {
                return _fv_id;
            }
            set
            {
                if (_fv_id != value)
                {
                    Onfv_idChanging(value);
                    ReportPropertyChanging("fv_id");
                    _fv_id = StructuralObject.SetValidValue(value, "fv_id");
                    ReportPropertyChanged("fv_id");
                    Onfv_idChanged();
                }
            }
        }
        private global::System.Int32 _fv_id;
        partial void Onfv_idChanging(global::System.Int32 value);
        partial void Onfv_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fv_date
        {
            get
            {
                return _fv_date;
            }
            set
            {
                Onfv_dateChanging(value);
                ReportPropertyChanging("fv_date");
                _fv_date = StructuralObject.SetValidValue(value, "fv_date");
                ReportPropertyChanged("fv_date");
                Onfv_dateChanged();
            }
        }
        private global::System.DateTime _fv_date;
        partial void Onfv_dateChanging(global::System.DateTime value);
        partial void Onfv_dateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 fv_cli
        {
            get
            {
                return _fv_cli;
            }
            set
            {
                Onfv_cliChanging(value);
                ReportPropertyChanging("fv_cli");
                _fv_cli = StructuralObject.SetValidValue(value, "fv_cli");
                ReportPropertyChanged("fv_cli");
                Onfv_cliChanged();
            }
        }
        private global::System.Int64 _fv_cli;
        partial void Onfv_cliChanging(global::System.Int64 value);
        partial void Onfv_cliChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> fv_fac_num
        {
            get
            {
                return _fv_fac_num;
            }
            set
            {
                Onfv_fac_numChanging(value);
                ReportPropertyChanging("fv_fac_num");
                _fv_fac_num = StructuralObject.SetValidValue(value, "fv_fac_num");
                ReportPropertyChanged("fv_fac_num");
                Onfv_fac_numChanged();
            }
        }
        private Nullable<global::System.Int32> _fv_fac_num;
        partial void Onfv_fac_numChanging(Nullable<global::System.Int32> value);
        partial void Onfv_fac_numChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 fv_util
        {
            get
            {
                return _fv_util;
            }
            set
            {
                Onfv_utilChanging(value);
                ReportPropertyChanging("fv_util");
                _fv_util = StructuralObject.SetValidValue(value, "fv_util");
                ReportPropertyChanged("fv_util");
                Onfv_utilChanged();
            }
        }
        private global::System.Int16 _fv_util;
        partial void Onfv_utilChanging(global::System.Int16 value);
        partial void Onfv_utilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> fv_date_valid
        {
            get
            {
                return _fv_date_valid;
            }
            set
            {
                Onfv_date_validChanging(value);
                ReportPropertyChanging("fv_date_valid");
                _fv_date_valid = StructuralObject.SetValidValue(value, "fv_date_valid");
                ReportPropertyChanged("fv_date_valid");
                Onfv_date_validChanged();
            }
        }
        private Nullable<global::System.DateTime> _fv_date_valid;
        partial void Onfv_date_validChanging(Nullable<global::System.DateTime> value);
        partial void Onfv_date_validChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fv_type
        {
            get
            {
                return _fv_type;
            }
            set
            {
                Onfv_typeChanging(value);
                ReportPropertyChanging("fv_type");
                _fv_type = StructuralObject.SetValidValue(value, true, "fv_type");
                ReportPropertyChanged("fv_type");
                Onfv_typeChanged();
            }
        }
        private global::System.String _fv_type;
        partial void Onfv_typeChanging(global::System.String value);
        partial void Onfv_typeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> fv_poste
        {
            get
            {
                return _fv_poste;
            }
            set
            {
                Onfv_posteChanging(value);
                ReportPropertyChanging("fv_poste");
                _fv_poste = StructuralObject.SetValidValue(value, "fv_poste");
                ReportPropertyChanged("fv_poste");
                Onfv_posteChanged();
            }
        }
        private Nullable<global::System.Byte> _fv_poste;
        partial void Onfv_posteChanging(Nullable<global::System.Byte> value);
        partial void Onfv_posteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte fv_stock
        {
            get
            {
                return _fv_stock;
            }
            set
            {
                Onfv_stockChanging(value);
                ReportPropertyChanging("fv_stock");
                _fv_stock = StructuralObject.SetValidValue(value, "fv_stock");
                ReportPropertyChanged("fv_stock");
                Onfv_stockChanged();
            }
        }
        private global::System.Byte _fv_stock;
        partial void Onfv_stockChanging(global::System.Byte value);
        partial void Onfv_stockChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> fv_vendeur
        {
            get
            {
                return _fv_vendeur;
            }
            set
            {
                Onfv_vendeurChanging(value);
                ReportPropertyChanging("fv_vendeur");
                _fv_vendeur = StructuralObject.SetValidValue(value, "fv_vendeur");
                ReportPropertyChanged("fv_vendeur");
                Onfv_vendeurChanged();
            }
        }
        private Nullable<global::System.Int16> _fv_vendeur;
        partial void Onfv_vendeurChanging(Nullable<global::System.Int16> value);
        partial void Onfv_vendeurChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> fv_num_imp_recu
        {
            get
            {
                return _fv_num_imp_recu;
            }
            set
            {
                Onfv_num_imp_recuChanging(value);
                ReportPropertyChanging("fv_num_imp_recu");
                _fv_num_imp_recu = StructuralObject.SetValidValue(value, "fv_num_imp_recu");
                ReportPropertyChanged("fv_num_imp_recu");
                Onfv_num_imp_recuChanged();
            }
        }
        private Nullable<global::System.Byte> _fv_num_imp_recu;
        partial void Onfv_num_imp_recuChanging(Nullable<global::System.Byte> value);
        partial void Onfv_num_imp_recuChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fv_transf
        {
            get
            {
                return _fv_transf;
            }
            set
            {
                Onfv_transfChanging(value);
                ReportPropertyChanging("fv_transf");
                _fv_transf = StructuralObject.SetValidValue(value, true, "fv_transf");
                ReportPropertyChanged("fv_transf");
                Onfv_transfChanged();
            }
        }
        private global::System.String _fv_transf;
        partial void Onfv_transfChanging(global::System.String value);
        partial void Onfv_transfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fv_ref_bl
        {
            get
            {
                return _fv_ref_bl;
            }
            set
            {
                Onfv_ref_blChanging(value);
                ReportPropertyChanging("fv_ref_bl");
                _fv_ref_bl = StructuralObject.SetValidValue(value, true, "fv_ref_bl");
                ReportPropertyChanged("fv_ref_bl");
                Onfv_ref_blChanged();
            }
        }
        private global::System.String _fv_ref_bl;
        partial void Onfv_ref_blChanging(global::System.String value);
        partial void Onfv_ref_blChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> fv_escompte
        {
            get
            {
                return _fv_escompte;
            }
            set
            {
                Onfv_escompteChanging(value);
                ReportPropertyChanging("fv_escompte");
                _fv_escompte = StructuralObject.SetValidValue(value, "fv_escompte");
                ReportPropertyChanged("fv_escompte");
                Onfv_escompteChanged();
            }
        }
        private Nullable<global::System.Decimal> _fv_escompte;
        partial void Onfv_escompteChanging(Nullable<global::System.Decimal> value);
        partial void Onfv_escompteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> fv_num_imp
        {
            get
            {
                return _fv_num_imp;
            }
            set
            {
                Onfv_num_impChanging(value);
                ReportPropertyChanging("fv_num_imp");
                _fv_num_imp = StructuralObject.SetValidValue(value, "fv_num_imp");
                ReportPropertyChanged("fv_num_imp");
                Onfv_num_impChanged();
            }
        }
        private Nullable<global::System.Byte> _fv_num_imp;
        partial void Onfv_num_impChanging(Nullable<global::System.Byte> value);
        partial void Onfv_num_impChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fv_signature
        {
            get
            {
                return _fv_signature;
            }
            set
            {
                Onfv_signatureChanging(value);
                ReportPropertyChanging("fv_signature");
                _fv_signature = StructuralObject.SetValidValue(value, true, "fv_signature");
                ReportPropertyChanged("fv_signature");
                Onfv_signatureChanged();
            }
        }
        private global::System.String _fv_signature;
        partial void Onfv_signatureChanging(global::System.String value);
        partial void Onfv_signatureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> fv_agence
        {
            get
            {
                return _fv_agence;
            }
            set
            {
                Onfv_agenceChanging(value);
                ReportPropertyChanging("fv_agence");
                _fv_agence = StructuralObject.SetValidValue(value, "fv_agence");
                ReportPropertyChanged("fv_agence");
                Onfv_agenceChanged();
            }
        }
        private Nullable<global::System.Byte> _fv_agence;
        partial void Onfv_agenceChanging(Nullable<global::System.Byte> value);
        partial void Onfv_agenceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> fv_1ere_sign
        {
            get
            {
                return _fv_1ere_sign;
            }
            set
            {
                Onfv_1ere_signChanging(value);
                ReportPropertyChanging("fv_1ere_sign");
                _fv_1ere_sign = StructuralObject.SetValidValue(value, "fv_1ere_sign");
                ReportPropertyChanged("fv_1ere_sign");
                Onfv_1ere_signChanged();
            }
        }
        private Nullable<global::System.Boolean> _fv_1ere_sign;
        partial void Onfv_1ere_signChanging(Nullable<global::System.Boolean> value);
        partial void Onfv_1ere_signChanged();

        #endregion

    	#region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "fac_vente_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("ledrunModel.fac_vente_ref_client", "client_credit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("ledrunModel.fac_vente_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<client_credit> client_creditReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("ledrunModel.fac_vente_ref_client", "client_credit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("ledrunModel.fac_vente_ref_client", "client_credit", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "comm_ref_fac", "commentaire_fac")]
        public EntityCollection<commentaire_fac> commentaire_fac
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commentaire_fac>("ledrunModel.comm_ref_fac", "commentaire_fac");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commentaire_fac>("ledrunModel.comm_ref_fac", "commentaire_fac", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_fac_vente_ref_fac", "elem_fac_vente")]
        public EntityCollection<elem_fac_vente> elem_fac_vente
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_fac", "elem_fac_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_fac_vente>("ledrunModel.elem_fac_vente_ref_fac", "elem_fac_vente", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_fac_ref_fac", "info_compl_facture")]
        public info_compl_facture info_compl_facture
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_facture>("ledrunModel.c_fk_info_compl_fac_ref_fac", "info_compl_facture").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_facture>("ledrunModel.c_fk_info_compl_fac_ref_fac", "info_compl_facture").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<info_compl_facture> info_compl_factureReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_facture>("ledrunModel.c_fk_info_compl_fac_ref_fac", "info_compl_facture");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<info_compl_facture>("ledrunModel.c_fk_info_compl_fac_ref_fac", "info_compl_facture", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "fac_vente_ref_utilisateur", "utilisateur")]
        public utilisateur utilisateur
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_vente_ref_utilisateur", "utilisateur").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_vente_ref_utilisateur", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_vente_ref_utilisateur", "utilisateur");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("ledrunModel.fac_vente_ref_utilisateur", "utilisateur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "fac_vente_ref_vendeur", "vendeur")]
        public vendeur vendeur
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("ledrunModel.fac_vente_ref_vendeur", "vendeur").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("ledrunModel.fac_vente_ref_vendeur", "vendeur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<vendeur> vendeurReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("ledrunModel.fac_vente_ref_vendeur", "vendeur");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<vendeur>("ledrunModel.fac_vente_ref_vendeur", "vendeur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_objet_facture_ref_facture", "objet_facture")]
        public EntityCollection<objet_facture> objet_facture
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<objet_facture>("ledrunModel.c_fk_objet_facture_ref_facture", "objet_facture");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<objet_facture>("ledrunModel.c_fk_objet_facture_ref_facture", "objet_facture", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_observation_fac_ref_fac", "observation_fac")]
        public EntityCollection<observation_fac> observation_fac
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<observation_fac>("ledrunModel.c_fk_observation_fac_ref_fac", "observation_fac");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<observation_fac>("ledrunModel.c_fk_observation_fac_ref_fac", "observation_fac", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
