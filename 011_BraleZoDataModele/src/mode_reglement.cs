/*
 * Holds one record keyed by a 16-bit mr_id as an Entity Framework EntityObject, with two related
 * collections of accompte_client and vente entities. Each scalar setter follows the same steps: a
 * partial hook, a change-tracking notification, validation through StructuralObject.SetValidValue,
 * a changed notification and a second hook. This lets the change tracker and any property
 * listeners see every write. The static factory fills only the two non-nullable properties, and
 * the rest start as null. The navigation properties keep no state of their own and go through the
 * relationship manager inherited from EntityObject.
 */
namespace BraleZo.Data.Modele
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="mode_reglement")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class mode_reglement : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new mode_reglement object.
        /// </summary>
        /// <param name="mr_id">Initial value of the mr_id property.</param>
        /// <param name="mr_libelle">Initial value of the mr_libelle property.</param>
        public static mode_reglement Createmode_reglement(global::System.Int16 mr_id, global::System.String mr_libelle)
        {
            // Createmode_reglement(3, "A") yields mr_id 3 and mr_libelle "A", with mr_poste,
            // mr_code_tpe, mr_inactif and mr_ordre left null. A null mr_libelle fails here,
            // because that setter tells SetValidValue the value is required.
            mode_reglement mode_reglement = new mode_reglement();
            // Assigning through the setter rather than the field means a key of 0 equals the
            // field's default and skips notification entirely, while any other key is reported as
            // a change.
            mode_reglement.mr_id = mr_id;
            mode_reglement.mr_libelle = mr_libelle;
            return mode_reglement;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 mr_id
        {
            get
            {
                return _mr_id;
            }
            set
            {
                // Only this setter compares first, so assigning the current key raises no events.
                // The other setters report a change even when the new value equals the old one.
                if (_mr_id != value)
                {
                    Onmr_idChanging(value);
                    // On an entity an ObjectContext already tracks in a non-added state, the state
                    // manager rejects changes to a key property here, so mr_id has to be set
                    // before the entity is attached.
                    ReportPropertyChanging("mr_id");
                    // For a non-nullable Int16 the value comes back unchanged; the call only
                    // mirrors the pattern of the other setters.
                    _mr_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "mr_id");
                    ReportPropertyChanged("mr_id");
                    Onmr_idChanged();
                }
            }
        }
        private global::System.Int16 _mr_id;
        /// <summary>
        /// These hooks have no body in this part of the class; if no other part implements them,
        /// the calls and the evaluation of their arguments are dropped.
        /// </summary>
        partial void Onmr_idChanging(global::System.Int16 value);
        partial void Onmr_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mr_libelle
        {
            get
            {
                return _mr_libelle;
            }
            set
            {
                Onmr_libelleChanging(value);
                ReportPropertyChanging("mr_libelle");
                // Passing false marks the string as required, so null raises a ConstraintException
                // before the field changes, although ReportPropertyChanging has already run by
                // then.
                _mr_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "mr_libelle");
                ReportPropertyChanged("mr_libelle");
                Onmr_libelleChanged();
            }
        }
        private global::System.String _mr_libelle;
        partial void Onmr_libelleChanging(global::System.String value);
        partial void Onmr_libelleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> mr_poste
        {
            get
            {
                return _mr_poste;
            }
            set
            {
                Onmr_posteChanging(value);
                ReportPropertyChanging("mr_poste");
                // Null is stored as is and any Int32 is accepted; no range check applies.
                _mr_poste = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "mr_poste");
                ReportPropertyChanged("mr_poste");
                Onmr_posteChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _mr_poste;
        partial void Onmr_posteChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onmr_posteChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mr_code_tpe
        {
            get
            {
                return _mr_code_tpe;
            }
            set
            {
                Onmr_code_tpeChanging(value);
                ReportPropertyChanging("mr_code_tpe");
                // Passing true allows null, and no length limit on the string is checked in this
                // code.
                _mr_code_tpe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "mr_code_tpe");
                ReportPropertyChanged("mr_code_tpe");
                Onmr_code_tpeChanged();
            }
        }
        private global::System.String _mr_code_tpe;
        partial void Onmr_code_tpeChanging(global::System.String value);
        partial void Onmr_code_tpeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mr_inactif
        {
            get
            {
                return _mr_inactif;
            }
            set
            {
                Onmr_inactifChanging(value);
                ReportPropertyChanging("mr_inactif");
                // mr_inactif is a string, not a bool; any text assigned is stored, and nothing
                // here restricts it to particular values.
                _mr_inactif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "mr_inactif");
                ReportPropertyChanged("mr_inactif");
                Onmr_inactifChanged();
            }
        }
        private global::System.String _mr_inactif;
        partial void Onmr_inactifChanging(global::System.String value);
        partial void Onmr_inactifChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> mr_ordre
        {
            get
            {
                return _mr_ordre;
            }
            set
            {
                Onmr_ordreChanging(value);
                ReportPropertyChanging("mr_ordre");
                // Null or any Int16 value is accepted; narrowing from a wider integer type is left
                // to the caller.
                _mr_ordre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "mr_ordre");
                ReportPropertyChanged("mr_ordre");
                Onmr_ordreChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _mr_ordre;
        partial void Onmr_ordreChanging(global::System.Nullable<global::System.Int16> value);
        partial void Onmr_ordreChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_mode", "accompte_client")]
        public global::System.Data.Objects.DataClasses.EntityCollection<accompte_client> accompte_client
        {
            get
            {
                // The relationship manager creates the collection on demand and binds it to the
                // accompte_client_ref_mode association, so repeated reads give the same tracked
                // set. Adding an entity to it also sets the other end of the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_mode", "accompte_client");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared this way. A
                // non-null one, as produced by DataContract deserialization, is bound to the
                // association through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_mode", "accompte_client", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_mod_reglt", "vente")]
        public global::System.Data.Objects.DataClasses.EntityCollection<vente> vente
        {
            // XmlIgnore and SoapIgnore keep both collections out of XML and SOAP serialization,
            // while DataMember keeps them in DataContract output. There, IsReference on the class
            // lets references that lead back to this entity serialize without looping.
            get
            {
                // Works like accompte_client but is bound to the vente_ref_mod_reglt association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vente>("valnezaModel.vente_ref_mod_reglt", "vente");
            }
            set
            {
                // Null is ignored here too, leaving any existing collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vente>("valnezaModel.vente_ref_mod_reglt", "vente", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
