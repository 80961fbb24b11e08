/*
 * Defines four Entity Framework entity classes, bon_commande_salon_maison, bon_livraison_commande,
 * bon_preparation and caisse, mapped to the valnezaModel conceptual model and derived from
 * EntityObject so an object context can track them. Scalar values sit in private backing fields,
 * and every scalar setter wraps the write in ReportPropertyChanging and ReportPropertyChanged so
 * change tracking sees each edit. Links to other entities are not held in fields: each navigation
 * property asks the entity's RelationshipManager for the reference or collection named by a
 * relationship and target role. Static Create methods build an instance and fill only the
 * non-nullable scalars passed in. The attributes let DataContract serialization carry the entities
 * with object references preserved, while navigation properties are left out of XML and SOAP
 * serialization.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity whose only scalar is its key bcsm_bon; everything else it knows is reached through
    /// the single reference to a bon_commande. DataContract IsReference=true keeps one serialized
    /// copy per object, so a graph that points back to the same entity does not loop or duplicate.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="bon_commande_salon_maison")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class bon_commande_salon_maison : EntityObject
    {
        /// <summary>
        /// Factory that sets only the key, since that is the one non-nullable scalar; the
        /// bon_commande link stays empty until assigned. For example,
        /// Createbon_commande_salon_maison(42) yields an entity with bcsm_bon 42 and no related
        /// order.
        /// </summary>
        public static bon_commande_salon_maison Createbon_commande_salon_maison(int bcsm_bon)
        {
            bon_commande_salon_maison bon_commande_salon_maison = new bon_commande_salon_maison();
            bon_commande_salon_maison.bcsm_bon = bcsm_bon;
            return bon_commande_salon_maison;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int bcsm_bon
        {
            get
            {
                return _bcsm_bon;
            }
            set
            {
                // Key setters compare first, so assigning the current value sends no change
                // notification and leaves tracking untouched; only a different value goes through
                // the notify, store, notify sequence.
                if (_bcsm_bon != value)
                {
                    ReportPropertyChanging("bcsm_bon");
                    // SetValidValue on a non-nullable int has nothing to reject and hands the
                    // value back, so the field takes the value as given.
                    _bcsm_bon = StructuralObject.SetValidValue(value, "bcsm_bon");
                    ReportPropertyChanged("bcsm_bon");
                }
            }
        }
        private int _bcsm_bon;
        
        /// <summary>
        /// Navigation property with no backing field; the getter and setter both fetch the
        /// EntityReference for role bon_commande of relationship
        /// bon_commande_salon_maison_ref_bon_commande on every call. The getter returns null when
        /// no related entity is attached or loaded. It is excluded from XML and SOAP serialization,
        /// but DataMember still includes it for DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_commande_salon_maison_ref_bon_commande", "bon_commande")]
        public BraleZo.Data.Modele.bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself rather than its Value, so callers can reach reference
        /// operations such as loading. It is hidden from designers by Browsable(false) and is a
        /// DataMember, so it travels with the entity under DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place. A
                // non-null reference is attached to this entity through InitializeRelatedReference
                // under the same relationship and role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Entity keyed by blc_id that holds nullable scalars (blc_bon_commande, blc_etat, two dates,
    /// blc_retour, blc_pers_livr, blc_cli) plus three single-valued links: bon_commande,
    /// etat_bon_livraison and client_credit.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="bon_livraison_commande")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class bon_livraison_commande : EntityObject
    {
        /// <summary>
        /// Only blc_id is required, so the factory sets just that and leaves every nullable scalar
        /// null and every link empty.
        /// </summary>
        public static bon_livraison_commande Createbon_livraison_commande(int blc_id)
        {
            bon_livraison_commande bon_livraison_commande = new bon_livraison_commande();
            bon_livraison_commande.blc_id = blc_id;
            return bon_livraison_commande;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> blc_bon_commande
        {
            get
            {
                return _blc_bon_commande;
            }
            set
            {
                // Unlike the key setter, this non-key setter has no equality check, so assigning
                // the value it already holds still raises both change notifications.
                ReportPropertyChanging("blc_bon_commande");
                _blc_bon_commande = StructuralObject.SetValidValue(value, "blc_bon_commande");
                ReportPropertyChanged("blc_bon_commande");
            }
        }
        private Nullable<int> _blc_bon_commande;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int blc_id
        {
            get
            {
                return _blc_id;
            }
            set
            {
                // Same guard as the other keys: a repeated value does nothing, and a different one
                // is reported before and after the store.
                if (_blc_id != value)
                {
                    ReportPropertyChanging("blc_id");
                    _blc_id = StructuralObject.SetValidValue(value, "blc_id");
                    ReportPropertyChanged("blc_id");
                }
            }
        }
        private int _blc_id;
    
        /// <summary>
        /// Nullable short; null is a legal value here, since IsNullable=true in the mapping matches
        /// the Nullable&lt;short&gt; type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> blc_etat
        {
            get
            {
                return _blc_etat;
            }
            set
            {
                ReportPropertyChanging("blc_etat");
                _blc_etat = StructuralObject.SetValidValue(value, "blc_etat");
                ReportPropertyChanged("blc_etat");
            }
        }
        private Nullable<short> _blc_etat;
    
        /// <summary>
        /// Both dates on this entity are nullable DateTime values, so either can stay unset (null)
        /// without any placeholder date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> blc_date
        {
            get
            {
                return _blc_date;
            }
            set
            {
                ReportPropertyChanging("blc_date");
                _blc_date = StructuralObject.SetValidValue(value, "blc_date");
                ReportPropertyChanged("blc_date");
            }
        }
        private Nullable<global::System.DateTime> _blc_date;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> blc_date_valid
        {
            get
            {
                return _blc_date_valid;
            }
            set
            {
                ReportPropertyChanging("blc_date_valid");
                _blc_date_valid = StructuralObject.SetValidValue(value, "blc_date_valid");
                ReportPropertyChanged("blc_date_valid");
            }
        }
        private Nullable<global::System.DateTime> _blc_date_valid;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string blc_retour
        {
            get
            {
                return _blc_retour;
            }
            set
            {
                ReportPropertyChanging("blc_retour");
                // The true argument tells SetValidValue the string may be null, so a null
                // blc_retour is stored as null instead of being rejected.
                _blc_retour = StructuralObject.SetValidValue(value, true, "blc_retour");
                ReportPropertyChanged("blc_retour");
            }
        }
        private string _blc_retour;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> blc_pers_livr
        {
            get
            {
                return _blc_pers_livr;
            }
            set
            {
                ReportPropertyChanging("blc_pers_livr");
                _blc_pers_livr = StructuralObject.SetValidValue(value, "blc_pers_livr");
                ReportPropertyChanged("blc_pers_livr");
            }
        }
        private Nullable<int> _blc_pers_livr;
    
        /// <summary>
        /// blc_cli is a nullable 64-bit value, wider than the int and short scalars beside it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> blc_cli
        {
            get
            {
                return _blc_cli;
            }
            set
            {
                ReportPropertyChanging("blc_cli");
                _blc_cli = StructuralObject.SetValidValue(value, "blc_cli");
                ReportPropertyChanged("blc_cli");
            }
        }
        private Nullable<long> _blc_cli;
        
        /// <summary>
        /// Getter and setter resolve the bon_livraison_commande_ref_bon_commande relationship on
        /// each call; setting Value goes to the shared EntityReference, not to a field of this
        /// object.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_livraison_commande_ref_bon_commande", "bon_commande")]
        public BraleZo.Data.Modele.bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_commande");
            }
            set
            {
                // A null assignment is skipped, so the existing bon_commande reference object is
                // kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_commande", value);
                }
            }
        }
        
        /// <summary>
        /// Link to etat_bon_livraison through bon_livraison_commande_ref_etat_bon; Value gives the
        /// related entity, or null when none is attached or loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_livraison_commande_ref_etat_bon", "etat_bon_livraison")]
        public BraleZo.Data.Modele.etat_bon_livraison etat_bon_livraison
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_livraison>("valnezaModel.bon_livraison_commande_ref_etat_bon", "etat_bon_livraison").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_livraison>("valnezaModel.bon_livraison_commande_ref_etat_bon", "etat_bon_livraison").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.etat_bon_livraison> etat_bon_livraisonReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_livraison>("valnezaModel.bon_livraison_commande_ref_etat_bon", "etat_bon_livraison");
            }
            set
            {
                // Only a non-null reference is installed under the etat_bon_livraison role; a null
                // leaves the current reference as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.etat_bon_livraison>("valnezaModel.bon_livraison_commande_ref_etat_bon", "etat_bon_livraison", value);
                }
            }
        }
        
        /// <summary>
        /// Link to client_credit through bon_livraison_commande_ref_client_credit, read and written
        /// through the RelationshipManager like the other references in this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_livraison_commande_ref_client_credit", "client_credit")]
        public BraleZo.Data.Modele.client_credit client_credit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.client_credit>("valnezaModel.bon_livraison_commande_ref_client_credit", "client_credit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.client_credit>("valnezaModel.bon_livraison_commande_ref_client_credit", "client_credit").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.client_credit> client_creditReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.client_credit>("valnezaModel.bon_livraison_commande_ref_client_credit", "client_credit");
            }
            set
            {
                // As with the other reference setters, null is ignored, and a non-null value is
                // attached under the relationship and role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.client_credit>("valnezaModel.bon_livraison_commande_ref_client_credit", "client_credit", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Entity keyed by bp_id that also holds a required bp_bon_commande, nullable state, date and
    /// text scalars, bp_id2, and links to bon_commande and etat_bon_preparation.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="bon_preparation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class bon_preparation : EntityObject
    {
        /// <summary>
        /// Takes both non-nullable scalars, bp_bon_commande and bp_id; Createbon_preparation(7, 3)
        /// yields bp_bon_commande 7, bp_id 3 and every nullable field null.
        /// </summary>
        public static bon_preparation Createbon_preparation(int bp_bon_commande, int bp_id)
        {
            bon_preparation bon_preparation = new bon_preparation();
            bon_preparation.bp_bon_commande = bp_bon_commande;
            bon_preparation.bp_id = bp_id;
            return bon_preparation;
        }
        /// <summary>
        /// Non-nullable but not part of the key, so the setter has no equality guard; an instance
        /// made without the factory keeps the int default of 0 until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int bp_bon_commande
        {
            get
            {
                return _bp_bon_commande;
            }
            set
            {
                ReportPropertyChanging("bp_bon_commande");
                _bp_bon_commande = StructuralObject.SetValidValue(value, "bp_bon_commande");
                ReportPropertyChanged("bp_bon_commande");
            }
        }
        private int _bp_bon_commande;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int bp_id
        {
            get
            {
                return _bp_id;
            }
            set
            {
                if (_bp_id != value)
                {
                    ReportPropertyChanging("bp_id");
                    _bp_id = StructuralObject.SetValidValue(value, "bp_id");
                    ReportPropertyChanged("bp_id");
                }
            }
        }
        private int _bp_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> bp_etat
        {
            get
            {
                return _bp_etat;
            }
            set
            {
                ReportPropertyChanging("bp_etat");
                _bp_etat = StructuralObject.SetValidValue(value, "bp_etat");
                ReportPropertyChanged("bp_etat");
            }
        }
        private Nullable<short> _bp_etat;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> bp_date
        {
            get
            {
                return _bp_date;
            }
            set
            {
                ReportPropertyChanging("bp_date");
                _bp_date = StructuralObject.SetValidValue(value, "bp_date");
                ReportPropertyChanged("bp_date");
            }
        }
        private Nullable<global::System.DateTime> _bp_date;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> bp_date_valid
        {
            get
            {
                return _bp_date_valid;
            }
            set
            {
                ReportPropertyChanging("bp_date_valid");
                _bp_date_valid = StructuralObject.SetValidValue(value, "bp_date_valid");
                ReportPropertyChanged("bp_date_valid");
            }
        }
        private Nullable<global::System.DateTime> _bp_date_valid;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string bp_reliquat
        {
            get
            {
                return _bp_reliquat;
            }
            set
            {
                ReportPropertyChanging("bp_reliquat");
                // String setter allows null through the true flag, matching IsNullable=true on
                // bp_reliquat.
                _bp_reliquat = StructuralObject.SetValidValue(value, true, "bp_reliquat");
                ReportPropertyChanged("bp_reliquat");
            }
        }
        private string _bp_reliquat;
    
        /// <summary>
        /// bp_id2 is a nullable int that is not marked as a key; only bp_id is the entity key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> bp_id2
        {
            get
            {
                return _bp_id2;
            }
            set
            {
                ReportPropertyChanging("bp_id2");
                _bp_id2 = StructuralObject.SetValidValue(value, "bp_id2");
                ReportPropertyChanged("bp_id2");
            }
        }
        private Nullable<int> _bp_id2;
        
        /// <summary>
        /// Link to bon_commande through bon_preparation_ref_bon_commande, fetched through the
        /// RelationshipManager on every access.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_preparation_ref_bon_commande", "bon_commande")]
        public BraleZo.Data.Modele.bon_commande bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_preparation_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_preparation_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_preparation_ref_bon_commande", "bon_commande");
            }
            set
            {
                // Null is skipped, so assigning null to bon_commandeReference does not detach the
                // current reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.bon_commande>("valnezaModel.bon_preparation_ref_bon_commande", "bon_commande", value);
                }
            }
        }
        
        /// <summary>
        /// Link to etat_bon_preparation through bon_preparation_ref_etat_bon; the getter returns
        /// null when no related entity is attached or loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_preparation_ref_etat_bon", "etat_bon_preparation")]
        public BraleZo.Data.Modele.etat_bon_preparation etat_bon_preparation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "etat_bon_preparation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "etat_bon_preparation").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.etat_bon_preparation> etat_bon_preparationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.etat_bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "etat_bon_preparation");
            }
            set
            {
                // Installs a non-null reference under the etat_bon_preparation role; null leaves
                // things unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.etat_bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "etat_bon_preparation", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Entity keyed by cais_id, with a required cais_fin date, optional closing data and cais_fond
    /// amount, one link to utilisateur, and the only collection link in this namespace, vente.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="caisse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class caisse : EntityObject
    {
        /// <summary>
        /// Both non-nullable scalars are required here: Createcaisse(5, someDate) sets cais_id to 5
        /// and cais_fin to that date, and leaves the nullable fields null.
        /// </summary>
        public static caisse Createcaisse(int cais_id, global::System.DateTime cais_fin)
        {
            caisse caisse = new caisse();
            caisse.cais_id = cais_id;
            caisse.cais_fin = cais_fin;
            return caisse;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cais_id
        {
            get
            {
                return _cais_id;
            }
            set
            {
                if (_cais_id != value)
                {
                    ReportPropertyChanging("cais_id");
                    _cais_id = StructuralObject.SetValidValue(value, "cais_id");
                    ReportPropertyChanged("cais_id");
                }
            }
        }
        private int _cais_id;
    
        /// <summary>
        /// cais_fin is a non-nullable DateTime, so an instance built without the factory holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime cais_fin
        {
            get
            {
                return _cais_fin;
            }
            set
            {
                ReportPropertyChanging("cais_fin");
                _cais_fin = StructuralObject.SetValidValue(value, "cais_fin");
                ReportPropertyChanged("cais_fin");
            }
        }
        private global::System.DateTime _cais_fin;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cais_arrete
        {
            get
            {
                return _cais_arrete;
            }
            set
            {
                ReportPropertyChanging("cais_arrete");
                // SetValidValue with true accepts a null cais_arrete string.
                _cais_arrete = StructuralObject.SetValidValue(value, true, "cais_arrete");
                ReportPropertyChanged("cais_arrete");
            }
        }
        private string _cais_arrete;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> cais_date_cloture
        {
            get
            {
                return _cais_date_cloture;
            }
            set
            {
                ReportPropertyChanging("cais_date_cloture");
                _cais_date_cloture = StructuralObject.SetValidValue(value, "cais_date_cloture");
                ReportPropertyChanged("cais_date_cloture");
            }
        }
        private Nullable<global::System.DateTime> _cais_date_cloture;
    
        /// <summary>
        /// cais_util_clot and cais_soc are nullable shorts, stored as given once the change
        /// notifications wrap the write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> cais_util_clot
        {
            get
            {
                return _cais_util_clot;
            }
            set
            {
                ReportPropertyChanging("cais_util_clot");
                _cais_util_clot = StructuralObject.SetValidValue(value, "cais_util_clot");
                ReportPropertyChanged("cais_util_clot");
            }
        }
        private Nullable<short> _cais_util_clot;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> cais_soc
        {
            get
            {
                return _cais_soc;
            }
            set
            {
                ReportPropertyChanging("cais_soc");
                _cais_soc = StructuralObject.SetValidValue(value, "cais_soc");
                ReportPropertyChanged("cais_soc");
            }
        }
        private Nullable<short> _cais_soc;
    
        /// <summary>
        /// Nullable decimal, so null stands for no amount recorded, which is different from an
        /// amount of 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cais_fond
        {
            get
            {
                return _cais_fond;
            }
            set
            {
                ReportPropertyChanging("cais_fond");
                _cais_fond = StructuralObject.SetValidValue(value, "cais_fond");
                ReportPropertyChanged("cais_fond");
            }
        }
        private Nullable<decimal> _cais_fond;
        
        /// <summary>
        /// Single link to utilisateur through caisse_ref_util, resolved through the
        /// RelationshipManager on each get and set.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "caisse_ref_util", "utilisateur")]
        public BraleZo.Data.Modele.utilisateur utilisateur
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.utilisateur>("valnezaModel.caisse_ref_util", "utilisateur").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.utilisateur>("valnezaModel.caisse_ref_util", "utilisateur").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BraleZo.Data.Modele.utilisateur> utilisateurReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.utilisateur>("valnezaModel.caisse_ref_util", "utilisateur");
            }
            set
            {
                // A null reference is ignored; a non-null one is attached under the utilisateur
                // role of caisse_ref_util.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.utilisateur>("valnezaModel.caisse_ref_util", "utilisateur", value);
                }
            }
        }
        
        /// <summary>
        /// Collection side of vente_ref_caisse: the getter returns the EntityCollection of vente
        /// entities for role vente, so adding to or removing from it changes the relationship that
        /// the context tracks.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_caisse", "vente")]
        public EntityCollection<BraleZo.Data.Modele.vente> vente
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BraleZo.Data.Modele.vente>("valnezaModel.vente_ref_caisse", "vente");
            }
            set
            {
                // A null collection is ignored; a non-null one is attached through
                // InitializeRelatedCollection under the vente role, the same names the getter
                // uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BraleZo.Data.Modele.vente>("valnezaModel.vente_ref_caisse", "vente", value);
                }
            }
        }
    }
}
