#pragma warning disable 1591

namespace BraleZo.Data.Modele
{
    #region Stockage EDM
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="article")]
    public class article : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthode de fabrique
        
        /// <summary>
        /// Create a new article object.
        /// </summary>
        /// <param name="art_id">Initial value of the art_id property.</param>
        /// <param name="art_famille">Initial value of the art_famille property.</param>
        /// <param name="art_puvttc">Initial value of the art_puvttc property.</param>
        /// <param name="art_tva">Initial value of the art_tva property.</param>
        /// <param name="art_code_gestion">Initial value of the art_code_gestion property.</param>
        /// <param name="art_valorisation_stock">Initial value of the art_valorisation_stock property.</param>
        /// <param name="art_date_creation">Initial value of the art_date_creation property.</param>
        /// <param name="art_util">Initial value of the art_util property.</param>
        /// <param name="art_actif">Initial value of the art_actif property.</param>
        /// <param name="art_type">Initial value of the art_type property.</param>
        /// <param name="art_coeff_port">Initial value of the art_coeff_port property.</param>
        public static article Createarticle(global::System.Int32 art_id, global::System.Int16 art_famille, global::System.Decimal art_puvttc, global::System.Byte art_tva, global::System.String art_code_gestion, global::System.String art_valorisation_stock, global::System.DateTime art_date_creation, global::System.Int16 art_util, global::System.String art_actif, global::System.String art_type, global::System.Decimal art_coeff_port)
        {
            article article = new article();
            article.art_id = art_id;
            article.art_famille = art_famille;
            article.art_puvttc = art_puvttc;
            article.art_tva = art_tva;
            article.art_code_gestion = art_code_gestion;
            article.art_valorisation_stock = art_valorisation_stock;
            article.art_date_creation = art_date_creation;
            article.art_util = art_util;
            article.art_actif = art_actif;
            article.art_type = art_type;
            article.art_coeff_port = art_coeff_port;
            return article;
        }

        #endregion
        #region Propriétés primitives
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 art_id
        {
            get
            {
                return _art_id;
            }
            set
            {
                if (_art_id != value)
                {
                    ReportPropertyChanging("art_id");
                    _art_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_id");
                    ReportPropertyChanged("art_id");
                }
            }
        }
        private global::System.Int32 _art_id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String art_libelle
        {
            get
            {
                return _art_libelle;
            }
            set
            {
                ReportPropertyChanging("art_libelle");
                _art_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "art_libelle");
                ReportPropertyChanged("art_libelle");
            }
        }
        private global::System.String _art_libelle;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 art_famille
        {
            get
            {
                return _art_famille;
            }
            set
            {
                ReportPropertyChanging("art_famille");
                _art_famille = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_famille");
                ReportPropertyChanged("art_famille");
            }
        }
        private global::System.Int16 _art_famille;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> art_conditionnement
        {
            get
            {
                return _art_conditionnement;
            }
            set
            {
                ReportPropertyChanging("art_conditionnement");
                _art_conditionnement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_conditionnement");
                ReportPropertyChanged("art_conditionnement");
            }
        }
        private global::System.Nullable<global::System.Int16> _art_conditionnement;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_capacite
        {
            get
            {
                return _art_capacite;
            }
            set
            {
                ReportPropertyChanging("art_capacite");
                _art_capacite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_capacite");
                ReportPropertyChanged("art_capacite");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_capacite;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String art_unite
        {
            get
            {
                return _art_unite;
            }
            set
            {
                ReportPropertyChanging("art_unite");
                _art_unite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "art_unite");
                ReportPropertyChanged("art_unite");
            }
        }
        private global::System.String _art_unite;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> art_rayon
        {
            get
            {
                return _art_rayon;
            }
            set
            {
                ReportPropertyChanging("art_rayon");
                _art_rayon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_rayon");
                ReportPropertyChanged("art_rayon");
            }
        }
        private global::System.Nullable<global::System.Int16> _art_rayon;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_puaht
        {
            get
            {
                return _art_puaht;
            }
            set
            {
                ReportPropertyChanging("art_puaht");
                _art_puaht = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_puaht");
                ReportPropertyChanged("art_puaht");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_puaht;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_pruht
        {
            get
            {
                return _art_pruht;
            }
            set
            {
                ReportPropertyChanging("art_pruht");
                _art_pruht = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_pruht");
                ReportPropertyChanged("art_pruht");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_pruht;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal art_puvttc
        {
            get
            {
                return _art_puvttc;
            }
            set
            {
                ReportPropertyChanging("art_puvttc");
                _art_puvttc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_puvttc");
                ReportPropertyChanged("art_puvttc");
            }
        }
        private global::System.Decimal _art_puvttc;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte art_tva
        {
            get
            {
                return _art_tva;
            }
            set
            {
                ReportPropertyChanging("art_tva");
                _art_tva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_tva");
                ReportPropertyChanged("art_tva");
            }
        }
        private global::System.Byte _art_tva;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String art_code_gestion
        {
            get
            {
                return _art_code_gestion;
            }
            set
            {
                ReportPropertyChanging("art_code_gestion");
                _art_code_gestion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "art_code_gestion");
                ReportPropertyChanged("art_code_gestion");
            }
        }
        private global::System.String _art_code_gestion;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String art_valorisation_stock
        {
            get
            {
                return _art_valorisation_stock;
            }
            set
            {
                ReportPropertyChanging("art_valorisation_stock");
                _art_valorisation_stock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "art_valorisation_stock");
                ReportPropertyChanged("art_valorisation_stock");
            }
        }
        private global::System.String _art_valorisation_stock;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> art_stock_min
        {
            get
            {
                return _art_stock_min;
            }
            set
            {
                ReportPropertyChanging("art_stock_min");
                _art_stock_min = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_stock_min");
                ReportPropertyChanged("art_stock_min");
            }
        }
        private global::System.Nullable<global::System.Int16> _art_stock_min;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> art_unite_commande
        {
            get
            {
                return _art_unite_commande;
            }
            set
            {
                ReportPropertyChanging("art_unite_commande");
                _art_unite_commande = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_unite_commande");
                ReportPropertyChanged("art_unite_commande");
            }
        }
        private global::System.Nullable<global::System.Int16> _art_unite_commande;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime art_date_creation
        {
            get
            {
                return _art_date_creation;
            }
            set
            {
                ReportPropertyChanging("art_date_creation");
                _art_date_creation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_date_creation");
                ReportPropertyChanged("art_date_creation");
            }
        }
        private global::System.DateTime _art_date_creation;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 art_util
        {
            get
            {
                return _art_util;
            }
            set
            {
                ReportPropertyChanging("art_util");
                _art_util = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_util");
                ReportPropertyChanged("art_util");
            }
        }
        private global::System.Int16 _art_util;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String art_edition
        {
            get
            {
                return _art_edition;
            }
            set
            {
                ReportPropertyChanging("art_edition");
                _art_edition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "art_edition");
                ReportPropertyChanged("art_edition");
            }
        }
        private global::System.String _art_edition;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String art_actif
        {
            get
            {
                return _art_actif;
            }
            set
            {
                ReportPropertyChanging("art_actif");
                _art_actif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "art_actif");
                ReportPropertyChanged("art_actif");
            }
        }
        private global::System.String _art_actif;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String art_controler
        {
            get
            {
                return _art_controler;
            }
            set
            {
                ReportPropertyChanging("art_controler");
                _art_controler = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "art_controler");
                ReportPropertyChanged("art_controler");
            }
        }
        private global::System.String _art_controler;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_majoration
        {
            get
            {
                return _art_majoration;
            }
            set
            {
                ReportPropertyChanging("art_majoration");
                _art_majoration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_majoration");
                ReportPropertyChanged("art_majoration");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_majoration;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_promo
        {
            get
            {
                return _art_promo;
            }
            set
            {
                ReportPropertyChanging("art_promo");
                _art_promo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_promo");
                ReportPropertyChanged("art_promo");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_promo;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String art_type
        {
            get
            {
                return _art_type;
            }
            set
            {
                ReportPropertyChanging("art_type");
                _art_type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "art_type");
                ReportPropertyChanged("art_type");
            }
        }
        private global::System.String _art_type;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Int32> art_fournisseur
        {
            get
            {
                return _art_fournisseur;
            }
            set
            {
                ReportPropertyChanging("art_fournisseur");
                _art_fournisseur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_fournisseur");
                ReportPropertyChanged("art_fournisseur");
            }
        }
        private global::System.Nullable<global::System.Int32> _art_fournisseur;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal art_coeff_port
        {
            get
            {
                return _art_coeff_port;
            }
            set
            {
                ReportPropertyChanging("art_coeff_port");
                _art_coeff_port = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_coeff_port");
                ReportPropertyChanged("art_coeff_port");
            }
        }
        private global::System.Decimal _art_coeff_port;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_valeur_stk
        {
            get
            {
                return _art_valeur_stk;
            }
            set
            {
                ReportPropertyChanging("art_valeur_stk");
                _art_valeur_stk = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_valeur_stk");
                ReportPropertyChanged("art_valeur_stk");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_valeur_stk;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> art_ecotaxe
        {
            get
            {
                return _art_ecotaxe;
            }
            set
            {
                ReportPropertyChanging("art_ecotaxe");
                _art_ecotaxe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "art_ecotaxe");
                ReportPropertyChanged("art_ecotaxe");
            }
        }
        private global::System.Nullable<global::System.Decimal> _art_ecotaxe;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String art_ref_fourn
        {
            get
            {
                return _art_ref_fourn;
            }
            set
            {
                ReportPropertyChanging("art_ref_fourn");
                _art_ref_fourn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "art_ref_fourn");
                ReportPropertyChanged("art_ref_fourn");
            }
        }
        private global::System.String _art_ref_fourn;

        #endregion

        #region art_Ajout de méthode de navigation
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "art_ref_famille", "famille")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public famille famille
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.art_ref_famille", "famille").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.art_ref_famille", "famille").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<famille> familleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.art_ref_famille", "famille");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<famille>("valnezaModel.art_ref_famille", "famille", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "art_ref_tva", "TVA")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public TVA TVA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.art_ref_tva", "TVA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.art_ref_tva", "TVA").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TVA> TVAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.art_ref_tva", "TVA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.art_ref_tva", "TVA", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "art_ref_util", "utilisateur")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public utilisateur utilisateur
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.art_ref_util", "utilisateur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.art_ref_util", "utilisateur").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.art_ref_util", "utilisateur");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.art_ref_util", "utilisateur", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_article", "elem_fac_vente")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_fac_vente> elem_fac_vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_fac_vente>("valnezaModel.elem_fac_vente_ref_article", "elem_fac_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_fac_vente>("valnezaModel.elem_fac_vente_ref_article", "elem_fac_vente", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "prop_ampoule_ref_art", "prop_ampoule")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public prop_ampoule prop_ampoule
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prop_ampoule>("valnezaModel.prop_ampoule_ref_art", "prop_ampoule").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prop_ampoule>("valnezaModel.prop_ampoule_ref_art", "prop_ampoule").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<prop_ampoule> prop_ampouleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prop_ampoule>("valnezaModel.prop_ampoule_ref_art", "prop_ampoule");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<prop_ampoule>("valnezaModel.prop_ampoule_ref_art", "prop_ampoule", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "ref_ref_art", "ref_article")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ref_article> ref_article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ref_article>("valnezaModel.ref_ref_art", "ref_article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ref_article>("valnezaModel.ref_ref_art", "ref_article", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "stock_art_ref_article", "stock_article")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<stock_article> stock_article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<stock_article>("valnezaModel.stock_art_ref_article", "stock_article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<stock_article>("valnezaModel.stock_art_ref_article", "stock_article", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "vente_ref_article", "vente")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("valnezaModel.vente_ref_article", "vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("valnezaModel.vente_ref_article", "vente", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "article_sous_famille", "sous_famille")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public sous_famille sous_famille
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sous_famille>("valnezaModel.article_sous_famille", "sous_famille").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sous_famille>("valnezaModel.article_sous_famille", "sous_famille").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<sous_famille> sous_familleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sous_famille>("valnezaModel.article_sous_famille", "sous_famille");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<sous_famille>("valnezaModel.article_sous_famille", "sous_famille", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "elem_bc_ref_article", "elem_bon_commande")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_bon_commande> elem_bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_article", "elem_bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_article", "elem_bon_commande", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "elem_devis_ref_article", "elem_devis")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_devis> elem_devis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_article", "elem_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_article", "elem_devis", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "produit_associe_ref_article", "produit_associe")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<produit_associe> produit_associe
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<produit_associe>("valnezaModel.produit_associe_ref_article", "produit_associe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<produit_associe>("valnezaModel.produit_associe_ref_article", "produit_associe", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "produit_associe_ref_produit", "produit_associe")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<produit_associe> produit_associe1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<produit_associe>("valnezaModel.produit_associe_ref_produit", "produit_associe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<produit_associe>("valnezaModel.produit_associe_ref_produit", "produit_associe", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "elem_facture_acompte_ref_article", "elem_facture_acompte")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_facture_acompte> elem_facture_acompte
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_facture_acompte>("valnezaModel.elem_facture_acompte_ref_article", "elem_facture_acompte");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_facture_acompte>("valnezaModel.elem_facture_acompte_ref_article", "elem_facture_acompte", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "art_ref_conditionnement", "conditionnement")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public conditionnement conditionnement
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<conditionnement>("valnezaModel.art_ref_conditionnement", "conditionnement").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<conditionnement>("valnezaModel.art_ref_conditionnement", "conditionnement").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<conditionnement> conditionnementReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<conditionnement>("valnezaModel.art_ref_conditionnement", "conditionnement");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<conditionnement>("valnezaModel.art_ref_conditionnement", "conditionnement", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("valnezaModel", "elem_ref_article", "elem_achat")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_achat> elem_achat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_achat>("valnezaModel.elem_ref_article", "elem_achat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_achat>("valnezaModel.elem_ref_article", "elem_achat", value);
                }
            }
        }

        #endregion
    }

    #endregion
}

#pragma warning restore 1591
