/*
 * Represents one order row as a change-tracked entity object with eight scalar columns and a set
 * of links to related rows. Each scalar setter follows the same sequence: an optional partial
 * hook, a change report to the tracker, the write into a private backing field, a changed report,
 * then a second hook. Related rows are reached through the relationship manager inherited from
 * EntityObject. Each lookup is keyed by a relationship name and a role name written as strings, so
 * those strings have to match the valnezaModel model exactly. Single related rows come back as
 * EntityReference values and many-side rows as EntityCollection values, and both start empty until
 * they are loaded or assigned.
 */
namespace BraleZo.Data.Modele
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="bon_commande")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class bon_commande : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new bon_commande object.
        /// </summary>
        /// <param name="bc_id">Initial value of the bc_id property.</param>
        /// <param name="bc_date">Initial value of the bc_date property.</param>
        /// <param name="bc_cli">Initial value of the bc_cli property.</param>
        /// <param name="bc_util">Initial value of the bc_util property.</param>
        public static bon_commande Createbon_commande(global::System.Int32 bc_id, global::System.DateTime bc_date, global::System.Int64 bc_cli, global::System.Int16 bc_util)
        {
            // Builds a detached order that holds only the four columns declared non-nullable. For
            // example, Createbon_commande(7, d, 42L, 3) gives bc_id 7, bc_date d, bc_cli 42 and
            // bc_util 3. The nullable columns bc_date_valid, bc_poste, bc_vendeur, bc_date_liv and
            // bc_etat stay null, and every navigation property stays empty.
            bon_commande bon_commande = new bon_commande();
            // The assignment goes through the property setter rather than the field, so the
            // partial hooks run here too. The object has no change tracker yet, so the change
            // reports have no tracker to notify, and setting the key is allowed at this point.
            bon_commande.bc_id = bc_id;
            bon_commande.bc_date = bc_date;
            bon_commande.bc_cli = bc_cli;
            bon_commande.bc_util = bc_util;
            // The returned object is not attached to any context. It takes part in change tracking
            // only after the caller adds or attaches it.
            return bon_commande;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 bc_id
        {
            // Returns the backing field directly. Reading the key never queries the store and
            // never loads anything.
            get
            {
                return _bc_id;
            }
            // The setter for the entity key, marked EntityKeyProperty=true. Once the entity is
            // attached, Entity Framework rejects any real change to a key value with an exception
            // raised from the change report below.
            set
            {
                // Assigning the value the key already holds skips all reporting. Without this
                // check, code that copies values back onto an attached entity would trip the
                // key-change exception even though nothing changed.
                if (_bc_id != value)
                {
                    // The Changing hook runs before the tracker hears of the change, so a partial
                    // implementation can inspect or throw on the incoming value before any state
                    // moves.
                    OnBCIdChanging(value);
                    // The name passed to the tracker must match the property name exactly.
                    // ReportPropertyChanging and ReportPropertyChanged must also wrap the write as
                    // a pair in this order, because the tracker expects the Changing report before
                    // the Changed report for the same member.
                    ReportPropertyChanging("bc_id");
                    // StructuralObject.SetValidValue is the framework's validation point for
                    // scalar writes. An Int32 cannot be null, so the value is stored as given.
                    _bc_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_id");
                    // Reporting the change after the write lets the tracker record the property as
                    // modified and raises PropertyChanged for any bound listener.
                    ReportPropertyChanged("bc_id");
                    // The Changed hook runs last, so any code inside it sees the new value already
                    // stored and already reported.
                    OnBCIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory or a setter assigns it. A bare new bon_commande() therefore
        /// has key 0.
        /// </summary>
        private global::System.Int32 _bc_id;
        /// <summary>
        /// These partial methods have no body here. Unless another part of the partial class
        /// implements them, their calls in the setter are removed and cost nothing.
        /// </summary>
        partial void OnBCIdChanging(global::System.Int32 value);
        partial void OnBCIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime bc_date
        {
            get
            {
                return _bc_date;
            }
            // Unlike the key setter, this setter has no equality check. Assigning the current
            // value still runs both hooks and both change reports.
            set
            {
                OnBcDateChanging(value);
                ReportPropertyChanging("bc_date");
                // The value passes through the same validation helper as every other scalar
                // column. DateTime is a value type, so there is no null to reject.
                _bc_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_date");
                ReportPropertyChanged("bc_date");
                OnBcDateChanged();
            }
        }
        /// <summary>
        /// If the order was made with new rather than the factory, this field holds
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        private global::System.DateTime _bc_date;
        partial void OnBcDateChanging(global::System.DateTime value);
        partial void OnBcDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 bc_cli
        {
            get
            {
                return _bc_cli;
            }
            // The setter stores the value in a 64-bit field with the usual hook, report, write,
            // report, hook sequence.
            set
            {
                // A partial implementation of OnBcCliChanging receives the incoming value while
                // _bc_cli still holds the old one, so both can be compared there.
                OnBcCliChanging(value);
                ReportPropertyChanging("bc_cli");
                _bc_cli = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_cli");
                ReportPropertyChanged("bc_cli");
                OnBcCliChanged();
            }
        }
        /// <summary>
        /// Int64 storage, so any long value from the caller fits without narrowing. Its default is
        /// 0.
        /// </summary>
        private global::System.Int64 _bc_cli;
        partial void OnBcCliChanging(global::System.Int64 value);
        partial void OnBcCliChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 bc_util
        {
            get
            {
                return _bc_util;
            }
            // bc_util is a 16-bit column, so callers holding an int must cast it, and unchecked
            // casts wrap. For example, (short)40000 becomes 40000 - 65536 = -25536 before it
            // reaches this setter.
            set
            {
                OnBcUtilChanging(value);
                ReportPropertyChanging("bc_util");
                // The value is already narrowed to Int16 by the time it gets here, so no range
                // check happens at this point.
                _bc_util = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_util");
                ReportPropertyChanged("bc_util");
                OnBcUtilChanged();
            }
        }
        /// <summary>
        /// The default is 0 when the factory is bypassed. The column is declared IsNullable=false,
        /// so 0 is what gets saved if nothing else is assigned.
        /// </summary>
        private global::System.Int16 _bc_util;
        partial void OnBcUtilChanging(global::System.Int16 value);
        partial void OnBcUtilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> bc_date_valid
        {
            // The getter returns null until a value is assigned or loaded. The factory never sets
            // this column.
            get
            {
                return _bc_date_valid;
            }
            // Assigning null is accepted and reported like any other value. It clears the column
            // for the next save.
            set
            {
                OnBcDateValidChanging(value);
                ReportPropertyChanging("bc_date_valid");
                // The Nullable overload of SetValidValue is used here, so a null passes through,
                // matching IsNullable=true on the attribute.
                _bc_date_valid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_date_valid");
                ReportPropertyChanged("bc_date_valid");
                OnBcDateValidChanged();
            }
        }
        /// <summary>
        /// Defaults to null, which has no value, rather than DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _bc_date_valid;
        partial void OnBcDateValidChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBcDateValidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> bc_poste
        {
            get
            {
                return _bc_poste;
            }
            // A nullable 16-bit column written with the same reporting sequence. Writing null is a
            // valid change and is reported.
            set
            {
                OnBcPosteChanging(value);
                ReportPropertyChanging("bc_poste");
                // Because the setter does not compare old and new values, setting null over null
                // still marks the property as changed to the tracker.
                _bc_poste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_poste");
                ReportPropertyChanged("bc_poste");
                OnBcPosteChanged();
            }
        }
        /// <summary>
        /// Null is the default for an order made by the factory.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _bc_poste;
        partial void OnBcPosteChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnBcPosteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> bc_vendeur
        {
            get
            {
                return _bc_vendeur;
            }
            // The bc_vendeur scalar is held apart from the vendeur navigation property below.
            // Assigning one does not update the other in this class.
            set
            {
                OnBcVendeurChanging(value);
                ReportPropertyChanging("bc_vendeur");
                // The value goes through the shared validation helper and is stored as a nullable
                // Int16.
                _bc_vendeur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_vendeur");
                ReportPropertyChanged("bc_vendeur");
                OnBcVendeurChanged();
            }
        }
        /// <summary>
        /// Null means no value was assigned or loaded for this column.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _bc_vendeur;
        partial void OnBcVendeurChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnBcVendeurChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> bc_date_liv
        {
            get
            {
                return _bc_date_liv;
            }
            // A nullable date column written with the same hook and report sequence as the other
            // scalars.
            set
            {
                OnBcDateLivChanging(value);
                ReportPropertyChanging("bc_date_liv");
                // Null is accepted here. Any bounds on the date are left to the hooks or to the
                // store.
                _bc_date_liv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_date_liv");
                ReportPropertyChanged("bc_date_liv");
                OnBcDateLivChanged();
            }
        }
        /// <summary>
        /// Starts as null on an order made by the factory.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _bc_date_liv;
        partial void OnBcDateLivChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBcDateLivChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> bc_etat
        {
            get
            {
                return _bc_etat;
            }
            // A nullable 16-bit column. Its setter applies no check on which numbers are allowed,
            // so any Int16 or null is stored.
            set
            {
                OnBcEtatChanging(value);
                ReportPropertyChanging("bc_etat");
                // Any Int16 value, or null, is reported and stored unchanged.
                _bc_etat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bc_etat");
                ReportPropertyChanged("bc_etat");
                OnBcEtatChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The factory leaves it null.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _bc_etat;
        partial void OnBcEtatChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnBcEtatChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                // The relationship and role names are plain strings. They must match the
                // association names in the valnezaModel model exactly, and a mismatch fails at run
                // time, not at compile time. Value is null when the related client_credit has not
                // been loaded or does not exist. To fetch it on a tracked order, call Load on
                // client_creditReference, or include it in the query.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.bc_ref_client", "client_credit").Value;
            }
            // Assigning a client_credit replaces the order's single related client_credit in the
            // relationship. Assigning null removes the link on the tracked graph, while the
            // client_credit row itself is left in place.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.bc_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<client_credit> client_creditReference
        {
            // Gives access to the reference object itself rather than the related entity, for
            // calling Load, checking IsLoaded or reading the key of the related entity. The
            // relationship and role strings must match the ones used in client_credit above, since
            // both properties work on the same reference.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.bc_ref_client", "client_credit");
            }
            // The setter exists so that serializers, which restore this DataMember property
            // through it, can hand back a reference.
            set
            {
                // A null reference is ignored, so assigning null here never clears the
                // relationship. To clear the link, set client_credit to null instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.bc_ref_client", "client_credit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_util", "utilisateur")]
        public utilisateur utilisateur
        {
            // Reads the related utilisateur through the bc_ref_util relationship. The result is
            // null when that row has not been loaded into this graph.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.bc_ref_util", "utilisateur").Value;
            }
            // Setting the Value of the reference changes the relationship on the order side. The
            // utilisateur row's own columns are not changed.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.bc_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<utilisateur> utilisateurReference
        {
            // Returns the EntityReference for bc_ref_util. Call Load on it to fetch the
            // utilisateur for a tracked order whose reference is not yet loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.bc_ref_util", "utilisateur");
            }
            set
            {
                // A null value is skipped, so the current reference is kept. Only a non-null
                // reference object reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.bc_ref_util", "utilisateur", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_vendeur", "vendeur")]
        public vendeur vendeur
        {
            // The vendeur is reached through the bc_ref_vendeur relationship, not through
            // bc_vendeur. The two can disagree if only one of them is set.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.bc_ref_vendeur", "vendeur").Value;
            }
            // Assigning a vendeur rewires the relationship on this order. Null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.bc_ref_vendeur", "vendeur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<vendeur> vendeurReference
        {
            // The reference object for bc_ref_vendeur, which keeps IsLoaded and Load available to
            // callers. It is marked Browsable(false), so designer property grids hide it.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.bc_ref_vendeur", "vendeur");
            }
            set
            {
                // A null assignment is dropped without effect, the same as the other reference
                // setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<vendeur>("valnezaModel.bc_ref_vendeur", "vendeur", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_bon", "info_compl_bon_commande")]
        public info_compl_bon_commande info_compl_bon_commande
        {
            // At most one info_compl_bon_commande is reached through c_fk_info_compl_bon_ref_bon.
            // A missing row and a row not yet loaded both read as null.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "info_compl_bon_commande").Value;
            }
            // Assigning a new info_compl_bon_commande replaces the previous one in the
            // relationship, because the reference holds only one entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "info_compl_bon_commande").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<info_compl_bon_commande> info_compl_bon_commandeReference
        {
            // The EntityReference for c_fk_info_compl_bon_ref_bon. The same role string must
            // appear in the getter, the setter and this reference property.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "info_compl_bon_commande");
            }
            set
            {
                // The null check keeps a missing deserialized value from wiping out the reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_bon", "info_compl_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_ref_bon", "info_compl_facture")]
        public global::System.Data.Objects.DataClasses.EntityCollection<info_compl_facture> info_compl_facture
        {
            // Returns an EntityCollection rather than a single entity, because many
            // info_compl_facture rows can point at one order. The collection is empty until Load
            // is called on it or it is filled by an Include, and Add and Remove on it change the
            // relationship.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_ref_bon", "info_compl_facture");
            }
            // Assigning replaces the collection object only through InitializeRelatedCollection.
            // Callers normally change the contents through Add and Remove, not through this
            // setter.
            set
            {
                // A null collection is ignored, so the property never returns null because of a
                // null assignment.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_ref_bon", "info_compl_facture", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_objet_bon_commande_ref_bon_commande", "objet_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<objet_bon_commande> objet_bon_commande
        {
            // The order's line objects under c_fk_objet_bon_commande_ref_bon_commande. An empty
            // collection may mean no rows exist or none have been loaded, and IsLoaded tells the
            // two apart.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<objet_bon_commande>("valnezaModel.c_fk_objet_bon_commande_ref_bon_commande", "objet_bon_commande");
            }
            set
            {
                // Only a non-null collection is passed on, the same rule that guards every
                // collection setter here.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<objet_bon_commande>("valnezaModel.c_fk_objet_bon_commande_ref_bon_commande", "objet_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_observation_bc_ref_bc", "observation_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<observation_bon_commande> observation_bon_commande
        {
            // The observation rows linked through c_fk_observation_bc_ref_bc. Adding an
            // observation_bon_commande here sets its link to this order when changes are saved.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<observation_bon_commande>("valnezaModel.c_fk_observation_bc_ref_bc", "observation_bon_commande");
            }
            set
            {
                // A null value from a serializer leaves the current collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<observation_bon_commande>("valnezaModel.c_fk_observation_bc_ref_bc", "observation_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "commbc_ref_bon_commande", "commentaire_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<commentaire_bon_commande> commentaire_bon_commande
        {
            // The comment rows linked through commbc_ref_bon_commande. The role string must match
            // the association end name, or lookups fail at run time.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commentaire_bon_commande>("valnezaModel.commbc_ref_bon_commande", "commentaire_bon_commande");
            }
            set
            {
                // InitializeRelatedCollection is reached only with a non-null collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commentaire_bon_commande>("valnezaModel.commbc_ref_bon_commande", "commentaire_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "elem_bc_ref_bc", "elem_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<elem_bon_commande> elem_bon_commande
        {
            // The element rows linked through elem_bc_ref_bc. Iterating the collection on a
            // tracked order does not load it by itself, so call Load first or include it in the
            // query.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_bc", "elem_bon_commande");
            }
            set
            {
                // A null assignment does nothing, so an order read back from serialization keeps
                // any collection it already held.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<elem_bon_commande>("valnezaModel.elem_bc_ref_bc", "elem_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_bon_commande", "accompte_client")]
        public global::System.Data.Objects.DataClasses.EntityCollection<accompte_client> accompte_client
        {
            // The rows linked through accompte_client_ref_bon_commande, held as a many-side
            // collection.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_bon_commande", "accompte_client");
            }
            set
            {
                // A null collection is skipped here, the same as for the other collections.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_bon_commande", "accompte_client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_info_ref_bon_commande", "client_client_info")]
        public global::System.Data.Objects.DataClasses.EntityCollection<client_client_info> client_client_info
        {
            // The rows linked through client_client_info_ref_bon_commande. Removing an entry
            // breaks its link to this order, while the entry itself stays in the graph.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_bon_commande", "client_client_info");
            }
            set
            {
                // A null value never reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_bon_commande", "client_client_info", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_solde_ref_bon_commande", "client_client_solde")]
        public global::System.Data.Objects.DataClasses.EntityCollection<client_client_solde> client_client_solde
        {
            // The rows linked through client_client_solde_ref_bon_commande, returned as the
            // collection owned by this entity's relationship manager.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<client_client_solde>("valnezaModel.client_client_solde_ref_bon_commande", "client_client_solde");
            }
            set
            {
                // A null collection is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<client_client_solde>("valnezaModel.client_client_solde_ref_bon_commande", "client_client_solde", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "type_livraison_bon_commande_ref_bon", "type_livraison_bon_commande")]
        public type_livraison_bon_commande type_livraison_bon_commande
        {
            // A single type_livraison_bon_commande reached through
            // type_livraison_bon_commande_ref_bon. It is null when none is linked or none is
            // loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "type_livraison_bon_commande").Value;
            }
            // Assigning a type_livraison_bon_commande replaces the single reference on this order.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "type_livraison_bon_commande").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<type_livraison_bon_commande> type_livraison_bon_commandeReference
        {
            // The EntityReference for type_livraison_bon_commande_ref_bon, for explicit loading or
            // for inspecting the key of the linked entity.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_livraison_bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "type_livraison_bon_commande");
            }
            set
            {
                // A null reference is dropped, so this setter cannot clear the link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<type_livraison_bon_commande>("valnezaModel.type_livraison_bon_commande_ref_bon", "type_livraison_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_reglement_ref_bon_commande", "client_client_reglement")]
        public global::System.Data.Objects.DataClasses.EntityCollection<client_client_reglement> client_client_reglement
        {
            // The rows linked through client_client_reglement_ref_bon_commande. Like every
            // collection property here, it is empty until loaded or filled.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<client_client_reglement>("valnezaModel.client_client_reglement_ref_bon_commande", "client_client_reglement");
            }
            set
            {
                // A null assignment has no effect on the collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<client_client_reglement>("valnezaModel.client_client_reglement_ref_bon_commande", "client_client_reglement", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_commande_salon_maison_ref_bon_commande", "bon_commande_salon_maison")]
        public bon_commande_salon_maison bon_commande_salon_maison
        {
            // A single bon_commande_salon_maison reached through
            // bon_commande_salon_maison_ref_bon_commande, held as a reference rather than a
            // collection.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande_salon_maison>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande_salon_maison").Value;
            }
            // Setting a different bon_commande_salon_maison replaces the linked one. Null unlinks
            // it from this order.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande_salon_maison>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande_salon_maison").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<bon_commande_salon_maison> bon_commande_salon_maisonReference
        {
            // The EntityReference for bon_commande_salon_maison_ref_bon_commande. Its relationship
            // and role strings must match those used in the getter and setter above.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande_salon_maison>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande_salon_maison");
            }
            set
            {
                // A null value from a serializer is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande_salon_maison>("valnezaModel.bon_commande_salon_maison_ref_bon_commande", "bon_commande_salon_maison", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_habitat_ref_bon", "info_compl_bon_commande_habitat")]
        public info_compl_bon_commande_habitat info_compl_bon_commande_habitat
        {
            // A single info_compl_bon_commande_habitat reached through
            // c_fk_info_compl_bon_habitat_ref_bon. It is separate from info_compl_bon_commande,
            // which uses its own relationship.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_bon", "info_compl_bon_commande_habitat").Value;
            }
            // Assigning a value sets the one habitat row linked to this order, and null removes
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_bon", "info_compl_bon_commande_habitat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<info_compl_bon_commande_habitat> info_compl_bon_commande_habitatReference
        {
            // Returns the EntityReference for the habitat relationship, for explicit loading or
            // for key access.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_bon", "info_compl_bon_commande_habitat");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_bon", "info_compl_bon_commande_habitat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_livraison_commande_ref_bon_commande", "bon_livraison_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<bon_livraison_commande> bon_livraison_commande
        {
            // The many bon_livraison_commande rows linked through
            // bon_livraison_commande_ref_bon_commande. The collection is empty until it is loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_livraison_commande");
            }
            set
            {
                // A null collection is skipped.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_bon_commande", "bon_livraison_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_preparation_ref_bon_commande", "bon_preparation")]
        public global::System.Data.Objects.DataClasses.EntityCollection<bon_preparation> bon_preparation
        {
            // The bon_preparation rows linked through bon_preparation_ref_bon_commande, exposed as
            // a collection whose Add and Remove change links.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_preparation>("valnezaModel.bon_preparation_ref_bon_commande", "bon_preparation");
            }
            set
            {
                // A null assignment leaves the existing collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_preparation>("valnezaModel.bon_preparation_ref_bon_commande", "bon_preparation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_commande_poseur", "poseur")]
        public poseur poseur
        {
            // A single poseur reached through bon_commande_poseur. It reads as null until a poseur
            // is linked or loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("valnezaModel.bon_commande_poseur", "poseur").Value;
            }
            // Assigning a poseur replaces the linked one on this order. Null unlinks it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("valnezaModel.bon_commande_poseur", "poseur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<poseur> poseurReference
        {
            // The EntityReference for bon_commande_poseur, with Load and IsLoaded available to
            // callers.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("valnezaModel.bon_commande_poseur", "poseur");
            }
            set
            {
                // A null reference is ignored, so this setter cannot clear the link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<poseur>("valnezaModel.bon_commande_poseur", "poseur", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "facture_acompte_ref_bon_commande", "facture_acompte")]
        public global::System.Data.Objects.DataClasses.EntityCollection<facture_acompte> facture_acompte
        {
            // The facture_acompte rows linked through facture_acompte_ref_bon_commande. The role
            // string facture_acompte must match the association end name for the lookup to
            // succeed.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_acompte>("valnezaModel.facture_acompte_ref_bon_commande", "facture_acompte");
            }
            set
            {
                // As with every collection setter here, a null value is dropped before
                // InitializeRelatedCollection is called.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_acompte>("valnezaModel.facture_acompte_ref_bon_commande", "facture_acompte", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
