/*
 * An Entity Framework entity object holding four scalar values and two single-valued links, one to
 * a facture_acompte and one to a TVA. All four scalars are marked as entity key members, so
 * together they identify a row. Each scalar setter follows the same sequence: it skips equal
 * values, calls a partial Changing hook, reports the change to the tracker, stores the value,
 * reports completion, then calls a partial Changed hook. The navigation properties hold no fields
 * of their own and go through the RelationshipManager on each access.
 */
namespace BraleZo.Data.Modele
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="base_facture_acompte")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class base_facture_acompte : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new base_facture_acompte object.
        /// </summary>
        /// <param name="bfa_id">Initial value of the bfa_id property.</param>
        /// <param name="bfa_code_tva">Initial value of the bfa_code_tva property.</param>
        /// <param name="bfa_ht">Initial value of the bfa_ht property.</param>
        /// <param name="bfa_tva">Initial value of the bfa_tva property.</param>
        public static base_facture_acompte Createbase_facture_acompte(int bfa_id, byte bfa_code_tva, decimal bfa_ht, decimal bfa_tva)
        {
            // Each assignment below goes through the property setter, so a value equal to the type
            // default is skipped: Createbase_facture_acompte(0, 0, 0m, 0m) runs no setter body and
            // returns an object with default fields, the same result as when all setters run.
            base_facture_acompte base_facture_acompte = new base_facture_acompte();
            base_facture_acompte.bfa_id = bfa_id;
            base_facture_acompte.bfa_code_tva = bfa_code_tva;
            base_facture_acompte.bfa_ht = bfa_ht;
            base_facture_acompte.bfa_tva = bfa_tva;
            return base_facture_acompte;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int bfa_id
        {
            get
            {
                // Returns the backing field directly; no tracker call is made on read.
                return _bfa_id;
            }
            set
            {
                // The equality guard means reassigning the current value raises no notifications
                // and calls neither hook, so the change tracker never records a change that does
                // not alter the value.
                if (_bfa_id != value)
                {
                    // The hook runs before the field changes, so its implementation can still read
                    // the old value through the getter and compare it with the incoming one.
                    Onbfa_idChanging(value);
                    // ReportPropertyChanging must come before the store and ReportPropertyChanged
                    // after it; the tracker is told about the change in this order around the new
                    // value, and reversing or dropping either call would leave it out of step with
                    // the field.
                    ReportPropertyChanging("bfa_id");
                    // The value goes through StructuralObject.SetValidValue with the property name
                    // before it reaches the field.
                    _bfa_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bfa_id");
                    ReportPropertyChanged("bfa_id");
                    Onbfa_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing field written only by the setter above, so every change to it passes through the
        /// notification sequence.
        /// </summary>
        private int _bfa_id;
        /// <summary>
        /// If no other part of this partial class implements this hook or its Changed counterpart,
        /// the calls in the setter do nothing.
        /// </summary>
        partial void Onbfa_idChanging(int value);
        
        partial void Onbfa_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte bfa_code_tva
        {
            get
            {
                return _bfa_code_tva;
            }
            set
            {
                // Being a byte, this key member ranges from 0 to 255.
                if (_bfa_code_tva != value)
                {
                    Onbfa_code_tvaChanging(value);
                    ReportPropertyChanging("bfa_code_tva");
                    _bfa_code_tva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bfa_code_tva");
                    ReportPropertyChanged("bfa_code_tva");
                    Onbfa_code_tvaChanged();
                }
            }
        }
        private byte _bfa_code_tva;
        partial void Onbfa_code_tvaChanging(byte value);
        
        partial void Onbfa_code_tvaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal bfa_ht
        {
            get
            {
                return _bfa_ht;
            }
            set
            {
                // Decimal equality compares value, not scale: with 1.0m stored, assigning 1.00m
                // finds the values equal, so the field keeps 1.0m and no change is reported.
                if (_bfa_ht != value)
                {
                    Onbfa_htChanging(value);
                    ReportPropertyChanging("bfa_ht");
                    _bfa_ht = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bfa_ht");
                    ReportPropertyChanged("bfa_ht");
                    Onbfa_htChanged();
                }
            }
        }
        private decimal _bfa_ht;
        partial void Onbfa_htChanging(decimal value);
        
        partial void Onbfa_htChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal bfa_tva
        {
            get
            {
                return _bfa_tva;
            }
            set
            {
                // Same guard as bfa_ht; a change of scale alone, such as from 5.5m to 5.50m, is
                // not recorded.
                if (_bfa_tva != value)
                {
                    Onbfa_tvaChanging(value);
                    ReportPropertyChanging("bfa_tva");
                    _bfa_tva = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "bfa_tva");
                    ReportPropertyChanged("bfa_tva");
                    Onbfa_tvaChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for bfa_tva; like the other three scalars it is part of the entity key.
        /// </summary>
        private decimal _bfa_tva;
        partial void Onbfa_tvaChanging(decimal value);
        
        partial void Onbfa_tvaChanged();
        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "base_facture_acompte_ref_facture_acompte", "facture_acompte")]
        public facture_acompte facture_acompte
        {
            get
            {
                // Looks up the reference for the named relationship and the facture_acompte role
                // on each read and returns its Value, which is null while no related object is set
                // or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_acompte>("valnezaModel.base_facture_acompte_ref_facture_acompte", "facture_acompte").Value;
            }
            // Setting Value lets the relationship manager record or replace the association;
            // assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_acompte>("valnezaModel.base_facture_acompte_ref_facture_acompte", "facture_acompte").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<facture_acompte> facture_acompteReference
        {
            get
            {
                // Exposes the reference object itself, which allows callers to reach the reference
                // directly instead of only its current value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_acompte>("valnezaModel.base_facture_acompte_ref_facture_acompte", "facture_acompte");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place; a
                // non-null one is handed to InitializeRelatedReference under the same relationship
                // and role names as the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<facture_acompte>("valnezaModel.base_facture_acompte_ref_facture_acompte", "facture_acompte", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "base_facture_acompte_ref_tva", "TVA")]
        public TVA TVA
        {
            get
            {
                // The relationship and role strings must match those used in TVAReference, or the
                // two properties would address different references.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.base_facture_acompte_ref_tva", "TVA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.base_facture_acompte_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TVA> TVAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.base_facture_acompte_ref_tva", "TVA");
            }
            set
            {
                // As with facture_acompteReference, a null value is skipped, so this setter cannot
                // clear the link; clearing goes through the TVA property instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.base_facture_acompte_ref_tva", "TVA", value);
                }
            }
        }
        #endregion

    }
}
