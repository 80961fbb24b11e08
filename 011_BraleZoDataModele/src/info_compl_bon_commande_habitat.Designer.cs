namespace BraleZo.Data.Modele {
    #region Entités
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="info_compl_bon_commande_habitat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class info_compl_bon_commande_habitat : global::System.Data.Objects.DataClasses.EntityObject {

        #region Méthodes Factory

        /// <summary>
        /// Créer un objet info_compl_bon_commande_habitat
        /// </summary>
        public static info_compl_bon_commande_habitat Createinfo_compl_bon_commande_habitat(global::System.Int32 icbc_bon) {
            info_compl_bon_commande_habitat info_compl_bon_commande_habitat = new info_compl_bon_commande_habitat();
            info_compl_bon_commande_habitat.icbc_bon = icbc_bon;
            return info_compl_bon_commande_habitat;
        }

        #endregion

        #region Propriétés Primitives

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 icbc_bon
        {
            get
            {
                return _icbc_bon;
            }
            set
            {
                if (_icbc_bon != value)
                {
                    OnIcbc_bonChanging(value);
                    ReportPropertyChanging("icbc_bon");
                    _icbc_bon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_bon");
                    ReportPropertyChanged("icbc_bon");
                    OnIcbc_bonChanged();
                }
            }
        }
        private global::System.Int32 _icbc_bon;
        partial void OnIcbc_bonChanging(global::System.Int32 value);
        partial void OnIcbc_bonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_commercial
        {
            get
            {
                return _icbc_commercial;
            }
            set
            {
                OnIcbc_commercialChanging(value);
                ReportPropertyChanging("icbc_commercial");
                _icbc_commercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_commercial");
                ReportPropertyChanged("icbc_commercial");
                OnIcbc_commercialChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_commercial;
        partial void OnIcbc_commercialChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnIcbc_commercialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_validite
        {
            get
            {
                return _icbc_date_validite;
            }
            set
            {
                OnIcbc_date_validiteChanging(value);
                ReportPropertyChanging("icbc_date_validite");
                _icbc_date_validite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_validite");
                ReportPropertyChanged("icbc_date_validite");
                OnIcbc_date_validiteChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_validite;
        partial void OnIcbc_date_validiteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_validiteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_adr_livr
        {
            get
            {
                return _icbc_adr_livr;
            }
            set
            {
                OnIcbc_adr_livrChanging(value);
                ReportPropertyChanging("icbc_adr_livr");
                _icbc_adr_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_adr_livr");
                ReportPropertyChanged("icbc_adr_livr");
                OnIcbc_adr_livrChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_adr_livr;
        partial void OnIcbc_adr_livrChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIcbc_adr_livrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_livr
        {
            get
            {
                return _icbc_date_livr;
            }
            set
            {
                OnIcbc_date_livrChanging(value);
                ReportPropertyChanging("icbc_date_livr");
                _icbc_date_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_livr");
                ReportPropertyChanged("icbc_date_livr");
                OnIcbc_date_livrChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_livr;
        partial void OnIcbc_date_livrChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_livrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_pose
        {
            get
            {
                return _icbc_date_pose;
            }
            set
            {
                OnIcbc_date_poseChanging(value);
                ReportPropertyChanging("icbc_date_pose");
                _icbc_date_pose = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_pose");
                ReportPropertyChanged("icbc_date_pose");
                OnIcbc_date_poseChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_pose;
        partial void OnIcbc_date_poseChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_poseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_contact
        {
            get
            {
                return _icbc_contact;
            }
            set
            {
                OnIcbc_contactChanging(value);
                ReportPropertyChanging("icbc_contact");
                _icbc_contact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_contact");
                ReportPropertyChanged("icbc_contact");
                OnIcbc_contactChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_contact;
        partial void OnIcbc_contactChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIcbc_contactChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_devis
        {
            get
            {
                return _icbc_devis;
            }
            set
            {
                OnIcbc_devisChanging(value);
                ReportPropertyChanging("icbc_devis");
                _icbc_devis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_devis");
                ReportPropertyChanged("icbc_devis");
                OnIcbc_devisChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_devis;
        partial void OnIcbc_devisChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIcbc_devisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icbc_facture
        {
            get
            {
                return _icbc_facture;
            }
            set
            {
                OnIcbc_factureChanging(value);
                ReportPropertyChanging("icbc_facture");
                _icbc_facture = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_facture");
                ReportPropertyChanged("icbc_facture");
                OnIcbc_factureChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _icbc_facture;
        partial void OnIcbc_factureChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnIcbc_factureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_ref_num_dossier
        {
            get
            {
                return _icbc_ref_num_dossier;
            }
            set
            {
                OnIcbc_ref_num_dossierChanging(value);
                ReportPropertyChanging("icbc_ref_num_dossier");
                _icbc_ref_num_dossier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_ref_num_dossier");
                ReportPropertyChanged("icbc_ref_num_dossier");
                OnIcbc_ref_num_dossierChanged();
            }
        }
        private global::System.String _icbc_ref_num_dossier;
        partial void OnIcbc_ref_num_dossierChanging(global::System.String value);
        partial void OnIcbc_ref_num_dossierChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_prise_cote_ok
        {
            get
            {
                return _icbc_prise_cote_ok;
            }
            set
            {
                OnIcbc_prise_cote_okChanging(value);
                ReportPropertyChanging("icbc_prise_cote_ok");
                _icbc_prise_cote_ok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_prise_cote_ok");
                ReportPropertyChanged("icbc_prise_cote_ok");
                OnIcbc_prise_cote_okChanged();
            }
        }
        private global::System.String _icbc_prise_cote_ok;
        partial void OnIcbc_prise_cote_okChanging(global::System.String value);
        partial void OnIcbc_prise_cote_okChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_cotes
        {
            get
            {
                return _icbc_date_cotes;
            }
            set
            {
                OnIcbc_date_cotesChanging(value);
                ReportPropertyChanging("icbc_date_cotes");
                _icbc_date_cotes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_cotes");
                ReportPropertyChanged("icbc_date_cotes");
                OnIcbc_date_cotesChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_cotes;
        partial void OnIcbc_date_cotesChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_cotesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_valid_cotes
        {
            get
            {
                return _icbc_date_valid_cotes;
            }
            set
            {
                OnIcbc_date_valid_cotesChanging(value);
                ReportPropertyChanging("icbc_date_valid_cotes");
                _icbc_date_valid_cotes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_valid_cotes");
                ReportPropertyChanged("icbc_date_valid_cotes");
                OnIcbc_date_valid_cotesChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_valid_cotes;
        partial void OnIcbc_date_valid_cotesChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_valid_cotesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_commande_electro
        {
            get
            {
                return _icbc_date_commande_electro;
            }
            set
            {
                OnIcbc_date_commande_electroChanging(value);
                ReportPropertyChanging("icbc_date_commande_electro");
                _icbc_date_commande_electro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_commande_electro");
                ReportPropertyChanged("icbc_date_commande_electro");
                OnIcbc_date_commande_electroChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_commande_electro;
        partial void OnIcbc_date_commande_electroChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_commande_electroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_poseur_perso
        {
            get
            {
                return _icbc_poseur_perso;
            }
            set
            {
                OnIcbc_poseur_persoChanging(value);
                ReportPropertyChanging("icbc_poseur_perso");
                _icbc_poseur_perso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_poseur_perso");
                ReportPropertyChanged("icbc_poseur_perso");
                OnIcbc_poseur_persoChanged();
            }
        }
        private global::System.String _icbc_poseur_perso;
        partial void OnIcbc_poseur_persoChanging(global::System.String value);
        partial void OnIcbc_poseur_persoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> icbc_etat_pose
        {
            get
            {
                return _icbc_etat_pose;
            }
            set
            {
                OnIcbc_etat_poseChanging(value);
                ReportPropertyChanging("icbc_etat_pose");
                _icbc_etat_pose = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_etat_pose");
                ReportPropertyChanged("icbc_etat_pose");
                OnIcbc_etat_poseChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _icbc_etat_pose;
        partial void OnIcbc_etat_poseChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIcbc_etat_poseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_cloture
        {
            get
            {
                return _icbc_cloture;
            }
            set
            {
                OnIcbc_clotureChanging(value);
                ReportPropertyChanging("icbc_cloture");
                _icbc_cloture = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_cloture");
                ReportPropertyChanged("icbc_cloture");
                OnIcbc_clotureChanged();
            }
        }
        private global::System.String _icbc_cloture;
        partial void OnIcbc_clotureChanging(global::System.String value);
        partial void OnIcbc_clotureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_prise_cote_termine
        {
            get
            {
                return _icbc_prise_cote_termine;
            }
            set
            {
                OnIcbc_prise_cote_termineChanging(value);
                ReportPropertyChanging("icbc_prise_cote_termine");
                _icbc_prise_cote_termine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_prise_cote_termine");
                ReportPropertyChanged("icbc_prise_cote_termine");
                OnIcbc_prise_cote_termineChanged();
            }
        }
        private global::System.String _icbc_prise_cote_termine;
        partial void OnIcbc_prise_cote_termineChanging(global::System.String value);
        partial void OnIcbc_prise_cote_termineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_poseur_1
        {
            get
            {
                return _icbc_poseur_1;
            }
            set
            {
                OnIcbc_poseur_1Changing(value);
                ReportPropertyChanging("icbc_poseur_1");
                _icbc_poseur_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_poseur_1");
                ReportPropertyChanged("icbc_poseur_1");
                OnIcbc_poseur_1Changed();
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_poseur_1;
        partial void OnIcbc_poseur_1Changing(global::System.Nullable<global::System.Int16> value);
        partial void OnIcbc_poseur_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_poseur_2
        {
            get
            {
                return _icbc_poseur_2;
            }
            set
            {
                OnIcbc_poseur_2Changing(value);
                ReportPropertyChanging("icbc_poseur_2");
                _icbc_poseur_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_poseur_2");
                ReportPropertyChanged("icbc_poseur_2");
                OnIcbc_poseur_2Changed();
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_poseur_2;
        partial void OnIcbc_poseur_2Changing(global::System.Nullable<global::System.Int16> value);
        partial void OnIcbc_poseur_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_annule
        {
            get
            {
                return _icbc_annule;
            }
            set
            {
                OnIcbc_annuleChanging(value);
                ReportPropertyChanging("icbc_annule");
                _icbc_annule = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_annule");
                ReportPropertyChanged("icbc_annule");
                OnIcbc_annuleChanged();
            }
        }
        private global::System.String _icbc_annule;
        partial void OnIcbc_annuleChanging(global::System.String value);
        partial void OnIcbc_annuleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_reception_electro
        {
            get
            {
                return _icbc_date_reception_electro;
            }
            set
            {
                OnIcbc_date_reception_electroChanging(value);
                ReportPropertyChanging("icbc_date_reception_electro");
                _icbc_date_reception_electro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_reception_electro");
                ReportPropertyChanged("icbc_date_reception_electro");
                OnIcbc_date_reception_electroChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_reception_electro;
        partial void OnIcbc_date_reception_electroChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_reception_electroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_poseur_3
        {
            get
            {
                return _icbc_poseur_3;
            }
            set
            {
                OnIcbc_poseur_3Changing(value);
                ReportPropertyChanging("icbc_poseur_3");
                _icbc_poseur_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_poseur_3");
                ReportPropertyChanged("icbc_poseur_3");
                OnIcbc_poseur_3Changed();
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_poseur_3;
        partial void OnIcbc_poseur_3Changing(global::System.Nullable<global::System.Int16> value);
        partial void OnIcbc_poseur_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_retrait_livr
        {
            get
            {
                return _icbc_retrait_livr;
            }
            set
            {
                OnIcbc_retrait_livrChanging(value);
                ReportPropertyChanging("icbc_retrait_livr");
                _icbc_retrait_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_retrait_livr");
                ReportPropertyChanged("icbc_retrait_livr");
                OnIcbc_retrait_livrChanged();
            }
        }
        private global::System.String _icbc_retrait_livr;
        partial void OnIcbc_retrait_livrChanging(global::System.String value);
        partial void OnIcbc_retrait_livrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icbc_date_retour_pc
        {
            get
            {
                return _icbc_date_retour_pc;
            }
            set
            {
                OnIcbc_date_retour_pcChanging(value);
                ReportPropertyChanging("icbc_date_retour_pc");
                _icbc_date_retour_pc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_date_retour_pc");
                ReportPropertyChanged("icbc_date_retour_pc");
                OnIcbc_date_retour_pcChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _icbc_date_retour_pc;
        partial void OnIcbc_date_retour_pcChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIcbc_date_retour_pcChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_sans_electro
        {
            get
            {
                return _icbc_sans_electro;
            }
            set
            {
                OnIcbc_sans_electroChanging(value);
                ReportPropertyChanging("icbc_sans_electro");
                _icbc_sans_electro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_sans_electro");
                ReportPropertyChanged("icbc_sans_electro");
                OnIcbc_sans_electroChanged();
            }
        }
        private global::System.String _icbc_sans_electro;
        partial void OnIcbc_sans_electroChanging(global::System.String value);
        partial void OnIcbc_sans_electroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_ctrl_adv
        {
            get
            {
                return _icbc_ctrl_adv;
            }
            set
            {
                OnIcbc_ctrl_advChanging(value);
                ReportPropertyChanging("icbc_ctrl_adv");
                _icbc_ctrl_adv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_ctrl_adv");
                ReportPropertyChanged("icbc_ctrl_adv");
                OnIcbc_ctrl_advChanged();
            }
        }
        private global::System.String _icbc_ctrl_adv;
        partial void OnIcbc_ctrl_advChanging(global::System.String value);
        partial void OnIcbc_ctrl_advChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_exo
        {
            get
            {
                return _icbc_exo;
            }
            set
            {
                OnIcbc_exoChanging(value);
                ReportPropertyChanging("icbc_exo");
                _icbc_exo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_exo");
                ReportPropertyChanged("icbc_exo");
                OnIcbc_exoChanged();
            }
        }
        private global::System.String _icbc_exo;
        partial void OnIcbc_exoChanging(global::System.String value);
        partial void OnIcbc_exoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icbc_poseur_4
        {
            get
            {
                return _icbc_poseur_4;
            }
            set
            {
                OnIcbc_poseur_4Changing(value);
                ReportPropertyChanging("icbc_poseur_4");
                _icbc_poseur_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icbc_poseur_4");
                ReportPropertyChanged("icbc_poseur_4");
                OnIcbc_poseur_4Changed();
            }
        }
        private global::System.Nullable<global::System.Int16> _icbc_poseur_4;
        partial void OnIcbc_poseur_4Changing(global::System.Nullable<global::System.Int16> value);
        partial void OnIcbc_poseur_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icbc_btob
        {
            get
            {
                return _icbc_btob;
            }
            set
            {
                OnIcbc_btobChanging(value);
                ReportPropertyChanging("icbc_btob");
                _icbc_btob = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icbc_btob");
                ReportPropertyChanged("icbc_btob");
                OnIcbc_btobChanged();
            }
        }
        private global::System.String _icbc_btob;
        partial void OnIcbc_btobChanging(global::System.String value);
        partial void OnIcbc_btobChanged();

        #endregion

        #region Propriétés de navigation

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_bon_habitat_ref_bon", "bon_commande")]
        public bon_commande bon_commande
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.c_fk_info_compl_bon_habitat_ref_bon", "bon_commande").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.c_fk_info_compl_bon_habitat_ref_bon", "bon_commande").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<bon_commande> bon_commandeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<bon_commande>("ledrunModel.c_fk_info_compl_bon_habitat_ref_bon", "bon_commande");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<bon_commande>("ledrunModel.c_fk_info_compl_bon_habitat_ref_bon", "bon_commande", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_bon_habitat_ref_commercial", "commercial")]
        public commercial commercial
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("ledrunModel.c_fk_info_compl_bon_habitat_ref_commercial", "commercial").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("ledrunModel.c_fk_info_compl_bon_habitat_ref_commercial", "commercial").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<commercial> commercialReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commercial>("ledrunModel.c_fk_info_compl_bon_habitat_ref_commercial", "commercial");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commercial>("ledrunModel.c_fk_info_compl_bon_habitat_ref_commercial", "commercial", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_bon_habitat_ref_devis", "DEVIS")]
        public global::BraleZo.Data.Modele.DEVIS DEVIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BraleZo.Data.Modele.DEVIS>("ledrunModel.c_fk_info_compl_bon_habitat_ref_devis", "DEVIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BraleZo.Data.Modele.DEVIS>("ledrunModel.c_fk_info_compl_bon_habitat_ref_devis", "DEVIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BraleZo.Data.Modele.DEVIS> DEVISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BraleZo.Data.Modele.DEVIS>("ledrunModel.c_fk_info_compl_bon_habitat_ref_devis", "DEVIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BraleZo.Data.Modele.DEVIS>("ledrunModel.c_fk_info_compl_bon_habitat_ref_devis", "DEVIS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_bon_habitat_adrl_ref_personne", "personne")]
        public personne adrlpersonne
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> adrlpersonneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_adrl_ref_personne", "personne", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "c_fk_info_compl_bon_habitat_cont_ref_personne", "personne")]
        public personne contactpersonne
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "personne").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "personne").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<personne> contactpersonneReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "personne");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<personne>("ledrunModel.c_fk_info_compl_bon_habitat_cont_ref_personne", "personne", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "info_compl_bon_commande_habitat_poseur_1_ref_poseur", "poseur")]
        public poseur poseur
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "poseur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "poseur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<poseur> poseurReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "poseur");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_1_ref_poseur", "poseur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "info_compl_bon_commande_habitat_poseur_2_ref_poseur", "poseur")]
        public poseur poseur1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "poseur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "poseur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<poseur> poseur1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "poseur");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_2_ref_poseur", "poseur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "info_compl_bon_commande_habitat_poseur_3_ref_poseur", "poseur")]
        public poseur poseur2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "poseur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "poseur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<poseur> poseur2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "poseur");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_3_ref_poseur", "poseur", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ledrunModel", "info_compl_bon_commande_habitat_poseur_4_ref_poseur", "poseur")]
        public poseur poseur3
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "poseur").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "poseur").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<poseur> poseur3Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "poseur");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<poseur>("ledrunModel.info_compl_bon_commande_habitat_poseur_4_ref_poseur", "poseur", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
