/*
 * Represents one row of the valnezaModel entity info_compl_facture as an Entity Framework
 * EntityObject keyed by the integer icf_fac. It mirrors the info_compl_devis entity and adds a
 * link to bon_commande, with links to commercial, facture_vente and two personne roles. Key and
 * scalar setters report each change to the tracker before and after the write, and each navigation
 * property resolves through the RelationshipManager by association name and target role. Callers
 * build an instance with Createinfo_compl_facture, fill the remaining values and links, then add
 * or attach it to a context before saving.
 */
namespace BraleZo.Data.Modele
{
    #region Entités

    /// <summary>
    /// There are no comments for valnezaModel.info_compl_facture in the schema.
    /// </summary>
    /// <KeyProperties>
    /// icf_fac
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="info_compl_facture")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class info_compl_facture : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new info_compl_facture object.
        /// </summary>
        /// <param name="icf_fac">Initial value of the icf_fac property.</param>
        public static info_compl_facture Createinfo_compl_facture(global::System.Int32 icf_fac)
        {
            // The instance starts detached from any ObjectContext, so building it has no effect on
            // stored data until the caller adds or attaches it.
            info_compl_facture info_compl_facture = new info_compl_facture();
            // Since the field starts at 0, a key of 0 skips the setter's guard and raises no
            // notification, while a key such as 15 is written and reported.
            info_compl_facture.icf_fac = icf_fac;
            // The returned object has only its key; nullable scalars such as the deposit amount
            // and its date stay null, as do all five references.
            return info_compl_facture;
        }

        #endregion

        #region Propriétés primitives

        /// <summary>
        /// There are no comments for Property icf_fac in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 icf_fac
        {
            get
            {
                return _icf_fac;
            }
            set
            {
                // Skipping equal values means reassigning the current key never reports a key
                // change, which Entity Framework refuses for an entity it tracks as unchanged or
                // modified.
                if (_icf_fac != value)
                {
                    // The changing notice precedes the write so the tracker can keep the old key;
                    // the changed notice follows it.
                    ReportPropertyChanging("icf_fac");
                    // A non-nullable Int32 has no null to reject, so SetValidValue returns the
                    // value as given.
                    _icf_fac = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_fac");
                    ReportPropertyChanged("icf_fac");
                }
            }
        }
        /// <summary>
        /// Stays 0 until the factory, the setter or query materialization sets the key.
        /// </summary>
        private global::System.Int32 _icf_fac;

        #endregion

        #region Propriétés de navigation
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_ref_bon", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                // Returns the bon_commande linked through c_fk_info_compl_fac_ref_bon, or null
                // when it is neither attached nor loaded; bon_commandeReference.Load fetches it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.c_fk_info_compl_fac_ref_bon", "bon_commande").Value;
            }
            // Assigning relinks the record to another bon_commande; assigning null drops the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.c_fk_info_compl_fac_ref_bon", "bon_commande").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                // Returns the reference object behind bon_commande, so loading through it fills
                // what the navigation property returns.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.c_fk_info_compl_fac_ref_bon", "bon_commande");
            }
            set
            {
                // This setter restores a reference during deserialization; a null value is ignored
                // and the current bon_commande reference stays.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.c_fk_info_compl_fac_ref_bon", "bon_commande", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_ref_commercial", "commercial")]
        public commercial commercial
        {
            get
            {
                // Reads the commercial linked through c_fk_info_compl_fac_ref_commercial, which is
                // a different association from the one the devis entity uses even though the
                // target type is the same.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "commercial").Value;
            }
            // Replaces or, with null, removes the commercial link for this record only.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "commercial").Value = value;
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
                // Gives access to the commercial reference for explicit loading or EntityKey
                // assignment.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "commercial");
            }
            set
            {
                // Only a non-null reference is installed; null leaves the commercial reference
                // unchanged.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commercial>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "commercial", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_ref_fac", "facture_vente")]
        public facture_vente facture_vente
        {
            get
            {
                // Reads the facture_vente linked through c_fk_info_compl_fac_ref_fac; null until
                // that row is attached or loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.c_fk_info_compl_fac_ref_fac", "facture_vente").Value;
            }
            // Setting an entity replaces the linked facture_vente; setting null detaches it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.c_fk_info_compl_fac_ref_fac", "facture_vente").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<facture_vente> facture_venteReference
        {
            get
            {
                // Returns the reference behind facture_vente, so Load on it fills the navigation
                // property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.c_fk_info_compl_fac_ref_fac", "facture_vente");
            }
            set
            {
                // Null is skipped so deserialization without this member keeps the existing
                // facture_vente reference.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<facture_vente>("valnezaModel.c_fk_info_compl_fac_ref_fac", "facture_vente", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_adrl_ref_personne", "personne")]
        public personne adrlpersonne
        {
            get
            {
                // adrlpersonne and contactpersonne both target personne with the role name
                // personne, so the association name alone keeps the two links apart; exchanging
                // the strings would swap the people without any error.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "personne").Value;
            }
            // Writes reach only the adrl association; the contact link stays as it was even when
            // the same personne is assigned to both.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "personne").Value = value;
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
                // Exposes the adrl reference for on-demand loading, separate from the contact
                // reference of the same type.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "personne");
            }
            set
            {
                // A null reference is ignored, leaving the adrl link in place.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "personne", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_cont_ref_personne", "personne")]
        public personne contactpersonne
        {
            get
            {
                // Reads the personne linked through c_fk_info_compl_fac_cont_ref_personne; null
                // until that person is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "personne").Value;
            }
            // Replaces or, with null, clears the contact link without affecting adrlpersonne.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "personne").Value = value;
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
                // Returns the contact reference so callers can load the contact person explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "personne");
            }
            set
            {
                // Installs a deserialized contact reference; null leaves it unchanged.
                if (value != null)
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "personne", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
