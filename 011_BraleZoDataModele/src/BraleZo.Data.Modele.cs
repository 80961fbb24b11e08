namespace BraleZo.Data.Modele
{
    #region commentaire_devis
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="commentaire_devis")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class commentaire_devis : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new commentaire_devis object.
        /// </summary>
        /// <param name="comd_devis">Initial value of the comd_devis property.</param>
        /// <param name="comd_ligne">Initial value of the comd_ligne property.</param>
        /// <param name="comd_comm">Initial value of the comd_comm property.</param>
        public static commentaire_devis Createcommentaire_devis(global::System.Int32 comd_devis, global::System.Int16 comd_ligne, global::System.String comd_comm)
        {
            // Uses the parameterless constructor, so the entity starts detached with no EntityKey.
            // Each assignment below goes through its setter, so a null comd_comm throws before the
            // object is ever returned and the caller gets nothing back.
            commentaire_devis commentaire_devis = new commentaire_devis();
            // Together with comd_ligne this forms a composite key: devis 42 with ligne 1 and devis
            // 42 with ligne 2 are two distinct entities, while a second entity built with 42 and 1
            // would clash with the first once both are tracked by one context.
            commentaire_devis.comd_devis = comd_devis;
            commentaire_devis.comd_ligne = comd_ligne;
            commentaire_devis.comd_comm = comd_comm;
            return commentaire_devis;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 comd_devis
        {
            get
            {
                // Returns the field directly; reading triggers no tracker call and no load.
                return _comd_devis;
            }
            set
            {
                // The equality guard appears only on key properties. Assigning the value already
                // held skips every notification, so re-setting a key to its current value on an
                // attached entity is harmless, whereas a real change to a key of an attached
                // entity is refused by the change tracker when ReportPropertyChanging runs.
                if (_comd_devis != value)
                {
                    // Partial hook that sees the incoming value before anything changes; another
                    // part of this partial class may implement it to react or throw, and when no
                    // implementation exists the language drops the call.
                    Oncomd_devisChanging(value);
                    // Must come before the field write, because this is where an attached entity's
                    // state entry captures the current value as the original one; writing first
                    // would leave the tracker with the new value as its snapshot.
                    ReportPropertyChanging("comd_devis");
                    // For a non-nullable Int32 there is nothing to reject, so the value is stored
                    // as given; the call is kept so every scalar follows the same sequence.
                    _comd_devis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "comd_devis");
                    // Runs after the write so an attached entity's tracker sees the new value and
                    // marks the property modified, and raises PropertyChanged for bound listeners.
                    ReportPropertyChanged("comd_devis");
                    // Post-change hook, reached only after the field and the tracker both hold the
                    // new value; an exception earlier in the setter skips it.
                    Oncomd_devisChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; code in this class that writes it directly bypasses
        /// ReportPropertyChanging and ReportPropertyChanged, so an attached entity would not record
        /// that edit as a modification.
        /// </summary>
        private global::System.Int32 _comd_devis;
        partial void Oncomd_devisChanging(global::System.Int32 value);
        partial void Oncomd_devisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 comd_ligne
        {
            get
            {
                return _comd_ligne;
            }
            set
            {
                // Second half of the composite key. As an Int16, line numbers range from -32768 to
                // 32767; the same equality guard as comd_devis keeps an unchanged assignment
                // silent.
                if (_comd_ligne != value)
                {
                    Oncomd_ligneChanging(value);
                    ReportPropertyChanging("comd_ligne");
                    _comd_ligne = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "comd_ligne");
                    ReportPropertyChanged("comd_ligne");
                    Oncomd_ligneChanged();
                }
            }
        }
        private global::System.Int16 _comd_ligne;
        partial void Oncomd_ligneChanging(global::System.Int16 value);
        partial void Oncomd_ligneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String comd_comm
        {
            get
            {
                return _comd_comm;
            }
            set
            {
                // Non-key setter with no equality guard: assigning the string already held still
                // runs both hooks and both tracker notifications.
                Oncomd_commChanging(value);
                ReportPropertyChanging("comd_comm");
                // The false argument declares the value non-nullable, so null throws
                // ConstraintException here, after OnChanging and ReportPropertyChanging have
                // already run but before the field changes, so ReportPropertyChanged and
                // Oncomd_commChanged are skipped.
                _comd_comm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "comd_comm");
                ReportPropertyChanged("comd_comm");
                Oncomd_commChanged();
            }
        }
        /// <summary>
        /// Starts null; an instance made with the constructor rather than the factory keeps null
        /// here until the setter runs, since only the setter checks for null.
        /// </summary>
        private global::System.String _comd_comm;
        partial void Oncomd_commChanging(global::System.String value);
        partial void Oncomd_commChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "commd_ref_devis", "DEVIS")]
        public DEVIS DEVIS
        {
            get
            {
                // Looks up the reference end by relationship name commd_ref_devis and target role
                // DEVIS; Value is null when no DEVIS is related or the reference has not been
                // loaded yet.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.commd_ref_devis", "DEVIS").Value;
            }
            // Assigning replaces the related DEVIS through the same EntityReference; assigning
            // null removes the relationship without deleting either entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.commd_ref_devis", "DEVIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DEVIS> DEVISReference
        {
            get
            {
                // Hands out the EntityReference itself, hidden from property grids by
                // Browsable(false), so callers can check IsLoaded or call Load to fetch the DEVIS
                // explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DEVIS>("valnezaModel.commd_ref_devis", "DEVIS");
            }
            set
            {
                // A null assignment is ignored, so setting DEVISReference to null leaves the
                // current reference in place; a non-null one is installed with
                // InitializeRelatedReference, which gives a DataContract deserializer a way to
                // restore the reference through this public setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DEVIS>("valnezaModel.commd_ref_devis", "DEVIS", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
    #region commentaire_fac
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="commentaire_fac")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class commentaire_fac : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new commentaire_fac object.
        /// </summary>
        /// <param name="com_fac">Initial value of the com_fac property.</param>
        /// <param name="com_ligne">Initial value of the com_ligne property.</param>
        /// <param name="com_comm">Initial value of the com_comm property.</param>
        public static commentaire_fac Createcommentaire_fac(global::System.Int32 com_fac, global::System.Int16 com_ligne, global::System.String com_comm)
        {
            // Builds a detached comment for a facture_vente in the same way as
            // Createcommentaire_devis; a null com_comm throws from its setter, so the factory
            // returns only objects carrying text.
            commentaire_fac commentaire_fac = new commentaire_fac();
            commentaire_fac.com_fac = com_fac;
            commentaire_fac.com_ligne = com_ligne;
            commentaire_fac.com_comm = com_comm;
            return commentaire_fac;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 com_fac
        {
            get
            {
                return _com_fac;
            }
            set
            {
                // com_fac and com_ligne together form the key, guarded like comd_devis: an equal
                // value skips tracking, a real change on an attached entity is refused.
                if (_com_fac != value)
                {
                    Oncom_facChanging(value);
                    ReportPropertyChanging("com_fac");
                    _com_fac = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "com_fac");
                    ReportPropertyChanged("com_fac");
                    Oncom_facChanged();
                }
            }
        }
        private global::System.Int32 _com_fac;
        partial void Oncom_facChanging(global::System.Int32 value);
        partial void Oncom_facChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 com_ligne
        {
            get
            {
                return _com_ligne;
            }
            set
            {
                // Same guard for the second key part; for example changing com_ligne from 1 to 2
                // on a detached entity runs all notifications, while assigning 1 again does
                // nothing.
                if (_com_ligne != value)
                {
                    Oncom_ligneChanging(value);
                    ReportPropertyChanging("com_ligne");
                    _com_ligne = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "com_ligne");
                    ReportPropertyChanged("com_ligne");
                    Oncom_ligneChanged();
                }
            }
        }
        private global::System.Int16 _com_ligne;
        partial void Oncom_ligneChanging(global::System.Int16 value);
        partial void Oncom_ligneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String com_comm
        {
            get
            {
                return _com_comm;
            }
            set
            {
                // Non-key setter without an equality guard, so every assignment notifies even when
                // the text is unchanged.
                Oncom_commChanging(value);
                ReportPropertyChanging("com_comm");
                // Non-nullable string check: null throws ConstraintException after the changing
                // notifications but before the field, ReportPropertyChanged or Oncom_commChanged.
                _com_comm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "com_comm");
                ReportPropertyChanged("com_comm");
                Oncom_commChanged();
            }
        }
        private global::System.String _com_comm;
        partial void Oncom_commChanging(global::System.String value);
        partial void Oncom_commChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "comm_ref_fac", "facture_vente")]
        public facture_vente facture_vente
        {
            get
            {
                // Reads the facture_vente end of relationship comm_ref_fac; the result is null
                // when nothing is related or the reference is not yet loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.comm_ref_fac", "facture_vente").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.comm_ref_fac", "facture_vente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<facture_vente> facture_venteReference
        {
            get
            {
                // Returns the EntityReference so callers can load or inspect the related
                // facture_vente without going through Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<facture_vente>("valnezaModel.comm_ref_fac", "facture_vente");
            }
            set
            {
                // Null is ignored so the current reference stays; a non-null value replaces it
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<facture_vente>("valnezaModel.comm_ref_fac", "facture_vente", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
    #region commercial
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="commercial")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class commercial : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new commercial object.
        /// </summary>
        /// <param name="cm_id">Initial value of the cm_id property.</param>
        /// <param name="cm_vendeur">Initial value of the cm_vendeur property.</param>
        /// <param name="cm_personne">Initial value of the cm_personne property.</param>
        /// <param name="cm_util">Initial value of the cm_util property.</param>
        public static commercial Createcommercial(global::System.Int16 cm_id, global::System.Int16 cm_vendeur, global::System.Int32 cm_personne, global::System.Int16 cm_util)
        {
            // The factory takes cm_personne as a plain Int32 that converts implicitly to the
            // nullable property, so it cannot create an instance with cm_personne null:
            // Createcommercial(3, 1, 17, 2) stores 17, and clearing it needs a later assignment of
            // null.
            commercial commercial = new commercial();
            commercial.cm_id = cm_id;
            commercial.cm_vendeur = cm_vendeur;
            commercial.cm_personne = cm_personne;
            commercial.cm_util = cm_util;
            return commercial;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 cm_id
        {
            get
            {
                return _cm_id;
            }
            set
            {
                // cm_id alone is the key, an Int16; re-setting 3 to 3 is a silent no-op, while
                // changing it on an attached entity is refused by the tracker.
                if (_cm_id != value)
                {
                    Oncm_idChanging(value);
                    ReportPropertyChanging("cm_id");
                    _cm_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cm_id");
                    ReportPropertyChanged("cm_id");
                    Oncm_idChanged();
                }
            }
        }
        private global::System.Int16 _cm_id;
        partial void Oncm_idChanging(global::System.Int16 value);
        partial void Oncm_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 cm_vendeur
        {
            get
            {
                return _cm_vendeur;
            }
            set
            {
                // Required Int16 with no equality guard, so each assignment notifies the tracker
                // even when the value is unchanged; cm_util below behaves the same way.
                Oncm_vendeurChanging(value);
                ReportPropertyChanging("cm_vendeur");
                _cm_vendeur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cm_vendeur");
                ReportPropertyChanged("cm_vendeur");
                Oncm_vendeurChanged();
            }
        }
        private global::System.Int16 _cm_vendeur;
        partial void Oncm_vendeurChanging(global::System.Int16 value);
        partial void Oncm_vendeurChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> cm_personne
        {
            // An Int32, unlike the Int16 ids on this entity, null for a sales rep without a person. Callers must not narrow it.
            get
            {
                return _cm_personne;
            }
            set
            {
                Oncm_personneChanging(value);
                ReportPropertyChanging("cm_personne");
                // The Nullable overload accepts null, so assigning null is stored without error,
                // unlike the non-nullable strings elsewhere in this namespace.
                _cm_personne = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cm_personne");
                ReportPropertyChanged("cm_personne");
                Oncm_personneChanged();
            }
        }
        /// <summary>
        /// Defaults to null, so a commercial built with the constructor rather than the factory has
        /// no cm_personne until one is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _cm_personne;
        partial void Oncm_personneChanging(global::System.Nullable<global::System.Int32> value);
        partial void Oncm_personneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 cm_util
        {
            get
            {
                return _cm_util;
            }
            set
            {
                Oncm_utilChanging(value);
                ReportPropertyChanging("cm_util");
                _cm_util = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cm_util");
                ReportPropertyChanged("cm_util");
                Oncm_utilChanged();
            }
        }
        private global::System.Int16 _cm_util;
        partial void Oncm_utilChanging(global::System.Int16 value);
        partial void Oncm_utilChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "C_FK_commercial_ref_personne", "personne")]
        public personne personne
        {
            get
            {
                // Reads the personne end of relationship C_FK_commercial_ref_personne; null when
                // unrelated or not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.C_FK_commercial_ref_personne", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.C_FK_commercial_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> personneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("valnezaModel.C_FK_commercial_ref_personne", "personne");
            }
            set
            {
                // Null ignored; a non-null reference is installed with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("valnezaModel.C_FK_commercial_ref_personne", "personne", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "C_FK_commercial_ref_util", "utilisateur")]
        public utilisateur utilisateur
        {
            get
            {
                // Uses its own relationship, C_FK_commercial_ref_util, separate from the personne
                // and vendeur ones, so assigning one reference leaves the other two untouched.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.C_FK_commercial_ref_util", "utilisateur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.C_FK_commercial_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.C_FK_commercial_ref_util", "utilisateur");
            }
            set
            {
                // Same null rule as the other reference setters: null keeps the existing
                // utilisateur reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.C_FK_commercial_ref_util", "utilisateur", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "C_FK_commercial_ref_vendeur", "vendeur")]
        public vendeur vendeur
        {
            get
            {
                // Reads the vendeur end of C_FK_commercial_ref_vendeur; assigning null through the
                // setter below removes only this relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.C_FK_commercial_ref_vendeur", "vendeur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.C_FK_commercial_ref_vendeur", "vendeur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<vendeur> vendeurReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<vendeur>("valnezaModel.C_FK_commercial_ref_vendeur", "vendeur");
            }
            set
            {
                // Null ignored; a non-null reference replaces the vendeur reference object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<vendeur>("valnezaModel.C_FK_commercial_ref_vendeur", "vendeur", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_ref_commercial", "info_compl_bon_commande")]
        public global::System.Data.Objects.DataClasses.EntityCollection<info_compl_bon_commande> info_compl_bon_commande
        {
            get
            {
                // Returns the collection end of c_fk_info_compl_bon_ref_commercial; adding an
                // info_compl_bon_commande to it relates that entity to this commercial, and for a
                // new detached commercial it starts empty.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "info_compl_bon_commande");
            }
            set
            {
                // Null is ignored; a non-null collection goes through InitializeRelatedCollection,
                // the route a DataContract deserializer takes through this public setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande>("valnezaModel.c_fk_info_compl_bon_ref_commercial", "info_compl_bon_commande", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_devis_ref_commercial", "info_compl_devis")]
        public global::System.Data.Objects.DataClasses.EntityCollection<info_compl_devis> info_compl_devis
        {
            get
            {
                // Collection end of c_fk_info_compl_devis_ref_commercial, a relationship separate
                // from the other three collections on this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "info_compl_devis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_devis>("valnezaModel.c_fk_info_compl_devis_ref_commercial", "info_compl_devis", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_fac_ref_commercial", "info_compl_facture")]
        public global::System.Data.Objects.DataClasses.EntityCollection<info_compl_facture> info_compl_facture
        {
            get
            {
                // Collection end of c_fk_info_compl_fac_ref_commercial; the null rule in the
                // setter matches the other collections.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "info_compl_facture");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_facture>("valnezaModel.c_fk_info_compl_fac_ref_commercial", "info_compl_facture", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "c_fk_info_compl_bon_habitat_ref_commercial", "info_compl_bon_commande_habitat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat
        {
            get
            {
                // A different relationship from info_compl_bon_commande above even though the
                // names share a prefix; swapping the two relationship strings would bind the wrong
                // end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_commercial", "info_compl_bon_commande_habitat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<info_compl_bon_commande_habitat>("valnezaModel.c_fk_info_compl_bon_habitat_ref_commercial", "info_compl_bon_commande_habitat", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
    #region conditionnement
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="conditionnement")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class conditionnement : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new conditionnement object.
        /// </summary>
        /// <param name="cond_id">Initial value of the cond_id property.</param>
        /// <param name="cond_libelle">Initial value of the cond_libelle property.</param>
        public static conditionnement Createconditionnement(global::System.Int16 cond_id, global::System.String cond_libelle)
        {
            // Only cond_id and cond_libelle are required; the article collection of a new instance
            // starts empty and is filled through the navigation property.
            conditionnement conditionnement = new conditionnement();
            conditionnement.cond_id = cond_id;
            conditionnement.cond_libelle = cond_libelle;
            return conditionnement;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 cond_id
        {
            get
            {
                return _cond_id;
            }
            set
            {
                // cond_id is the sole Int16 key, with the usual guard: an equal value is silent, a
                // real change on an attached entity is refused.
                if (_cond_id != value)
                {
                    Oncond_idChanging(value);
                    ReportPropertyChanging("cond_id");
                    _cond_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cond_id");
                    ReportPropertyChanged("cond_id");
                    Oncond_idChanged();
                }
            }
        }
        private global::System.Int16 _cond_id;
        partial void Oncond_idChanging(global::System.Int16 value);
        partial void Oncond_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cond_libelle
        {
            get
            {
                return _cond_libelle;
            }
            set
            {
                Oncond_libelleChanging(value);
                ReportPropertyChanging("cond_libelle");
                // Non-nullable label: null throws ConstraintException before the field changes,
                // leaving the previous label in place.
                _cond_libelle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "cond_libelle");
                ReportPropertyChanged("cond_libelle");
                Oncond_libelleChanged();
            }
        }
        private global::System.String _cond_libelle;
        partial void Oncond_libelleChanging(global::System.String value);
        partial void Oncond_libelleChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "art_ref_conditionnement", "article")]
        public global::System.Data.Objects.DataClasses.EntityCollection<article> article
        {
            get
            {
                // Collection end of art_ref_conditionnement, listing the article entities related
                // to this conditionnement.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<article>("valnezaModel.art_ref_conditionnement", "article");
            }
            set
            {
                // Null is ignored; a non-null collection replaces the current one through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<article>("valnezaModel.art_ref_conditionnement", "article", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
    #region createur_client
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="createur_client")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class createur_client : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new createur_client object.
        /// </summary>
        /// <param name="cc_client">Initial value of the cc_client property.</param>
        /// <param name="cc_util">Initial value of the cc_util property.</param>
        public static createur_client Createcreateur_client(global::System.Int64 cc_client, global::System.Int16 cc_util)
        {
            // The factory sets only cc_client and cc_util and leaves cc_date unset, so a new
            // instance carries null there until it is assigned.
            createur_client createur_client = new createur_client();
            createur_client.cc_client = cc_client;
            createur_client.cc_util = cc_util;
            return createur_client;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 cc_client
        {
            get
            {
                return _cc_client;
            }
            set
            {
                // cc_client is the only key and an Int64, wider than the Int16 and Int32 keys of
                // the other entities here, so the model allows at most one createur_client per
                // cc_client value.
                if (_cc_client != value)
                {
                    Oncc_clientChanging(value);
                    ReportPropertyChanging("cc_client");
                    _cc_client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cc_client");
                    ReportPropertyChanged("cc_client");
                    Oncc_clientChanged();
                }
            }
        }
        private global::System.Int64 _cc_client;
        partial void Oncc_clientChanging(global::System.Int64 value);
        partial void Oncc_clientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 cc_util
        {
            get
            {
                return _cc_util;
            }
            set
            {
                // No equality guard: assigning the same cc_util still runs both hooks and both
                // tracker notifications.
                Oncc_utilChanging(value);
                ReportPropertyChanging("cc_util");
                _cc_util = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cc_util");
                ReportPropertyChanged("cc_util");
                Oncc_utilChanged();
            }
        }
        private global::System.Int16 _cc_util;
        partial void Oncc_utilChanging(global::System.Int16 value);
        partial void Oncc_utilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> cc_date
        {
            get
            {
                return _cc_date;
            }
            set
            {
                // Nullable DateTime, so null is accepted and stored; the value passes through
                // SetValidValue unchanged.
                Oncc_dateChanging(value);
                ReportPropertyChanging("cc_date");
                _cc_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "cc_date");
                ReportPropertyChanged("cc_date");
                Oncc_dateChanged();
            }
        }
        /// <summary>
        /// Backing field; null by default, which is also the state the factory leaves it in.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _cc_date;
        partial void Oncc_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Oncc_dateChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "createur_client_ref_client", "client_credit")]
        public client_credit client_credit
        {
            get
            {
                // Reads the client_credit end of relationship createur_client_ref_client; null
                // when unrelated or not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.createur_client_ref_client", "client_credit").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.createur_client_ref_client", "client_credit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<client_credit> client_creditReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<client_credit>("valnezaModel.createur_client_ref_client", "client_credit");
            }
            set
            {
                // Null ignored; a non-null reference is installed with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<client_credit>("valnezaModel.createur_client_ref_client", "client_credit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "createur_client_ref_util", "utilisateur")]
        public utilisateur utilisateur
        {
            get
            {
                // Relationship createur_client_ref_util, separate from C_FK_commercial_ref_util on
                // commercial even though both point to utilisateur.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.createur_client_ref_util", "utilisateur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.createur_client_ref_util", "utilisateur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<utilisateur> utilisateurReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilisateur>("valnezaModel.createur_client_ref_util", "utilisateur");
            }
            set
            {
                // Null ignored, matching every other navigation setter here; a non-null reference
                // replaces the utilisateur reference object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilisateur>("valnezaModel.createur_client_ref_util", "utilisateur", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
}
