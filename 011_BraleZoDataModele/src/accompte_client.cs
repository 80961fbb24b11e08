#pragma warning disable 1591

namespace BraleZo.Data.Modele
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Il n'y a pas de documentation sur cet objet.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="accompte_client")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class accompte_client : EntityObject
    {
        
        /// <summary>
        /// Create a new accompte_client object.
        /// </summary>
        /// <param name="ac_id">Initial value of the ac_id property.</param>
        /// <param name="ac_client">Initial value of the ac_client property.</param>
        /// <param name="ac_date">Initial value of the ac_date property.</param>
        /// <param name="ac_montant">Initial value of the ac_montant property.</param>
        /// <param name="ac_mode">Initial value of the ac_mode property.</param>
        /// <param name="ac_id_reglement">Initial value of the ac_id_reglement property.</param>
        public static accompte_client Createaccompte_client(int ac_id, long ac_client, global::System.DateTime ac_date, decimal ac_montant, short ac_mode, long ac_id_reglement)
        {
            // Builds a detached instance and sets every non-nullable scalar through its public
            // setter, so the change hooks and notifications run for each. The nullable ac_bc,
            // ac_fac and ac_agence stay null. Nothing here adds the object to a context, so the
            // caller has to do that before it is saved.
            accompte_client accompte_client = new accompte_client();
            accompte_client.ac_id = ac_id;
            accompte_client.ac_client = ac_client;
            accompte_client.ac_date = ac_date;
            accompte_client.ac_montant = ac_montant;
            accompte_client.ac_mode = ac_mode;
            accompte_client.ac_id_reglement = ac_id_reglement;
            return accompte_client;
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ac_id
        {
            get
            {
                return this._ac_id;
            }
            set
            {
                // Only this key property compares old and new values first. Assigning the same
                // value, for example 5 over 5, returns without any hook or notification. The other
                // scalar setters notify on every assignment.
                if (this._ac_id != value)
                {
                    // The Changing steps must come before the field write. ReportPropertyChanging
                    // lets the state manager capture the value still in the field as the original.
                    // ReportPropertyChanged then records the new value as a modification.
                    this.Onac_idChanging(value);
                    this.ReportPropertyChanging("ac_id");
                    // The result of SetValidValue is what gets stored, so any validation it
                    // applies happens before the field changes and before ReportPropertyChanged
                    // runs.
                    this._ac_id = StructuralObject.SetValidValue(value, "ac_id");
                    this.ReportPropertyChanged("ac_id");
                    this.Onac_idChanged();
                }
            }
        }
        private int _ac_id;
        /// <summary>
        /// These partial hooks are declared without a body here. If no other part of the partial
        /// class implements them, the calls in the setter do nothing.
        /// </summary>
        partial void Onac_idChanging(int value);
        partial void Onac_idChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ac_client
        {
            get
            {
                return this._ac_client;
            }
            set
            {
                // Unlike ac_id, there is no equality check. Writing the value the property already
                // holds still runs both hooks and both notifications.
                this.Onac_clientChanging(value);
                this.ReportPropertyChanging("ac_client");
                this._ac_client = StructuralObject.SetValidValue(value, "ac_client");
                this.ReportPropertyChanged("ac_client");
                this.Onac_clientChanged();
            }
        }
        private long _ac_client;
        partial void Onac_clientChanging(long value);
        partial void Onac_clientChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ac_bc
        {
            get
            {
                return this._ac_bc;
            }
            set
            {
                // IsNullable=true allows null, which is also the value an instance from the
                // factory starts with.
                this.Onac_bcChanging(value);
                this.ReportPropertyChanging("ac_bc");
                this._ac_bc = StructuralObject.SetValidValue(value, "ac_bc");
                this.ReportPropertyChanged("ac_bc");
                this.Onac_bcChanged();
            }
        }
        private Nullable<int> _ac_bc;
        partial void Onac_bcChanging(Nullable<int> value);
        partial void Onac_bcChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ac_fac
        {
            get
            {
                return this._ac_fac;
            }
            set
            {
                // Follows the same sequence as ac_bc: hook, changing notification, validated
                // write, changed notification, hook.
                this.Onac_facChanging(value);
                this.ReportPropertyChanging("ac_fac");
                this._ac_fac = StructuralObject.SetValidValue(value, "ac_fac");
                this.ReportPropertyChanged("ac_fac");
                this.Onac_facChanged();
            }
        }
        private Nullable<int> _ac_fac;
        partial void Onac_facChanging(Nullable<int> value);
        partial void Onac_facChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ac_date
        {
            get
            {
                return this._ac_date;
            }
            set
            {
                // Required by the factory. An instance built with the parameterless constructor
                // instead keeps DateTime's default until assigned.
                this.Onac_dateChanging(value);
                this.ReportPropertyChanging("ac_date");
                this._ac_date = StructuralObject.SetValidValue(value, "ac_date");
                this.ReportPropertyChanged("ac_date");
                this.Onac_dateChanged();
            }
        }
        private global::System.DateTime _ac_date;
        partial void Onac_dateChanging(global::System.DateTime value);
        partial void Onac_dateChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ac_montant
        {
            get
            {
                return this._ac_montant;
            }
            set
            {
                // The amount is stored as decimal. The setter does no range or sign check of its
                // own.
                this.Onac_montantChanging(value);
                this.ReportPropertyChanging("ac_montant");
                this._ac_montant = StructuralObject.SetValidValue(value, "ac_montant");
                this.ReportPropertyChanged("ac_montant");
                this.Onac_montantChanged();
            }
        }
        private decimal _ac_montant;
        partial void Onac_montantChanging(decimal value);
        partial void Onac_montantChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short ac_mode
        {
            get
            {
                return this._ac_mode;
            }
            set
            {
                // Same non-nullable pattern as the other scalars. The value is not looked up
                // against mode_reglement in this setter.
                this.Onac_modeChanging(value);
                this.ReportPropertyChanging("ac_mode");
                this._ac_mode = StructuralObject.SetValidValue(value, "ac_mode");
                this.ReportPropertyChanged("ac_mode");
                this.Onac_modeChanged();
            }
        }
        private short _ac_mode;
        partial void Onac_modeChanging(short value);
        partial void Onac_modeChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ac_id_reglement
        {
            get
            {
                return this._ac_id_reglement;
            }
            set
            {
                // Required by the factory like ac_client, and written with the same notification
                // sequence.
                this.Onac_id_reglementChanging(value);
                this.ReportPropertyChanging("ac_id_reglement");
                this._ac_id_reglement = StructuralObject.SetValidValue(value, "ac_id_reglement");
                this.ReportPropertyChanged("ac_id_reglement");
                this.Onac_id_reglementChanged();
            }
        }
        private long _ac_id_reglement;
        partial void Onac_id_reglementChanging(long value);
        partial void Onac_id_reglementChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ac_agence
        {
            get
            {
                return this._ac_agence;
            }
            set
            {
                // Nullable short, so null is allowed and is the initial value.
                this.Onac_agenceChanging(value);
                this.ReportPropertyChanging("ac_agence");
                this._ac_agence = StructuralObject.SetValidValue(value, "ac_agence");
                this.ReportPropertyChanged("ac_agence");
                this.Onac_agenceChanged();
            }
        }
        private Nullable<short> _ac_agence;
        partial void Onac_agenceChanging(Nullable<short> value);
        partial void Onac_agenceChanged();
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_bon_commande", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                // Looks up the reference by the namespace-qualified relationship name and the
                // target role "bon_commande", then returns its Value. Value is null when no
                // related entity is loaded or linked. Assigning through the setter changes the
                // relationship in the relationship manager; assigning null clears it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.accompte_client_ref_bon_commande", "bon_commande").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.accompte_client_ref_bon_commande", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can use
                // members such as Load or EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("valnezaModel.accompte_client_ref_bon_commande", "bon_commande");
            }
            set
            {
                // A null assignment is ignored, leaving the current reference in place. Only a
                // non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("valnezaModel.accompte_client_ref_bon_commande", "bon_commande", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                // Same lookup pattern as bon_commande, on relationship accompte_client_ref_client
                // with target role "client_credit". The scalar ac_client is a separate property
                // and is not read by this getter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.accompte_client_ref_client", "client_credit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.accompte_client_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<client_credit> client_creditReference
        {
            get
            {
                // Exposes the underlying EntityReference for the client_credit relationship, using
                // the same name and role strings as the client_credit property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.accompte_client_ref_client", "client_credit");
            }
            set
            {
                // As with bon_commandeReference, null is ignored and only a non-null value
                // initializes the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.accompte_client_ref_client", "client_credit", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "facture_acompte_ref_accompte_client", "facture_acompte")]
        public EntityCollection<facture_acompte> facture_acompte
        {
            get
            {
                // This end of the relationship is a collection, so the getter returns the
                // EntityCollection itself. Related facture_acompte entities are added or removed
                // through that collection, not by replacing the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_acompte>("valnezaModel.facture_acompte_ref_accompte_client", "facture_acompte");
            }
            set
            {
                // Assigning null has no effect. A non-null collection is passed to
                // InitializeRelatedCollection for the same relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_acompte>("valnezaModel.facture_acompte_ref_accompte_client", "facture_acompte", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_mode", "mode_reglement")]
        public mode_reglement mode_reglement
        {
            get
            {
                // Resolved through the relationship accompte_client_ref_mode with role
                // "mode_reglement". The getter returns the Value of that reference and does not
                // read the scalar ac_mode.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.accompte_client_ref_mode", "mode_reglement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.accompte_client_ref_mode", "mode_reglement").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a pas de documentation sur cette propriété.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<mode_reglement> mode_reglementReference
        {
            get
            {
                // Exposes the EntityReference for the mode_reglement relationship, with the same
                // strings as the mode_reglement property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.accompte_client_ref_mode", "mode_reglement");
            }
            set
            {
                // Null is ignored here too. Only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<mode_reglement>("valnezaModel.accompte_client_ref_mode", "mode_reglement", value);
                }
            }
        }
    }
}

#pragma warning restore 1591
