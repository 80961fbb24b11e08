namespace BraleZo.Data.Modele
{
    #region Entités

    /// <summary>
    /// There are no comments for valnezaModel.info_compl_devis in the schema.
    /// </summary>
    /// <KeyProperties>
    /// icd_devis
    /// </KeyProperties>
    public partial class info_compl_devis : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Propriétés primitives

        /// <summary>
        /// There are no comments for Property icd_commercial in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icd_commercial
        {
            get
            {
                return _icd_commercial;
            }
            set
            {
                ReportPropertyChanging("icd_commercial");
                _icd_commercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_commercial");
                ReportPropertyChanged("icd_commercial");
            }
        }
        private global::System.Nullable<global::System.Int16> _icd_commercial;
    
        /// <summary>
        /// There are no comments for Property icd_date_validite in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icd_date_validite
        {
            get
            {
                return _icd_date_validite;
            }
            set
            {
                ReportPropertyChanging("icd_date_validite");
                _icd_date_validite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_date_validite");
                ReportPropertyChanged("icd_date_validite");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icd_date_validite;
    
        /// <summary>
        /// There are no comments for Property icd_adr_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icd_adr_livr
        {
            get
            {
                return _icd_adr_livr;
            }
            set
            {
                ReportPropertyChanging("icd_adr_livr");
                _icd_adr_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_adr_livr");
                ReportPropertyChanged("icd_adr_livr");
            }
        }
        private global::System.Nullable<global::System.Int32> _icd_adr_livr;
    
        /// <summary>
        /// There are no comments for Property icd_date_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icd_date_livr
        {
            get
            {
                return _icd_date_livr;
            }
            set
            {
                ReportPropertyChanging("icd_date_livr");
                _icd_date_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_date_livr");
                ReportPropertyChanged("icd_date_livr");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icd_date_livr;
    
        /// <summary>
        /// There are no comments for Property icd_contact in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icd_contact
        {
            get
            {
                return _icd_contact;
            }
            set
            {
                ReportPropertyChanging("icd_contact");
                _icd_contact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icd_contact");
                ReportPropertyChanged("icd_contact");
            }
        }
        private global::System.Nullable<global::System.Int32> _icd_contact;
    
        /// <summary>
        /// There are no comments for Property icd_retrait_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icd_retrait_livr
        {
            get
            {
                return _icd_retrait_livr;
            }
            set
            {
                ReportPropertyChanging("icd_retrait_livr");
                _icd_retrait_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icd_retrait_livr");
                ReportPropertyChanged("icd_retrait_livr");
            }
        }
        private global::System.String _icd_retrait_livr;
    
        /// <summary>
        /// There are no comments for Property icd_sans_electro in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icd_sans_electro
        {
            get
            {
                return _icd_sans_electro;
            }
            set
            {
                ReportPropertyChanging("icd_sans_electro");
                _icd_sans_electro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icd_sans_electro");
                ReportPropertyChanged("icd_sans_electro");
            }
        }
        private global::System.String _icd_sans_electro;
    
        /// <summary>
        /// There are no comments for Property icd_exo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icd_exo
        {
            get
            {
                return _icd_exo;
            }
            set
            {
                ReportPropertyChanging("icd_exo");
                _icd_exo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icd_exo");
                ReportPropertyChanged("icd_exo");
            }
        }
        private global::System.String _icd_exo;
    
        /// <summary>
        /// There are no comments for Property icd_btob in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String icd_btob
        {
            get
            {
                return _icd_btob;
            }
            set
            {
                ReportPropertyChanging("icd_btob");
                _icd_btob = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "icd_btob");
                ReportPropertyChanged("icd_btob");
            }
        }
        private global::System.String _icd_btob;

        #endregion
    }

    #endregion
}
