/*
 * Defines two Entity Framework entity types, elem_bon_commande and elem_devis, whose scalar
 * setters all follow one order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue into the private backing field, ReportPropertyChanged, then a
 * partial Changed hook. The two key properties of each type (ebc_bc with ebc_ligne, ed_devis with
 * ed_ligne) skip that order entirely when the new value equals the stored one, while the other
 * scalars run it on every assignment. Each static Create method fills the non-nullable scalars
 * through those same setters and leaves the nullable ones null. Navigation properties hold no
 * fields; each fetches an EntityReference from the RelationshipManager by relationship name and
 * role string, so those strings must match the association names in valnezaModel. Both classes are
 * partial, so the hook methods declared here can be given bodies in another part of the class.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Il s'agit du type d'objet de l'EntitySet elem_bc_ref.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="elem_bon_commande")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class elem_bon_commande : EntityObject
    {
        /// <summary>
        /// Créez un nouvel objet elem_bon_commande.
        /// </summary>
        /// <param name="ebc_bc">Valeur initiale de la propriété ebc_bc.</param>
        /// <param name="ebc_ligne">Valeur initiale de la propriété ebc_ligne.</param>
        /// <param name="ebc_art">Valeur initiale de la propriété ebc_art.</param>
        /// <param name="ebc_famille">Valeur initiale de la propriété ebc_famille.</param>
        /// <param name="ebc_qte">Valeur initiale de la propriété ebc_qte.</param>
        /// <param name="ebc_ht">Valeur initiale de la propriété ebc_ht.</param>
        /// <param name="ebc_tva">Valeur initiale de la propriété ebc_tva.</param>
        /// <param name="ebc_remise">Valeur initiale de la propriété ebc_remise.</param>
        /// <param name="ebc_ctva">Valeur initiale de la propriété ebc_ctva.</param>
        public static elem_bon_commande Createelem_bon_commande(int ebc_bc, short ebc_ligne, int ebc_art, short ebc_famille, decimal ebc_qte, decimal ebc_ht, decimal ebc_tva, decimal ebc_remise, byte ebc_ctva)
        {
            // Builds the object through the public setters rather than the fields, so every
            // assignment below runs its hooks and change reports; the object is new and detached
            // here, so no ObjectContext is tracking those reports yet. Example:
            // Createelem_bon_commande(0, 1, ...) leaves ebc_bc untouched because its setter sees 0
            // equal to the default 0 and returns early, yet the result still reads 0 as asked.
            elem_bon_commande elem_bon_commande = new elem_bon_commande();
            elem_bon_commande.ebc_bc = ebc_bc;
            elem_bon_commande.ebc_ligne = ebc_ligne;
            elem_bon_commande.ebc_art = ebc_art;
            elem_bon_commande.ebc_famille = ebc_famille;
            elem_bon_commande.ebc_qte = ebc_qte;
            elem_bon_commande.ebc_ht = ebc_ht;
            elem_bon_commande.ebc_tva = ebc_tva;
            elem_bon_commande.ebc_remise = ebc_remise;
            elem_bon_commande.ebc_ctva = ebc_ctva;
            // ebc_ref, ebc_libelle, ebc_pruht and ebc_colis are not parameters, so the returned
            // object has them null until a caller assigns them.
            return elem_bon_commande;
        }
        #region Propriétés acceptées en écriture
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ebc_bc
        {
            get
            {
                return this._ebc_bc;
            }
            set
            {
                // Only the key properties carry this equality guard. Assigning the current value,
                // such as 42 over 42, returns without hooks or reports; a real change to a key of
                // an entity tracked by an ObjectContext is rejected by Entity Framework, so the
                // guard lets code reassign the same key without reaching that check.
                if (this._ebc_bc != value)
                {
                    // The hook runs before anything is reported or written, so an implementation
                    // sees the incoming value while _ebc_bc still holds the old one.
                    this.Onebc_bcChanging(value);
                    // Must come before the field write and be paired with the Changed report
                    // below; Entity Framework expects the Changing and Changed reports for a
                    // member in that order around the actual write.
                    this.ReportPropertyChanging("ebc_bc");
                    // For a non-nullable int SetValidValue returns the value unchanged; the call
                    // keeps this setter in the same shape as the nullable and string setters.
                    this._ebc_bc = StructuralObject.SetValidValue(value, "ebc_bc");
                    this.ReportPropertyChanged("ebc_bc");
                    // Runs last, after the field already holds the new value and the change has
                    // been reported.
                    this.Onebc_bcChanged();
                }
            }
        }
        /// <summary>
        /// First part of the composite key; stays 0 until a setter or the Create method assigns a
        /// different value.
        /// </summary>
        private int _ebc_bc;
        /// <summary>
        /// Partial hook with no body here; if no other part of the class implements it, C# removes
        /// the call together with the evaluation of its argument, so it costs nothing.
        /// </summary>
        partial void Onebc_bcChanging(int value);
        partial void Onebc_bcChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short ebc_ligne
        {
            get
            {
                return this._ebc_ligne;
            }
            set
            {
                // Second key property with the same guard; the pair (ebc_bc, ebc_ligne), for
                // example (120, 3), is the entity key, so reassigning 3 over 3 does nothing at
                // all.
                if (this._ebc_ligne != value)
                {
                    this.Onebc_ligneChanging(value);
                    this.ReportPropertyChanging("ebc_ligne");
                    this._ebc_ligne = StructuralObject.SetValidValue(value, "ebc_ligne");
                    this.ReportPropertyChanged("ebc_ligne");
                    this.Onebc_ligneChanged();
                }
            }
        }
        private short _ebc_ligne;
        partial void Onebc_ligneChanging(short value);
        partial void Onebc_ligneChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ebc_art
        {
            get
            {
                return this._ebc_art;
            }
            set
            {
                // Non-key scalars have no equality guard: assigning the same ebc_art again still
                // runs both hooks and both reports, which can leave the property marked modified
                // on a tracked entity.
                this.Onebc_artChanging(value);
                this.ReportPropertyChanging("ebc_art");
                // Only the scalar value is stored here; the related article entity is reached
                // separately through the article navigation property below.
                this._ebc_art = StructuralObject.SetValidValue(value, "ebc_art");
                this.ReportPropertyChanged("ebc_art");
                this.Onebc_artChanged();
            }
        }
        private int _ebc_art;
        partial void Onebc_artChanging(int value);
        partial void Onebc_artChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ebc_ref
        {
            get
            {
                return this._ebc_ref;
            }
            set
            {
                // Nullable<short> accepts null, which the field stores as no value; the hooks
                // receive that null as well.
                this.Onebc_refChanging(value);
                this.ReportPropertyChanging("ebc_ref");
                // The nullable overload of SetValidValue returns the value as given, null
                // included, since IsNullable=true permits it.
                this._ebc_ref = StructuralObject.SetValidValue(value, "ebc_ref");
                this.ReportPropertyChanged("ebc_ref");
                this.Onebc_refChanged();
            }
        }
        private Nullable<short> _ebc_ref;
        partial void Onebc_refChanging(Nullable<short> value);
        partial void Onebc_refChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ebc_libelle
        {
            get
            {
                return this._ebc_libelle;
            }
            set
            {
                this.Onebc_libelleChanging(value);
                this.ReportPropertyChanging("ebc_libelle");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true on the attribute; with false, a null string would make
                // SetValidValue throw instead of storing it.
                this._ebc_libelle = StructuralObject.SetValidValue(value, true, "ebc_libelle");
                this.ReportPropertyChanged("ebc_libelle");
                this.Onebc_libelleChanged();
            }
        }
        private string _ebc_libelle;
        partial void Onebc_libelleChanging(string value);
        partial void Onebc_libelleChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short ebc_famille
        {
            get
            {
                return this._ebc_famille;
            }
            set
            {
                this.Onebc_familleChanging(value);
                this.ReportPropertyChanging("ebc_famille");
                // ebc_famille is stored only as a scalar here; the famille navigation property
                // below reads the related entity through its own relationship.
                this._ebc_famille = StructuralObject.SetValidValue(value, "ebc_famille");
                this.ReportPropertyChanged("ebc_famille");
                this.Onebc_familleChanged();
            }
        }
        private short _ebc_famille;
        partial void Onebc_familleChanging(short value);
        partial void Onebc_familleChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ebc_qte
        {
            get
            {
                return this._ebc_qte;
            }
            set
            {
                this.Onebc_qteChanging(value);
                this.ReportPropertyChanging("ebc_qte");
                // Decimals are stored as given: this setter does no rounding, scale or sign check,
                // so 2.5 or -1 are both kept as passed.
                this._ebc_qte = StructuralObject.SetValidValue(value, "ebc_qte");
                this.ReportPropertyChanged("ebc_qte");
                this.Onebc_qteChanged();
            }
        }
        private decimal _ebc_qte;
        partial void Onebc_qteChanging(decimal value);
        partial void Onebc_qteChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ebc_pruht
        {
            // Returns null when nothing was assigned, since Createelem_bon_commande never sets
            // ebc_pruht.
            get
            {
                return this._ebc_pruht;
            }
            set
            {
                this.Onebc_pruhtChanging(value);
                this.ReportPropertyChanging("ebc_pruht");
                this._ebc_pruht = StructuralObject.SetValidValue(value, "ebc_pruht");
                this.ReportPropertyChanged("ebc_pruht");
                this.Onebc_pruhtChanged();
            }
        }
        private Nullable<decimal> _ebc_pruht;
        partial void Onebc_pruhtChanging(Nullable<decimal> value);
        partial void Onebc_pruhtChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ebc_ht
        {
            get
            {
                return this._ebc_ht;
            }
            set
            {
                // Nothing in this class derives ebc_ht from ebc_qte, ebc_tva or ebc_remise;
                // changing ebc_qte from 2 to 3 leaves ebc_ht exactly as it was, so callers must
                // keep them consistent.
                this.Onebc_htChanging(value);
                this.ReportPropertyChanging("ebc_ht");
                this._ebc_ht = StructuralObject.SetValidValue(value, "ebc_ht");
                this.ReportPropertyChanged("ebc_ht");
                this.Onebc_htChanged();
            }
        }
        private decimal _ebc_ht;
        partial void Onebc_htChanging(decimal value);
        partial void Onebc_htChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ebc_tva
        {
            get
            {
                return this._ebc_tva;
            }
            set
            {
                this.Onebc_tvaChanging(value);
                this.ReportPropertyChanging("ebc_tva");
                // Like the other non-key decimals, setting ebc_tva raises its reports even when
                // the value is unchanged.
                this._ebc_tva = StructuralObject.SetValidValue(value, "ebc_tva");
                this.ReportPropertyChanged("ebc_tva");
                this.Onebc_tvaChanged();
            }
        }
        private decimal _ebc_tva;
        partial void Onebc_tvaChanging(decimal value);
        partial void Onebc_tvaChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ebc_remise
        {
            get
            {
                return this._ebc_remise;
            }
            set
            {
                this.Onebc_remiseChanging(value);
                this.ReportPropertyChanging("ebc_remise");
                // ebc_remise is non-nullable, so a new object built with the constructor instead
                // of the Create method starts at 0 rather than null.
                this._ebc_remise = StructuralObject.SetValidValue(value, "ebc_remise");
                this.ReportPropertyChanged("ebc_remise");
                this.Onebc_remiseChanged();
            }
        }
        private decimal _ebc_remise;
        partial void Onebc_remiseChanging(decimal value);
        partial void Onebc_remiseChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ebc_ctva
        {
            get
            {
                return this._ebc_ctva;
            }
            set
            {
                this.Onebc_ctvaChanging(value);
                this.ReportPropertyChanging("ebc_ctva");
                // A byte holds 0 to 255; callers converting from a wider integer need an explicit
                // cast, which in an unchecked context wraps, so (byte)300 stores 44.
                this._ebc_ctva = StructuralObject.SetValidValue(value, "ebc_ctva");
                this.ReportPropertyChanged("ebc_ctva");
                this.Onebc_ctvaChanged();
            }
        }
        private byte _ebc_ctva;
        partial void Onebc_ctvaChanging(byte value);
        partial void Onebc_ctvaChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ebc_colis
        {
            get
            {
                return this._ebc_colis;
            }
            set
            {
                this.Onebc_colisChanging(value);
                this.ReportPropertyChanging("ebc_colis");
                // Nullable like ebc_ref and not set by the Create method, so it reads null until
                // assigned.
                this._ebc_colis = StructuralObject.SetValidValue(value, "ebc_colis");
                this.ReportPropertyChanged("ebc_colis");
                this.Onebc_colisChanged();
            }
        }
        private Nullable<short> _ebc_colis;
        partial void Onebc_colisChanging(Nullable<short> value);
        partial void Onebc_colisChanged();
        #endregion

        #region Propriétés d'Extrémité de Navigation
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_article", "article")]
        public article article
        {
            // XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from following this
            // property into the related entity, while DataMember keeps it in DataContract
            // serialization; IsReference=true on the class lets an entity reached twice be written
            // once and referenced afterwards.
            get
            {
                // Fetches the EntityReference for relationship valnezaModel.elem_bc_ref_article,
                // role article, on every access and returns its Value; Value is null when the
                // related article is neither loaded nor attached, so articleReference.Load() may
                // be needed first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_bc_ref_article", "article").Value;
            }
            // Assigning Value goes through the relationship manager, which links this entity to
            // the given article, or unlinks it when null is assigned.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_bc_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<article> articleReference
        {
            get
            {
                // Returns the reference object itself rather than the entity, for calls such as
                // Load or reading IsLoaded and EntityKey; Browsable(false) hides it from property
                // grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_bc_ref_article", "article");
            }
            set
            {
                // A null assignment is ignored and the current reference stays; a non-null one is
                // passed to InitializeRelatedReference, which lets DataContract deserialization,
                // which sets this DataMember property, attach the reference it read to this
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.elem_bc_ref_article", "article", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_bc", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                // Same lookup as article but with relationship valnezaModel.elem_bc_ref_bc and
                // role bon_commande; a typo in either string only fails when this runs, not when
                // it builds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.elem_bc_ref_bc", "bon_commande").Value;
            }
            // Setting null unlinks this element from its bon_commande through the relationship
            // manager; the scalar ebc_bc is not changed by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.elem_bc_ref_bc", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                // Reference form of bon_commande; the relationship and role strings must match the
                // getter above so both properties address the same end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.elem_bc_ref_bc", "bon_commande");
            }
            set
            {
                // Same null rule as articleReference: null leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.elem_bc_ref_bc", "bon_commande", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_fam", "famille")]
        public famille famille
        {
            get
            {
                // Reads the famille end of valnezaModel.elem_bc_ref_fam; null until that entity is
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_bc_ref_fam", "famille").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_bc_ref_fam", "famille").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<famille> familleReference
        {
            get
            {
                // Exposes the famille reference for explicit loading or key inspection, without
                // fetching the entity itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_bc_ref_fam", "famille");
            }
            set
            {
                // Non-null values are handed to InitializeRelatedReference; null is dropped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<famille>("valnezaModel.elem_bc_ref_fam", "famille", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_tva", "TVA")]
        public TVA TVA
        {
            get
            {
                // Reads the TVA end of valnezaModel.elem_bc_ref_tva; this does not read or update
                // the ebc_ctva or ebc_tva scalars.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_bc_ref_tva", "TVA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_bc_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TVA> TVAReference
        {
            get
            {
                // Reference form of TVA, sharing the relationship and role strings with the getter
                // above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_bc_ref_tva", "TVA");
            }
            set
            {
                // As with the other reference setters, only non-null values reach the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.elem_bc_ref_tva", "TVA", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Il s'agit du type d'objet de l'EntitySet elem_devis.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="elem_devis")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class elem_devis : EntityObject
    {
        /// <summary>
        /// Créez un nouvel objet elem_devis.
        /// </summary>
        /// <param name="ed_devis">Valeur initiale de la propriété ed_devis.</param>
        /// <param name="ed_ligne">Valeur initiale de la propriété ed_ligne.</param>
        /// <param name="ed_art">Valeur initiale de la propriété ed_art.</param>
        /// <param name="ed_famille">Valeur initiale de la propriété ed_famille.</param>
        /// <param name="ed_qte">Valeur initiale de la propriété ed_qte.</param>
        /// <param name="ed_ht">Valeur initiale de la propriété ed_ht.</param>
        /// <param name="ed_tva">Valeur initiale de la propriété ed_tva.</param>
        /// <param name="ed_remise">Valeur initiale de la propriété ed_remise.</param>
        /// <param name="ed_ctva">Valeur initiale de la propriété ed_ctva.</param>
        public static elem_devis Createelem_devis(int ed_devis, short ed_ligne, int ed_art, short ed_famille, decimal ed_qte, decimal ed_ht, decimal ed_tva, decimal ed_remise, byte ed_ctva)
        {
            // Same construction as Createelem_bon_commande: each value goes through its setter, so
            // the ed_devis and ed_ligne guards skip work when a 0 is passed and the defaults
            // already match.
            elem_devis elem_devis = new elem_devis();
            elem_devis.ed_devis = ed_devis;
            elem_devis.ed_ligne = ed_ligne;
            elem_devis.ed_art = ed_art;
            elem_devis.ed_famille = ed_famille;
            elem_devis.ed_qte = ed_qte;
            elem_devis.ed_ht = ed_ht;
            elem_devis.ed_tva = ed_tva;
            elem_devis.ed_remise = ed_remise;
            elem_devis.ed_ctva = ed_ctva;
            // ed_ref, ed_libelle and ed_pruht are not parameters and stay null in the returned
            // object.
            return elem_devis;
        }
        #region Propriétés acceptées en écriture
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ed_devis
        {
            get
            {
                return this._ed_devis;
            }
            set
            {
                // Key guard: ed_devis and ed_ligne form the entity key, so an equal value returns
                // early and a real change to a tracked entity's key is refused by Entity
                // Framework.
                if (this._ed_devis != value)
                {
                    // Hook runs while _ed_devis still holds the previous value.
                    this.Oned_devisChanging(value);
                    this.ReportPropertyChanging("ed_devis");
                    this._ed_devis = StructuralObject.SetValidValue(value, "ed_devis");
                    this.ReportPropertyChanged("ed_devis");
                    this.Oned_devisChanged();
                }
            }
        }
        private int _ed_devis;
        partial void Oned_devisChanging(int value);
        partial void Oned_devisChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short ed_ligne
        {
            get
            {
                return this._ed_ligne;
            }
            set
            {
                // Second key property; the pair (ed_devis, ed_ligne), for example (57, 2),
                // identifies one element, and reassigning 2 over 2 raises nothing.
                if (this._ed_ligne != value)
                {
                    this.Oned_ligneChanging(value);
                    this.ReportPropertyChanging("ed_ligne");
                    this._ed_ligne = StructuralObject.SetValidValue(value, "ed_ligne");
                    this.ReportPropertyChanged("ed_ligne");
                    this.Oned_ligneChanged();
                }
            }
        }
        private short _ed_ligne;
        partial void Oned_ligneChanging(short value);
        partial void Oned_ligneChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ed_art
        {
            get
            {
                return this._ed_art;
            }
            set
            {
                // No equality guard here, so repeating the same ed_art still raises both reports.
                this.Oned_artChanging(value);
                this.ReportPropertyChanging("ed_art");
                this._ed_art = StructuralObject.SetValidValue(value, "ed_art");
                this.ReportPropertyChanged("ed_art");
                this.Oned_artChanged();
            }
        }
        private int _ed_art;
        partial void Oned_artChanging(int value);
        partial void Oned_artChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ed_ref
        {
            get
            {
                return this._ed_ref;
            }
            set
            {
                // Null is accepted; the elem_devis type pairs this scalar with the ref_article
                // navigation property below, which reads its related entity separately.
                this.Oned_refChanging(value);
                this.ReportPropertyChanging("ed_ref");
                this._ed_ref = StructuralObject.SetValidValue(value, "ed_ref");
                this.ReportPropertyChanged("ed_ref");
                this.Oned_refChanged();
            }
        }
        private Nullable<short> _ed_ref;
        partial void Oned_refChanging(Nullable<short> value);
        partial void Oned_refChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ed_libelle
        {
            get
            {
                return this._ed_libelle;
            }
            set
            {
                this.Oned_libelleChanging(value);
                this.ReportPropertyChanging("ed_libelle");
                // Null is allowed because of the true argument; passing false here would make a
                // null string throw in SetValidValue.
                this._ed_libelle = StructuralObject.SetValidValue(value, true, "ed_libelle");
                this.ReportPropertyChanged("ed_libelle");
                this.Oned_libelleChanged();
            }
        }
        private string _ed_libelle;
        partial void Oned_libelleChanging(string value);
        partial void Oned_libelleChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short ed_famille
        {
            get
            {
                return this._ed_famille;
            }
            set
            {
                this.Oned_familleChanging(value);
                this.ReportPropertyChanging("ed_famille");
                // Stored only as a scalar; the famille navigation property reaches the related
                // entity through elem_devis_ref_fam.
                this._ed_famille = StructuralObject.SetValidValue(value, "ed_famille");
                this.ReportPropertyChanged("ed_famille");
                this.Oned_familleChanged();
            }
        }
        private short _ed_famille;
        partial void Oned_familleChanging(short value);
        partial void Oned_familleChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ed_qte
        {
            get
            {
                return this._ed_qte;
            }
            set
            {
                this.Oned_qteChanging(value);
                this.ReportPropertyChanging("ed_qte");
                // Decimal stored as passed, with no rounding or range check.
                this._ed_qte = StructuralObject.SetValidValue(value, "ed_qte");
                this.ReportPropertyChanged("ed_qte");
                this.Oned_qteChanged();
            }
        }
        private decimal _ed_qte;
        partial void Oned_qteChanging(decimal value);
        partial void Oned_qteChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ed_pruht
        {
            get
            {
                return this._ed_pruht;
            }
            set
            {
                this.Oned_pruhtChanging(value);
                this.ReportPropertyChanging("ed_pruht");
                // Reads null until assigned, since Createelem_devis leaves it unset.
                this._ed_pruht = StructuralObject.SetValidValue(value, "ed_pruht");
                this.ReportPropertyChanged("ed_pruht");
                this.Oned_pruhtChanged();
            }
        }
        private Nullable<decimal> _ed_pruht;
        partial void Oned_pruhtChanging(Nullable<decimal> value);
        partial void Oned_pruhtChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ed_ht
        {
            get
            {
                return this._ed_ht;
            }
            set
            {
                this.Oned_htChanging(value);
                this.ReportPropertyChanging("ed_ht");
                // As in elem_bon_commande, ed_ht is not computed from ed_qte, ed_tva or ed_remise;
                // each value is independent and must be kept consistent by the caller.
                this._ed_ht = StructuralObject.SetValidValue(value, "ed_ht");
                this.ReportPropertyChanged("ed_ht");
                this.Oned_htChanged();
            }
        }
        private decimal _ed_ht;
        partial void Oned_htChanging(decimal value);
        partial void Oned_htChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ed_tva
        {
            get
            {
                return this._ed_tva;
            }
            set
            {
                this.Oned_tvaChanging(value);
                this.ReportPropertyChanging("ed_tva");
                // Unguarded like the other non-key decimals, so reassigning the same value reports
                // a change again.
                this._ed_tva = StructuralObject.SetValidValue(value, "ed_tva");
                this.ReportPropertyChanged("ed_tva");
                this.Oned_tvaChanged();
            }
        }
        private decimal _ed_tva;
        partial void Oned_tvaChanging(decimal value);
        partial void Oned_tvaChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ed_remise
        {
            get
            {
                return this._ed_remise;
            }
            set
            {
                this.Oned_remiseChanging(value);
                this.ReportPropertyChanging("ed_remise");
                // Starts at 0 on a constructed object and at the passed value when built through
                // Createelem_devis.
                this._ed_remise = StructuralObject.SetValidValue(value, "ed_remise");
                this.ReportPropertyChanged("ed_remise");
                this.Oned_remiseChanged();
            }
        }
        private decimal _ed_remise;
        partial void Oned_remiseChanging(decimal value);
        partial void Oned_remiseChanged();

        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ed_ctva
        {
            get
            {
                return this._ed_ctva;
            }
            set
            {
                this.Oned_ctvaChanging(value);
                this.ReportPropertyChanging("ed_ctva");
                // Byte range 0 to 255; wider values need a caller-side cast that wraps in an
                // unchecked context, so (byte)256 stores 0.
                this._ed_ctva = StructuralObject.SetValidValue(value, "ed_ctva");
                this.ReportPropertyChanged("ed_ctva");
                this.Oned_ctvaChanged();
            }
        }
        private byte _ed_ctva;
        partial void Oned_ctvaChanging(byte value);
        partial void Oned_ctvaChanged();
        #endregion

        #region Propriétés d'Extrémité de Navigation
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_article", "article")]
        public article article
        {
            get
            {
                // Fetches valnezaModel.elem_devis_ref_article, role article, on each access; the
                // relationship names differ from elem_bon_commande's even though the property name
                // is the same.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_devis_ref_article", "article").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_devis_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<article> articleReference
        {
            get
            {
                // Reference form of article for elem_devis, using the same strings as the getter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.elem_devis_ref_article", "article");
            }
            set
            {
                // Null is ignored; non-null values go to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.elem_devis_ref_article", "article", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_devis", "DEVIS")]
        public DEVIS DEVIS
        {
            get
            {
                // Returns the DEVIS end of valnezaModel.elem_devis_ref_devis, or null when that
                // entity is not loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.elem_devis_ref_devis", "DEVIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.elem_devis_ref_devis", "DEVIS").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DEVIS> DEVISReference
        {
            get
            {
                // Use this reference to Load the DEVIS explicitly or to read its EntityKey without
                // loading it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.elem_devis_ref_devis", "DEVIS");
            }
            set
            {
                // Only non-null references are passed on; null leaves the existing one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DEVIS>("valnezaModel.elem_devis_ref_devis", "DEVIS", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_fam", "famille")]
        public famille famille
        {
            get
            {
                // Reads the famille end of valnezaModel.elem_devis_ref_fam.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_devis_ref_fam", "famille").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_devis_ref_fam", "famille").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<famille> familleReference
        {
            get
            {
                // Reference form of famille, sharing the getter's relationship and role strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.elem_devis_ref_fam", "famille");
            }
            set
            {
                // Null is dropped rather than clearing the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<famille>("valnezaModel.elem_devis_ref_fam", "famille", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_ref", "ref_article")]
        public ref_article ref_article
        {
            get
            {
                // Reads the ref_article end of valnezaModel.elem_devis_ref_ref; the ed_ref scalar
                // is not updated by reading or writing this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_devis_ref_ref", "ref_article").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_devis_ref_ref", "ref_article").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ref_article> ref_articleReference
        {
            get
            {
                // Exposes the ref_article reference for explicit loading or key access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.elem_devis_ref_ref", "ref_article");
            }
            set
            {
                // Same null rule as the other reference setters in both classes.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ref_article>("valnezaModel.elem_devis_ref_ref", "ref_article", value);
                }
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_tva", "TVA")]
        public TVA TVA
        {
            get
            {
                // Reads the TVA end of valnezaModel.elem_devis_ref_tva; null until loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_devis_ref_tva", "TVA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_devis_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// Aucune Documentation de Propriété n'est disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TVA> TVAReference
        {
            get
            {
                // Reference form of TVA for elem_devis, with strings matching the getter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.elem_devis_ref_tva", "TVA");
            }
            set
            {
                // A null value leaves the current TVA reference in place; only non-null values are
                // handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.elem_devis_ref_tva", "TVA", value);
                }
            }
        }
        #endregion
    }
}
