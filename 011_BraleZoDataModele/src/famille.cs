/*
 * Holds one row of the famille table as an Entity Framework EntityObject, so that an ObjectContext
 * can track it, save it and serialize it. Each scalar property keeps its value in a private field.
 * Each setter passes the new value through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, and that pair of notifications is how the
 * change tracker learns what to write back. The navigation properties keep no fields of their own.
 * Instead they ask the RelationshipManager inherited from EntityObject for the related collection
 * or reference, found by the relationship and role names of valnezaModel. Createfamille returns an
 * instance whose key and required string are already set, ready to be added to a context.
 */
using System;

namespace BraleZo.Data.Modele
{
    /// <summary>
    /// Entity for one product family, mapped to the famille entity type of valnezaModel. It is
    /// serialized with IsReference=true so that an object graph holding the same family several
    /// times, or cycles through its related lines, keeps one shared instance instead of being
    /// duplicated or looping.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="famille")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class famille : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new famille object.
        /// </summary>
        /// <param name="fam_id">Initial value of the fam_id property.</param>
        /// <param name="fam_libelle">Initial value of the fam_libelle property.</param>
        public static famille Createfamille(short fam_id, string fam_libelle)
        {
            // Builds the object with the parameterless constructor and then uses the property
            // setters, so both values get the same checks as any later assignment. A null
            // fam_libelle therefore makes this call throw instead of returning a half-built
            // entity. Every other property stays at its default: Createfamille(3, "X") gives
            // fam_id 3, fam_libelle "X", fam_groupe null, empty related collections and no related
            // TVA.
            famille famille = new famille();
            famille.fam_id = fam_id;
            famille.fam_libelle = fam_libelle;
            return famille;
        }
        #region Primitive Properties
    
        /// <summary>
        /// fam_id is the entity key, and the context builds the entity's identity from it. Two
        /// instances with the same fam_id therefore cannot both be attached to one context. As a
        /// non-nullable short it ranges from -32768 to 32767.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short fam_id
        {
            get
            {
                return _fam_id;
            }
            set
            {
                // Of all the setters, only this one skips an unchanged value. Assigning the
                // current id raises no notifications, and this matters because the framework
                // rejects a change to the key of an entity it is already tracking.
                if (_fam_id != value)
                {
                    ReportPropertyChanging("fam_id");
                    // For a value type, SetValidValue returns the value as given, so this call
                    // does no range check; the short type itself sets the bounds.
                    _fam_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_id");
                    ReportPropertyChanged("fam_id");
                }
            }
        }
        /// <summary>
        /// Stays 0 until it is set, so an instance made with new famille() has fam_id 0 rather than
        /// no key.
        /// </summary>
        private short _fam_id;
    
        /// <summary>
        /// Mapped as not nullable, so this column must always hold a string. An empty string
        /// passes; only null is refused.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_libelle
        {
            get
            {
                return _fam_libelle;
            }
            set
            {
                // Unlike fam_id, this setter raises both notifications on every assignment, even
                // one that repeats the current string.
                ReportPropertyChanging("fam_libelle");
                // The false argument forbids null. A null assignment throws here, after
                // ReportPropertyChanging has already been raised, so ReportPropertyChanged never
                // runs and the old string stays in the field.
                _fam_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "fam_libelle");
                ReportPropertyChanged("fam_libelle");
            }
        }
        /// <summary>
        /// Null until it is assigned; only Createfamille or an explicit assignment fills it.
        /// </summary>
        private string _fam_libelle;
    
        /// <summary>
        /// A nullable short, where null means the column holds no value. Null also passes unchanged
        /// through SetValidValue, as it does for the other nullable numbers below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> fam_groupe
        {
            get
            {
                return _fam_groupe;
            }
            set
            {
                // Every assignment, including one with the current value or null, goes through the
                // full changing, validate and changed sequence.
                ReportPropertyChanging("fam_groupe");
                _fam_groupe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_groupe");
                ReportPropertyChanged("fam_groupe");
            }
        }
        private Nullable<short> _fam_groupe;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> fam_poste_produit
        {
            get
            {
                return _fam_poste_produit;
            }
            set
            {
                ReportPropertyChanging("fam_poste_produit");
                // A nullable int, so values outside the short range that fam_groupe allows are
                // accepted here.
                _fam_poste_produit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_poste_produit");
                ReportPropertyChanged("fam_poste_produit");
            }
        }
        private Nullable<int> _fam_poste_produit;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> fam_poste_charge
        {
            get
            {
                return _fam_poste_charge;
            }
            set
            {
                ReportPropertyChanging("fam_poste_charge");
                _fam_poste_charge = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_poste_charge");
                ReportPropertyChanged("fam_poste_charge");
            }
        }
        private Nullable<int> _fam_poste_charge;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_stat
        {
            get
            {
                return _fam_stat;
            }
            set
            {
                ReportPropertyChanging("fam_stat");
                // The true argument allows null, and every optional string property of this entity
                // passes the same flag. Any string, empty or not, is stored as given.
                _fam_stat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "fam_stat");
                ReportPropertyChanged("fam_stat");
            }
        }
        private string _fam_stat;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_compte_societe
        {
            get
            {
                return _fam_compte_societe;
            }
            set
            {
                ReportPropertyChanging("fam_compte_societe");
                _fam_compte_societe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "fam_compte_societe");
                ReportPropertyChanged("fam_compte_societe");
            }
        }
        private string _fam_compte_societe;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> fam_majoration_pourc
        {
            get
            {
                return _fam_majoration_pourc;
            }
            set
            {
                ReportPropertyChanging("fam_majoration_pourc");
                // Decimal values are stored exactly as assigned; no precision or scale limit is
                // enforced at this point.
                _fam_majoration_pourc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_majoration_pourc");
                ReportPropertyChanged("fam_majoration_pourc");
            }
        }
        private Nullable<decimal> _fam_majoration_pourc;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> fam_majoration_unitaire
        {
            get
            {
                return _fam_majoration_unitaire;
            }
            set
            {
                ReportPropertyChanging("fam_majoration_unitaire");
                _fam_majoration_unitaire = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_majoration_unitaire");
                ReportPropertyChanged("fam_majoration_unitaire");
            }
        }
        private Nullable<decimal> _fam_majoration_unitaire;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> fam_commission_vendeur
        {
            get
            {
                return _fam_commission_vendeur;
            }
            set
            {
                ReportPropertyChanging("fam_commission_vendeur");
                _fam_commission_vendeur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_commission_vendeur");
                ReportPropertyChanged("fam_commission_vendeur");
            }
        }
        private Nullable<decimal> _fam_commission_vendeur;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> fam_remise_caisse
        {
            get
            {
                return _fam_remise_caisse;
            }
            set
            {
                ReportPropertyChanging("fam_remise_caisse");
                // Same pattern as fam_groupe: a nullable short stored with no extra bounds beyond
                // its type.
                _fam_remise_caisse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_remise_caisse");
                ReportPropertyChanged("fam_remise_caisse");
            }
        }
        private Nullable<short> _fam_remise_caisse;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> fam_commission_pet
        {
            get
            {
                return _fam_commission_pet;
            }
            set
            {
                ReportPropertyChanging("fam_commission_pet");
                _fam_commission_pet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_commission_pet");
                ReportPropertyChanged("fam_commission_pet");
            }
        }
        private Nullable<decimal> _fam_commission_pet;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_releve_pet
        {
            get
            {
                return _fam_releve_pet;
            }
            set
            {
                ReportPropertyChanging("fam_releve_pet");
                _fam_releve_pet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "fam_releve_pet");
                ReportPropertyChanged("fam_releve_pet");
            }
        }
        private string _fam_releve_pet;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_remise_possible
        {
            get
            {
                return _fam_remise_possible;
            }
            set
            {
                ReportPropertyChanging("fam_remise_possible");
                _fam_remise_possible = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "fam_remise_possible");
                ReportPropertyChanged("fam_remise_possible");
            }
        }
        private string _fam_remise_possible;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fam_actif
        {
            get
            {
                return _fam_actif;
            }
            set
            {
                ReportPropertyChanging("fam_actif");
                // An optional string like the others, so no set of allowed values is enforced
                // here.
                _fam_actif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "fam_actif");
                ReportPropertyChanged("fam_actif");
            }
        }
        private string _fam_actif;
    
        /// <summary>
        /// A nullable byte, ranging from 0 to 255 when present. It is a plain scalar, separate from
        /// the TVA navigation property below, and nothing in this class keeps the two in step.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> fam_tva_defaut
        {
            get
            {
                return _fam_tva_defaut;
            }
            set
            {
                ReportPropertyChanging("fam_tva_defaut");
                _fam_tva_defaut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "fam_tva_defaut");
                ReportPropertyChanged("fam_tva_defaut");
            }
        }
        private Nullable<byte> _fam_tva_defaut;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// Navigation properties are skipped by XmlSerializer and by SOAP formatting, but they are
        /// still data members for data-contract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "art_ref_famille", "article")]
        public global::System.Data.Objects.DataClasses.EntityCollection<article> article
        {
            get
            {
                // Asks the RelationshipManager on every call rather than caching the result. The
                // relationship name and the role name must match the model exactly, or the call
                // fails at run time. An EntityCollection is returned even when no article has been
                // loaded or added; in that case it is empty rather than null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<article>("valnezaModel.art_ref_famille", "article");
            }
            set
            {
                // A null assignment is ignored and the current collection stays in place. A
                // non-null collection goes to InitializeRelatedCollection, which is how a
                // deserialized instance gets its related collection back.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<article>("valnezaModel.art_ref_famille", "article", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern as article, over the elem_fac_vente_ref_fam relationship. The
        /// second argument of each call names the role at the far end.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_fac_vente_ref_fam", "elem_fac_vente")]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_fac_vente> elem_fac_vente
        {
            get
            {
                // Adding to or removing from this collection changes the relationship on both ends
                // once the entities are tracked together.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_fac_vente>("valnezaModel.elem_fac_vente_ref_fam", "elem_fac_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_fac_vente>("valnezaModel.elem_fac_vente_ref_fam", "elem_fac_vente", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern, over sous_famille_ref_famille; the relationship string must
        /// match the model attribute above it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "sous_famille_ref_famille", "sous_famille")]
        public global::System.Data.Objects.DataClasses.EntityCollection<sous_famille> sous_famille
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<sous_famille>("valnezaModel.sous_famille_ref_famille", "sous_famille");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<sous_famille>("valnezaModel.sous_famille_ref_famille", "sous_famille", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern, over vente_ref_fam.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_fam", "vente")]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("valnezaModel.vente_ref_fam", "vente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("valnezaModel.vente_ref_fam", "vente", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern. The relationship name elem_bc_ref_fam differs from the property
        /// name, so the two cannot be derived from each other.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_fam", "elem_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_bon_commande> elem_bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_fam", "elem_bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_fam", "elem_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern, over elem_devis_ref_fam.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_fam", "elem_devis")]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_devis> elem_devis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_fam", "elem_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_fam", "elem_devis", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued end of famille_ref_tva. Reads and writes both go through the
        /// EntityReference that TVAReference exposes, so the two properties always show the same
        /// related TVA.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "famille_ref_tva", "TVA")]
        public TVA TVA
        {
            get
            {
                // Value is null when no TVA is related, or when the related TVA has not been
                // loaded. For an attached entity, TVAReference.Load() fetches it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.famille_ref_tva", "TVA").Value;
            }
            // Unlike the collection setters, this one does not filter out null, so assigning null
            // removes the relationship to the current TVA.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.famille_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this property from designer property grids. It is still a data
        /// member, so the reference travels with the entity when it is serialized.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TVA> TVAReference
        {
            get
            {
                // Returns the same EntityReference object that the TVA property reads and writes
                // through.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.famille_ref_tva", "TVA");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference, which restores the link on a deserialized instance.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.famille_ref_tva", "TVA", value);
                }
            }
        }

        #endregion

    }
}
