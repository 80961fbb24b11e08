namespace BraleZo.Data.Modele
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="vendeur_client")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class vendeur_client : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new vendeur_client object.
        /// </summary>
        /// <param name="vc_vendeur">Initial value of the vc_vendeur property.</param>
        /// <param name="vc_client">Initial value of the vc_client property.</param>
        /// <param name="vc_id">Initial value of the vc_id property.</param>
        public static vendeur_client Createvendeur_client(global::System.Int16 vc_vendeur, global::System.Int64 vc_client, global::System.Int32 vc_id)
        {
            vendeur_client vendeur_client = new vendeur_client();
            vendeur_client.vc_vendeur = vc_vendeur;
            vendeur_client.vc_client = vc_client;
            vendeur_client.vc_id = vc_id;
            return vendeur_client;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 vc_vendeur
        {
            get
            {
                return _vc_vendeur;
            }
            set
            {
                OnVc_vendeurChanging(value);
                ReportPropertyChanging("vc_vendeur");
                _vc_vendeur = StructuralObject.SetValidValue(value, "vc_vendeur");
                ReportPropertyChanged("vc_vendeur");
                OnVc_vendeurChanged();
            }
        }
        private global::System.Int16 _vc_vendeur;
        partial void OnVc_vendeurChanging(global::System.Int16 value);
        partial void OnVc_vendeurChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 vc_client
        {
            get
            {
                return _vc_client;
            }
            set
            {
                OnVc_clientChanging(value);
                ReportPropertyChanging("vc_client");
                _vc_client = StructuralObject.SetValidValue(value, "vc_client");
                ReportPropertyChanged("vc_client");
                OnVc_clientChanged();
            }
        }
        private global::System.Int64 _vc_client;
        partial void OnVc_clientChanging(global::System.Int64 value);
        partial void OnVc_clientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 vc_id
        {
            get
            {
                return _vc_id;
            }
            set
            {
                if (_vc_id != value)
                {
                    OnVc_idChanging(value);
                    ReportPropertyChanging("vc_id");
                    _vc_id = StructuralObject.SetValidValue(value, "vc_id");
                    ReportPropertyChanged("vc_id");
                    OnVc_idChanged();
                }
            }
        }
        private global::System.Int32 _vc_id;
        partial void OnVc_idChanging(global::System.Int32 value);
        partial void OnVc_idChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vendeur_client_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.vendeur_client_ref_client", "client_credit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.vendeur_client_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<client_credit> client_creditReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.vendeur_client_ref_client", "client_credit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.vendeur_client_ref_client", "client_credit", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vendeur_client_ref_vendeur", "vendeur")]
        public vendeur vendeur
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.vendeur_client_ref_vendeur", "vendeur").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.vendeur_client_ref_vendeur", "vendeur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<vendeur> vendeurReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.vendeur_client_ref_vendeur", "vendeur");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<vendeur>("valnezaModel.vendeur_client_ref_vendeur", "vendeur", value);
                }
            }
        }

        #endregion
    }
}
