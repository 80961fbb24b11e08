namespace BraleZo.Data.Modele
{
    #region Entités
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="produit_associe")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class produit_associe : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthode de fabrique
        
        /// <summary>
        /// Créer un nouvel objet produit_associe.
        /// </summary>
        /// <param name="pas_art">Valeur initiale de la propriété pas_art.</param>
        /// <param name="pas_produit">Valeur initiale de la propriété pas_produit.</param>
        /// <param name="pas_qte">Valeur initiale de la propriété pas_qte.</param>
        public static produit_associe Createproduit_associe(int pas_art, int pas_produit, short pas_qte)
        {
            produit_associe produit_associe = new produit_associe();
            produit_associe.pas_art = pas_art;
            produit_associe.pas_produit = pas_produit;
            produit_associe.pas_qte = pas_qte;
            return produit_associe;
        }

        #endregion

        #region Propriétés simples

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int pas_art
        {
            get
            {
                return _pas_art;
            }
            set
            {
                if (_pas_art != value)
                {
                    Onpas_artChanging(value);
                    ReportPropertyChanging("pas_art");
                    _pas_art = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "pas_art");
                    ReportPropertyChanged("pas_art");
                    Onpas_artChanged();
                }
            }
        }
        private int _pas_art;
        partial void Onpas_artChanging(int value);
        partial void Onpas_artChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int pas_produit
        {
            get
            {
                return _pas_produit;
            }
            set
            {
                if (_pas_produit != value)
                {
                    Onpas_produitChanging(value);
                    ReportPropertyChanging("pas_produit");
                    _pas_produit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "pas_produit");
                    ReportPropertyChanged("pas_produit");
                    Onpas_produitChanged();
                }
            }
        }
        private int _pas_produit;
        partial void Onpas_produitChanging(int value);
        partial void Onpas_produitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pas_remarque
        {
            get
            {
                return _pas_remarque;
            }
            set
            {
                Onpas_remarqueChanging(value);
                ReportPropertyChanging("pas_remarque");
                _pas_remarque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pas_remarque");
                ReportPropertyChanged("pas_remarque");
                Onpas_remarqueChanged();
            }
        }
        private string _pas_remarque;
        partial void Onpas_remarqueChanging(string value);
        partial void Onpas_remarqueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short pas_qte
        {
            get
            {
                return _pas_qte;
            }
            set
            {
                if (_pas_qte != value)
                {
                    Onpas_qteChanging(value);
                    ReportPropertyChanging("pas_qte");
                    _pas_qte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "pas_qte");
                    ReportPropertyChanged("pas_qte");
                    Onpas_qteChanged();
                }
            }
        }
        private short _pas_qte;
        partial void Onpas_qteChanging(short value);
        partial void Onpas_qteChanged();

        #endregion
    
        #region Propriétés de navigation
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "produit_associe_ref_article", "article")]
        public article article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_article", "article").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_article", "article").Value = value;
            }
        }
        /// <summary>
        /// Parcourez ce contenu pour obtenir des détails sur le rôle sur l'extrémité et accédez à l'instance d'entité.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<article> articleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_article", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.produit_associe_ref_article", "article", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "produit_associe_ref_produit", "article")]
        public article article1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_produit", "article").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_produit", "article").Value = value;
            }
        }
        /// <summary>
        /// Parcourez ce contenu pour obtenir des détails sur le rôle sur l'extrémité et accédez à l'instance d'entité.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<article> article1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.produit_associe_ref_produit", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.produit_associe_ref_produit", "article", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="valnezaModel", Name="prop_ampoule")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class prop_ampoule : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthode de fabrique
        
        /// <summary>
        /// Créer un nouvel objet prop_ampoule.
        /// </summary>
        /// <param name="pa_art">Valeur initiale de la propriété pa_art.</param>
        public static prop_ampoule Createprop_ampoule(int pa_art)
        {
            prop_ampoule prop_ampoule = new prop_ampoule();
            prop_ampoule.pa_art = pa_art;
            return prop_ampoule;
        }

        #endregion

        #region Propriétés simples

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int pa_art
        {
            get
            {
                return _pa_art;
            }
            set
            {
                if (_pa_art != value)
                {
                    Onpa_artChanging(value);
                    ReportPropertyChanging("pa_art");
                    _pa_art = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "pa_art");
                    ReportPropertyChanged("pa_art");
                    Onpa_artChanged();
                }
            }
        }
        private int _pa_art;
        partial void Onpa_artChanging(int value);
        partial void Onpa_artChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_temp_coul
        {
            get
            {
                return _pa_temp_coul;
            }
            set
            {
                Onpa_temp_coulChanging(value);
                ReportPropertyChanging("pa_temp_coul");
                _pa_temp_coul = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_temp_coul");
                ReportPropertyChanged("pa_temp_coul");
                Onpa_temp_coulChanged();
            }
        }
        private string _pa_temp_coul;
        partial void Onpa_temp_coulChanging(string value);
        partial void Onpa_temp_coulChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_coul_lum
        {
            get
            {
                return _pa_coul_lum;
            }
            set
            {
                Onpa_coul_lumChanging(value);
                ReportPropertyChanging("pa_coul_lum");
                _pa_coul_lum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_coul_lum");
                ReportPropertyChanged("pa_coul_lum");
                Onpa_coul_lumChanged();
            }
        }
        private string _pa_coul_lum;
        partial void Onpa_coul_lumChanging(string value);
        partial void Onpa_coul_lumChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_puiss_eclair
        {
            get
            {
                return _pa_puiss_eclair;
            }
            set
            {
                Onpa_puiss_eclairChanging(value);
                ReportPropertyChanging("pa_puiss_eclair");
                _pa_puiss_eclair = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_puiss_eclair");
                ReportPropertyChanged("pa_puiss_eclair");
                Onpa_puiss_eclairChanged();
            }
        }
        private string _pa_puiss_eclair;
        partial void Onpa_puiss_eclairChanging(string value);
        partial void Onpa_puiss_eclairChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_puiss_lumens
        {
            get
            {
                return _pa_puiss_lumens;
            }
            set
            {
                Onpa_puiss_lumensChanging(value);
                ReportPropertyChanging("pa_puiss_lumens");
                _pa_puiss_lumens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_puiss_lumens");
                ReportPropertyChanged("pa_puiss_lumens");
                Onpa_puiss_lumensChanged();
            }
        }
        private string _pa_puiss_lumens;
        partial void Onpa_puiss_lumensChanging(string value);
        partial void Onpa_puiss_lumensChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_effic_lumi
        {
            get
            {
                return _pa_effic_lumi;
            }
            set
            {
                Onpa_effic_lumiChanging(value);
                ReportPropertyChanging("pa_effic_lumi");
                _pa_effic_lumi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_effic_lumi");
                ReportPropertyChanged("pa_effic_lumi");
                Onpa_effic_lumiChanged();
            }
        }
        private string _pa_effic_lumi;
        partial void Onpa_effic_lumiChanging(string value);
        partial void Onpa_effic_lumiChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_angle_faisceau
        {
            get
            {
                return _pa_angle_faisceau;
            }
            set
            {
                Onpa_angle_faisceauChanging(value);
                ReportPropertyChanging("pa_angle_faisceau");
                _pa_angle_faisceau = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_angle_faisceau");
                ReportPropertyChanged("pa_angle_faisceau");
                Onpa_angle_faisceauChanged();
            }
        }
        private string _pa_angle_faisceau;
        partial void Onpa_angle_faisceauChanging(string value);
        partial void Onpa_angle_faisceauChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_indice_rendu
        {
            get
            {
                return _pa_indice_rendu;
            }
            set
            {
                Onpa_indice_renduChanging(value);
                ReportPropertyChanging("pa_indice_rendu");
                _pa_indice_rendu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_indice_rendu");
                ReportPropertyChanged("pa_indice_rendu");
                Onpa_indice_renduChanged();
            }
        }
        private string _pa_indice_rendu;
        partial void Onpa_indice_renduChanging(string value);
        partial void Onpa_indice_renduChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_facteur_puiss
        {
            get
            {
                return _pa_facteur_puiss;
            }
            set
            {
                Onpa_facteur_puissChanging(value);
                ReportPropertyChanging("pa_facteur_puiss");
                _pa_facteur_puiss = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_facteur_puiss");
                ReportPropertyChanged("pa_facteur_puiss");
                Onpa_facteur_puissChanged();
            }
        }
        private string _pa_facteur_puiss;
        partial void Onpa_facteur_puissChanging(string value);
        partial void Onpa_facteur_puissChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_indice_protec
        {
            get
            {
                return _pa_indice_protec;
            }
            set
            {
                Onpa_indice_protecChanging(value);
                ReportPropertyChanging("pa_indice_protec");
                _pa_indice_protec = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_indice_protec");
                ReportPropertyChanged("pa_indice_protec");
                Onpa_indice_protecChanged();
            }
        }
        private string _pa_indice_protec;
        partial void Onpa_indice_protecChanging(string value);
        partial void Onpa_indice_protecChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_type_led
        {
            get
            {
                return _pa_type_led;
            }
            set
            {
                Onpa_type_ledChanging(value);
                ReportPropertyChanging("pa_type_led");
                _pa_type_led = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_type_led");
                ReportPropertyChanged("pa_type_led");
                Onpa_type_ledChanged();
            }
        }
        private string _pa_type_led;
        partial void Onpa_type_ledChanging(string value);
        partial void Onpa_type_ledChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_nb_led
        {
            get
            {
                return _pa_nb_led;
            }
            set
            {
                Onpa_nb_ledChanging(value);
                ReportPropertyChanging("pa_nb_led");
                _pa_nb_led = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_nb_led");
                ReportPropertyChanged("pa_nb_led");
                Onpa_nb_ledChanged();
            }
        }
        private string _pa_nb_led;
        partial void Onpa_nb_ledChanging(string value);
        partial void Onpa_nb_ledChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_driver
        {
            get
            {
                return _pa_driver;
            }
            set
            {
                Onpa_driverChanging(value);
                ReportPropertyChanging("pa_driver");
                _pa_driver = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_driver");
                ReportPropertyChanged("pa_driver");
                Onpa_driverChanged();
            }
        }
        private string _pa_driver;
        partial void Onpa_driverChanging(string value);
        partial void Onpa_driverChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_duree_vie
        {
            get
            {
                return _pa_duree_vie;
            }
            set
            {
                Onpa_duree_vieChanging(value);
                ReportPropertyChanging("pa_duree_vie");
                _pa_duree_vie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_duree_vie");
                ReportPropertyChanged("pa_duree_vie");
                Onpa_duree_vieChanged();
            }
        }
        private string _pa_duree_vie;
        partial void Onpa_duree_vieChanging(string value);
        partial void Onpa_duree_vieChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_aspect_couleur
        {
            get
            {
                return _pa_aspect_couleur;
            }
            set
            {
                Onpa_aspect_couleurChanging(value);
                ReportPropertyChanging("pa_aspect_couleur");
                _pa_aspect_couleur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_aspect_couleur");
                ReportPropertyChanged("pa_aspect_couleur");
                Onpa_aspect_couleurChanged();
            }
        }
        private string _pa_aspect_couleur;
        partial void Onpa_aspect_couleurChanging(string value);
        partial void Onpa_aspect_couleurChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_matiere
        {
            get
            {
                return _pa_matiere;
            }
            set
            {
                Onpa_matiereChanging(value);
                ReportPropertyChanging("pa_matiere");
                _pa_matiere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_matiere");
                ReportPropertyChanged("pa_matiere");
                Onpa_matiereChanged();
            }
        }
        private string _pa_matiere;
        partial void Onpa_matiereChanging(string value);
        partial void Onpa_matiereChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_finit_verre
        {
            get
            {
                return _pa_finit_verre;
            }
            set
            {
                Onpa_finit_verreChanging(value);
                ReportPropertyChanging("pa_finit_verre");
                _pa_finit_verre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_finit_verre");
                ReportPropertyChanged("pa_finit_verre");
                Onpa_finit_verreChanged();
            }
        }
        private string _pa_finit_verre;
        partial void Onpa_finit_verreChanging(string value);
        partial void Onpa_finit_verreChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_type_culot
        {
            get
            {
                return _pa_type_culot;
            }
            set
            {
                Onpa_type_culotChanging(value);
                ReportPropertyChanging("pa_type_culot");
                _pa_type_culot = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_type_culot");
                ReportPropertyChanged("pa_type_culot");
                Onpa_type_culotChanged();
            }
        }
        private string _pa_type_culot;
        partial void Onpa_type_culotChanging(string value);
        partial void Onpa_type_culotChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_longueur
        {
            get
            {
                return _pa_longueur;
            }
            set
            {
                Onpa_longueurChanging(value);
                ReportPropertyChanging("pa_longueur");
                _pa_longueur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_longueur");
                ReportPropertyChanged("pa_longueur");
                Onpa_longueurChanged();
            }
        }
        private string _pa_longueur;
        partial void Onpa_longueurChanging(string value);
        partial void Onpa_longueurChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_profondeur
        {
            get
            {
                return _pa_profondeur;
            }
            set
            {
                Onpa_profondeurChanging(value);
                ReportPropertyChanging("pa_profondeur");
                _pa_profondeur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_profondeur");
                ReportPropertyChanged("pa_profondeur");
                Onpa_profondeurChanged();
            }
        }
        private string _pa_profondeur;
        partial void Onpa_profondeurChanging(string value);
        partial void Onpa_profondeurChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_hauteur
        {
            get
            {
                return _pa_hauteur;
            }
            set
            {
                Onpa_hauteurChanging(value);
                ReportPropertyChanging("pa_hauteur");
                _pa_hauteur = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_hauteur");
                ReportPropertyChanged("pa_hauteur");
                Onpa_hauteurChanged();
            }
        }
        private string _pa_hauteur;
        partial void Onpa_hauteurChanging(string value);
        partial void Onpa_hauteurChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_diametre
        {
            get
            {
                return _pa_diametre;
            }
            set
            {
                Onpa_diametreChanging(value);
                ReportPropertyChanging("pa_diametre");
                _pa_diametre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_diametre");
                ReportPropertyChanged("pa_diametre");
                Onpa_diametreChanged();
            }
        }
        private string _pa_diametre;
        partial void Onpa_diametreChanging(string value);
        partial void Onpa_diametreChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_poids
        {
            get
            {
                return _pa_poids;
            }
            set
            {
                Onpa_poidsChanging(value);
                ReportPropertyChanging("pa_poids");
                _pa_poids = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_poids");
                ReportPropertyChanged("pa_poids");
                Onpa_poidsChanged();
            }
        }
        private string _pa_poids;
        partial void Onpa_poidsChanging(string value);
        partial void Onpa_poidsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_haut_encastr
        {
            get
            {
                return _pa_haut_encastr;
            }
            set
            {
                Onpa_haut_encastrChanging(value);
                ReportPropertyChanging("pa_haut_encastr");
                _pa_haut_encastr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_haut_encastr");
                ReportPropertyChanged("pa_haut_encastr");
                Onpa_haut_encastrChanged();
            }
        }
        private string _pa_haut_encastr;
        partial void Onpa_haut_encastrChanging(string value);
        partial void Onpa_haut_encastrChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_diam_encastr
        {
            get
            {
                return _pa_diam_encastr;
            }
            set
            {
                Onpa_diam_encastrChanging(value);
                ReportPropertyChanging("pa_diam_encastr");
                _pa_diam_encastr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_diam_encastr");
                ReportPropertyChanged("pa_diam_encastr");
                Onpa_diam_encastrChanged();
            }
        }
        private string _pa_diam_encastr;
        partial void Onpa_diam_encastrChanging(string value);
        partial void Onpa_diam_encastrChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_accessoire
        {
            get
            {
                return _pa_accessoire;
            }
            set
            {
                Onpa_accessoireChanging(value);
                ReportPropertyChanging("pa_accessoire");
                _pa_accessoire = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_accessoire");
                ReportPropertyChanged("pa_accessoire");
                Onpa_accessoireChanged();
            }
        }
        private string _pa_accessoire;
        partial void Onpa_accessoireChanging(string value);
        partial void Onpa_accessoireChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_tension
        {
            get
            {
                return _pa_tension;
            }
            set
            {
                Onpa_tensionChanging(value);
                ReportPropertyChanging("pa_tension");
                _pa_tension = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_tension");
                ReportPropertyChanged("pa_tension");
                Onpa_tensionChanged();
            }
        }
        private string _pa_tension;
        partial void Onpa_tensionChanging(string value);
        partial void Onpa_tensionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_destination
        {
            get
            {
                return _pa_destination;
            }
            set
            {
                Onpa_destinationChanging(value);
                ReportPropertyChanging("pa_destination");
                _pa_destination = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_destination");
                ReportPropertyChanged("pa_destination");
                Onpa_destinationChanged();
            }
        }
        private string _pa_destination;
        partial void Onpa_destinationChanging(string value);
        partial void Onpa_destinationChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_sol
        {
            get
            {
                return _pa_sol;
            }
            set
            {
                Onpa_solChanging(value);
                ReportPropertyChanging("pa_sol");
                _pa_sol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_sol");
                ReportPropertyChanged("pa_sol");
                Onpa_solChanged();
            }
        }
        private string _pa_sol;
        partial void Onpa_solChanging(string value);
        partial void Onpa_solChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_saillie
        {
            get
            {
                return _pa_saillie;
            }
            set
            {
                Onpa_saillieChanging(value);
                ReportPropertyChanging("pa_saillie");
                _pa_saillie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_saillie");
                ReportPropertyChanged("pa_saillie");
                Onpa_saillieChanged();
            }
        }
        private string _pa_saillie;
        partial void Onpa_saillieChanging(string value);
        partial void Onpa_saillieChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_murale
        {
            get
            {
                return _pa_murale;
            }
            set
            {
                Onpa_muraleChanging(value);
                ReportPropertyChanging("pa_murale");
                _pa_murale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_murale");
                ReportPropertyChanged("pa_murale");
                Onpa_muraleChanged();
            }
        }
        private string _pa_murale;
        partial void Onpa_muraleChanging(string value);
        partial void Onpa_muraleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_plafond
        {
            get
            {
                return _pa_plafond;
            }
            set
            {
                Onpa_plafondChanging(value);
                ReportPropertyChanging("pa_plafond");
                _pa_plafond = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_plafond");
                ReportPropertyChanged("pa_plafond");
                Onpa_plafondChanged();
            }
        }
        private string _pa_plafond;
        partial void Onpa_plafondChanging(string value);
        partial void Onpa_plafondChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_rail
        {
            get
            {
                return _pa_rail;
            }
            set
            {
                Onpa_railChanging(value);
                ReportPropertyChanging("pa_rail");
                _pa_rail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_rail");
                ReportPropertyChanged("pa_rail");
                Onpa_railChanged();
            }
        }
        private string _pa_rail;
        partial void Onpa_railChanging(string value);
        partial void Onpa_railChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_eclairage
        {
            get
            {
                return _pa_eclairage;
            }
            set
            {
                Onpa_eclairageChanging(value);
                ReportPropertyChanging("pa_eclairage");
                _pa_eclairage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_eclairage");
                ReportPropertyChanged("pa_eclairage");
                Onpa_eclairageChanged();
            }
        }
        private string _pa_eclairage;
        partial void Onpa_eclairageChanging(string value);
        partial void Onpa_eclairageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_balisage
        {
            get
            {
                return _pa_balisage;
            }
            set
            {
                Onpa_balisageChanging(value);
                ReportPropertyChanging("pa_balisage");
                _pa_balisage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_balisage");
                ReportPropertyChanged("pa_balisage");
                Onpa_balisageChanged();
            }
        }
        private string _pa_balisage;
        partial void Onpa_balisageChanging(string value);
        partial void Onpa_balisageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_type_allum
        {
            get
            {
                return _pa_type_allum;
            }
            set
            {
                Onpa_type_allumChanging(value);
                ReportPropertyChanging("pa_type_allum");
                _pa_type_allum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_type_allum");
                ReportPropertyChanged("pa_type_allum");
                Onpa_type_allumChanged();
            }
        }
        private string _pa_type_allum;
        partial void Onpa_type_allumChanging(string value);
        partial void Onpa_type_allumChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_comp_variat
        {
            get
            {
                return _pa_comp_variat;
            }
            set
            {
                Onpa_comp_variatChanging(value);
                ReportPropertyChanging("pa_comp_variat");
                _pa_comp_variat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_comp_variat");
                ReportPropertyChanged("pa_comp_variat");
                Onpa_comp_variatChanged();
            }
        }
        private string _pa_comp_variat;
        partial void Onpa_comp_variatChanging(string value);
        partial void Onpa_comp_variatChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_remarque
        {
            get
            {
                return _pa_remarque;
            }
            set
            {
                Onpa_remarqueChanging(value);
                ReportPropertyChanging("pa_remarque");
                _pa_remarque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_remarque");
                ReportPropertyChanged("pa_remarque");
                Onpa_remarqueChanged();
            }
        }
        private string _pa_remarque;
        partial void Onpa_remarqueChanging(string value);
        partial void Onpa_remarqueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_garantie
        {
            get
            {
                return _pa_garantie;
            }
            set
            {
                Onpa_garantieChanging(value);
                ReportPropertyChanging("pa_garantie");
                _pa_garantie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_garantie");
                ReportPropertyChanged("pa_garantie");
                Onpa_garantieChanged();
            }
        }
        private string _pa_garantie;
        partial void Onpa_garantieChanging(string value);
        partial void Onpa_garantieChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pa_photo
        {
            get
            {
                return _pa_photo;
            }
            set
            {
                Onpa_photoChanging(value);
                ReportPropertyChanging("pa_photo");
                _pa_photo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_photo");
                ReportPropertyChanged("pa_photo");
                Onpa_photoChanged();
            }
        }
        private string _pa_photo;
        partial void Onpa_photoChanging(string value);
        partial void Onpa_photoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] pa_image
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_pa_image);
            }
            set
            {
                Onpa_imageChanging(value);
                ReportPropertyChanging("pa_image");
                _pa_image = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "pa_image");
                ReportPropertyChanged("pa_image");
                Onpa_imageChanged();
            }
        }
        private byte[] _pa_image;
        partial void Onpa_imageChanging(byte[] value);
        partial void Onpa_imageChanged();

        #endregion
    
        #region Propriétés de navigation
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("valnezaModel", "prop_ampoule_ref_art", "article")]
        public article article
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.prop_ampoule_ref_art", "article").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.prop_ampoule_ref_art", "article").Value = value;
            }
        }
        /// <summary>
        /// Parcourez ce contenu pour obtenir des détails sur le rôle sur l'extrémité et accédez à l'instance d'entité.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<article> articleReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<article>("valnezaModel.prop_ampoule_ref_art", "article");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<article>("valnezaModel.prop_ampoule_ref_art", "article", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
