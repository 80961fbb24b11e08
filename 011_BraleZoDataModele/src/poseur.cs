/*
 * Maps one poseur row of the valnezaModel model onto a tracked Entity Framework entity with a
 * short key, one required text column and five related collections. Scalar setters validate
 * through StructuralObject.SetValidValue and report each change to the context before and after
 * the write. The collections come from the entity's RelationshipManager by association name and
 * role. Createposeur builds a detached instance with both required values set.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="valnezaModel", Name="poseur")]
    public class poseur : EntityObject
    {
        /// <summary>
        /// Returns a detached poseur. A null p_libelle throws ConstraintException from its setter,
        /// and p_id 0 reports nothing because the field already holds 0.
        /// </summary>
        public static poseur Createposeur(short p_id, string p_libelle)
        {
            poseur poseur = new poseur();
            poseur.p_id = p_id;
            poseur.p_libelle = p_libelle;
            return poseur;
        }

        /// <summary>
        /// The key is a short, so ids range from -32768 to 32767. An int id must be cast explicitly
        /// before it can be assigned here, and a cast of 40000 wraps to -25536.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short p_id
        {
            get
            {
                return this._p_id;
            }
            set
            {
                // Only a different id reaches ReportPropertyChanging, and the context rejects key
                // changes on an entity it tracks as loaded. Assigning the current id again is
                // silently skipped.
                if (this._p_id != value)
                {
                    this.ReportPropertyChanging("p_id");
                    this._p_id = StructuralObject.SetValidValue(value, "p_id");
                    this.ReportPropertyChanged("p_id");
                }
            }
        }
        private short _p_id;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string p_libelle
        {
            get
            {
                return this._p_libelle;
            }
            set
            {
                this.ReportPropertyChanging("p_libelle");
                // The false argument refuses null with ConstraintException before the field
                // changes. An empty label is accepted, and assigning the same label again is still
                // reported as a modification.
                this._p_libelle = StructuralObject.SetValidValue(value, false, "p_libelle");
                this.ReportPropertyChanged("p_libelle");
            }
        }
        private string _p_libelle;

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this collection out of XML and SOAP output, while
        /// DataMember keeps it in DataContract output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "bon_commande_poseur", "bon_commande")]
        public EntityCollection<bon_commande> bon_commande
        {
            get
            {
                // Orders linked through bon_commande_poseur. The manager creates the collection on
                // first access and returns the same one on later gets.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<bon_commande>("valnezaModel.bon_commande_poseur", "bon_commande");
            }
            set
            {
                // Null is ignored. A supplied collection, such as one from DataContract
                // deserialization, is registered under the same association and role as the
                // getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<bon_commande>("valnezaModel.bon_commande_poseur", "bon_commande", value);
                }
            }
        }

        /// <summary>
        /// Each of the four habitat collections follows its own association. The suffix sits one
        /// below the number in the association name: no suffix goes with poseur_1, suffix 1 with
        /// poseur_2, 2 with poseur_3 and 3 with poseur_4.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "info_compl_bon_commande_habitat_poseur_1_ref_poseur", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat
        {
            get
            {
                // A habitat record that names this poseur in more than one of its four
                // associations appears in each matching collection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "info_compl_bon_commande_habitat", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "info_compl_bon_commande_habitat_poseur_2_ref_poseur", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat1
        {
            get
            {
                // Rows linking this poseur through poseur_2. Adding a row here sets only that
                // association's reference on the row.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "info_compl_bon_commande_habitat", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "info_compl_bon_commande_habitat_poseur_3_ref_poseur", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat2
        {
            get
            {
                // Rows linking this poseur through poseur_3; the association string must match the
                // model exactly, or the lookup throws.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "info_compl_bon_commande_habitat", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("valnezaModel", "info_compl_bon_commande_habitat_poseur_4_ref_poseur", "info_compl_bon_commande_habitat")]
        public EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat3
        {
            get
            {
                // Rows linking this poseur through poseur_4. Like the other three, this collection
                // is created empty on first access.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "info_compl_bon_commande_habitat", value);
                }
            }
        }
    }
}
