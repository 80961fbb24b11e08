/*
 * Defines two Entity Framework entity classes, facture_achat and facture_acompte, which the object
 * context can materialize, track, serialize and save. Each scalar property keeps its value in a
 * private field and sends every write through the same sequence: partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then partial Changed hook, so the
 * change tracker records the edit. Navigation properties keep no fields of their own; they ask the
 * RelationshipManager for the related collection or reference named by a relationship and a role
 * in the "ledrunModel" model. Each static Create method builds an instance and sets only the
 * non-nullable scalars.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BraleZo.Data.Modele
{
    #region ------- Entités -------
    /// <summary>
    /// Modèle décrivant l'entité "facture_achat"
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="facture_achat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class facture_achat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Créer un nouvel objet 'facture_achat'
        /// </summary>
        /// <param name="fa_id">Valeur initiale de la propriété 'fa_id'</param>
        /// <param name="fa_fournisseur">Valeur initiale de la propriété 'fa_fournisseur'</param>
        /// <param name="fa_date_facture">Valeur initiale de la propriété 'fa_date_facture'</param>
        /// <param name="fa_date_saisie">Valeur initiale de la propriété 'fa_date_saisie'</param>
        /// <param name="fa_total_ht">Valeur initiale de la propriété 'fa_total_ht'</param>
        /// <param name="fa_total_tva">Valeur initiale de la propriété 'fa_total_tva'</param>
        /// <param name="fa_util">Valeur initiale de la propriété 'fa_util'</param>
        /// <param name="fa_stock">Valeur initiale de la propriété 'fa_stock'</param>
        public static facture_achat Createfacture_achat(global::System.Int32 fa_id, global::System.Int32 fa_fournisseur, global::System.DateTime fa_date_facture, global::System.DateTime fa_date_saisie, global::System.Decimal fa_total_ht, global::System.Decimal fa_total_tva, global::System.Int16 fa_util, global::System.Byte fa_stock)
        {
            // The parameterless constructor leaves every field at its default (0,
            // DateTime.MinValue, null), and no relationship is set up yet.
            facture_achat facture_achat = new facture_achat();
            // Assignments go through the public setters, not the fields, so every Changing/Changed
            // notification fires even before the object is attached. Because of the equality guard
            // in fa_id, passing 0 matches the default and skips its notifications; the value is
            // still 0.
            facture_achat.fa_id = fa_id;
            facture_achat.fa_fournisseur = fa_fournisseur;
            facture_achat.fa_date_facture = fa_date_facture;
            facture_achat.fa_date_saisie = fa_date_saisie;
            facture_achat.fa_total_ht = fa_total_ht;
            facture_achat.fa_total_tva = fa_total_tva;
            facture_achat.fa_util = fa_util;
            facture_achat.fa_stock = fa_stock;
            // The nullable columns fa_doc, fa_ref_fac, fa_enregistrement and fa_tva are not
            // parameters and remain null until the caller sets them. The utilisateur link and the
            // elem_achat collection are also left empty.
            return facture_achat;
        }
        #endregion
        #region Propriétés de scalaires simples
    
        /// <summary>
        /// EntityKeyProperty=true makes fa_id the identity the context uses to tell instances
        /// apart, so two tracked objects must not share a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fa_id
        {
            get
            {
                return this._fa_id;
            }
            set
            {
                // Only the key setter compares with the stored value first. Assigning the current
                // key does nothing at all: no hook runs and no change is reported. The other
                // setters report a change even when the value is identical.
                if (this._fa_id != value)
                {
                    // The partial Changing hook runs while the old value is still stored, so an
                    // implementation can compare it with the incoming value. If no implementation
                    // exists in another part of the class, the compiler removes the call.
                    this.Onfa_idChanging(value);
                    // ReportPropertyChanging must come before the field write. It lets the tracker
                    // capture the original value, and ReportPropertyChanged must follow the write
                    // to complete the pair. Reordering these calls breaks the recording of
                    // original values.
                    this.ReportPropertyChanging("fa_id");
                    // For a non-nullable value type, SetValidValue hands the value back unchanged.
                    // The name argument only labels the property for the framework.
                    this._fa_id = StructuralObject.SetValidValue(value,"fa_id");
                    this.ReportPropertyChanged("fa_id");
                    // The Changed hook runs last, after the tracker has seen the new value, so
                    // code placed here reads the updated property.
                    this.Onfa_idChanged();
                }
            }
        }
        /// <summary>
        /// The backing field is written only through the setter above; writing it directly would
        /// bypass change tracking.
        /// </summary>
        private global::System.Int32 _fa_id;
        /// <summary>
        /// Declaration only. A body for this hook, if any, lives in another part of this partial
        /// class.
        /// </summary>
        partial void Onfa_idChanging(global::System.Int32 value);
        partial void Onfa_idChanged();
    
        /// <summary>
        /// IsNullable=false mirrors the model; an int can never be null, so no null check is needed
        /// in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fa_fournisseur
        {
            get
            {
                return this._fa_fournisseur;
            }
            set
            {
                // No equality guard: setting fa_fournisseur to its current value still raises both
                // notifications and both hooks, and can mark the entity as modified.
                this.Onfa_fournisseurChanging(value);
                this.ReportPropertyChanging("fa_fournisseur");
                this._fa_fournisseur = StructuralObject.SetValidValue(value,"fa_fournisseur");
                this.ReportPropertyChanged("fa_fournisseur");
                this.Onfa_fournisseurChanged();
            }
        }
        /// <summary>
        /// Plain int; no navigation property for this column is declared in this class.
        /// </summary>
        private global::System.Int32 _fa_fournisseur;
        partial void Onfa_fournisseurChanging(global::System.Int32 value);
        partial void Onfa_fournisseurChanged();
    
        /// <summary>
        /// A DateTime is a value type, so an unset date stays DateTime.MinValue rather than null.
        /// That is the value an instance from Createfacture_achat holds only if the caller passes
        /// it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fa_date_facture
        {
            get
            {
                return this._fa_date_facture;
            }
            set
            {
                this.Onfa_date_factureChanging(value);
                this.ReportPropertyChanging("fa_date_facture");
                // The value passes through unchanged; the stored DateTimeKind is whatever the
                // caller supplied.
                this._fa_date_facture = StructuralObject.SetValidValue(value,"fa_date_facture");
                this.ReportPropertyChanged("fa_date_facture");
                this.Onfa_date_factureChanged();
            }
        }
        private global::System.DateTime _fa_date_facture;
        partial void Onfa_date_factureChanging(global::System.DateTime value);
        partial void Onfa_date_factureChanged();
    
        /// <summary>
        /// Same write sequence as fa_date_facture; the two dates are independent, and nothing here
        /// orders or compares them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fa_date_saisie
        {
            get
            {
                return this._fa_date_saisie;
            }
            set
            {
                this.Onfa_date_saisieChanging(value);
                this.ReportPropertyChanging("fa_date_saisie");
                this._fa_date_saisie = StructuralObject.SetValidValue(value,"fa_date_saisie");
                this.ReportPropertyChanged("fa_date_saisie");
                this.Onfa_date_saisieChanged();
            }
        }
        private global::System.DateTime _fa_date_saisie;
        partial void Onfa_date_saisieChanging(global::System.DateTime value);
        partial void Onfa_date_saisieChanged();
    
        /// <summary>
        /// Decimal keeps exact base-10 values, so amounts such as 19.99 are stored without binary
        /// rounding. No range or sign check is applied here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal fa_total_ht
        {
            get
            {
                return this._fa_total_ht;
            }
            set
            {
                this.Onfa_total_htChanging(value);
                this.ReportPropertyChanging("fa_total_ht");
                this._fa_total_ht = StructuralObject.SetValidValue(value,"fa_total_ht");
                this.ReportPropertyChanged("fa_total_ht");
                this.Onfa_total_htChanged();
            }
        }
        private global::System.Decimal _fa_total_ht;
        partial void Onfa_total_htChanging(global::System.Decimal value);
        partial void Onfa_total_htChanged();
    
        /// <summary>
        /// fa_total_tva is stored separately from fa_total_ht. Nothing in this class computes one
        /// from the other, and no total including both is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal fa_total_tva
        {
            get
            {
                return this._fa_total_tva;
            }
            set
            {
                this.Onfa_total_tvaChanging(value);
                this.ReportPropertyChanging("fa_total_tva");
                this._fa_total_tva = StructuralObject.SetValidValue(value,"fa_total_tva");
                this.ReportPropertyChanged("fa_total_tva");
                this.Onfa_total_tvaChanged();
            }
        }
        private global::System.Decimal _fa_total_tva;
        partial void Onfa_total_tvaChanging(global::System.Decimal value);
        partial void Onfa_total_tvaChanged();
    
        /// <summary>
        /// IsNullable=true: the column accepts null, and reference-type strings start as null on a
        /// new instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fa_doc
        {
            get
            {
                return this._fa_doc;
            }
            set
            {
                this.Onfa_docChanging(value);
                this.ReportPropertyChanging("fa_doc");
                // The true argument is isNullable. SetValidValue accepts null here; with false it
                // would throw for a null string. Length is not checked at this point.
                this._fa_doc = StructuralObject.SetValidValue(value,true,"fa_doc");
                this.ReportPropertyChanged("fa_doc");
                this.Onfa_docChanged();
            }
        }
        private global::System.String _fa_doc;
        partial void Onfa_docChanging(global::System.String value);
        partial void Onfa_docChanged();
    
        /// <summary>
        /// Int16 column: values outside -32768..32767 cannot be assigned at all, because the C#
        /// type rejects them at compile time or on conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 fa_util
        {
            get
            {
                return this._fa_util;
            }
            set
            {
                this.Onfa_utilChanging(value);
                this.ReportPropertyChanging("fa_util");
                // The value is stored as the related utilisateur's key is shown elsewhere; this
                // setter itself changes only the scalar and does not touch the utilisateur
                // navigation reference.
                this._fa_util = StructuralObject.SetValidValue(value,"fa_util");
                this.ReportPropertyChanged("fa_util");
                this.Onfa_utilChanged();
            }
        }
        private global::System.Int16 _fa_util;
        partial void Onfa_utilChanging(global::System.Int16 value);
        partial void Onfa_utilChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fa_ref_fac
        {
            get
            {
                return this._fa_ref_fac;
            }
            set
            {
                this.Onfa_ref_facChanging(value);
                this.ReportPropertyChanging("fa_ref_fac");
                // Same nullable-string rule as fa_doc: null is accepted and stored as null.
                this._fa_ref_fac = StructuralObject.SetValidValue(value,true,"fa_ref_fac");
                this.ReportPropertyChanged("fa_ref_fac");
                this.Onfa_ref_facChanged();
            }
        }
        private global::System.String _fa_ref_fac;
        partial void Onfa_ref_facChanging(global::System.String value);
        partial void Onfa_ref_facChanged();
    
        /// <summary>
        /// Nullable&lt;int&gt; lets the column hold no value. HasValue is false on a new instance
        /// because the factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> fa_enregistrement
        {
            get
            {
                return this._fa_enregistrement;
            }
            set
            {
                this.Onfa_enregistrementChanging(value);
                this.ReportPropertyChanging("fa_enregistrement");
                // This overload passes null through unchanged, so assigning null clears the
                // column.
                this._fa_enregistrement = StructuralObject.SetValidValue(value,"fa_enregistrement");
                this.ReportPropertyChanged("fa_enregistrement");
                this.Onfa_enregistrementChanged();
            }
        }
        private Nullable<global::System.Int32> _fa_enregistrement;
        partial void Onfa_enregistrementChanging(Nullable<global::System.Int32> value);
        partial void Onfa_enregistrementChanged();
    
        /// <summary>
        /// Byte column, range 0..255; it is required and set by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte fa_stock
        {
            get
            {
                return this._fa_stock;
            }
            set
            {
                this.Onfa_stockChanging(value);
                this.ReportPropertyChanging("fa_stock");
                this._fa_stock = StructuralObject.SetValidValue(value,"fa_stock");
                this.ReportPropertyChanged("fa_stock");
                this.Onfa_stockChanged();
            }
        }
        private global::System.Byte _fa_stock;
        partial void Onfa_stockChanging(global::System.Byte value);
        partial void Onfa_stockChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fa_tva
        {
            get
            {
                return this._fa_tva;
            }
            set
            {
                this.Onfa_tvaChanging(value);
                this.ReportPropertyChanging("fa_tva");
                // Nullable string like fa_doc; the name alone says nothing about its relation to
                // fa_total_tva, and the code links them in no way.
                this._fa_tva = StructuralObject.SetValidValue(value,true,"fa_tva");
                this.ReportPropertyChanged("fa_tva");
                this.Onfa_tvaChanged();
            }
        }
        private global::System.String _fa_tva;
        partial void Onfa_tvaChanging(global::System.String value);
        partial void Onfa_tvaChanged();
    
        #endregion
    
        #region Propriétés de navigation
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related collection out of XML and SOAP serialization,
        /// which cannot follow object cycles. DataMember keeps it in DataContract serialization,
        /// where IsReference=true on the class preserves shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_ref_achat", "elem_achat")]
        public EntityCollection<elem_achat> elem_achat
        {
            get
            {
                // The collection belongs to the RelationshipManager, so each call returns the
                // manager's instance for this relationship and role. The strings must match the
                // model's association and role names exactly, or the lookup fails at run time.
                // Items are present only once loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_achat>("ledrunModel.elem_ref_achat", "elem_achat");
            }
            set
            {
                // A null assignment is silently ignored, so the collection cannot be cleared by
                // setting null. InitializeRelatedCollection lets a deserializer hand over a
                // collection it has already built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_achat>("ledrunModel.elem_ref_achat", "elem_achat", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation to the related utilisateur, reached through association
        /// fac_achat_ref_util.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "fac_achat_ref_util", "utilisateur")]
        public utilisateur utilisateur
        {
            get
            {
                // Returns the Value of the EntityReference, which is null when the related entity
                // is not loaded or does not exist; reading it does not load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_achat_ref_util", "utilisateur").Value;
            }
            // Setting Value relinks this entity to another utilisateur, or to none when value is
            // null, through the same reference object the getter reads.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_achat_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the raw reference from designer property grids, where the
        /// utilisateur property above is the one shown.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                // Exposes the EntityReference itself rather than its Value. This gives access to
                // Load() and to the related EntityKey without materializing the related
                // utilisateur.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("ledrunModel.fac_achat_ref_util", "utilisateur");
            }
            set
            {
                // As with the collection, null is ignored; a non-null reference is handed to the
                // manager as the one for this role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("ledrunModel.fac_achat_ref_util", "utilisateur", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Modèle décrivant l'entité "facture_acompte"
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="facture_acompte")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class facture_acompte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Créer un nouvel objet 'facture_acompte'
        /// </summary>
        /// <param name="fa_id">Valeur initiale de la propriété 'fa_id'</param>
        /// <param name="fa_bon_commande">Valeur initiale de la propriété 'fa_bon_commande'</param>
        /// <param name="fa_acompte_client">Valeur initiale de la propriété 'fa_acompte_client'</param>
        /// <param name="fa_date">Valeur initiale de la propriété 'fa_date'</param>
        /// <param name="fa_montant">Valeur initiale de la propriété 'fa_montant'</param>
        public static facture_acompte Createfacture_acompte(global::System.Int32 fa_id, global::System.Int32 fa_bon_commande, global::System.Int32 fa_acompte_client, global::System.DateTime fa_date, global::System.Decimal fa_montant)
        {
            // The factory follows the same pattern as Createfacture_achat: only the non-nullable
            // scalars are parameters, and both navigation references stay unset.
            facture_acompte facture_acompte = new facture_acompte();
            // Setting fa_id to 0 leaves the default in place without notifications, because of the
            // equality guard in the setter.
            facture_acompte.fa_id = fa_id;
            facture_acompte.fa_bon_commande = fa_bon_commande;
            facture_acompte.fa_acompte_client = fa_acompte_client;
            facture_acompte.fa_date = fa_date;
            facture_acompte.fa_montant = fa_montant;
            return facture_acompte;
        }
        #endregion
        #region Propriétés de scalaires simples
    
        /// <summary>
        /// This fa_id is the key of facture_acompte alone. It has the same name as the property in
        /// facture_achat but is unrelated to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fa_id
        {
            get
            {
                return this._fa_id;
            }
            set
            {
                // Guard identical to facture_achat.fa_id: an unchanged key raises no notification.
                if (this._fa_id != value)
                {
                    this.Onfa_idChanging(value);
                    this.ReportPropertyChanging("fa_id");
                    this._fa_id = StructuralObject.SetValidValue(value,"fa_id");
                    this.ReportPropertyChanged("fa_id");
                    this.Onfa_idChanged();
                }
            }
        }
        private global::System.Int32 _fa_id;
        partial void Onfa_idChanging(global::System.Int32 value);
        partial void Onfa_idChanged();
    
        /// <summary>
        /// Required int with no change guard. The bon_commande navigation property below is a
        /// separate member, and this setter does not update it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fa_bon_commande
        {
            get
            {
                return this._fa_bon_commande;
            }
            set
            {
                this.Onfa_bon_commandeChanging(value);
                this.ReportPropertyChanging("fa_bon_commande");
                this._fa_bon_commande = StructuralObject.SetValidValue(value,"fa_bon_commande");
                this.ReportPropertyChanged("fa_bon_commande");
                this.Onfa_bon_commandeChanged();
            }
        }
        private global::System.Int32 _fa_bon_commande;
        partial void Onfa_bon_commandeChanging(global::System.Int32 value);
        partial void Onfa_bon_commandeChanged();
    
        /// <summary>
        /// Required int set through the same unguarded sequence; nothing here ties it to the
        /// accompte_client reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 fa_acompte_client
        {
            get
            {
                return this._fa_acompte_client;
            }
            set
            {
                this.Onfa_acompte_clientChanging(value);
                this.ReportPropertyChanging("fa_acompte_client");
                this._fa_acompte_client = StructuralObject.SetValidValue(value,"fa_acompte_client");
                this.ReportPropertyChanged("fa_acompte_client");
                this.Onfa_acompte_clientChanged();
            }
        }
        private global::System.Int32 _fa_acompte_client;
        partial void Onfa_acompte_clientChanging(global::System.Int32 value);
        partial void Onfa_acompte_clientChanged();
    
        /// <summary>
        /// Single required date; an unset value is DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fa_date
        {
            get
            {
                return this._fa_date;
            }
            set
            {
                this.Onfa_dateChanging(value);
                this.ReportPropertyChanging("fa_date");
                this._fa_date = StructuralObject.SetValidValue(value,"fa_date");
                this.ReportPropertyChanged("fa_date");
                this.Onfa_dateChanged();
            }
        }
        private global::System.DateTime _fa_date;
        partial void Onfa_dateChanging(global::System.DateTime value);
        partial void Onfa_dateChanged();
    
        /// <summary>
        /// Required decimal amount; no sign, range or scale check is made before it is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal fa_montant
        {
            get
            {
                return this._fa_montant;
            }
            set
            {
                this.Onfa_montantChanging(value);
                this.ReportPropertyChanging("fa_montant");
                this._fa_montant = StructuralObject.SetValidValue(value,"fa_montant");
                this.ReportPropertyChanged("fa_montant");
                this.Onfa_montantChanged();
            }
        }
        private global::System.Decimal _fa_montant;
        partial void Onfa_montantChanging(global::System.Decimal value);
        partial void Onfa_montantChanged();
    
        #endregion
    
        #region Propriétés de navigation
    
        /// <summary>
        /// Navigation to one accompte_client through association
        /// facture_acompte_ref_accompte_client. It is excluded from XML and SOAP, but kept for
        /// DataContract.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "facture_acompte_ref_accompte_client", "accompte_client")]
        public accompte_client accompte_client
        {
            get
            {
                // Null when the reference is not loaded or not set; the getter never triggers a
                // load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<accompte_client>("ledrunModel.facture_acompte_ref_accompte_client", "accompte_client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<accompte_client>("ledrunModel.facture_acompte_ref_accompte_client", "accompte_client").Value = value;
            }
        }
        /// <summary>
        /// Raw reference for the same association, hidden from designers. Use it for Load() or for
        /// the EntityKey when the related object is not in memory.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<accompte_client> accompte_clientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<accompte_client>("ledrunModel.facture_acompte_ref_accompte_client", "accompte_client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<accompte_client>("ledrunModel.facture_acompte_ref_accompte_client", "accompte_client", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to one bon_commande through association facture_acompte_ref_bon_commande. It
        /// follows the same serialization rules as accompte_client.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "facture_acompte_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                // Reads the Value of the same EntityReference that bon_commandeReference returns,
                // so the two properties always agree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.facture_acompte_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.facture_acompte_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// A null assignment is ignored, so the reference object cannot be replaced with null from
        /// outside.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.facture_acompte_ref_bon_commande", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("ledrunModel.facture_acompte_ref_bon_commande", "bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// Many side of association base_facture_acompte_ref_facture_acompte. The collection is
        /// owned and tracked by the RelationshipManager, not stored in this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "base_facture_acompte_ref_facture_acompte", "base_facture_acompte")]
        public EntityCollection<base_facture_acompte> base_facture_acompte
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<base_facture_acompte>("ledrunModel.base_facture_acompte_ref_facture_acompte", "base_facture_acompte");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<base_facture_acompte>("ledrunModel.base_facture_acompte_ref_facture_acompte", "base_facture_acompte", value);
                }
            }
        }
    
        /// <summary>
        /// Second collection, for association elem_facture_acompte_ref_facture_acompte. It is
        /// independent of base_facture_acompte even though both hang off the same entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ledrunModel", "elem_facture_acompte_ref_facture_acompte", "elem_facture_acompte")]
        public EntityCollection<elem_facture_acompte> elem_facture_acompte
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_facture_acompte>("ledrunModel.elem_facture_acompte_ref_facture_acompte", "elem_facture_acompte");
            }
            set
            {
                // Null is skipped here as well. A non-null collection becomes the manager's
                // collection for this role, which mainly serves deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_facture_acompte>("ledrunModel.elem_facture_acompte_ref_facture_acompte", "elem_facture_acompte", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
