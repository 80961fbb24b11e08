/*
 * Maps one person row of the valnezaModel conceptual model onto an Entity Framework entity that an
 * object context can track and serialize. Scalar columns live in private fields behind properties.
 * Their setters validate through StructuralObject.SetValidValue and wrap each write in
 * ReportPropertyChanging and ReportPropertyChanged, so the context sees both the original and the
 * new value. Navigation collections have no fields of their own. Each is fetched from the entity's
 * RelationshipManager by association name and role, so they all share that manager's tracking
 * state. Createpersonne fills the four required columns, and every optional column starts out
 * null.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity of the valnezaModel model, tracked by the Entity Framework object context.
    /// IsReference=true makes the DataContract serializer keep object identity, so a person reached
    /// through several navigation collections is written once and back-references do not recurse
    /// without end.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="personne")]
    public class personne : EntityObject
    {
        /// <summary>
        /// Builds a detached person with the four non-nullable columns set through their own
        /// setters. A null pers_nom, pers_prenom or pers_civ therefore throws ConstraintException
        /// here rather than later. Every other column stays null, and the related collections start
        /// empty.
        /// </summary>
        public static personne Createpersonne(int pers_id, string pers_nom, string pers_prenom, string pers_civ)
        {
            personne personne = new personne();
            // Goes through the key setter. Because a new object already holds 0 in the field,
            // calling Createpersonne(0, ...) reports no change for the key at all.
            personne.pers_id = pers_id;
            personne.pers_nom = pers_nom;
            personne.pers_prenom = pers_prenom;
            personne.pers_civ = pers_civ;
            return personne;
        }

        /// <summary>
        /// Entity key: EntityKeyProperty=true tells the context to identify a tracked person by
        /// this value, so two persons with the same id cannot be tracked side by side in one
        /// context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int pers_id
        {
            get
            {
                return this._pers_id;
            }
            set
            {
                // Equality guard. The context rejects a reported change to the key of an entity it
                // tracks as loaded. Assigning 12 over 12 therefore stays silent, while assigning
                // 13 over 12 reaches ReportPropertyChanging and fails there.
                if (this._pers_id != value)
                {
                    // Changing is reported before the field moves, so the tracker can keep the
                    // original value. Changed, reported afterwards, marks the property modified
                    // and raises PropertyChanged; both use the exact property name.
                    this.ReportPropertyChanging("pers_id");
                    // For an int, this SetValidValue overload has nothing to reject and returns
                    // the value unchanged.
                    this._pers_id = StructuralObject.SetValidValue(value, "pers_id");
                    this.ReportPropertyChanged("pers_id");
                }
            }
        }
        /// <summary>
        /// Only the setter should write this field. Assigning it anywhere else skips change
        /// tracking, so the context would not send the new id.
        /// </summary>
        private int _pers_id;

        /// <summary>
        /// Required column: IsNullable=false here must agree with the false passed to SetValidValue
        /// in the setter below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string pers_nom
        {
            get
            {
                return this._pers_nom;
            }
            set
            {
                // Ordinary columns have no equality guard. Assigning the current value again is
                // still reported, so the property is marked modified and included in the next
                // update.
                this.ReportPropertyChanging("pers_nom");
                // The false argument forbids null. A null name throws ConstraintException before
                // the field is written, so the previous name stays in place; an empty string is
                // accepted.
                this._pers_nom = StructuralObject.SetValidValue(value, false, "pers_nom");
                this.ReportPropertyChanged("pers_nom");
            }
        }
        private string _pers_nom;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string pers_prenom
        {
            get
            {
                return this._pers_prenom;
            }
            set
            {
                this.ReportPropertyChanging("pers_prenom");
                // Same null rule as pers_nom: only null is refused, and blank or whitespace text
                // is stored as given.
                this._pers_prenom = StructuralObject.SetValidValue(value, false, "pers_prenom");
                this.ReportPropertyChanged("pers_prenom");
            }
        }
        private string _pers_prenom;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string pers_civ
        {
            get
            {
                return this._pers_civ;
            }
            set
            {
                this.ReportPropertyChanging("pers_civ");
                // Third required string, so Createpersonne needs a non-null value for it as well
                // as for both names.
                this._pers_civ = StructuralObject.SetValidValue(value, false, "pers_civ");
                this.ReportPropertyChanged("pers_civ");
            }
        }
        private string _pers_civ;

        /// <summary>
        /// From here on the string columns are nullable, and SetValidValue receives true. Clearing
        /// any of them is done by assigning null, which is reported like any other change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_tel
        {
            get
            {
                return this._pers_tel;
            }
            set
            {
                this.ReportPropertyChanging("pers_tel");
                // Stored exactly as passed: the setter applies no trimming, length limit or format
                // rule to the number.
                this._pers_tel = StructuralObject.SetValidValue(value, true, "pers_tel");
                this.ReportPropertyChanged("pers_tel");
            }
        }
        private string _pers_tel;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_gsm
        {
            get
            {
                return this._pers_gsm;
            }
            set
            {
                this.ReportPropertyChanging("pers_gsm");
                // Same nullable rule as pers_tel; this value and pers_tel are independent columns.
                this._pers_gsm = StructuralObject.SetValidValue(value, true, "pers_gsm");
                this.ReportPropertyChanged("pers_gsm");
            }
        }
        private string _pers_gsm;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_fax
        {
            get
            {
                return this._pers_fax;
            }
            set
            {
                this.ReportPropertyChanging("pers_fax");
                this._pers_fax = StructuralObject.SetValidValue(value, true, "pers_fax");
                this.ReportPropertyChanged("pers_fax");
            }
        }
        private string _pers_fax;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_email
        {
            get
            {
                return this._pers_email;
            }
            set
            {
                this.ReportPropertyChanging("pers_email");
                // Any string or null is stored; the setter makes no check on the address text.
                this._pers_email = StructuralObject.SetValidValue(value, true, "pers_email");
                this.ReportPropertyChanged("pers_email");
            }
        }
        private string _pers_email;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_adr1
        {
            get
            {
                return this._pers_adr1;
            }
            set
            {
                this.ReportPropertyChanging("pers_adr1");
                // pers_adr1 and pers_adr2 are separate columns, and setting one never changes the
                // other.
                this._pers_adr1 = StructuralObject.SetValidValue(value, true, "pers_adr1");
                this.ReportPropertyChanged("pers_adr1");
            }
        }
        private string _pers_adr1;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_adr2
        {
            get
            {
                return this._pers_adr2;
            }
            set
            {
                this.ReportPropertyChanging("pers_adr2");
                this._pers_adr2 = StructuralObject.SetValidValue(value, true, "pers_adr2");
                this.ReportPropertyChanged("pers_adr2");
            }
        }
        private string _pers_adr2;

        /// <summary>
        /// Held as a nullable int, so it cannot keep leading zeros: parsing the text 01234 into
        /// this property yields 1234.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> pers_cpost
        {
            get
            {
                return this._pers_cpost;
            }
            set
            {
                this.ReportPropertyChanging("pers_cpost");
                // The Nullable<int> overload performs no check, and null clears the column.
                this._pers_cpost = StructuralObject.SetValidValue(value, "pers_cpost");
                this.ReportPropertyChanged("pers_cpost");
            }
        }
        private Nullable<int> _pers_cpost;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_BDIS
        {
            get
            {
                return this._pers_BDIS;
            }
            set
            {
                this.ReportPropertyChanging("pers_BDIS");
                this._pers_BDIS = StructuralObject.SetValidValue(value, true, "pers_BDIS");
                this.ReportPropertyChanged("pers_BDIS");
            }
        }
        private string _pers_BDIS;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_pays
        {
            get
            {
                return this._pers_pays;
            }
            set
            {
                this.ReportPropertyChanging("pers_pays");
                this._pers_pays = StructuralObject.SetValidValue(value, true, "pers_pays");
                this.ReportPropertyChanged("pers_pays");
            }
        }
        private string _pers_pays;

        /// <summary>
        /// Nullable DateTime: the setter has no range check, so any DateTime value or null is
        /// stored and reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> pers_date_naiss
        {
            get
            {
                return this._pers_date_naiss;
            }
            set
            {
                this.ReportPropertyChanging("pers_date_naiss");
                this._pers_date_naiss = StructuralObject.SetValidValue(value, "pers_date_naiss");
                this.ReportPropertyChanged("pers_date_naiss");
            }
        }
        private Nullable<System.DateTime> _pers_date_naiss;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_lieu_naiss
        {
            get
            {
                return this._pers_lieu_naiss;
            }
            set
            {
                this.ReportPropertyChanging("pers_lieu_naiss");
                this._pers_lieu_naiss = StructuralObject.SetValidValue(value, true, "pers_lieu_naiss");
                this.ReportPropertyChanged("pers_lieu_naiss");
            }
        }
        private string _pers_lieu_naiss;

        /// <summary>
        /// A nullable string, not a bool: the setter accepts any text or null, so the values this
        /// column can hold are set by its callers.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_effacer
        {
            get
            {
                return this._pers_effacer;
            }
            set
            {
                this.ReportPropertyChanging("pers_effacer");
                this._pers_effacer = StructuralObject.SetValidValue(value, true, "pers_effacer");
                this.ReportPropertyChanged("pers_effacer");
            }
        }
        private string _pers_effacer;

        /// <summary>
        /// Same as pers_effacer: free text or null, with no check in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string pers_refus
        {
            get
            {
                return this._pers_refus;
            }
            set
            {
                this.ReportPropertyChanging("pers_refus");
                this._pers_refus = StructuralObject.SetValidValue(value, true, "pers_refus");
                this.ReportPropertyChanged("pers_refus");
            }
        }
        private string _pers_refus;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers away from this collection.
        /// DataMember lets the DataContract serializer write it, together with the reference
        /// tracking declared on the class.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "client_ref_personne", "client_credit")]
        public EntityCollection<client_credit> client_credit
        {
            get
            {
                // There is no backing field. The manager returns the collection for association
                // client_ref_personne and role client_credit, creates an empty one on first access
                // and hands back the same collection afterwards. Both strings must match the model
                // exactly, or the call throws.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<client_credit>("valnezaModel.client_ref_personne", "client_credit");
            }
            set
            {
                // A null value is ignored and the current collection stays. A non-null collection,
                // such as one built during DataContract deserialization, is registered under the
                // same association and role that the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<client_credit>("valnezaModel.client_ref_personne", "client_credit", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "C_FK_commercial_ref_personne", "commercial")]
        public EntityCollection<commercial> commercial
        {
            get
            {
                // Commercial rows linked to this person through C_FK_commercial_ref_personne; the
                // collection is created on first access.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_personne", "commercial");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<commercial>("valnezaModel.C_FK_commercial_ref_personne", "commercial", value);
                }
            }
        }

        /// <summary>
        /// This property and info_compl_bon_commande1 hold the same entity type but come from two
        /// different associations. A row appears here when it points at this person through the
        /// adrl association.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_bon_adrl_ref_personne", "info_compl_bon_commande")]
        public EntityCollection<info_compl_bon_commande> info_compl_bon_commande
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "info_compl_bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_adrl_ref_personne", "info_compl_bon_commande", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_bon_cont_ref_personne", "info_compl_bon_commande")]
        public EntityCollection<info_compl_bon_commande> info_compl_bon_commande1
        {
            get
            {
                // Filled through the cont association instead. Adding a row to this collection
                // sets only that association's reference, so choose the collection by association
                // name, not by type.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "info_compl_bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_cont_ref_personne", "info_compl_bon_commande", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_devis_adrl_ref_personne", "info_compl_devis")]
        public EntityCollection<info_compl_devis> info_compl_devis
        {
            get
            {
                // Pair with info_compl_devis1, in the same pattern as the order rows: this
                // collection follows the adrl association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "info_compl_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_adrl_ref_personne", "info_compl_devis", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_devis_cont_ref_personne", "info_compl_devis")]
        public EntityCollection<info_compl_devis> info_compl_devis1
        {
            get
            {
                // Follows the cont association. A devis row that points at this person in both
                // associations shows up in both collections.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "info_compl_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_cont_ref_personne", "info_compl_devis", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_fac_adrl_ref_personne", "info_compl_facture")]
        public EntityCollection<info_compl_facture> info_compl_facture
        {
            get
            {
                // First of the two facture collections; it follows the adrl association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "info_compl_facture");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_adrl_ref_personne", "info_compl_facture", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_fac_cont_ref_personne", "info_compl_facture")]
        public EntityCollection<info_compl_facture> info_compl_facture1
        {
            get
            {
                // Second facture collection; it follows the cont association, so the same facture
                // row can sit in both collections when it names this person twice.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "info_compl_facture");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_cont_ref_personne", "info_compl_facture", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "FK__utilisate__util___07020F21", "utilisateur")]
        public EntityCollection<utilisateur> utilisateur
        {
            get
            {
                // The association name has to be copied character for character from the model.
                // The attribute, the getter and the setter all repeat it, so changing it means
                // changing all three.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<utilisateur>("valnezaModel.FK__utilisate__util___07020F21", "utilisateur");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<utilisateur>("valnezaModel.FK__utilisate__util___07020F21", "utilisateur", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "adresse_livraison_client", "client_credit")]
        public EntityCollection<client_credit> client_credit1
        {
            get
            {
                // Second client_credit collection, filled through adresse_livraison_client rather
                // than client_ref_personne. A credit client linked both ways appears in
                // client_credit and in client_credit1.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<client_credit>("valnezaModel.adresse_livraison_client", "client_credit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<client_credit>("valnezaModel.adresse_livraison_client", "client_credit", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "client_client_info_ref_personne", "client_client_info")]
        public EntityCollection<client_client_info> client_client_info
        {
            get
            {
                // client_client_info rows related through client_client_info_ref_personne; a null
                // passed to the setter leaves this collection as it is.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_personne", "client_client_info");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_personne", "client_client_info", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_bon_habitat_adrl_ref_personne", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat
        {
            get
            {
                // Habitat order info reached through the adrl association, in the same adrl and
                // cont pattern as the order, devis and facture pairs above.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "info_compl_bon_commande_habitat", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "c_fk_info_compl_bon_habitat_cont_ref_personne", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat1
        {
            get
            {
                // Habitat order info reached through the cont association. It is separate from the
                // previous collection even though the element type is the same.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "info_compl_bon_commande_habitat", value);
                }
            }
        }
    }
}
