/*
 * Maps one record of the DEVIS entity type in the valnezaModel conceptual model onto a tracked
 * object, with dev_id as its only key. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so the owning context's change tracker sees
 * the member before and after it is written. No relationship property has a field of its own. Each
 * one is read and written through the RelationshipManager, using an association name and a role
 * name that must match the model exactly. The static factory fills only the three non-nullable
 * scalars and leaves the nullable ones and every related object unset until a caller assigns them.
 */
namespace BraleZo.Data.Modele {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="DEVIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DEVIS : EntityObject {
        /// <summary>
        /// Create a new DEVIS object.
        /// </summary>
        /// <param name="dev_id">Initial value of the dev_id property.</param>
        /// <param name="dev_date">Initial value of the dev_date property.</param>
        /// <param name="dev_util">Initial value of the dev_util property.</param>
        public static DEVIS CreateDEVIS(int dev_id, global::System.DateTime dev_date, short dev_util) {
            // The instance is built detached, so the key assignment below cannot hit the tracker's
            // ban on changing a tracked key. Example: CreateDEVIS(0, d, 3) leaves dev_id at 0 and
            // raises no notification, because the key setter's guard sees no change. The dev_date
            // and dev_util setters have no guard, so they report even default values.
            DEVIS dEVIS = new DEVIS();
            dEVIS.dev_id = dev_id;
            dEVIS.dev_date = dev_date;
            dEVIS.dev_util = dev_util;
            // The returned object belongs to no context, so none of these assignments are recorded
            // for saving until a caller adds it to one.
            return dEVIS;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int dev_id {
            // The getter returns the backing field directly, with no lookup through the context.
            get {
                return _dev_id;
            }
            set {
                // Only a real change is reported. Reassigning the same key to an attached entity
                // stays silent, whereas any other value passed to ReportPropertyChanging on an
                // entity tracked as unchanged or modified makes the tracker throw, because key
                // members are read-only once tracked. Example: with _dev_id at 7, setting 7 does
                // nothing, and setting 8 throws.
                if (_dev_id != value) {
                    ReportPropertyChanging("dev_id");
                    // For a non-nullable int, SetValidValue hands the value straight back, so this
                    // keeps every scalar setter in the same shape without changing the number.
                    _dev_id = StructuralObject.SetValidValue(value, "dev_id");
                    ReportPropertyChanged("dev_id");
                }
            }
        }
        /// <summary>
        /// This is zero until assigned, so an instance from the plain constructor and one created
        /// with key 0 cannot be told apart by key.
        /// </summary>
        private int _dev_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dev_date {
            get {
                return _dev_date;
            }
            // Unlike the key setter, this one reports even when the same date is assigned again,
            // so on a tracked entity any assignment marks the property as modified.
            set {
                ReportPropertyChanging("dev_date");
                _dev_date = StructuralObject.SetValidValue(value, "dev_date");
                ReportPropertyChanged("dev_date");
            }
        }
        /// <summary>
        /// This holds DateTime.MinValue when the object comes from the constructor rather than the
        /// factory, since the property is declared non-nullable.
        /// </summary>
        private global::System.DateTime _dev_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> dev_cli {
            get {
                return _dev_cli;
            }
            // Null is a legal value here because the type and the model both allow it. A change to
            // or from null is reported in the same way as any other change.
            set {
                ReportPropertyChanging("dev_cli");
                _dev_cli = StructuralObject.SetValidValue(value, "dev_cli");
                ReportPropertyChanged("dev_cli");
            }
        }
        private Nullable<long> _dev_cli;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> dev_fac {
            get {
                return _dev_fac;
            }
            // This follows the same unguarded pattern as dev_cli: any nullable int, including
            // null, is stored and reported without a range check.
            set {
                ReportPropertyChanging("dev_fac");
                _dev_fac = StructuralObject.SetValidValue(value, "dev_fac");
                ReportPropertyChanged("dev_fac");
            }
        }
        private Nullable<int> _dev_fac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> dev_bl {
            get {
                return _dev_bl;
            }
            // This is another nullable int with no check beyond the type. Assigning the current
            // value still reports a change.
            set {
                ReportPropertyChanging("dev_bl");
                _dev_bl = StructuralObject.SetValidValue(value, "dev_bl");
                ReportPropertyChanged("dev_bl");
            }
        }
        private Nullable<int> _dev_bl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short dev_util {
            get {
                return _dev_util;
            }
            // This is required and set by the factory. A short limits it to -32768 through 32767,
            // so a wider number must be narrowed by the caller before assignment.
            set {
                ReportPropertyChanging("dev_util");
                _dev_util = StructuralObject.SetValidValue(value, "dev_util");
                ReportPropertyChanged("dev_util");
            }
        }
        private short _dev_util;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dev_date_valid {
            get {
                return _dev_date_valid;
            }
            // Null and a date are both accepted. Nothing here compares this date with dev_date, so
            // their order is not enforced.
            set {
                ReportPropertyChanging("dev_date_valid");
                _dev_date_valid = StructuralObject.SetValidValue(value, "dev_date_valid");
                ReportPropertyChanged("dev_date_valid");
            }
        }
        private Nullable<global::System.DateTime> _dev_date_valid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dev_type {
            get {
                return _dev_type;
            }
            set {
                ReportPropertyChanging("dev_type");
                // The true argument is SetValidValue's isNullable flag, so a null string is
                // accepted and stored as is. The text is not trimmed or otherwise changed.
                _dev_type = StructuralObject.SetValidValue(value, true, "dev_type");
                ReportPropertyChanged("dev_type");
            }
        }
        private string _dev_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> dev_poste {
            get {
                return _dev_poste;
            }
            // A nullable byte holds 0 through 255, or null. A larger value cannot reach this
            // setter without a narrowing conversion made by the caller.
            set {
                ReportPropertyChanging("dev_poste");
                _dev_poste = StructuralObject.SetValidValue(value, "dev_poste");
                ReportPropertyChanged("dev_poste");
            }
        }
        private Nullable<byte> _dev_poste;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dev_nom {
            get {
                return _dev_nom;
            }
            // This is the same nullable-string pattern as dev_type: null passes, and every
            // assignment reports a change.
            set {
                ReportPropertyChanging("dev_nom");
                _dev_nom = StructuralObject.SetValidValue(value, true, "dev_nom");
                ReportPropertyChanged("dev_nom");
            }
        }
        private string _dev_nom;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dev_adresse_1 {
            get {
                return _dev_adresse_1;
            }
            // Each of the three address lines is an independent nullable string. None requires the
            // one before it to be filled.
            set {
                ReportPropertyChanging("dev_adresse_1");
                _dev_adresse_1 = StructuralObject.SetValidValue(value, true, "dev_adresse_1");
                ReportPropertyChanged("dev_adresse_1");
            }
        }
        private string _dev_adresse_1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dev_adresse_2 {
            get {
                return _dev_adresse_2;
            }
            // This has the same rules as dev_adresse_1.
            set {
                ReportPropertyChanging("dev_adresse_2");
                _dev_adresse_2 = StructuralObject.SetValidValue(value, true, "dev_adresse_2");
                ReportPropertyChanged("dev_adresse_2");
            }
        }
        private string _dev_adresse_2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dev_adresse_3 {
            get {
                return _dev_adresse_3;
            }
            // This has the same rules as dev_adresse_1.
            set {
                ReportPropertyChanging("dev_adresse_3");
                _dev_adresse_3 = StructuralObject.SetValidValue(value, true, "dev_adresse_3");
                ReportPropertyChanged("dev_adresse_3");
            }
        }
        private string _dev_adresse_3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> dev_agence {
            get {
                return _dev_agence;
            }
            // This has the same 0 to 255 range and null handling as dev_poste.
            set {
                ReportPropertyChanging("dev_agence");
                _dev_agence = StructuralObject.SetValidValue(value, "dev_agence");
                ReportPropertyChanged("dev_agence");
            }
        }
        private Nullable<byte> _dev_agence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "DEVIS_ref_client", "client_credit")]
        public client_credit client_credit {
            // The client is resolved through the RelationshipManager on every call, not cached in
            // a field. A null result can mean that no client is related or that the reference has
            // not been loaded. The association string here and in the setter below must match the
            // model's DEVIS_ref_client exactly.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.DEVIS_ref_client", "client_credit").Value;
            }
            // Assigning sets the reference's Value, which updates the relationship inside the
            // context. Assigning null removes the link to the client.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.DEVIS_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<client_credit> client_creditReference {
            // This exposes the EntityReference itself, so callers can load it or read its
            // EntityKey without materialising the client object.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.DEVIS_ref_client", "client_credit");
            }
            // A null assignment is silently ignored. A non-null reference is handed to
            // InitializeRelatedReference, which lets a deserializer, reaching this setter through
            // DataMember, attach the reference it rebuilt to this entity.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.DEVIS_ref_client", "client_credit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_devis", "info_compl_bon_commande")]
        public EntityCollection<info_compl_bon_commande> info_compl_bon_commande {
            // This returns the live EntityCollection for the association, not a copy, so adding or
            // removing items here changes the relationship itself. An empty collection may only
            // mean that it has not been loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_devis", "info_compl_bon_commande");
            }
            // As with the reference setters, null is ignored. A non-null collection is installed
            // through InitializeRelatedCollection, which is the path a deserializer uses.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_devis", "info_compl_bon_commande", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_ref_devis", "info_compl_devis")]
        public info_compl_devis info_compl_devis {
            // This is a single-valued relationship, unlike the collection above: at most one
            // info_compl_devis hangs off a DEVIS through this association.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_devis", "info_compl_devis").Value;
            }
            // Setting null detaches the current related record from this DEVIS within the context.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_devis", "info_compl_devis").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<info_compl_devis> info_compl_devisReference {
            // This is the raw reference behind info_compl_devis, for loading or key access without
            // touching Value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_devis", "info_compl_devis");
            }
            // A null value is ignored, and only a non-null reference is installed.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_devis", "info_compl_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "DEVIS_ref_util", "utilisateur")]
        public utilisateur utilisateur {
            // This resolves the related utilisateur through DEVIS_ref_util. The returned object is
            // not stored on this instance, so each call asks the RelationshipManager again.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.DEVIS_ref_util", "utilisateur").Value;
            }
            // Assigning here changes only the relationship. The dev_util scalar is a separate
            // property and is not written by this setter.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.DEVIS_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilisateur> utilisateurReference {
            // This gives direct access to the utilisateur EntityReference, for example to call
            // Load or inspect its EntityKey.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.DEVIS_ref_util", "utilisateur");
            }
            // A null value is ignored. Any other value replaces the reference through
            // InitializeRelatedReference.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.DEVIS_ref_util", "utilisateur", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "commd_ref_devis", "commentaire_devis")]
        public EntityCollection<commentaire_devis> commentaire_devis {
            // This is the comment records linked through commd_ref_devis, exposed as a live
            // collection that can hold any number of entries, including none.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commentaire_devis>("valnezaModel.commd_ref_devis", "commentaire_devis");
            }
            // The null guard means a deserialized graph without this member keeps the collection
            // that GetRelatedCollection would create.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commentaire_devis>("valnezaModel.commd_ref_devis", "commentaire_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_observation_devis_ref_devis", "observation_devis")]
        public EntityCollection<observation_devis> observation_devis {
            // This is the observation records related through c_fk_observation_devis_ref_devis,
            // returned as the tracker's own collection.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<observation_devis>("valnezaModel.c_fk_observation_devis_ref_devis", "observation_devis");
            }
            // This has the same null-guarded initialisation as the other collection setters.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<observation_devis>("valnezaModel.c_fk_observation_devis_ref_devis", "observation_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_devis_ref_devis", "elem_devis")]
        public EntityCollection<elem_devis> elem_devis {
            // This is the elem_devis records linked to this DEVIS. The returned collection is
            // shared, so changes made through it are seen by every caller.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_devis", "elem_devis");
            }
            // Null is ignored, so assigning null can never clear the collection. Items must be
            // removed from the collection itself.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_devis>("valnezaModel.elem_devis_ref_devis", "elem_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_objet_devis_ref_devis", "objet_devis")]
        public EntityCollection<objet_devis> objet_devis {
            // This is the objet_devis records related through c_fk_objet_devis_ref_devis, exposed
            // as a live collection.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<objet_devis>("valnezaModel.c_fk_objet_devis_ref_devis", "objet_devis");
            }
            // Only a non-null collection is installed.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<objet_devis>("valnezaModel.c_fk_objet_devis_ref_devis", "objet_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "type_livraison_devis_ref_devis", "type_livraison_devis")]
        public type_livraison_devis type_livraison_devis {
            // This is single-valued: at most one type_livraison_devis is related through this
            // association.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_devis>("valnezaModel.type_livraison_devis_ref_devis", "type_livraison_devis").Value;
            }
            // Assigning null removes the relationship, while assigning an object links it in place
            // of the previous one.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_devis>("valnezaModel.type_livraison_devis_ref_devis", "type_livraison_devis").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<type_livraison_devis> type_livraison_devisReference {
            // This is the underlying reference, for callers that need Load or the EntityKey of the
            // related record.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_devis>("valnezaModel.type_livraison_devis_ref_devis", "type_livraison_devis");
            }
            // A null value is ignored, as in every other Reference setter here.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<type_livraison_devis>("valnezaModel.type_livraison_devis_ref_devis", "type_livraison_devis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_habitat_ref_devis", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat {
            // This is the info_compl_bon_commande_habitat records, kept separate from
            // info_compl_bon_commande because they use a different association name.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_devis", "info_compl_bon_commande_habitat");
            }
            // This is the last navigation setter and follows the same rule: null leaves the
            // current collection in place.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_devis", "info_compl_bon_commande_habitat", value);
                }
            }
        }
    }
}
