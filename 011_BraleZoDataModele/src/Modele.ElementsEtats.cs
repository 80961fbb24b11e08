/*
 * Declares four entity types for the valnezaModel conceptual model: elem_fac_vente and
 * elem_facture_acompte, each keyed by several scalar columns and linked to related article, TVA
 * and invoice entities, and etat_bon_livraison and etat_bon_preparation, each holding an id, a
 * label, an optional colour and a collection of dependent records. Every scalar setter runs the
 * same fixed sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Setters on
 * key properties skip that sequence when the new value equals the stored one. Navigation
 * properties keep no fields of their own; each one asks the entity's RelationshipManager for the
 * reference or collection named by its association string.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BraleZo.Data.Modele
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="elem_fac_vente")]
    public partial class elem_fac_vente : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new elem_fac_vente object.
        /// </summary>
        /// <param name="efv_fac">Initial value of the efv_fac property.</param>
        /// <param name="efv_ligne">Initial value of the efv_ligne property.</param>
        /// <param name="efv_art">Initial value of the efv_art property.</param>
        /// <param name="efv_famille">Initial value of the efv_famille property.</param>
        /// <param name="efv_qte">Initial value of the efv_qte property.</param>
        /// <param name="efv_ht">Initial value of the efv_ht property.</param>
        /// <param name="efv_tva">Initial value of the efv_tva property.</param>
        /// <param name="efv_ctva">Initial value of the efv_ctva property.</param>
        public static elem_fac_vente Createelem_fac_vente(global::System.Int32 efv_fac, global::System.Int16 efv_ligne, global::System.Int32 efv_art, global::System.Int16 efv_famille, global::System.Decimal efv_qte, global::System.Decimal efv_ht, global::System.Decimal efv_tva, global::System.Byte efv_ctva)
        {
            // Only the non-nullable columns are set here, so efv_ref, efv_libelle, efv_pruht,
            // efv_remise and efv_colis stay null until assigned. Each assignment goes through the
            // public setter, so hooks and change notifications fire even during construction.
            elem_fac_vente elem_fac_vente = new elem_fac_vente();
            elem_fac_vente.efv_fac = efv_fac;
            elem_fac_vente.efv_ligne = efv_ligne;
            elem_fac_vente.efv_art = efv_art;
            elem_fac_vente.efv_famille = efv_famille;
            elem_fac_vente.efv_qte = efv_qte;
            elem_fac_vente.efv_ht = efv_ht;
            elem_fac_vente.efv_tva = efv_tva;
            elem_fac_vente.efv_ctva = efv_ctva;
            return elem_fac_vente;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 efv_fac
        {
            // Reads the backing field directly; no context lookup or lazy loading is involved.
            get
            {
                return _efv_fac;
            }
            set
            {
                // efv_fac is part of the entity key, so an equal value returns early. Assigning 5
                // over a stored 5 runs no hook, no notification and no validation, and never
                // reaches the change tracker.
                if (_efv_fac != value)
                {
                    // The Changing hook runs before anything is reported. If a partial
                    // implementation throws here, the field and the tracker are left untouched.
                    Onefv_facChanging(value);
                    // Tells the change tracker and PropertyChanging listeners that efv_fac is
                    // about to change, while the old value is still in the field, so it can be
                    // recorded as the original.
                    ReportPropertyChanging("efv_fac");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged. Going
                    // through it keeps this setter in the same shape as the string and nullable
                    // ones.
                    _efv_fac = StructuralObject.SetValidValue(value, "efv_fac");
                    // Fires after the field holds the new value, so listeners that read efv_fac
                    // see the updated key.
                    ReportPropertyChanged("efv_fac");
                    // Runs last, after the tracker knows of the change; a partial implementation
                    // can rely on the new value being in place.
                    Onefv_facChanged();
                }
            }
        }
        /// <summary>
        /// Holds efv_fac; it defaults to 0 until the factory method or a materializing query
        /// assigns it.
        /// </summary>
        private global::System.Int32 _efv_fac;
        /// <summary>
        /// A partial method with no body here; if no other part of the class implements it, the
        /// call above is removed and costs nothing.
        /// </summary>
        partial void Onefv_facChanging(global::System.Int32 value);
        partial void Onefv_facChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 efv_ligne
        {
            get
            {
                return _efv_ligne;
            }
            set
            {
                // efv_ligne is the second key column, paired with efv_fac. Two rows with efv_fac
                // 10 can coexist only if their efv_ligne values differ, for example 1 and 2.
                if (_efv_ligne != value)
                {
                    Onefv_ligneChanging(value);
                    ReportPropertyChanging("efv_ligne");
                    _efv_ligne = StructuralObject.SetValidValue(value, "efv_ligne");
                    ReportPropertyChanged("efv_ligne");
                    Onefv_ligneChanged();
                }
            }
        }
        /// <summary>
        /// Int16 limits efv_ligne to -32768 through 32767.
        /// </summary>
        private global::System.Int16 _efv_ligne;
        partial void Onefv_ligneChanging(global::System.Int16 value);
        partial void Onefv_ligneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 efv_art
        {
            get
            {
                return _efv_art;
            }
            set
            {
                // efv_art is not a key, so there is no equality check. Assigning 42 over a stored
                // 42 still calls both hooks and both Report methods.
                Onefv_artChanging(value);
                ReportPropertyChanging("efv_art");
                _efv_art = StructuralObject.SetValidValue(value, "efv_art");
                ReportPropertyChanged("efv_art");
                Onefv_artChanged();
            }
        }
        /// <summary>
        /// Scalar column for efv_art; it sits beside the article navigation property, which reads
        /// the relationship manager and not this field.
        /// </summary>
        private global::System.Int32 _efv_art;
        partial void Onefv_artChanging(global::System.Int32 value);
        partial void Onefv_artChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> efv_ref
        {
            get
            {
                return _efv_ref;
            }
            set
            {
                // efv_ref accepts null. Assigning null passes through SetValidValue unchanged and
                // is reported like any other value.
                Onefv_refChanging(value);
                ReportPropertyChanging("efv_ref");
                _efv_ref = StructuralObject.SetValidValue(value, "efv_ref");
                ReportPropertyChanged("efv_ref");
                Onefv_refChanged();
            }
        }
        /// <summary>
        /// Null by default, and the factory method never sets it, so a new instance has no efv_ref
        /// until one is assigned.
        /// </summary>
        private Nullable<global::System.Int16> _efv_ref;
        partial void Onefv_refChanging(Nullable<global::System.Int16> value);
        partial void Onefv_refChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String efv_libelle
        {
            get
            {
                return _efv_libelle;
            }
            set
            {
                Onefv_libelleChanging(value);
                ReportPropertyChanging("efv_libelle");
                // The true argument marks the string as nullable, so SetValidValue lets null
                // through; compare the label setters of the state types, which pass false.
                _efv_libelle = StructuralObject.SetValidValue(value, true, "efv_libelle");
                ReportPropertyChanged("efv_libelle");
                Onefv_libelleChanged();
            }
        }
        /// <summary>
        /// Null on a new instance, because Createelem_fac_vente takes no label parameter.
        /// </summary>
        private global::System.String _efv_libelle;
        partial void Onefv_libelleChanging(global::System.String value);
        partial void Onefv_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 efv_famille
        {
            get
            {
                return _efv_famille;
            }
            set
            {
                Onefv_familleChanging(value);
                ReportPropertyChanging("efv_famille");
                // efv_famille is a required Int16 with no equality check; assigning the same
                // number still raises change notifications.
                _efv_famille = StructuralObject.SetValidValue(value, "efv_famille");
                ReportPropertyChanged("efv_famille");
                Onefv_familleChanged();
            }
        }
        /// <summary>
        /// Scalar for efv_famille, kept apart from the famille navigation property, which goes
        /// through the relationship manager.
        /// </summary>
        private global::System.Int16 _efv_famille;
        partial void Onefv_familleChanging(global::System.Int16 value);
        partial void Onefv_familleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efv_qte
        {
            get
            {
                return _efv_qte;
            }
            set
            {
                Onefv_qteChanging(value);
                ReportPropertyChanging("efv_qte");
                // Decimal keeps the exact value assigned, for example 2.50, with no binary
                // rounding.
                _efv_qte = StructuralObject.SetValidValue(value, "efv_qte");
                ReportPropertyChanged("efv_qte");
                Onefv_qteChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 when not set through the factory.
        /// </summary>
        private global::System.Decimal _efv_qte;
        partial void Onefv_qteChanging(global::System.Decimal value);
        partial void Onefv_qteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> efv_pruht
        {
            get
            {
                return _efv_pruht;
            }
            set
            {
                Onefv_pruhtChanging(value);
                ReportPropertyChanging("efv_pruht");
                // Nullable decimal, so an unset efv_pruht reads as null rather than 0.
                _efv_pruht = StructuralObject.SetValidValue(value, "efv_pruht");
                ReportPropertyChanged("efv_pruht");
                Onefv_pruhtChanged();
            }
        }
        private Nullable<global::System.Decimal> _efv_pruht;
        partial void Onefv_pruhtChanging(Nullable<global::System.Decimal> value);
        partial void Onefv_pruhtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efv_ht
        {
            get
            {
                return _efv_ht;
            }
            set
            {
                Onefv_htChanging(value);
                ReportPropertyChanging("efv_ht");
                // efv_ht is required and is passed to the factory method; like the other non-key
                // columns it reports every assignment, equal or not.
                _efv_ht = StructuralObject.SetValidValue(value, "efv_ht");
                ReportPropertyChanged("efv_ht");
                Onefv_htChanged();
            }
        }
        /// <summary>
        /// Defaults to 0m when the entity is built with new instead of the factory.
        /// </summary>
        private global::System.Decimal _efv_ht;
        partial void Onefv_htChanging(global::System.Decimal value);
        partial void Onefv_htChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efv_tva
        {
            get
            {
                return _efv_tva;
            }
            set
            {
                Onefv_tvaChanging(value);
                ReportPropertyChanging("efv_tva");
                // efv_tva is a required decimal column; it is stored separately from the TVA
                // navigation property.
                _efv_tva = StructuralObject.SetValidValue(value, "efv_tva");
                ReportPropertyChanged("efv_tva");
                Onefv_tvaChanged();
            }
        }
        private global::System.Decimal _efv_tva;
        partial void Onefv_tvaChanging(global::System.Decimal value);
        partial void Onefv_tvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> efv_remise
        {
            get
            {
                return _efv_remise;
            }
            set
            {
                Onefv_remiseChanging(value);
                ReportPropertyChanging("efv_remise");
                // efv_remise may be null; null and 0 stay distinct values here.
                _efv_remise = StructuralObject.SetValidValue(value, "efv_remise");
                ReportPropertyChanged("efv_remise");
                Onefv_remiseChanged();
            }
        }
        private Nullable<global::System.Decimal> _efv_remise;
        partial void Onefv_remiseChanging(Nullable<global::System.Decimal> value);
        partial void Onefv_remiseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte efv_ctva
        {
            get
            {
                return _efv_ctva;
            }
            set
            {
                Onefv_ctvaChanging(value);
                ReportPropertyChanging("efv_ctva");
                // Byte keeps efv_ctva between 0 and 255; callers holding an int must cast before
                // assigning.
                _efv_ctva = StructuralObject.SetValidValue(value, "efv_ctva");
                ReportPropertyChanged("efv_ctva");
                Onefv_ctvaChanged();
            }
        }
        /// <summary>
        /// Backing byte for efv_ctva, set by the factory method from its last argument.
        /// </summary>
        private global::System.Byte _efv_ctva;
        partial void Onefv_ctvaChanging(global::System.Byte value);
        partial void Onefv_ctvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> efv_colis
        {
            get
            {
                return _efv_colis;
            }
            set
            {
                Onefv_colisChanging(value);
                ReportPropertyChanging("efv_colis");
                // efv_colis is an optional byte, so the range is 0 to 255 or null.
                _efv_colis = StructuralObject.SetValidValue(value, "efv_colis");
                ReportPropertyChanged("efv_colis");
                Onefv_colisChanged();
            }
        }
        private Nullable<global::System.Byte> _efv_colis;
        partial void Onefv_colisChanging(Nullable<global::System.Byte> value);
        partial void Onefv_colisChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_article", "article")]
        public BraleZo.Data.Modele.article article
        {
            // XmlIgnore and SoapIgnore keep this entity out of XML output, while DataMember still
            // includes it in DataContract serialization.
            get
            {
                // Each read looks up the reference by association name and role. The string must
                // match the EdmRelationshipNavigationProperty attribute above, namespace prefix
                // included. Value may be null if the related article is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_fac_vente_ref_article", "article").Value;
            }
            // Assigning through Value changes the relationship itself; assigning null removes the
            // link to the current article.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_fac_vente_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.article> articleReference
        {
            get
            {
                // Returns the EntityReference itself, which callers use for Load or IsLoaded
                // instead of the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_fac_vente_ref_article", "article");
            }
            // Used when an instance is rebuilt from serialized data: it attaches an already-built
            // reference object to this entity.
            set
            {
                // A null reference is ignored, so assigning null leaves the current relationship
                // in place instead of clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_fac_vente_ref_article", "article", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_fac", "facture_vente")]
        public BraleZo.Data.Modele.facture_vente facture_vente
        {
            // Same role as article above, for the facture_vente association named
            // elem_fac_vente_ref_fac.
            get
            {
                // The association string here ends in _ref_fac while the role is facture_vente;
                // both must match the model exactly or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_vente>("valnezaModel.elem_fac_vente_ref_fac", "facture_vente").Value;
            }
            // Setting facture_vente moves this row to another facture_vente entity through the
            // relationship manager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_vente>("valnezaModel.elem_fac_vente_ref_fac", "facture_vente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.facture_vente> facture_venteReference
        {
            get
            {
                // Exposes the reference object for explicit loading of the parent facture_vente.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_vente>("valnezaModel.elem_fac_vente_ref_fac", "facture_vente");
            }
            set
            {
                // Null is skipped, as in articleReference; the existing link stays as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.facture_vente>("valnezaModel.elem_fac_vente_ref_fac", "facture_vente", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_fam", "famille")]
        public BraleZo.Data.Modele.famille famille
        {
            // Navigation to famille through the association elem_fac_vente_ref_fam.
            get
            {
                // Reads the related famille from the relationship manager, which may give null if
                // it is not loaded. The efv_famille scalar is read separately and this getter does
                // not consult it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.famille>("valnezaModel.elem_fac_vente_ref_fam", "famille").Value;
            }
            // Setting famille to null clears this relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.famille>("valnezaModel.elem_fac_vente_ref_fam", "famille").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.famille> familleReference
        {
            get
            {
                // Returns the EntityReference for famille, for example to call Load on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.famille>("valnezaModel.elem_fac_vente_ref_fam", "famille");
            }
            set
            {
                // Ignores a null reference, so only non-null values are attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.famille>("valnezaModel.elem_fac_vente_ref_fam", "famille", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_ref", "ref_article")]
        public BraleZo.Data.Modele.ref_article ref_article
        {
            // Navigation to ref_article through the association elem_fac_vente_ref_ref.
            get
            {
                // The related ref_article comes back through Value. Because efv_ref is nullable,
                // it can be null even when everything has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.ref_article>("valnezaModel.elem_fac_vente_ref_ref", "ref_article").Value;
            }
            // Replaces or clears the ref_article link for this row.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.ref_article>("valnezaModel.elem_fac_vente_ref_ref", "ref_article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.ref_article> ref_articleReference
        {
            get
            {
                // Gives access to the reference object for ref_article.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.ref_article>("valnezaModel.elem_fac_vente_ref_ref", "ref_article");
            }
            set
            {
                // Null input is ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.ref_article>("valnezaModel.elem_fac_vente_ref_ref", "ref_article", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_fac_vente_ref_tva", "TVA")]
        public BraleZo.Data.Modele.TVA TVA
        {
            // Navigation to the TVA entity through elem_fac_vente_ref_tva; it sits beside the
            // efv_tva and efv_ctva scalars.
            get
            {
                // May return null when the TVA entity has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_fac_vente_ref_tva", "TVA").Value;
            }
            // Assigning a TVA entity relinks this row through the relationship manager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_fac_vente_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.TVA> TVAReference
        {
            get
            {
                // Returns the TVA reference object, which is hidden from designers by
                // BrowsableAttribute(false).
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_fac_vente_ref_tva", "TVA");
            }
            set
            {
                // Only a non-null reference is initialized; null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_fac_vente_ref_tva", "TVA", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="elem_facture_acompte")]
    public partial class elem_facture_acompte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new elem_facture_acompte object.
        /// </summary>
        /// <param name="efa_id">Initial value of the efa_id property.</param>
        /// <param name="efa_ligne">Initial value of the efa_ligne property.</param>
        /// <param name="efa_art">Initial value of the efa_art property.</param>
        /// <param name="efa_qte">Initial value of the efa_qte property.</param>
        /// <param name="efa_ht">Initial value of the efa_ht property.</param>
        /// <param name="efa_tva">Initial value of the efa_tva property.</param>
        /// <param name="efa_ctva">Initial value of the efa_ctva property.</param>
        public static elem_facture_acompte Createelem_facture_acompte(global::System.Int32 efa_id, global::System.Int16 efa_ligne, global::System.Int32 efa_art, global::System.Decimal efa_qte, global::System.Decimal efa_ht, global::System.Decimal efa_tva, global::System.Byte efa_ctva)
        {
            // Only efa_libelle is left out of the parameter list, so it stays null; every other
            // scalar is set here.
            elem_facture_acompte elem_facture_acompte = new elem_facture_acompte();
            elem_facture_acompte.efa_id = efa_id;
            elem_facture_acompte.efa_ligne = efa_ligne;
            elem_facture_acompte.efa_art = efa_art;
            elem_facture_acompte.efa_qte = efa_qte;
            elem_facture_acompte.efa_ht = efa_ht;
            elem_facture_acompte.efa_tva = efa_tva;
            elem_facture_acompte.efa_ctva = efa_ctva;
            return elem_facture_acompte;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 efa_id
        {
            get
            {
                return _efa_id;
            }
            set
            {
                // efa_id is a key member, so the setter does nothing when the value is unchanged.
                if (_efa_id != value)
                {
                    Onefa_idChanging(value);
                    ReportPropertyChanging("efa_id");
                    _efa_id = StructuralObject.SetValidValue(value, "efa_id");
                    ReportPropertyChanged("efa_id");
                    Onefa_idChanged();
                }
            }
        }
        private global::System.Int32 _efa_id;
        partial void Onefa_idChanging(global::System.Int32 value);
        partial void Onefa_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 efa_ligne
        {
            get
            {
                return _efa_ligne;
            }
            set
            {
                // efa_ligne is also a key member; together with the other key columns it
                // identifies one row.
                if (_efa_ligne != value)
                {
                    Onefa_ligneChanging(value);
                    ReportPropertyChanging("efa_ligne");
                    _efa_ligne = StructuralObject.SetValidValue(value, "efa_ligne");
                    ReportPropertyChanged("efa_ligne");
                    Onefa_ligneChanged();
                }
            }
        }
        private global::System.Int16 _efa_ligne;
        partial void Onefa_ligneChanging(global::System.Int16 value);
        partial void Onefa_ligneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 efa_art
        {
            get
            {
                return _efa_art;
            }
            set
            {
                // Unlike efv_art in elem_fac_vente, efa_art is marked as a key property here, so
                // it gets the same equality guard.
                if (_efa_art != value)
                {
                    Onefa_artChanging(value);
                    ReportPropertyChanging("efa_art");
                    _efa_art = StructuralObject.SetValidValue(value, "efa_art");
                    ReportPropertyChanged("efa_art");
                    Onefa_artChanged();
                }
            }
        }
        /// <summary>
        /// Holds efa_art, which is part of this entity's key.
        /// </summary>
        private global::System.Int32 _efa_art;
        partial void Onefa_artChanging(global::System.Int32 value);
        partial void Onefa_artChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String efa_libelle
        {
            get
            {
                return _efa_libelle;
            }
            set
            {
                Onefa_libelleChanging(value);
                ReportPropertyChanging("efa_libelle");
                // efa_libelle is the only property of this type that is neither a key nor
                // required; the true flag lets null through.
                _efa_libelle = StructuralObject.SetValidValue(value, true, "efa_libelle");
                ReportPropertyChanged("efa_libelle");
                Onefa_libelleChanged();
            }
        }
        /// <summary>
        /// Null on any instance built with Createelem_facture_acompte.
        /// </summary>
        private global::System.String _efa_libelle;
        partial void Onefa_libelleChanging(global::System.String value);
        partial void Onefa_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efa_qte
        {
            get
            {
                return _efa_qte;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as
                // equal and the setter returns without reporting anything.
                if (_efa_qte != value)
                {
                    Onefa_qteChanging(value);
                    ReportPropertyChanging("efa_qte");
                    // SetValidValue returns the decimal as given, so the stored scale is whatever
                    // the caller assigned.
                    _efa_qte = StructuralObject.SetValidValue(value, "efa_qte");
                    ReportPropertyChanged("efa_qte");
                    Onefa_qteChanged();
                }
            }
        }
        /// <summary>
        /// Holds efa_qte, which is part of the entity key.
        /// </summary>
        private global::System.Decimal _efa_qte;
        partial void Onefa_qteChanging(global::System.Decimal value);
        partial void Onefa_qteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efa_ht
        {
            get
            {
                return _efa_ht;
            }
            set
            {
                // efa_ht is a key member; an equal value, even with different decimal scale,
                // produces no notification.
                if (_efa_ht != value)
                {
                    Onefa_htChanging(value);
                    ReportPropertyChanging("efa_ht");
                    _efa_ht = StructuralObject.SetValidValue(value, "efa_ht");
                    ReportPropertyChanged("efa_ht");
                    Onefa_htChanged();
                }
            }
        }
        /// <summary>
        /// Decimal backing field for efa_ht.
        /// </summary>
        private global::System.Decimal _efa_ht;
        partial void Onefa_htChanging(global::System.Decimal value);
        partial void Onefa_htChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal efa_tva
        {
            get
            {
                return _efa_tva;
            }
            set
            {
                // efa_tva is compared before it is reported, the same guard as for the other key
                // decimals.
                if (_efa_tva != value)
                {
                    Onefa_tvaChanging(value);
                    ReportPropertyChanging("efa_tva");
                    _efa_tva = StructuralObject.SetValidValue(value, "efa_tva");
                    ReportPropertyChanged("efa_tva");
                    Onefa_tvaChanged();
                }
            }
        }
        /// <summary>
        /// Decimal backing field for efa_tva.
        /// </summary>
        private global::System.Decimal _efa_tva;
        partial void Onefa_tvaChanging(global::System.Decimal value);
        partial void Onefa_tvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Byte efa_ctva
        {
            get
            {
                return _efa_ctva;
            }
            set
            {
                // efa_ctva is a key byte; only a different value from 0 to 255 goes through the
                // notification sequence.
                if (_efa_ctva != value)
                {
                    Onefa_ctvaChanging(value);
                    ReportPropertyChanging("efa_ctva");
                    _efa_ctva = StructuralObject.SetValidValue(value, "efa_ctva");
                    ReportPropertyChanged("efa_ctva");
                    Onefa_ctvaChanged();
                }
            }
        }
        /// <summary>
        /// Byte backing field for efa_ctva.
        /// </summary>
        private global::System.Byte _efa_ctva;
        partial void Onefa_ctvaChanging(global::System.Byte value);
        partial void Onefa_ctvaChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_facture_acompte_ref_article", "article")]
        public BraleZo.Data.Modele.article article
        {
            // Navigation to article through elem_facture_acompte_ref_article, an association
            // separate from the one elem_fac_vente uses.
            get
            {
                // Looks up the article reference on each access; the result may be null until the
                // article is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_facture_acompte_ref_article", "article").Value;
            }
            // Changes or clears the article link for this row.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_facture_acompte_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.article> articleReference
        {
            get
            {
                // Returns the EntityReference so callers can check IsLoaded or call Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_facture_acompte_ref_article", "article");
            }
            set
            {
                // A null reference is never passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.article>("valnezaModel.elem_facture_acompte_ref_article", "article", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_facture_acompte_ref_facture_acompte", "facture_acompte")]
        public BraleZo.Data.Modele.facture_acompte facture_acompte
        {
            // Navigation to the parent facture_acompte through
            // elem_facture_acompte_ref_facture_acompte.
            get
            {
                // Gets the related facture_acompte; efa_id is read separately and is not checked
                // here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_acompte>("valnezaModel.elem_facture_acompte_ref_facture_acompte", "facture_acompte").Value;
            }
            // Assigning here relinks the row to another facture_acompte.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_acompte>("valnezaModel.elem_facture_acompte_ref_facture_acompte", "facture_acompte").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.facture_acompte> facture_acompteReference
        {
            get
            {
                // Exposes the facture_acompte reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.facture_acompte>("valnezaModel.elem_facture_acompte_ref_facture_acompte", "facture_acompte");
            }
            set
            {
                // Ignores null, keeping any existing reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.facture_acompte>("valnezaModel.elem_facture_acompte_ref_facture_acompte", "facture_acompte", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "elem_facture_acompte_ref_tva", "TVA")]
        public BraleZo.Data.Modele.TVA TVA
        {
            // Navigation to TVA through elem_facture_acompte_ref_tva.
            get
            {
                // May return null when the TVA entity is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_facture_acompte_ref_tva", "TVA").Value;
            }
            // Replaces or clears the TVA link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_facture_acompte_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<BraleZo.Data.Modele.TVA> TVAReference
        {
            get
            {
                // Returns the TVA reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_facture_acompte_ref_tva", "TVA");
            }
            set
            {
                // Skips null references, as in every reference setter of these types.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BraleZo.Data.Modele.TVA>("valnezaModel.elem_facture_acompte_ref_tva", "TVA", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="etat_bon_livraison")]
    public partial class etat_bon_livraison : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new etat_bon_livraison object.
        /// </summary>
        /// <param name="ebl_id">Initial value of the ebl_id property.</param>
        /// <param name="ebl_libelle">Initial value of the ebl_libelle property.</param>
        public static etat_bon_livraison Createetat_bon_livraison(global::System.Int16 ebl_id, global::System.String ebl_libelle)
        {
            // Both parameters are required. ebl_couleur is not among them, so it starts as null.
            etat_bon_livraison etat_bon_livraison = new etat_bon_livraison();
            etat_bon_livraison.ebl_id = ebl_id;
            etat_bon_livraison.ebl_libelle = ebl_libelle;
            return etat_bon_livraison;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ebl_id
        {
            get
            {
                return _ebl_id;
            }
            set
            {
                // ebl_id is the only key column; assigning the same Int16 again has no effect.
                if (_ebl_id != value)
                {
                    Onebl_idChanging(value);
                    ReportPropertyChanging("ebl_id");
                    _ebl_id = StructuralObject.SetValidValue(value, "ebl_id");
                    ReportPropertyChanged("ebl_id");
                    Onebl_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing Int16 for the key; it defaults to 0 until set.
        /// </summary>
        private global::System.Int16 _ebl_id;
        partial void Onebl_idChanging(global::System.Int16 value);
        partial void Onebl_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ebl_libelle
        {
            get
            {
                return _ebl_libelle;
            }
            set
            {
                Onebl_libelleChanging(value);
                ReportPropertyChanging("ebl_libelle");
                // The false argument marks ebl_libelle as required: assigning null makes
                // SetValidValue throw. ReportPropertyChanging has already run, but the field keeps
                // its old value.
                _ebl_libelle = StructuralObject.SetValidValue(value, false, "ebl_libelle");
                ReportPropertyChanged("ebl_libelle");
                Onebl_libelleChanged();
            }
        }
        /// <summary>
        /// Non-null once set through the factory or setter, because null is rejected above.
        /// </summary>
        private global::System.String _ebl_libelle;
        partial void Onebl_libelleChanging(global::System.String value);
        partial void Onebl_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ebl_couleur
        {
            get
            {
                return _ebl_couleur;
            }
            set
            {
                Onebl_couleurChanging(value);
                ReportPropertyChanging("ebl_couleur");
                // ebl_couleur is an optional Int32; null means no colour has been stored.
                _ebl_couleur = StructuralObject.SetValidValue(value, "ebl_couleur");
                ReportPropertyChanged("ebl_couleur");
                Onebl_couleurChanged();
            }
        }
        /// <summary>
        /// Nullable backing field, null on a new instance.
        /// </summary>
        private Nullable<global::System.Int32> _ebl_couleur;
        partial void Onebl_couleurChanging(Nullable<global::System.Int32> value);
        partial void Onebl_couleurChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "bon_livraison_commande_ref_etat_bon", "bon_livraison_commande")]
        public EntityCollection<BraleZo.Data.Modele.bon_livraison_commande> bon_livraison_commande
        {
            // XmlIgnore keeps this collection out of XML output, while DataMember keeps it in
            // DataContract serialization. IsReference=true on the class lets cycles between a
            // state and its records round-trip.
            get
            {
                // Returns the EntityCollection of bon_livraison_commande rows linked to this
                // state. It can be empty until those rows are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BraleZo.Data.Modele.bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_etat_bon", "bon_livraison_commande");
            }
            // Used to attach a pre-built collection, for example one rebuilt by deserialization,
            // rather than to replace members one at a time.
            set
            {
                // A null collection is ignored, so the current collection stays attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BraleZo.Data.Modele.bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_etat_bon", "bon_livraison_commande", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="etat_bon_preparation")]
    public partial class etat_bon_preparation : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new etat_bon_preparation object.
        /// </summary>
        /// <param name="ebp_id">Initial value of the ebp_id property.</param>
        /// <param name="ebp_libelle">Initial value of the ebp_libelle property.</param>
        public static etat_bon_preparation Createetat_bon_preparation(global::System.Int16 ebp_id, global::System.String ebp_libelle)
        {
            // Sets the required id and label; ebp_couleur stays null.
            etat_bon_preparation etat_bon_preparation = new etat_bon_preparation();
            etat_bon_preparation.ebp_id = ebp_id;
            etat_bon_preparation.ebp_libelle = ebp_libelle;
            return etat_bon_preparation;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ebp_id
        {
            get
            {
                return _ebp_id;
            }
            set
            {
                // ebp_id is the key; an equal value returns before any hook or notification.
                if (_ebp_id != value)
                {
                    Onebp_idChanging(value);
                    ReportPropertyChanging("ebp_id");
                    _ebp_id = StructuralObject.SetValidValue(value, "ebp_id");
                    ReportPropertyChanged("ebp_id");
                    Onebp_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing Int16 for the key of etat_bon_preparation.
        /// </summary>
        private global::System.Int16 _ebp_id;
        partial void Onebp_idChanging(global::System.Int16 value);
        partial void Onebp_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ebp_libelle
        {
            get
            {
                return _ebp_libelle;
            }
            set
            {
                Onebp_libelleChanging(value);
                ReportPropertyChanging("ebp_libelle");
                // Passing false makes ebp_libelle required, so a null assignment throws and the
                // field keeps its previous value.
                _ebp_libelle = StructuralObject.SetValidValue(value, false, "ebp_libelle");
                ReportPropertyChanged("ebp_libelle");
                Onebp_libelleChanged();
            }
        }
        /// <summary>
        /// Holds the label, which the factory requires.
        /// </summary>
        private global::System.String _ebp_libelle;
        partial void Onebp_libelleChanging(global::System.String value);
        partial void Onebp_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ebp_couleur
        {
            get
            {
                return _ebp_couleur;
            }
            set
            {
                Onebp_couleurChanging(value);
                ReportPropertyChanging("ebp_couleur");
                // ebp_couleur may be null; any Int32 value is accepted as is.
                _ebp_couleur = StructuralObject.SetValidValue(value, "ebp_couleur");
                ReportPropertyChanged("ebp_couleur");
                Onebp_couleurChanged();
            }
        }
        /// <summary>
        /// Nullable backing field for the colour, null by default.
        /// </summary>
        private Nullable<global::System.Int32> _ebp_couleur;
        partial void Onebp_couleurChanging(Nullable<global::System.Int32> value);
        partial void Onebp_couleurChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "bon_preparation_ref_etat_bon", "bon_preparation")]
        public EntityCollection<BraleZo.Data.Modele.bon_preparation> bon_preparation
        {
            get
            {
                // Returns the bon_preparation records linked through bon_preparation_ref_etat_bon.
                // The same EntityCollection instance comes back from the relationship manager each
                // time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BraleZo.Data.Modele.bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "bon_preparation");
            }
            // Attaches a supplied collection to this entity's relationship manager.
            set
            {
                // Null is ignored, so the existing collection is never replaced with nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BraleZo.Data.Modele.bon_preparation>("valnezaModel.bon_preparation_ref_etat_bon", "bon_preparation", value);
                }
            }
        }

        #endregion

    }
}
