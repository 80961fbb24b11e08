namespace BraleZo.Data.Modele
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// There are no comments for bdEntities in the schema.
    /// </summary>
    public partial class bdEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new bdEntities object using the connection string found in the 'bdEntities' section of the application configuration file.
        /// </summary>
        public bdEntities() : 
                base("name=bdEntities", "bdEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new bdEntities object.
        /// </summary>
        public bdEntities(string connectionString) : 
                base(connectionString, "bdEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new bdEntities object.
        /// </summary>
        public bdEntities(EntityConnection connection) : 
                base(connection, "bdEntities")
        {
            OnContextCreated();
        }

        #endregion
        #region Partial Methods
    
        partial void OnContextCreated();

        #endregion
        #region ObjectSet Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<article> article
        {
            get
            {
                if ((_article == null))
                {
                    _article = base.CreateObjectSet<article>("article");
                }
                return _article;
            }
        }
        private ObjectSet<article> _article;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<bon_commande> bon_commande
        {
            get
            {
                if ((_bon_commande == null))
                {
                    _bon_commande = base.CreateObjectSet<bon_commande>("bon_commande");
                }
                return _bon_commande;
            }
        }
        private ObjectSet<bon_commande> _bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<caisse> caisse
        {
            get
            {
                if ((_caisse == null))
                {
                    _caisse = base.CreateObjectSet<caisse>("caisse");
                }
                return _caisse;
            }
        }
        private ObjectSet<caisse> _caisse;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<client_credit> client_credit
        {
            get
            {
                if ((_client_credit == null))
                {
                    _client_credit = base.CreateObjectSet<client_credit>("client_credit");
                }
                return _client_credit;
            }
        }
        private ObjectSet<client_credit> _client_credit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<commentaire_fac> commentaire_fac
        {
            get
            {
                if ((_commentaire_fac == null))
                {
                    _commentaire_fac = base.CreateObjectSet<commentaire_fac>("commentaire_fac");
                }
                return _commentaire_fac;
            }
        }
        private ObjectSet<commentaire_fac> _commentaire_fac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<commercial> commercial
        {
            get
            {
                if ((_commercial == null))
                {
                    _commercial = base.CreateObjectSet<commercial>("commercial");
                }
                return _commercial;
            }
        }
        private ObjectSet<commercial> _commercial;
    
        /// <summary>
        /// There are no comments for DEVIS in the schema.
        /// </summary>
        public ObjectSet<DEVIS> DEVIS
        {
            get
            {
                if ((_DEVIS == null))
                {
                    _DEVIS = base.CreateObjectSet<DEVIS>("DEVIS");
                }
                return _DEVIS;
            }
        }
        private ObjectSet<DEVIS> _DEVIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<elem_fac_vente> elem_fac_vente
        {
            get
            {
                if ((_elem_fac_vente == null))
                {
                    _elem_fac_vente = base.CreateObjectSet<elem_fac_vente>("elem_fac_vente");
                }
                return _elem_fac_vente;
            }
        }
        private ObjectSet<elem_fac_vente> _elem_fac_vente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<facture_vente> facture_vente
        {
            get
            {
                if ((_facture_vente == null))
                {
                    _facture_vente = base.CreateObjectSet<facture_vente>("facture_vente");
                }
                return _facture_vente;
            }
        }
        private ObjectSet<facture_vente> _facture_vente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<famille> famille
        {
            get
            {
                if ((_famille == null))
                {
                    _famille = base.CreateObjectSet<famille>("famille");
                }
                return _famille;
            }
        }
        private ObjectSet<famille> _famille;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<info_compl_bon_commande> info_compl_bon_commande
        {
            get
            {
                if ((_info_compl_bon_commande == null))
                {
                    _info_compl_bon_commande = base.CreateObjectSet<info_compl_bon_commande>("info_compl_bon_commande");
                }
                return _info_compl_bon_commande;
            }
        }
        private ObjectSet<info_compl_bon_commande> _info_compl_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<info_compl_devis> info_compl_devis
        {
            get
            {
                if ((_info_compl_devis == null))
                {
                    _info_compl_devis = base.CreateObjectSet<info_compl_devis>("info_compl_devis");
                }
                return _info_compl_devis;
            }
        }
        private ObjectSet<info_compl_devis> _info_compl_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<info_compl_facture> info_compl_facture
        {
            get
            {
                if ((_info_compl_facture == null))
                {
                    _info_compl_facture = base.CreateObjectSet<info_compl_facture>("info_compl_facture");
                }
                return _info_compl_facture;
            }
        }
        private ObjectSet<info_compl_facture> _info_compl_facture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<personne> personne
        {
            get
            {
                if ((_personne == null))
                {
                    _personne = base.CreateObjectSet<personne>("personne");
                }
                return _personne;
            }
        }
        private ObjectSet<personne> _personne;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<prop_ampoule> prop_ampoule
        {
            get
            {
                if ((_prop_ampoule == null))
                {
                    _prop_ampoule = base.CreateObjectSet<prop_ampoule>("prop_ampoule");
                }
                return _prop_ampoule;
            }
        }
        private ObjectSet<prop_ampoule> _prop_ampoule;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ref_article> ref_article
        {
            get
            {
                if ((_ref_article == null))
                {
                    _ref_article = base.CreateObjectSet<ref_article>("ref_article");
                }
                return _ref_article;
            }
        }
        private ObjectSet<ref_article> _ref_article;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<remise_type_client> remise_type_client
        {
            get
            {
                if ((_remise_type_client == null))
                {
                    _remise_type_client = base.CreateObjectSet<remise_type_client>("remise_type_client");
                }
                return _remise_type_client;
            }
        }
        private ObjectSet<remise_type_client> _remise_type_client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<sous_famille> sous_famille
        {
            get
            {
                if ((_sous_famille == null))
                {
                    _sous_famille = base.CreateObjectSet<sous_famille>("sous_famille");
                }
                return _sous_famille;
            }
        }
        private ObjectSet<sous_famille> _sous_famille;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<stock_article> stock_article
        {
            get
            {
                if ((_stock_article == null))
                {
                    _stock_article = base.CreateObjectSet<stock_article>("stock_article");
                }
                return _stock_article;
            }
        }
        private ObjectSet<stock_article> _stock_article;
    
        /// <summary>
        /// There are no comments for TVA in the schema.
        /// </summary>
        public ObjectSet<TVA> TVA
        {
            get
            {
                if ((_TVA == null))
                {
                    _TVA = base.CreateObjectSet<TVA>("TVA");
                }
                return _TVA;
            }
        }
        private ObjectSet<TVA> _TVA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<type_client> type_client
        {
            get
            {
                if ((_type_client == null))
                {
                    _type_client = base.CreateObjectSet<type_client>("type_client");
                }
                return _type_client;
            }
        }
        private ObjectSet<type_client> _type_client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<utilisateur> utilisateur
        {
            get
            {
                if ((_utilisateur == null))
                {
                    _utilisateur = base.CreateObjectSet<utilisateur>("utilisateur");
                }
                return _utilisateur;
            }
        }
        private ObjectSet<utilisateur> _utilisateur;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<vendeur> vendeur
        {
            get
            {
                if ((_vendeur == null))
                {
                    _vendeur = base.CreateObjectSet<vendeur>("vendeur");
                }
                return _vendeur;
            }
        }
        private ObjectSet<vendeur> _vendeur;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<vente> vente
        {
            get
            {
                if ((_vente == null))
                {
                    _vente = base.CreateObjectSet<vente>("vente");
                }
                return _vente;
            }
        }
        private ObjectSet<vente> _vente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<commentaire_bon_commande> commentaire_bon_commande
        {
            get
            {
                if ((_commentaire_bon_commande == null))
                {
                    _commentaire_bon_commande = base.CreateObjectSet<commentaire_bon_commande>("commentaire_bon_commande");
                }
                return _commentaire_bon_commande;
            }
        }
        private ObjectSet<commentaire_bon_commande> _commentaire_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<commentaire_devis> commentaire_devis
        {
            get
            {
                if ((_commentaire_devis == null))
                {
                    _commentaire_devis = base.CreateObjectSet<commentaire_devis>("commentaire_devis");
                }
                return _commentaire_devis;
            }
        }
        private ObjectSet<commentaire_devis> _commentaire_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<elem_bon_commande> elem_bon_commande
        {
            get
            {
                if ((_elem_bon_commande == null))
                {
                    _elem_bon_commande = base.CreateObjectSet<elem_bon_commande>("elem_bon_commande");
                }
                return _elem_bon_commande;
            }
        }
        private ObjectSet<elem_bon_commande> _elem_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<elem_devis> elem_devis
        {
            get
            {
                if ((_elem_devis == null))
                {
                    _elem_devis = base.CreateObjectSet<elem_devis>("elem_devis");
                }
                return _elem_devis;
            }
        }
        private ObjectSet<elem_devis> _elem_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<objet_bon_commande> objet_bon_commande
        {
            get
            {
                if ((_objet_bon_commande == null))
                {
                    _objet_bon_commande = base.CreateObjectSet<objet_bon_commande>("objet_bon_commande");
                }
                return _objet_bon_commande;
            }
        }
        private ObjectSet<objet_bon_commande> _objet_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<objet_facture> objet_facture
        {
            get
            {
                if ((_objet_facture == null))
                {
                    _objet_facture = base.CreateObjectSet<objet_facture>("objet_facture");
                }
                return _objet_facture;
            }
        }
        private ObjectSet<objet_facture> _objet_facture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<observation_bon_commande> observation_bon_commande
        {
            get
            {
                if ((_observation_bon_commande == null))
                {
                    _observation_bon_commande = base.CreateObjectSet<observation_bon_commande>("observation_bon_commande");
                }
                return _observation_bon_commande;
            }
        }
        private ObjectSet<observation_bon_commande> _observation_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<observation_devis> observation_devis
        {
            get
            {
                if ((_observation_devis == null))
                {
                    _observation_devis = base.CreateObjectSet<observation_devis>("observation_devis");
                }
                return _observation_devis;
            }
        }
        private ObjectSet<observation_devis> _observation_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<observation_fac> observation_fac
        {
            get
            {
                if ((_observation_fac == null))
                {
                    _observation_fac = base.CreateObjectSet<observation_fac>("observation_fac");
                }
                return _observation_fac;
            }
        }
        private ObjectSet<observation_fac> _observation_fac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<produit_associe> produit_associe
        {
            get
            {
                if ((_produit_associe == null))
                {
                    _produit_associe = base.CreateObjectSet<produit_associe>("produit_associe");
                }
                return _produit_associe;
            }
        }
        private ObjectSet<produit_associe> _produit_associe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<objet_devis> objet_devis
        {
            get
            {
                if ((_objet_devis == null))
                {
                    _objet_devis = base.CreateObjectSet<objet_devis>("objet_devis");
                }
                return _objet_devis;
            }
        }
        private ObjectSet<objet_devis> _objet_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<vente_stock_fac> vente_stock_fac
        {
            get
            {
                if ((_vente_stock_fac == null))
                {
                    _vente_stock_fac = base.CreateObjectSet<vente_stock_fac>("vente_stock_fac");
                }
                return _vente_stock_fac;
            }
        }
        private ObjectSet<vente_stock_fac> _vente_stock_fac;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<accompte_client> accompte_client
        {
            get
            {
                if ((_accompte_client == null))
                {
                    _accompte_client = base.CreateObjectSet<accompte_client>("accompte_client");
                }
                return _accompte_client;
            }
        }
        private ObjectSet<accompte_client> _accompte_client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<client_client_info> client_client_info
        {
            get
            {
                if ((_client_client_info == null))
                {
                    _client_client_info = base.CreateObjectSet<client_client_info>("client_client_info");
                }
                return _client_client_info;
            }
        }
        private ObjectSet<client_client_info> _client_client_info;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<client_client_solde> client_client_solde
        {
            get
            {
                if ((_client_client_solde == null))
                {
                    _client_client_solde = base.CreateObjectSet<client_client_solde>("client_client_solde");
                }
                return _client_client_solde;
            }
        }
        private ObjectSet<client_client_solde> _client_client_solde;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<type_livraison_bon_commande> type_livraison_bon_commande
        {
            get
            {
                if ((_type_livraison_bon_commande == null))
                {
                    _type_livraison_bon_commande = base.CreateObjectSet<type_livraison_bon_commande>("type_livraison_bon_commande");
                }
                return _type_livraison_bon_commande;
            }
        }
        private ObjectSet<type_livraison_bon_commande> _type_livraison_bon_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<type_livraison_devis> type_livraison_devis
        {
            get
            {
                if ((_type_livraison_devis == null))
                {
                    _type_livraison_devis = base.CreateObjectSet<type_livraison_devis>("type_livraison_devis");
                }
                return _type_livraison_devis;
            }
        }
        private ObjectSet<type_livraison_devis> _type_livraison_devis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<client_client_reglement> client_client_reglement
        {
            get
            {
                if ((_client_client_reglement == null))
                {
                    _client_client_reglement = base.CreateObjectSet<client_client_reglement>("client_client_reglement");
                }
                return _client_client_reglement;
            }
        }
        private ObjectSet<client_client_reglement> _client_client_reglement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<bon_commande_salon_maison> bon_commande_salon_maison
        {
            get
            {
                if ((_bon_commande_salon_maison == null))
                {
                    _bon_commande_salon_maison = base.CreateObjectSet<bon_commande_salon_maison>("bon_commande_salon_maison");
                }
                return _bon_commande_salon_maison;
            }
        }
        private ObjectSet<bon_commande_salon_maison> _bon_commande_salon_maison;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<vendeur_client> vendeur_client
        {
            get
            {
                if ((_vendeur_client == null))
                {
                    _vendeur_client = base.CreateObjectSet<vendeur_client>("vendeur_client");
                }
                return _vendeur_client;
            }
        }
        private ObjectSet<vendeur_client> _vendeur_client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<info_compl_bon_commande_habitat> info_compl_bon_commande_habitat
        {
            get
            {
                if ((_info_compl_bon_commande_habitat == null))
                {
                    _info_compl_bon_commande_habitat = base.CreateObjectSet<info_compl_bon_commande_habitat>("info_compl_bon_commande_habitat");
                }
                return _info_compl_bon_commande_habitat;
            }
        }
        private ObjectSet<info_compl_bon_commande_habitat> _info_compl_bon_commande_habitat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<bon_livraison_commande> bon_livraison_commande
        {
            get
            {
                if ((_bon_livraison_commande == null))
                {
                    _bon_livraison_commande = base.CreateObjectSet<bon_livraison_commande>("bon_livraison_commande");
                }
                return _bon_livraison_commande;
            }
        }
        private ObjectSet<bon_livraison_commande> _bon_livraison_commande;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<bon_preparation> bon_preparation
        {
            get
            {
                if ((_bon_preparation == null))
                {
                    _bon_preparation = base.CreateObjectSet<bon_preparation>("bon_preparation");
                }
                return _bon_preparation;
            }
        }
        private ObjectSet<bon_preparation> _bon_preparation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<etat_bon_livraison> etat_bon_livraison
        {
            get
            {
                if ((_etat_bon_livraison == null))
                {
                    _etat_bon_livraison = base.CreateObjectSet<etat_bon_livraison>("etat_bon_livraison");
                }
                return _etat_bon_livraison;
            }
        }
        private ObjectSet<etat_bon_livraison> _etat_bon_livraison;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<etat_bon_preparation> etat_bon_preparation
        {
            get
            {
                if ((_etat_bon_preparation == null))
                {
                    _etat_bon_preparation = base.CreateObjectSet<etat_bon_preparation>("etat_bon_preparation");
                }
                return _etat_bon_preparation;
            }
        }
        private ObjectSet<etat_bon_preparation> _etat_bon_preparation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<poseur> poseur
        {
            get
            {
                if ((_poseur == null))
                {
                    _poseur = base.CreateObjectSet<poseur>("poseur");
                }
                return _poseur;
            }
        }
        private ObjectSet<poseur> _poseur;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<facture_acompte> facture_acompte
        {
            get
            {
                if ((_facture_acompte == null))
                {
                    _facture_acompte = base.CreateObjectSet<facture_acompte>("facture_acompte");
                }
                return _facture_acompte;
            }
        }
        private ObjectSet<facture_acompte> _facture_acompte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<base_facture_acompte> base_facture_acompte
        {
            get
            {
                if ((_base_facture_acompte == null))
                {
                    _base_facture_acompte = base.CreateObjectSet<base_facture_acompte>("base_facture_acompte");
                }
                return _base_facture_acompte;
            }
        }
        private ObjectSet<base_facture_acompte> _base_facture_acompte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<elem_facture_acompte> elem_facture_acompte
        {
            get
            {
                if ((_elem_facture_acompte == null))
                {
                    _elem_facture_acompte = base.CreateObjectSet<elem_facture_acompte>("elem_facture_acompte");
                }
                return _elem_facture_acompte;
            }
        }
        private ObjectSet<elem_facture_acompte> _elem_facture_acompte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<createur_client> createur_client
        {
            get
            {
                if ((_createur_client == null))
                {
                    _createur_client = base.CreateObjectSet<createur_client>("createur_client");
                }
                return _createur_client;
            }
        }
        private ObjectSet<createur_client> _createur_client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<mode_reglement> mode_reglement
        {
            get
            {
                if ((_mode_reglement == null))
                {
                    _mode_reglement = base.CreateObjectSet<mode_reglement>("mode_reglement");
                }
                return _mode_reglement;
            }
        }
        private ObjectSet<mode_reglement> _mode_reglement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<conditionnement> conditionnement
        {
            get
            {
                if ((_conditionnement == null))
                {
                    _conditionnement = base.CreateObjectSet<conditionnement>("conditionnement");
                }
                return _conditionnement;
            }
        }
        private ObjectSet<conditionnement> _conditionnement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<elem_achat> elem_achat
        {
            get
            {
                if ((_elem_achat == null))
                {
                    _elem_achat = base.CreateObjectSet<elem_achat>("elem_achat");
                }
                return _elem_achat;
            }
        }
        private ObjectSet<elem_achat> _elem_achat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<facture_achat> facture_achat
        {
            get
            {
                if ((_facture_achat == null))
                {
                    _facture_achat = base.CreateObjectSet<facture_achat>("facture_achat");
                }
                return _facture_achat;
            }
        }
        private ObjectSet<facture_achat> _facture_achat;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the article EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToarticle(article article)
        {
            base.AddObject("article", article);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobon_commande(bon_commande bon_commande)
        {
            base.AddObject("bon_commande", bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the caisse EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocaisse(caisse caisse)
        {
            base.AddObject("caisse", caisse);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the client_credit EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToclient_credit(client_credit client_credit)
        {
            base.AddObject("client_credit", client_credit);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the commentaire_fac EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocommentaire_fac(commentaire_fac commentaire_fac)
        {
            base.AddObject("commentaire_fac", commentaire_fac);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the commercial EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocommercial(commercial commercial)
        {
            base.AddObject("commercial", commercial);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DEVIS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDEVIS(DEVIS dEVIS)
        {
            base.AddObject("DEVIS", dEVIS);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the elem_fac_vente EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToelem_fac_vente(elem_fac_vente elem_fac_vente)
        {
            base.AddObject("elem_fac_vente", elem_fac_vente);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the facture_vente EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTofacture_vente(facture_vente facture_vente)
        {
            base.AddObject("facture_vente", facture_vente);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the famille EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTofamille(famille famille)
        {
            base.AddObject("famille", famille);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the info_compl_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToinfo_compl_bon_commande(info_compl_bon_commande info_compl_bon_commande)
        {
            base.AddObject("info_compl_bon_commande", info_compl_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the info_compl_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToinfo_compl_devis(info_compl_devis info_compl_devis)
        {
            base.AddObject("info_compl_devis", info_compl_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the info_compl_facture EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToinfo_compl_facture(info_compl_facture info_compl_facture)
        {
            base.AddObject("info_compl_facture", info_compl_facture);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the personne EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTopersonne(personne personne)
        {
            base.AddObject("personne", personne);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the prop_ampoule EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToprop_ampoule(prop_ampoule prop_ampoule)
        {
            base.AddObject("prop_ampoule", prop_ampoule);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ref_article EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToref_article(ref_article ref_article)
        {
            base.AddObject("ref_article", ref_article);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the remise_type_client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToremise_type_client(remise_type_client remise_type_client)
        {
            base.AddObject("remise_type_client", remise_type_client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the sous_famille EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosous_famille(sous_famille sous_famille)
        {
            base.AddObject("sous_famille", sous_famille);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the stock_article EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTostock_article(stock_article stock_article)
        {
            base.AddObject("stock_article", stock_article);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TVA EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTVA(TVA tVA)
        {
            base.AddObject("TVA", tVA);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the type_client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotype_client(type_client type_client)
        {
            base.AddObject("type_client", type_client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the utilisateur EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToutilisateur(utilisateur utilisateur)
        {
            base.AddObject("utilisateur", utilisateur);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vendeur EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovendeur(vendeur vendeur)
        {
            base.AddObject("vendeur", vendeur);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vente EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovente(vente vente)
        {
            base.AddObject("vente", vente);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the commentaire_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocommentaire_bon_commande(commentaire_bon_commande commentaire_bon_commande)
        {
            base.AddObject("commentaire_bon_commande", commentaire_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the commentaire_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocommentaire_devis(commentaire_devis commentaire_devis)
        {
            base.AddObject("commentaire_devis", commentaire_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the elem_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToelem_bon_commande(elem_bon_commande elem_bon_commande)
        {
            base.AddObject("elem_bon_commande", elem_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the elem_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToelem_devis(elem_devis elem_devis)
        {
            base.AddObject("elem_devis", elem_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the objet_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobjet_bon_commande(objet_bon_commande objet_bon_commande)
        {
            base.AddObject("objet_bon_commande", objet_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the objet_facture EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobjet_facture(objet_facture objet_facture)
        {
            base.AddObject("objet_facture", objet_facture);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the observation_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobservation_bon_commande(observation_bon_commande observation_bon_commande)
        {
            base.AddObject("observation_bon_commande", observation_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the observation_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobservation_devis(observation_devis observation_devis)
        {
            base.AddObject("observation_devis", observation_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the observation_fac EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobservation_fac(observation_fac observation_fac)
        {
            base.AddObject("observation_fac", observation_fac);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the produit_associe EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToproduit_associe(produit_associe produit_associe)
        {
            base.AddObject("produit_associe", produit_associe);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the objet_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToobjet_devis(objet_devis objet_devis)
        {
            base.AddObject("objet_devis", objet_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vente_stock_fac EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovente_stock_fac(vente_stock_fac vente_stock_fac)
        {
            base.AddObject("vente_stock_fac", vente_stock_fac);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the accompte_client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaccompte_client(accompte_client accompte_client)
        {
            base.AddObject("accompte_client", accompte_client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the client_client_info EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToclient_client_info(client_client_info client_client_info)
        {
            base.AddObject("client_client_info", client_client_info);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the client_client_solde EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToclient_client_solde(client_client_solde client_client_solde)
        {
            base.AddObject("client_client_solde", client_client_solde);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the type_livraison_bon_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotype_livraison_bon_commande(type_livraison_bon_commande type_livraison_bon_commande)
        {
            base.AddObject("type_livraison_bon_commande", type_livraison_bon_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the type_livraison_devis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotype_livraison_devis(type_livraison_devis type_livraison_devis)
        {
            base.AddObject("type_livraison_devis", type_livraison_devis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the client_client_reglement EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToclient_client_reglement(client_client_reglement client_client_reglement)
        {
            base.AddObject("client_client_reglement", client_client_reglement);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the bon_commande_salon_maison EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobon_commande_salon_maison(bon_commande_salon_maison bon_commande_salon_maison)
        {
            base.AddObject("bon_commande_salon_maison", bon_commande_salon_maison);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vendeur_client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovendeur_client(vendeur_client vendeur_client)
        {
            base.AddObject("vendeur_client", vendeur_client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the info_compl_bon_commande_habitat EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToinfo_compl_bon_commande_habitat(info_compl_bon_commande_habitat info_compl_bon_commande_habitat)
        {
            base.AddObject("info_compl_bon_commande_habitat", info_compl_bon_commande_habitat);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the bon_livraison_commande EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobon_livraison_commande(bon_livraison_commande bon_livraison_commande)
        {
            base.AddObject("bon_livraison_commande", bon_livraison_commande);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the bon_preparation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobon_preparation(bon_preparation bon_preparation)
        {
            base.AddObject("bon_preparation", bon_preparation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the etat_bon_livraison EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToetat_bon_livraison(etat_bon_livraison etat_bon_livraison)
        {
            base.AddObject("etat_bon_livraison", etat_bon_livraison);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the etat_bon_preparation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToetat_bon_preparation(etat_bon_preparation etat_bon_preparation)
        {
            base.AddObject("etat_bon_preparation", etat_bon_preparation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the poseur EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToposeur(poseur poseur)
        {
            base.AddObject("poseur", poseur);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the facture_acompte EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTofacture_acompte(facture_acompte facture_acompte)
        {
            base.AddObject("facture_acompte", facture_acompte);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the base_facture_acompte EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTobase_facture_acompte(base_facture_acompte base_facture_acompte)
        {
            base.AddObject("base_facture_acompte", base_facture_acompte);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the elem_facture_acompte EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToelem_facture_acompte(elem_facture_acompte elem_facture_acompte)
        {
            base.AddObject("elem_facture_acompte", elem_facture_acompte);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the createur_client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocreateur_client(createur_client createur_client)
        {
            base.AddObject("createur_client", createur_client);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the mode_reglement EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTomode_reglement(mode_reglement mode_reglement)
        {
            base.AddObject("mode_reglement", mode_reglement);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the conditionnement EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToconditionnement(conditionnement conditionnement)
        {
            base.AddObject("conditionnement", conditionnement);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the elem_achat EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToelem_achat(elem_achat elem_achat)
        {
            base.AddObject("elem_achat", elem_achat);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the facture_achat EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTofacture_achat(facture_achat facture_achat)
        {
            base.AddObject("facture_achat", facture_achat);
        }

        #endregion
    }
}
