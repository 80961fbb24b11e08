namespace BraleZo.Data.Modele
{
    #region Entités

    /// <summary>
    /// There are no comments for valnezaModel.info_compl_facture in the schema.
    /// </summary>
    /// <KeyProperties>
    /// icf_fac
    /// </KeyProperties>
    public partial class info_compl_facture : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Propriétés primitives

        /// <summary>
        /// There are no comments for Property icf_commercial in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> icf_commercial
        {
            get
            {
                return _icf_commercial;
            }
            set
            {
                ReportPropertyChanging("icf_commercial");
                _icf_commercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_commercial");
                ReportPropertyChanged("icf_commercial");
            }
        }
        private global::System.Nullable<global::System.Int16> _icf_commercial;
    
        /// <summary>
        /// There are no comments for Property icf_date_validite in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icf_date_validite
        {
            get
            {
                return _icf_date_validite;
            }
            set
            {
                ReportPropertyChanging("icf_date_validite");
                _icf_date_validite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_date_validite");
                ReportPropertyChanged("icf_date_validite");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icf_date_validite;
    
        /// <summary>
        /// There are no comments for Property icf_adr_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icf_adr_livr
        {
            get
            {
                return _icf_adr_livr;
            }
            set
            {
                ReportPropertyChanging("icf_adr_livr");
                _icf_adr_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_adr_livr");
                ReportPropertyChanged("icf_adr_livr");
            }
        }
        private global::System.Nullable<global::System.Int32> _icf_adr_livr;
    
        /// <summary>
        /// There are no comments for Property icf_date_livr in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icf_date_livr
        {
            get
            {
                return _icf_date_livr;
            }
            set
            {
                ReportPropertyChanging("icf_date_livr");
                _icf_date_livr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_date_livr");
                ReportPropertyChanged("icf_date_livr");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icf_date_livr;
    
        /// <summary>
        /// There are no comments for Property icf_contact in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icf_contact
        {
            get
            {
                return _icf_contact;
            }
            set
            {
                ReportPropertyChanging("icf_contact");
                _icf_contact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_contact");
                ReportPropertyChanged("icf_contact");
            }
        }
        private global::System.Nullable<global::System.Int32> _icf_contact;
    
        /// <summary>
        /// There are no comments for Property icf_accompte in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> icf_accompte
        {
            get
            {
                return _icf_accompte;
            }
            set
            {
                ReportPropertyChanging("icf_accompte");
                _icf_accompte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_accompte");
                ReportPropertyChanged("icf_accompte");
            }
        }
        private global::System.Nullable<global::System.Decimal> _icf_accompte;
    
        /// <summary>
        /// There are no comments for Property icf_date_accompte in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> icf_date_accompte
        {
            get
            {
                return _icf_date_accompte;
            }
            set
            {
                ReportPropertyChanging("icf_date_accompte");
                _icf_date_accompte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_date_accompte");
                ReportPropertyChanged("icf_date_accompte");
            }
        }
        private global::System.Nullable<global::System.DateTime> _icf_date_accompte;
    
        /// <summary>
        /// There are no comments for Property icf_bon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> icf_bon
        {
            get
            {
                return _icf_bon;
            }
            set
            {
                ReportPropertyChanging("icf_bon");
                _icf_bon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "icf_bon");
                ReportPropertyChanged("icf_bon");
            }
        }
        private global::System.Nullable<global::System.Int32> _icf_bon;

        #endregion
    }

    #endregion
}
