/*
 * Represents one row of the valnezaModel entity info_compl_devis as an Entity Framework
 * EntityObject whose only key is the integer icd_devis. Each scalar setter passes its value
 * through StructuralObject.SetValidValue and wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged, so an ObjectContext tracking the object records the edit. Navigation
 * properties store nothing themselves: each one asks the entity's RelationshipManager for a
 * reference by association name and target role, so those strings must match the model's
 * associations exactly. The class is data-contract serializable with IsReference set, so an object
 * reached twice in a graph is written once and cycles do not recurse.
 */
namespace BraleZo.Data.Modele
{
    #region Entités

    /// <summary>
    /// There are no comments for valnezaModel.info_compl_devis in the schema.
    /// </summary>
    /// <KeyProperties>
    /// icd_devis
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="info_compl_devis")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class info_compl_devis : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new info_compl_devis object.
        /// </summary>
        /// <param name="icd_devis">Initial value of the icd_devis property.</param>
        public static info_compl_devis Createinfo_compl_devis(global::System.Int32 icd_devis)
        {
            // The new object belongs to no ObjectContext until the caller adds or attaches it, so
            // it can be built and filled before any context exists.
            info_compl_devis info_compl_devis = new info_compl_devis();
            // A fresh instance holds 0 in the key, so passing 42 goes through the setter's guard
            // and raises both notifications, while passing 0 leaves the field as it is and raises
            // none.
            info_compl_devis.icd_devis = icd_devis;
            // Only the key is set; every navigation reference and the nullable scalar columns stay
            // null until the caller assigns them.
            return info_compl_devis;
        }

        #endregion

        #region Propriétés primitives

        /// <summary>
        /// There are no comments for Property icd_devis in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 icd_devis
        {
            get
            {
                return _icd_devis;
            }
            set
            {
                // The guard makes reassigning the current key a no-op, so code that copies keys
                // around does not report a key change to the tracker, which Entity Framework
                // rejects for an entity it already tracks as unchanged or modified.
                if (_icd_devis != value)
                {
                    // The changing notice must come before the write so the tracker can keep the
                    // value being replaced; the changed notice after the write marks the property
                    // modified.
                    ReportPropertyChanging("icd_devis");
                    // For a non-nullable Int32 there is no null to reject, so the value comes back
                    // as passed; the property name only labels any error.
                    _icd_devis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_devis");
                    ReportPropertyChanged("icd_devis");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory, a setter or query materialization assigns the key.
        /// </summary>
        private global::System.Int32 _icd_devis;
        #endregion

        #region Propriétés de navigation
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_ref_commercial", "commercial")]
        public commercial commercial
        {
            get
            {
                // Returns the entity held by the c_fk_info_compl_devis_ref_commercial reference,
                // or null when none is attached or loaded into the context; Load on
                // commercialReference fetches it explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "commercial").Value;
            }
            // Assigning an entity relinks this record to it through the relationship manager;
            // assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "commercial").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<commercial> commercialReference
        {
            get
            {
                // Hands back the same EntityReference the commercial property reads, which lets
                // callers call Load or set EntityKey without fetching the related row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "commercial");
            }
            set
            {
                // This setter serves deserialization, restoring a reference carried in the data
                // contract; a null is ignored and the existing reference is left in place.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commercial>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "commercial", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_ref_devis", "DEVIS")]
        public DEVIS DEVIS
        {
            get
            {
                // Same lookup as commercial but over c_fk_info_compl_devis_ref_devis with role
                // DEVIS; null while the related DEVIS row is neither attached nor loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.c_fk_info_compl_devis_ref_devis", "DEVIS").Value;
            }
            // Setting null detaches the DEVIS link; setting an entity replaces whatever DEVIS was
            // linked before.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.c_fk_info_compl_devis_ref_devis", "DEVIS").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DEVIS> DEVISReference
        {
            get
            {
                // Returns the reference object behind DEVIS, so both properties always see the
                // same link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.c_fk_info_compl_devis_ref_devis", "DEVIS");
            }
            set
            {
                // Only a non-null reference is installed; null leaves the DEVIS reference
                // unchanged.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DEVIS>("valnezaModel.c_fk_info_compl_devis_ref_devis", "DEVIS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_adrl_ref_personne", "personne")]
        public personne adrlpersonne
        {
            get
            {
                // Both adrlpersonne and contactpersonne point at personne with the same role name,
                // so only the association name passed here tells them apart; swapping the two
                // strings would silently exchange the two people.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "personne").Value;
            }
            // Writes go to the adrl association only; contactpersonne is unaffected even when both
            // end up holding the same personne.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "personne").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> adrlpersonneReference
        {
            get
            {
                // Exposes the adrl reference for explicit loading or key assignment, separate from
                // the contact reference of the same target type.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "personne");
            }
            set
            {
                // Null input is skipped, keeping the existing adrl reference.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "personne", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_cont_ref_personne", "personne")]
        public personne contactpersonne
        {
            get
            {
                // Reads the personne linked through c_fk_info_compl_devis_cont_ref_personne; null
                // until that person is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "personne").Value;
            }
            // Replaces or, with null, clears the contact link without touching the adrl link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "personne").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> contactpersonneReference
        {
            get
            {
                // Returns the contact reference so callers can load the contact person on demand.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "personne");
            }
            set
            {
                // Installs a deserialized contact reference; null is ignored.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "personne", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
