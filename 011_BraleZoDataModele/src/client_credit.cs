/*
 * Defines an Entity Framework entity mapped to the client_credit type of the valnezaModel
 * conceptual model, holding scalar columns plus navigation properties to related entities. Every
 * scalar setter runs the same sequence: a partial Changing hook with the incoming value,
 * ReportPropertyChanging, validation and storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That sequence is how the change tracker of
 * an ObjectContext learns of each assignment. Among the scalars, only the key cc_id skips the
 * sequence when the new value equals the current one. Navigation properties read and write through
 * the RelationshipManager using fixed relationship and role names that must match the model.
 */
namespace BraleZo.Data.Modele
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="client_credit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class client_credit : EntityObject
    {
        /// <summary>
        /// Factory that fills only the two non-nullable scalars, cc_pers and the key cc_id; every
        /// other column stays null until set. For example, Createclient_credit(12, 5001L) yields
        /// cc_pers = 12 and cc_id = 5001, with cc_poste, cc_detail and the rest null. The values go
        /// through the property setters, so the Changing and Changed hooks run here too. Passing
        /// cc_id = 0 matches the field's default, so the key setter's equality check skips its
        /// hooks and change reports.
        /// </summary>
        public static client_credit Createclient_credit(int cc_pers, long cc_id)
        {
            client_credit client_credit = new client_credit();
            client_credit.cc_pers = cc_pers;
            client_credit.cc_id = cc_id;
            return client_credit;
        }
        /// <summary>
        /// cc_pers is required (IsNullable=false) but is not part of the entity key. Unlike cc_id,
        /// its setter has no equality check, so it reports a change on every assignment, even when
        /// the value is the same.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int cc_pers
        {
            get
            {
                return _cc_pers;
            }
            set
            {
                // The Changing hook receives the new value before it is stored. Partial methods
                // with no implementation are removed by the compiler, so these calls cost nothing
                // unless another part of the class defines them.
                this.Oncc_persChanging(value);
                // ReportPropertyChanging comes before the field write so the tracker can note the
                // property while it still holds its old value. Moving it after the write would
                // lose that original value.
                this.ReportPropertyChanging("cc_pers");
                // For value types, SetValidValue hands the value back unchanged; the property name
                // only labels any error it raises.
                this._cc_pers = StructuralObject.SetValidValue(value, "cc_pers");
                this.ReportPropertyChanged("cc_pers");
                this.Oncc_persChanged();
            }
        }
        private int _cc_pers;
        /// <summary>
        /// Bodiless partial declarations. An implementation may be supplied in another part of this
        /// partial class to react to changes of cc_pers.
        /// </summary>
        partial void Oncc_persChanging(int value);
        partial void Oncc_persChanged();
        
        /// <summary>
        /// cc_id is the only property marked EntityKeyProperty=true, so it alone identifies a
        /// client_credit entity in the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cc_id
        {
            get
            {
                return _cc_id;
            }
            set
            {
                // Equality guard: assigning the value already held does nothing, with no hooks and
                // no change report. A real change on an entity the context is tracking is refused
                // by the Entity Framework with an exception, because key values cannot be modified
                // once tracked.
                if (_cc_id != value)
                {
                    this.Oncc_idChanging(value);
                    this.ReportPropertyChanging("cc_id");
                    this._cc_id = StructuralObject.SetValidValue(value, "cc_id");
                    this.ReportPropertyChanged("cc_id");
                    this.Oncc_idChanged();
                }
            }
        }
        private long _cc_id;
        partial void Oncc_idChanging(long value);
        partial void Oncc_idChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt;, so null is a valid state here and is passed through SetValidValue
        /// without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cc_poste
        {
            get
            {
                return _cc_poste;
            }
            set
            {
                this.Oncc_posteChanging(value);
                this.ReportPropertyChanging("cc_poste");
                this._cc_poste = StructuralObject.SetValidValue(value, "cc_poste");
                this.ReportPropertyChanged("cc_poste");
                this.Oncc_posteChanged();
            }
        }
        private Nullable<int> _cc_poste;
        partial void Oncc_posteChanging(Nullable<int> value);
        partial void Oncc_posteChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_detail
        {
            get
            {
                return _cc_detail;
            }
            set
            {
                this.Oncc_detailChanging(value);
                this.ReportPropertyChanging("cc_detail");
                // The true argument declares null acceptable, so a null assignment is stored as
                // is. A false argument would make a null assignment raise a ConstraintException
                // instead. Every string property in this class passes true.
                this._cc_detail = StructuralObject.SetValidValue(value, true, "cc_detail");
                this.ReportPropertyChanged("cc_detail");
                this.Oncc_detailChanged();
            }
        }
        private string _cc_detail;
        partial void Oncc_detailChanging(string value);
        partial void Oncc_detailChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_douteux
        {
            get
            {
                return _cc_douteux;
            }
            set
            {
                this.Oncc_douteuxChanging(value);
                this.ReportPropertyChanging("cc_douteux");
                this._cc_douteux = StructuralObject.SetValidValue(value, true, "cc_douteux");
                this.ReportPropertyChanged("cc_douteux");
                this.Oncc_douteuxChanged();
            }
        }
        private string _cc_douteux;
        partial void Oncc_douteuxChanging(string value);
        partial void Oncc_douteuxChanged();
        
        /// <summary>
        /// cc_caution and the decimal amounts that follow are independent nullable decimals. No
        /// setter checks sign or range, so negative values and null are both accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cc_caution
        {
            get
            {
                return _cc_caution;
            }
            set
            {
                this.Oncc_cautionChanging(value);
                this.ReportPropertyChanging("cc_caution");
                this._cc_caution = StructuralObject.SetValidValue(value, "cc_caution");
                this.ReportPropertyChanged("cc_caution");
                this.Oncc_cautionChanged();
            }
        }
        private Nullable<decimal> _cc_caution;
        partial void Oncc_cautionChanging(Nullable<decimal> value);
        partial void Oncc_cautionChanged();
        
        /// <summary>
        /// cc_a_facturer is stored on its own; nothing in this class computes it from, or keeps it
        /// consistent with, cc_impaye or cc_deja_facture.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cc_a_facturer
        {
            get
            {
                return _cc_a_facturer;
            }
            set
            {
                this.Oncc_a_facturerChanging(value);
                this.ReportPropertyChanging("cc_a_facturer");
                this._cc_a_facturer = StructuralObject.SetValidValue(value, "cc_a_facturer");
                this.ReportPropertyChanged("cc_a_facturer");
                this.Oncc_a_facturerChanged();
            }
        }
        private Nullable<decimal> _cc_a_facturer;
        partial void Oncc_a_facturerChanging(Nullable<decimal> value);
        partial void Oncc_a_facturerChanged();
        
        /// <summary>
        /// Like the other amounts, cc_impaye accepts any decimal or null. Null and 0 are distinct
        /// states that callers must handle separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cc_impaye
        {
            get
            {
                return _cc_impaye;
            }
            set
            {
                this.Oncc_impayeChanging(value);
                this.ReportPropertyChanging("cc_impaye");
                this._cc_impaye = StructuralObject.SetValidValue(value, "cc_impaye");
                this.ReportPropertyChanged("cc_impaye");
                this.Oncc_impayeChanged();
            }
        }
        private Nullable<decimal> _cc_impaye;
        partial void Oncc_impayeChanging(Nullable<decimal> value);
        partial void Oncc_impayeChanged();
        
        /// <summary>
        /// cc_deja_facture is not checked against cc_a_facturer or any other amount; any
        /// relationship between them must be enforced by callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cc_deja_facture
        {
            get
            {
                return _cc_deja_facture;
            }
            set
            {
                this.Oncc_deja_factureChanging(value);
                this.ReportPropertyChanging("cc_deja_facture");
                this._cc_deja_facture = StructuralObject.SetValidValue(value, "cc_deja_facture");
                this.ReportPropertyChanged("cc_deja_facture");
                this.Oncc_deja_factureChanged();
            }
        }
        private Nullable<decimal> _cc_deja_facture;
        partial void Oncc_deja_factureChanging(Nullable<decimal> value);
        partial void Oncc_deja_factureChanged();
        
        /// <summary>
        /// cc_carb is a nullable string with no length or format check in the setter; length
        /// limits, if any, come from the database.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_carb
        {
            get
            {
                return _cc_carb;
            }
            set
            {
                this.Oncc_carbChanging(value);
                this.ReportPropertyChanging("cc_carb");
                this._cc_carb = StructuralObject.SetValidValue(value, true, "cc_carb");
                this.ReportPropertyChanged("cc_carb");
                this.Oncc_carbChanged();
            }
        }
        private string _cc_carb;
        partial void Oncc_carbChanging(string value);
        partial void Oncc_carbChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_remarque
        {
            get
            {
                return _cc_remarque;
            }
            set
            {
                this.Oncc_remarqueChanging(value);
                this.ReportPropertyChanging("cc_remarque");
                this._cc_remarque = StructuralObject.SetValidValue(value, true, "cc_remarque");
                this.ReportPropertyChanged("cc_remarque");
                this.Oncc_remarqueChanged();
            }
        }
        private string _cc_remarque;
        partial void Oncc_remarqueChanging(string value);
        partial void Oncc_remarqueChanged();
        
        /// <summary>
        /// Nullable&lt;byte&gt; limits cc_nb_fac to 0–255 or null. An int must be cast to fit: in
        /// an unchecked context, (byte)300 becomes 300 − 256 = 44, while a checked context throws
        /// an OverflowException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> cc_nb_fac
        {
            get
            {
                return _cc_nb_fac;
            }
            set
            {
                this.Oncc_nb_facChanging(value);
                this.ReportPropertyChanging("cc_nb_fac");
                this._cc_nb_fac = StructuralObject.SetValidValue(value, "cc_nb_fac");
                this.ReportPropertyChanged("cc_nb_fac");
                this.Oncc_nb_facChanged();
            }
        }
        private Nullable<byte> _cc_nb_fac;
        partial void Oncc_nb_facChanging(Nullable<byte> value);
        partial void Oncc_nb_facChanged();
        
        /// <summary>
        /// cc_verrou is a free string; no code here ties it to cc_date_verrou or interprets its
        /// content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_verrou
        {
            get
            {
                return _cc_verrou;
            }
            set
            {
                this.Oncc_verrouChanging(value);
                this.ReportPropertyChanging("cc_verrou");
                this._cc_verrou = StructuralObject.SetValidValue(value, true, "cc_verrou");
                this.ReportPropertyChanged("cc_verrou");
                this.Oncc_verrouChanged();
            }
        }
        private string _cc_verrou;
        partial void Oncc_verrouChanging(string value);
        partial void Oncc_verrouChanged();
        
        /// <summary>
        /// Despite its name, cc_date_verrou is typed Nullable&lt;byte&gt;, not a date, so it can
        /// only hold 0–255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> cc_date_verrou
        {
            get
            {
                return _cc_date_verrou;
            }
            set
            {
                this.Oncc_date_verrouChanging(value);
                this.ReportPropertyChanging("cc_date_verrou");
                this._cc_date_verrou = StructuralObject.SetValidValue(value, "cc_date_verrou");
                this.ReportPropertyChanged("cc_date_verrou");
                this.Oncc_date_verrouChanged();
            }
        }
        private Nullable<byte> _cc_date_verrou;
        partial void Oncc_date_verrouChanging(Nullable<byte> value);
        partial void Oncc_date_verrouChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_suivi_vehic
        {
            get
            {
                return _cc_suivi_vehic;
            }
            set
            {
                this.Oncc_suivi_vehicChanging(value);
                this.ReportPropertyChanging("cc_suivi_vehic");
                this._cc_suivi_vehic = StructuralObject.SetValidValue(value, true, "cc_suivi_vehic");
                this.ReportPropertyChanged("cc_suivi_vehic");
                this.Oncc_suivi_vehicChanged();
            }
        }
        private string _cc_suivi_vehic;
        partial void Oncc_suivi_vehicChanging(string value);
        partial void Oncc_suivi_vehicChanged();
        
        /// <summary>
        /// cc_type is a string column distinct from the type_client navigation property further
        /// down. Setting one does not update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_type
        {
            get
            {
                return _cc_type;
            }
            set
            {
                this.Oncc_typeChanging(value);
                this.ReportPropertyChanging("cc_type");
                this._cc_type = StructuralObject.SetValidValue(value, true, "cc_type");
                this.ReportPropertyChanged("cc_type");
                this.Oncc_typeChanged();
            }
        }
        private string _cc_type;
        partial void Oncc_typeChanging(string value);
        partial void Oncc_typeChanged();
        
        /// <summary>
        /// cc_actif is stored as a nullable string, not a bool, so any text or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_actif
        {
            get
            {
                return _cc_actif;
            }
            set
            {
                this.Oncc_actifChanging(value);
                this.ReportPropertyChanging("cc_actif");
                this._cc_actif = StructuralObject.SetValidValue(value, true, "cc_actif");
                this.ReportPropertyChanged("cc_actif");
                this.Oncc_actifChanged();
            }
        }
        private string _cc_actif;
        partial void Oncc_actifChanging(string value);
        partial void Oncc_actifChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_afacturage
        {
            get
            {
                return _cc_afacturage;
            }
            set
            {
                this.Oncc_afacturageChanging(value);
                this.ReportPropertyChanging("cc_afacturage");
                this._cc_afacturage = StructuralObject.SetValidValue(value, true, "cc_afacturage");
                this.ReportPropertyChanged("cc_afacturage");
                this.Oncc_afacturageChanged();
            }
        }
        private string _cc_afacturage;
        partial void Oncc_afacturageChanging(string value);
        partial void Oncc_afacturageChanged();
        
        /// <summary>
        /// cc_delai_reglement is a byte (0–255 or null). It sits beside the string cc_delai_type,
        /// but no code here validates the pair together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> cc_delai_reglement
        {
            get
            {
                return _cc_delai_reglement;
            }
            set
            {
                this.Oncc_delai_reglementChanging(value);
                this.ReportPropertyChanging("cc_delai_reglement");
                this._cc_delai_reglement = StructuralObject.SetValidValue(value, "cc_delai_reglement");
                this.ReportPropertyChanged("cc_delai_reglement");
                this.Oncc_delai_reglementChanged();
            }
        }
        private Nullable<byte> _cc_delai_reglement;
        partial void Oncc_delai_reglementChanging(Nullable<byte> value);
        partial void Oncc_delai_reglementChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_delai_type
        {
            get
            {
                return _cc_delai_type;
            }
            set
            {
                this.Oncc_delai_typeChanging(value);
                this.ReportPropertyChanging("cc_delai_type");
                this._cc_delai_type = StructuralObject.SetValidValue(value, true, "cc_delai_type");
                this.ReportPropertyChanged("cc_delai_type");
                this.Oncc_delai_typeChanged();
            }
        }
        private string _cc_delai_type;
        partial void Oncc_delai_typeChanging(string value);
        partial void Oncc_delai_typeChanged();
        
        /// <summary>
        /// cc_nb_cheq_decal is also Nullable&lt;byte&gt;, with the same 0–255 range and the same
        /// cast behaviour as cc_nb_fac.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> cc_nb_cheq_decal
        {
            get
            {
                return _cc_nb_cheq_decal;
            }
            set
            {
                this.Oncc_nb_cheq_decalChanging(value);
                this.ReportPropertyChanging("cc_nb_cheq_decal");
                this._cc_nb_cheq_decal = StructuralObject.SetValidValue(value, "cc_nb_cheq_decal");
                this.ReportPropertyChanged("cc_nb_cheq_decal");
                this.Oncc_nb_cheq_decalChanged();
            }
        }
        private Nullable<byte> _cc_nb_cheq_decal;
        partial void Oncc_nb_cheq_decalChanging(Nullable<byte> value);
        partial void Oncc_nb_cheq_decalChanged();
        
        /// <summary>
        /// cc_montant_max_mois is never compared with the other amounts in this class, so exceeding
        /// it is not detected here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> cc_montant_max_mois
        {
            get
            {
                return _cc_montant_max_mois;
            }
            set
            {
                this.Oncc_montant_max_moisChanging(value);
                this.ReportPropertyChanging("cc_montant_max_mois");
                this._cc_montant_max_mois = StructuralObject.SetValidValue(value, "cc_montant_max_mois");
                this.ReportPropertyChanged("cc_montant_max_mois");
                this.Oncc_montant_max_moisChanged();
            }
        }
        private Nullable<decimal> _cc_montant_max_mois;
        partial void Oncc_montant_max_moisChanging(Nullable<decimal> value);
        partial void Oncc_montant_max_moisChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cc_mode_reglement
        {
            get
            {
                return _cc_mode_reglement;
            }
            set
            {
                this.Oncc_mode_reglementChanging(value);
                this.ReportPropertyChanging("cc_mode_reglement");
                this._cc_mode_reglement = StructuralObject.SetValidValue(value, true, "cc_mode_reglement");
                this.ReportPropertyChanged("cc_mode_reglement");
                this.Oncc_mode_reglementChanged();
            }
        }
        private string _cc_mode_reglement;
        partial void Oncc_mode_reglementChanging(string value);
        partial void Oncc_mode_reglementChanged();
        
        /// <summary>
        /// The DateTime is stored exactly as given, including its Kind; no conversion to local or
        /// UTC time happens in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> cc_date_creation
        {
            get
            {
                return _cc_date_creation;
            }
            set
            {
                this.Oncc_date_creationChanging(value);
                this.ReportPropertyChanging("cc_date_creation");
                this._cc_date_creation = StructuralObject.SetValidValue(value, "cc_date_creation");
                this.ReportPropertyChanged("cc_date_creation");
                this.Oncc_date_creationChanged();
            }
        }
        private Nullable<System.DateTime> _cc_date_creation;
        partial void Oncc_date_creationChanging(Nullable<System.DateTime> value);
        partial void Oncc_date_creationChanged();
        
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. A test such as cc_forcer_km
        /// == true treats null the same as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> cc_forcer_km
        {
            get
            {
                return _cc_forcer_km;
            }
            set
            {
                this.Oncc_forcer_kmChanging(value);
                this.ReportPropertyChanging("cc_forcer_km");
                this._cc_forcer_km = StructuralObject.SetValidValue(value, "cc_forcer_km");
                this.ReportPropertyChanged("cc_forcer_km");
                this.Oncc_forcer_kmChanged();
            }
        }
        private Nullable<bool> _cc_forcer_km;
        partial void Oncc_forcer_kmChanging(Nullable<bool> value);
        partial void Oncc_forcer_kmChanged();
        
        /// <summary>
        /// cc_recap_immat has the same three-state behaviour as cc_forcer_km, so null must be
        /// handled wherever the flag is read.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> cc_recap_immat
        {
            get
            {
                return _cc_recap_immat;
            }
            set
            {
                this.Oncc_recap_immatChanging(value);
                this.ReportPropertyChanging("cc_recap_immat");
                this._cc_recap_immat = StructuralObject.SetValidValue(value, "cc_recap_immat");
                this.ReportPropertyChanged("cc_recap_immat");
                this.Oncc_recap_immatChanged();
            }
        }
        private Nullable<bool> _cc_recap_immat;
        partial void Oncc_recap_immatChanging(Nullable<bool> value);
        partial void Oncc_recap_immatChanged();
    
        /// <summary>
        /// Collection of bon_commande entities linked through the bc_ref_client relationship.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. DataMember keeps it
        /// in data-contract serialization, where IsReference=true on the class preserves shared
        /// references and cycles between related entities.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bc_ref_client", "bon_commande")]
        public EntityCollection<bon_commande> bon_commande
        {
            get
            {
                // Returns the collection held by the RelationshipManager. Adding or removing items
                // changes the relationship itself. The contents are only what the context has
                // loaded or attached, not necessarily every row in the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_commande>("valnezaModel.bc_ref_client", "bon_commande");
            }
            set
            {
                // A null assignment is silently ignored, so this property cannot be cleared by
                // setting it to null. A non-null collection is handed to
                // InitializeRelatedCollection, which connects it as this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_commande>("valnezaModel.bc_ref_client", "bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// Single related type_client reached through client_credit_ref_type. It is exposed both as
        /// the entity itself and, below, as its EntityReference.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_credit_ref_type", "type_client")]
        public type_client type_client
        {
            get
            {
                // Value is null when no type_client is related or when the reference has not been
                // loaded yet, and this getter cannot tell those cases apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("valnezaModel.client_credit_ref_type", "type_client").Value;
            }
            // Assigning Value rewires the relationship to the given entity, and assigning null
            // removes it. This differs from the Reference setters, which ignore null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("valnezaModel.client_credit_ref_type", "type_client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<type_client> type_clientReference
        {
            // Gives access to the EntityReference itself, so callers can call Load, check IsLoaded
            // or read EntityKey without touching the related entity. Browsable(false) hides it
            // from designer property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<type_client>("valnezaModel.client_credit_ref_type", "type_client");
            }
            set
            {
                // As with the collections, null is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<type_client>("valnezaModel.client_credit_ref_type", "type_client", value);
                }
            }
        }
    
        /// <summary>
        /// The personne reached through client_ref_personne is a single reference. It is distinct
        /// from personne1 further down, which targets the same personne type through a different
        /// relationship, so the two must not be swapped.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_ref_personne", "personne")]
        public personne personne
        {
            get
            {
                // The getter returns null when the linked personne is absent or not loaded; check
                // personneReference.IsLoaded to tell the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_ref_personne", "personne").Value;
            }
            // Setting null here detaches the personne link, whereas setting personneReference to
            // null does nothing.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<personne> personneReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.client_ref_personne", "personne");
            }
            // A null assignment is skipped, leaving the existing reference in place.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.client_ref_personne", "personne", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of DEVIS entities through DEVIS_ref_client. The getter and setter behave like
        /// those of bon_commande.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "DEVIS_ref_client", "DEVIS")]
        public EntityCollection<DEVIS> DEVIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DEVIS>("valnezaModel.DEVIS_ref_client", "DEVIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DEVIS>("valnezaModel.DEVIS_ref_client", "DEVIS", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of facture_vente entities through fac_vente_ref_client. The collection
        /// reflects only what the context has loaded.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "fac_vente_ref_client", "facture_vente")]
        public EntityCollection<facture_vente> facture_vente
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_client", "facture_vente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<facture_vente>("valnezaModel.fac_vente_ref_client", "facture_vente", value);
                }
            }
        }
    
        /// <summary>
        /// personne1 is a collection of personne entities through adresse_livraison_client. It is a
        /// separate relationship from the single personne reference above, so changes to one do not
        /// affect the other.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "adresse_livraison_client", "personne")]
        public EntityCollection<personne> personne1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<personne>("valnezaModel.adresse_livraison_client", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<personne>("valnezaModel.adresse_livraison_client", "personne", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of accompte_client entities through accompte_client_ref_client. A null
        /// assignment is ignored, as with the other collections.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "accompte_client_ref_client", "accompte_client")]
        public EntityCollection<accompte_client> accompte_client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_client", "accompte_client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<accompte_client>("valnezaModel.accompte_client_ref_client", "accompte_client", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of client_client_info entities through client_client_info_ref_client.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "client_client_info_ref_client", "client_client_info")]
        public EntityCollection<client_client_info> client_client_info
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_client", "client_client_info");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<client_client_info>("valnezaModel.client_client_info_ref_client", "client_client_info", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of vendeur_client entities through vendeur_client_ref_client.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vendeur_client_ref_client", "vendeur_client")]
        public EntityCollection<vendeur_client> vendeur_client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<vendeur_client>("valnezaModel.vendeur_client_ref_client", "vendeur_client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<vendeur_client>("valnezaModel.vendeur_client_ref_client", "vendeur_client", value);
                }
            }
        }
    
        /// <summary>
        /// Single createur_client reference through createur_client_ref_client. Its getter returns
        /// null when none is related or loaded, and assigning null removes the link.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "createur_client_ref_client", "createur_client")]
        public createur_client createur_client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<createur_client>("valnezaModel.createur_client_ref_client", "createur_client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<createur_client>("valnezaModel.createur_client_ref_client", "createur_client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<createur_client> createur_clientReference
        {
            // Exposes the EntityReference for createur_client, so callers can load it or read its
            // key explicitly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<createur_client>("valnezaModel.createur_client_ref_client", "createur_client");
            }
            set
            {
                // Null is ignored, so the reference cannot be cleared through this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<createur_client>("valnezaModel.createur_client_ref_client", "createur_client", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of bon_livraison_commande entities through
        /// bon_livraison_commande_ref_client_credit. The relationship and role names must match the
        /// model exactly, or the RelationshipManager cannot resolve them.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "bon_livraison_commande_ref_client_credit", "bon_livraison_commande")]
        public EntityCollection<bon_livraison_commande> bon_livraison_commande
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_client_credit", "bon_livraison_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<bon_livraison_commande>("valnezaModel.bon_livraison_commande_ref_client_credit", "bon_livraison_commande", value);
                }
            }
        }
    }
    
}
