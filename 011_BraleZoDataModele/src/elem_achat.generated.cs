/*
 * Maps one record of the elem_achat entity type onto a tracked object whose identity is the pair
 * ea_fac and ea_ligne, so several records can share an ea_fac as long as their ea_ligne differs.
 * Every scalar setter reports its write to the change tracker, and only the two key setters skip
 * the report when the value is unchanged. Three single-valued relationships, to article,
 * facture_achat and ref_article, are read and written through the RelationshipManager rather than
 * through fields. The factory fills the six non-nullable scalars and leaves ea_ref, ea_ecotaxe,
 * ea_colis and the relationships unset.
 */
namespace BraleZo.Data.Modele {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With IsReference set to true, the data contract serializer writes an instance once and
    /// refers back to it later, so a graph that reaches the same object twice does not duplicate
    /// it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="elem_achat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class elem_achat : EntityObject {
        /// <summary>
        /// Create a new elem_achat object.
        /// </summary>
        /// <param name="ea_fac">Initial value of the ea_fac property.</param>
        /// <param name="ea_qte">Initial value of the ea_qte property.</param>
        /// <param name="ea_ht">Initial value of the ea_ht property.</param>
        /// <param name="ea_tva">Initial value of the ea_tva property.</param>
        /// <param name="ea_art">Initial value of the ea_art property.</param>
        /// <param name="ea_ligne">Initial value of the ea_ligne property.</param>
        public static elem_achat Createelem_achat(int ea_fac, decimal ea_qte, decimal ea_ht, decimal ea_tva, int ea_art, short ea_ligne) {
            // Example: Createelem_achat(12, 2m, 10m, 2m, 40, 1) yields the object keyed (12, 1),
            // and a call with ea_ligne 2 yields a distinct one. Two objects both keyed (12, 1)
            // cannot both be attached to one context.
            elem_achat elem_achat = new elem_achat();
            elem_achat.ea_fac = ea_fac;
            elem_achat.ea_qte = ea_qte;
            elem_achat.ea_ht = ea_ht;
            elem_achat.ea_tva = ea_tva;
            elem_achat.ea_art = ea_art;
            elem_achat.ea_ligne = ea_ligne;
            return elem_achat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ea_fac {
            get {
                return _ea_fac;
            }
            set {
                // This is half of a composite key, so the same guard as on every key applies: an
                // equal value is a no-op, and a real change on a tracked entity that is not newly
                // added makes the tracker throw.
                if (_ea_fac != value) {
                    ReportPropertyChanging("ea_fac");
                    _ea_fac = StructuralObject.SetValidValue(value, "ea_fac");
                    ReportPropertyChanged("ea_fac");
                }
            }
        }
        private int _ea_fac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ea_qte {
            get {
                return _ea_qte;
            }
            set {
                // The decimal passes through unchanged, with no rounding and no sign check, so a
                // negative or fractional quantity is stored as given.
                ReportPropertyChanging("ea_qte");
                _ea_qte = StructuralObject.SetValidValue(value, "ea_qte");
                ReportPropertyChanged("ea_qte");
            }
        }
        private decimal _ea_qte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ea_ht {
            get {
                return _ea_ht;
            }
            // There is no link to ea_qte or ea_tva in this class, so nothing here recomputes one
            // amount when another changes.
            set {
                ReportPropertyChanging("ea_ht");
                _ea_ht = StructuralObject.SetValidValue(value, "ea_ht");
                ReportPropertyChanged("ea_ht");
            }
        }
        private decimal _ea_ht;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ea_tva {
            get {
                return _ea_tva;
            }
            // Like ea_ht, this is stored exactly as assigned and reported even when the value is
            // unchanged.
            set {
                ReportPropertyChanging("ea_tva");
                _ea_tva = StructuralObject.SetValidValue(value, "ea_tva");
                ReportPropertyChanged("ea_tva");
            }
        }
        private decimal _ea_tva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ea_art {
            get {
                return _ea_art;
            }
            // This is required and set by the factory. It is written independently of the article
            // navigation property below, which this setter does not touch.
            set {
                ReportPropertyChanging("ea_art");
                _ea_art = StructuralObject.SetValidValue(value, "ea_art");
                ReportPropertyChanged("ea_art");
            }
        }
        private int _ea_art;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ea_ref {
            get {
                return _ea_ref;
            }
            // Null is allowed, and the value is confined to the short range.
            set {
                ReportPropertyChanging("ea_ref");
                _ea_ref = StructuralObject.SetValidValue(value, "ea_ref");
                ReportPropertyChanged("ea_ref");
            }
        }
        private Nullable<short> _ea_ref;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short ea_ligne {
            get {
                return _ea_ligne;
            }
            set {
                // This is the second key member. Together with ea_fac it must be unique, and
                // changing it on a tracked, non-added entity throws.
                if (_ea_ligne != value) {
                    ReportPropertyChanging("ea_ligne");
                    _ea_ligne = StructuralObject.SetValidValue(value, "ea_ligne");
                    ReportPropertyChanged("ea_ligne");
                }
            }
        }
        private short _ea_ligne;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ea_ecotaxe {
            get {
                return _ea_ecotaxe;
            }
            // Null and zero are distinct values here, so code that sums this property must decide
            // how to treat null.
            set {
                ReportPropertyChanging("ea_ecotaxe");
                _ea_ecotaxe = StructuralObject.SetValidValue(value, "ea_ecotaxe");
                ReportPropertyChanged("ea_ecotaxe");
            }
        }
        private Nullable<decimal> _ea_ecotaxe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ea_colis {
            get {
                return _ea_colis;
            }
            // The true argument marks the string nullable, so null is accepted and stored
            // unchanged.
            set {
                ReportPropertyChanging("ea_colis");
                _ea_colis = StructuralObject.SetValidValue(value, true, "ea_colis");
                ReportPropertyChanged("ea_colis");
            }
        }
        private string _ea_colis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_ref_article", "article")]
        public article article {
            // The article is resolved on every call through elem_ref_article. Null can mean that
            // none is related or that the reference has not been loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_ref_article", "article").Value;
            }
            // Assigning null removes the relationship to the article, and any other value replaces
            // it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<article> articleReference {
            // This exposes the EntityReference, so callers can load the article or read its key
            // without materialising it.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_ref_article", "article");
            }
            set {
                // A null value is ignored, and a non-null one is installed through
                // InitializeRelatedReference, which is the path deserialization takes.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.elem_ref_article", "article", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_ref_achat", "facture_achat")]
        public facture_achat facture_achat {
            // This resolves the related facture_achat through elem_ref_achat, reading it from the
            // RelationshipManager rather than from any field.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_achat>("valnezaModel.elem_ref_achat", "facture_achat").Value;
            }
            // This changes only the relationship. It does not write the ea_fac scalar.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_achat>("valnezaModel.elem_ref_achat", "facture_achat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<facture_achat> facture_achatReference {
            // This is the raw reference for facture_achat, for Load or EntityKey access.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_achat>("valnezaModel.elem_ref_achat", "facture_achat");
            }
            set {
                // A null value is ignored, as in the other Reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<facture_achat>("valnezaModel.elem_ref_achat", "facture_achat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_ref_ref_article", "ref_article")]
        public ref_article ref_article {
            // This is the ref_article related through elem_ref_ref_article. A null result can mean
            // the relationship is absent or has not been loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_ref_ref_article", "ref_article").Value;
            }
            // Assigning null removes this relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_ref_ref_article", "ref_article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ref_article> ref_articleReference {
            // This gives direct access to the ref_article EntityReference.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_ref_ref_article", "ref_article");
            }
            set {
                // Only a non-null reference is installed, and a null one leaves the current
                // reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ref_article>("valnezaModel.elem_ref_ref_article", "ref_article", value);
                }
            }
        }
    }
}
