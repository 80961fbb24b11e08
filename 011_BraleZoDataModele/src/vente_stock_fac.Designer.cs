namespace BraleZo.Data.Modele
{
    #region Entity Classes

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ledrunModel", Name="vente_stock_fac")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class vente_stock_fac : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vente_stock_fac object.
        /// </summary>
        /// <param name="vsf_art">Initial value of the vsf_art property.</param>
        /// <param name="vsf_id">Initial value of the vsf_id property.</param>
        public static vente_stock_fac Createvente_stock_fac(int vsf_art, long vsf_id)
        {
            vente_stock_fac vente_stock_fac = new vente_stock_fac();
            vente_stock_fac.vsf_art = vsf_art;
            vente_stock_fac.vsf_id = vsf_id;
            return vente_stock_fac;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> vsf_caisse
        {
            get
            {
                return _vsf_caisse;
            }
            set
            {
                this.ReportPropertyChanging("vsf_caisse");
                this._vsf_caisse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_caisse");
                this.ReportPropertyChanged("vsf_caisse");
            }
        }
        private global::System.Nullable<int> _vsf_caisse;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> vsf_fac
        {
            get
            {
                return _vsf_fac;
            }
            set
            {
                this.ReportPropertyChanging("vsf_fac");
                this._vsf_fac = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_fac");
                this.ReportPropertyChanged("vsf_fac");
            }
        }
        private global::System.Nullable<int> _vsf_fac;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int vsf_art
        {
            get
            {
                return _vsf_art;
            }
            set
            {
                this.ReportPropertyChanging("vsf_art");
                this._vsf_art = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_art");
                this.ReportPropertyChanged("vsf_art");
            }
        }
        private int _vsf_art;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> vsf_ref
        {
            get
            {
                return _vsf_ref;
            }
            set
            {
                this.ReportPropertyChanging("vsf_ref");
                this._vsf_ref = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_ref");
                this.ReportPropertyChanged("vsf_ref");
            }
        }
        private global::System.Nullable<short> _vsf_ref;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> vsf_qte
        {
            get
            {
                return _vsf_qte;
            }
            set
            {
                this.ReportPropertyChanging("vsf_qte");
                this._vsf_qte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_qte");
                this.ReportPropertyChanged("vsf_qte");
            }
        }
        private global::System.Nullable<int> _vsf_qte;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> vsf_stock
        {
            get
            {
                return _vsf_stock;
            }
            set
            {
                this.ReportPropertyChanging("vsf_stock");
                this._vsf_stock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_stock");
                this.ReportPropertyChanged("vsf_stock");
            }
        }
        private global::System.Nullable<byte> _vsf_stock;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> vsf_code_liv
        {
            get
            {
                return _vsf_code_liv;
            }
            set
            {
                this.ReportPropertyChanging("vsf_code_liv");
                this._vsf_code_liv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_code_liv");
                this.ReportPropertyChanged("vsf_code_liv");
            }
        }
        private global::System.Nullable<short> _vsf_code_liv;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String vsf_livre
        {
            get
            {
                return _vsf_livre;
            }
            set
            {
                this.ReportPropertyChanging("vsf_livre");
                this._vsf_livre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "vsf_livre");
                this.ReportPropertyChanged("vsf_livre");
            }
        }
        private global::System.String _vsf_livre;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String vsf_traite
        {
            get
            {
                return _vsf_traite;
            }
            set
            {
                this.ReportPropertyChanging("vsf_traite");
                this._vsf_traite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "vsf_traite");
                this.ReportPropertyChanged("vsf_traite");
            }
        }
        private global::System.String _vsf_traite;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> vsf_date_traite
        {
            get
            {
                return _vsf_date_traite;
            }
            set
            {
                this.ReportPropertyChanging("vsf_date_traite");
                this._vsf_date_traite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_date_traite");
                this.ReportPropertyChanged("vsf_date_traite");
            }
        }
        private global::System.Nullable<global::System.DateTime> _vsf_date_traite;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> vsf_caisse_traite
        {
            get
            {
                return _vsf_caisse_traite;
            }
            set
            {
                this.ReportPropertyChanging("vsf_caisse_traite");
                this._vsf_caisse_traite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_caisse_traite");
                this.ReportPropertyChanged("vsf_caisse_traite");
            }
        }
        private global::System.Nullable<int> _vsf_caisse_traite;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long vsf_id
        {
            get
            {
                return _vsf_id;
            }
            set
            {
                if (_vsf_id != value)
                {
                    this.ReportPropertyChanging("vsf_id");
                    this._vsf_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "vsf_id");
                    this.ReportPropertyChanged("vsf_id");
                }
            }
        }
        private long _vsf_id;

        #endregion
    }

    #endregion
}
