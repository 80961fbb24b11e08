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
    [EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="vente")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class vente : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new vente object.
        /// </summary>
        /// <param name="v_caisse">Initial value of the v_caisse property.</param>
        /// <param name="v_date">Initial value of the v_date property.</param>
        /// <param name="v_art">Initial value of the v_art property.</param>
        /// <param name="v_famille">Initial value of the v_famille property.</param>
        /// <param name="v_qte">Initial value of the v_qte property.</param>
        /// <param name="v_ht">Initial value of the v_ht property.</param>
        /// <param name="v_tva">Initial value of the v_tva property.</param>
        /// <param name="v_remise">Initial value of the v_remise property.</param>
        /// <param name="v_ctva">Initial value of the v_ctva property.</param>
        /// <param name="v_util">Initial value of the v_util property.</param>
        /// <param name="v_poste">Initial value of the v_poste property.</param>
        /// <param name="v_id">Initial value of the v_id property.</param>
        /// <param name="v_id_seq">Initial value of the v_id_seq property.</param>
        public static vente Createvente(global::System.Int32 v_caisse, global::System.DateTime v_date, global::System.Int32 v_art, global::System.Int16 v_famille, global::System.Decimal v_qte, global::System.Decimal v_ht, global::System.Decimal v_tva, global::System.Decimal v_remise, global::System.Byte v_ctva, global::System.Int16 v_util, global::System.Byte v_poste, global::System.Int64 v_id, global::System.Int64 v_id_seq)
        {
            vente vente = new vente();
            vente.v_caisse = v_caisse;
            vente.v_date = v_date;
            vente.v_art = v_art;
            vente.v_famille = v_famille;
            vente.v_qte = v_qte;
            vente.v_ht = v_ht;
            vente.v_tva = v_tva;
            vente.v_remise = v_remise;
            vente.v_ctva = v_ctva;
            vente.v_util = v_util;
            vente.v_poste = v_poste;
            vente.v_id = v_id;
            vente.v_id_seq = v_id_seq;
            return vente;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 v_caisse
        {
            get
            {
                return _v_caisse;
            }
            set
            {
                OnV_caisseChanging(value);
                ReportPropertyChanging("v_caisse");
                _v_caisse = StructuralObject.SetValidValue(value, "v_caisse");
                ReportPropertyChanged("v_caisse");
                OnV_caisseChanged();
            }
        }
        private global::System.Int32 _v_caisse;
        partial void OnV_caisseChanging(global::System.Int32 value);
        partial void OnV_caisseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> v_sous_caisse
        {
            get
            {
                return _v_sous_caisse;
            }
            set
            {
                OnV_sous_caisseChanging(value);
                ReportPropertyChanging("v_sous_caisse");
                _v_sous_caisse = StructuralObject.SetValidValue(value, "v_sous_caisse");
                ReportPropertyChanged("v_sous_caisse");
                OnV_sous_caisseChanged();
            }
        }
        private Nullable<global::System.Int16> _v_sous_caisse;
        partial void OnV_sous_caisseChanging(Nullable<global::System.Int16> value);
        partial void OnV_sous_caisseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime v_date
        {
            get
            {
                return _v_date;
            }
            set
            {
                OnV_dateChanging(value);
                ReportPropertyChanging("v_date");
                _v_date = StructuralObject.SetValidValue(value, "v_date");
                ReportPropertyChanged("v_date");
                OnV_dateChanged();
            }
        }
        private global::System.DateTime _v_date;
        partial void OnV_dateChanging(global::System.DateTime value);
        partial void OnV_dateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 v_art
        {
            get
            {
                return _v_art;
            }
            set
            {
                OnV_artChanging(value);
                ReportPropertyChanging("v_art");
                _v_art = StructuralObject.SetValidValue(value, "v_art");
                ReportPropertyChanged("v_art");
                OnV_artChanged();
            }
        }
        private global::System.Int32 _v_art;
        partial void OnV_artChanging(global::System.Int32 value);
        partial void OnV_artChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> v_ref
        {
            get
            {
                return _v_ref;
            }
            set
            {
                OnV_refChanging(value);
                ReportPropertyChanging("v_ref");
                _v_ref = StructuralObject.SetValidValue(value, "v_ref");
                ReportPropertyChanged("v_ref");
                OnV_refChanged();
            }
        }
        private Nullable<global::System.Int16> _v_ref;
        partial void OnV_refChanging(Nullable<global::System.Int16> value);
        partial void OnV_refChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String v_libelle
        {
            get
            {
                return _v_libelle;
            }
            set
            {
                OnV_libelleChanging(value);
                ReportPropertyChanging("v_libelle");
                _v_libelle = StructuralObject.SetValidValue(value, true, "v_libelle");
                ReportPropertyChanged("v_libelle");
                OnV_libelleChanged();
            }
        }
        private global::System.String _v_libelle;
        partial void OnV_libelleChanging(global::System.String value);
        partial void OnV_libelleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String v_divers
        {
            get
            {
                return _v_divers;
            }
            set
            {
                OnV_diversChanging(value);
                ReportPropertyChanging("v_divers");
                _v_divers = StructuralObject.SetValidValue(value, true, "v_divers");
                ReportPropertyChanged("v_divers");
                OnV_diversChanged();
            }
        }
        private global::System.String _v_divers;
        partial void OnV_diversChanging(global::System.String value);
        partial void OnV_diversChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 v_famille
        {
            get
            {
                return _v_famille;
            }
            set
            {
                OnV_familleChanging(value);
                ReportPropertyChanging("v_famille");
                _v_famille = StructuralObject.SetValidValue(value, "v_famille");
                ReportPropertyChanged("v_famille");
                OnV_familleChanged();
            }
        }
        private global::System.Int16 _v_famille;
        partial void OnV_familleChanging(global::System.Int16 value);
        partial void OnV_familleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal v_qte
        {
            get
            {
                return _v_qte;
            }
            set
            {
                OnV_qteChanging(value);
                ReportPropertyChanging("v_qte");
                _v_qte = StructuralObject.SetValidValue(value, "v_qte");
                ReportPropertyChanged("v_qte");
                OnV_qteChanged();
            }
        }
        private global::System.Decimal _v_qte;
        partial void OnV_qteChanging(global::System.Decimal value);
        partial void OnV_qteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> v_pruht
        {
            get
            {
                return _v_pruht;
            }
            set
            {
                OnV_pruhtChanging(value);
                ReportPropertyChanging("v_pruht");
                _v_pruht = StructuralObject.SetValidValue(value, "v_pruht");
                ReportPropertyChanged("v_pruht");
                OnV_pruhtChanged();
            }
        }
        private Nullable<global::System.Decimal> _v_pruht;
        partial void OnV_pruhtChanging(Nullable<global::System.Decimal> value);
        partial void OnV_pruhtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal v_ht
        {
            get
            {
                return _v_ht;
            }
            set
            {
                OnV_htChanging(value);
                ReportPropertyChanging("v_ht");
                _v_ht = StructuralObject.SetValidValue(value, "v_ht");
                ReportPropertyChanged("v_ht");
                OnV_htChanged();
            }
        }
        private global::System.Decimal _v_ht;
        partial void OnV_htChanging(global::System.Decimal value);
        partial void OnV_htChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal v_tva
        {
            get
            {
                return _v_tva;
            }
            set
            {
                OnV_tvaChanging(value);
                ReportPropertyChanging("v_tva");
                _v_tva = StructuralObject.SetValidValue(value, "v_tva");
                ReportPropertyChanged("v_tva");
                OnV_tvaChanged();
            }
        }
        private global::System.Decimal _v_tva;
        partial void OnV_tvaChanging(global::System.Decimal value);
        partial void OnV_tvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal v_remise
        {
            get
            {
                return _v_remise;
            }
            set
            {
                OnV_remiseChanging(value);
                ReportPropertyChanging("v_remise");
                _v_remise = StructuralObject.SetValidValue(value, "v_remise");
                ReportPropertyChanged("v_remise");
                OnV_remiseChanged();
            }
        }
        private global::System.Decimal _v_remise;
        partial void OnV_remiseChanging(global::System.Decimal value);
        partial void OnV_remiseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte v_ctva
        {
            get
            {
                return _v_ctva;
            }
            set
            {
                OnV_ctvaChanging(value);
                ReportPropertyChanging("v_ctva");
                _v_ctva = StructuralObject.SetValidValue(value, "v_ctva");
                ReportPropertyChanged("v_ctva");
                OnV_ctvaChanged();
            }
        }
        private global::System.Byte _v_ctva;
        partial void OnV_ctvaChanging(global::System.Byte value);
        partial void OnV_ctvaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> v_modp
        {
            get
            {
                return _v_modp;
            }
            set
            {
                OnV_modpChanging(value);
                ReportPropertyChanging("v_modp");
                _v_modp = StructuralObject.SetValidValue(value, "v_modp");
                ReportPropertyChanged("v_modp");
                OnV_modpChanged();
            }
        }
        private Nullable<global::System.Int16> _v_modp;
        partial void OnV_modpChanging(Nullable<global::System.Int16> value);
        partial void OnV_modpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> v_bl
        {
            get
            {
                return _v_bl;
            }
            set
            {
                OnV_blChanging(value);
                ReportPropertyChanging("v_bl");
                _v_bl = StructuralObject.SetValidValue(value, "v_bl");
                ReportPropertyChanged("v_bl");
                OnV_blChanged();
            }
        }
        private Nullable<global::System.Int32> _v_bl;
        partial void OnV_blChanging(Nullable<global::System.Int32> value);
        partial void OnV_blChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> v_fac
        {
            get
            {
                return _v_fac;
            }
            set
            {
                OnV_facChanging(value);
                ReportPropertyChanging("v_fac");
                _v_fac = StructuralObject.SetValidValue(value, "v_fac");
                ReportPropertyChanged("v_fac");
                OnV_facChanged();
            }
        }
        private Nullable<global::System.Int32> _v_fac;
        partial void OnV_facChanging(Nullable<global::System.Int32> value);
        partial void OnV_facChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 v_util
        {
            get
            {
                return _v_util;
            }
            set
            {
                OnV_utilChanging(value);
                ReportPropertyChanging("v_util");
                _v_util = StructuralObject.SetValidValue(value, "v_util");
                ReportPropertyChanged("v_util");
                OnV_utilChanged();
            }
        }
        private global::System.Int16 _v_util;
        partial void OnV_utilChanging(global::System.Int16 value);
        partial void OnV_utilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String v_transf
        {
            get
            {
                return _v_transf;
            }
            set
            {
                OnV_transfChanging(value);
                ReportPropertyChanging("v_transf");
                _v_transf = StructuralObject.SetValidValue(value, true, "v_transf");
                ReportPropertyChanged("v_transf");
                OnV_transfChanged();
            }
        }
        private global::System.String _v_transf;
        partial void OnV_transfChanging(global::System.String value);
        partial void OnV_transfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte v_poste
        {
            get
            {
                return _v_poste;
            }
            set
            {
                OnV_posteChanging(value);
                ReportPropertyChanging("v_poste");
                _v_poste = StructuralObject.SetValidValue(value, "v_poste");
                ReportPropertyChanged("v_poste");
                OnV_posteChanged();
            }
        }
        private global::System.Byte _v_poste;
        partial void OnV_posteChanging(global::System.Byte value);
        partial void OnV_posteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> v_imput
        {
            get
            {
                return _v_imput;
            }
            set
            {
                OnV_imputChanging(value);
                ReportPropertyChanging("v_imput");
                _v_imput = StructuralObject.SetValidValue(value, "v_imput");
                ReportPropertyChanged("v_imput");
                OnV_imputChanged();
            }
        }
        private Nullable<global::System.Int32> _v_imput;
        partial void OnV_imputChanging(Nullable<global::System.Int32> value);
        partial void OnV_imputChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 v_id
        {
            get
            {
                return _v_id;
            }
            set
            {
                OnV_idChanging(value);
                ReportPropertyChanging("v_id");
                _v_id = StructuralObject.SetValidValue(value, "v_id");
                ReportPropertyChanged("v_id");
                OnV_idChanged();
            }
        }
        private global::System.Int64 _v_id;
        partial void OnV_idChanging(global::System.Int64 value);
        partial void OnV_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 v_id_seq
        {
            get
            {
                return _v_id_seq;
            }
            set
            {
                if (_v_id_seq != value)
                {
                    OnV_id_seqChanging(value);
                    ReportPropertyChanging("v_id_seq");
                    _v_id_seq = StructuralObject.SetValidValue(value, "v_id_seq");
                    ReportPropertyChanged("v_id_seq");
                    OnV_id_seqChanged();
                }
            }
        }
        private global::System.Int64 _v_id_seq;
        partial void OnV_id_seqChanging(global::System.Int64 value);
        partial void OnV_id_seqChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String v_signature
        {
            get
            {
                return _v_signature;
            }
            set
            {
                OnV_signatureChanging(value);
                ReportPropertyChanging("v_signature");
                _v_signature = StructuralObject.SetValidValue(value, true, "v_signature");
                ReportPropertyChanged("v_signature");
                OnV_signatureChanged();
            }
        }
        private global::System.String _v_signature;
        partial void OnV_signatureChanging(global::System.String value);
        partial void OnV_signatureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String v_origine_donnees
        {
            get
            {
                return _v_origine_donnees;
            }
            set
            {
                OnV_origine_donneesChanging(value);
                ReportPropertyChanging("v_origine_donnees");
                _v_origine_donnees = StructuralObject.SetValidValue(value, true, "v_origine_donnees");
                ReportPropertyChanged("v_origine_donnees");
                OnV_origine_donneesChanged();
            }
        }
        private global::System.String _v_origine_donnees;
        partial void OnV_origine_donneesChanging(global::System.String value);
        partial void OnV_origine_donneesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> v_ticket
        {
            get
            {
                return _v_ticket;
            }
            set
            {
                OnV_ticketChanging(value);
                ReportPropertyChanging("v_ticket");
                _v_ticket = StructuralObject.SetValidValue(value, "v_ticket");
                ReportPropertyChanged("v_ticket");
                OnV_ticketChanged();
            }
        }
        private Nullable<global::System.Int64> _v_ticket;
        partial void OnV_ticketChanging(Nullable<global::System.Int64> value);
        partial void OnV_ticketChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> v_agence
        {
            get
            {
                return _v_agence;
            }
            set
            {
                OnV_agenceChanging(value);
                ReportPropertyChanging("v_agence");
                _v_agence = StructuralObject.SetValidValue(value, "v_agence");
                ReportPropertyChanged("v_agence");
                OnV_agenceChanged();
            }
        }
        private Nullable<global::System.Byte> _v_agence;
        partial void OnV_agenceChanging(Nullable<global::System.Byte> value);
        partial void OnV_agenceChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_article", "article")]
        public article article
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.vente_ref_article", "article").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.vente_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<article> articleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.vente_ref_article", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.vente_ref_article", "article", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_caisse", "caisse")]
        public caisse caisse
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<caisse>("valnezaModel.vente_ref_caisse", "caisse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<caisse>("valnezaModel.vente_ref_caisse", "caisse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<caisse> caisseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<caisse>("valnezaModel.vente_ref_caisse", "caisse");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<caisse>("valnezaModel.vente_ref_caisse", "caisse", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_fam", "famille")]
        public famille famille
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.vente_ref_fam", "famille").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.vente_ref_fam", "famille").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<famille> familleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<famille>("valnezaModel.vente_ref_fam", "famille");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<famille>("valnezaModel.vente_ref_fam", "famille", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_ref", "ref_article")]
        public ref_article ref_article
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.vente_ref_ref", "ref_article").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.vente_ref_ref", "ref_article").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ref_article> ref_articleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ref_article>("valnezaModel.vente_ref_ref", "ref_article");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ref_article>("valnezaModel.vente_ref_ref", "ref_article", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_tva", "TVA")]
        public TVA TVA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.vente_ref_tva", "TVA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.vente_ref_tva", "TVA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TVA> TVAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TVA>("valnezaModel.vente_ref_tva", "TVA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TVA>("valnezaModel.vente_ref_tva", "TVA", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_util", "utilisateur")]
        public utilisateur utilisateur
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.vente_ref_util", "utilisateur").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.vente_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.vente_ref_util", "utilisateur");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.vente_ref_util", "utilisateur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("valnezaModel", "vente_ref_mod_reglt", "mode_reglement")]
        public mode_reglement mode_reglement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.vente_ref_mod_reglt", "mode_reglement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.vente_ref_mod_reglt", "mode_reglement").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<mode_reglement> mode_reglementReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<mode_reglement>("valnezaModel.vente_ref_mod_reglt", "mode_reglement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<mode_reglement>("valnezaModel.vente_ref_mod_reglt", "mode_reglement", value);
                }
            }
        }

        #endregion
    }
}
