/*
 * Shows a record card for one sales article in a Windows Forms window. The constructor builds the
 * designer controls and stores which creation flags the caller passed. It then resets the edit
 * state and clears the shared article selection held on Parametres, calls art_select, and loads
 * suppliers, units, packaging, VAT, articles and stock into the typed datasets. Last, it starts a
 * blank row on the article binding source. changerop swaps the toolbar between two button sets,
 * ProcessCmdKey decides which keystrokes reach the focused control, and the stock detail button
 * opens a multi-stock search window for the displayed article.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;

using BraleZo.GestionCommerciale.stocks.meuble;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.GestionCommerciale.datasets.CommandesClientDataSetTableAdapters;




namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Edit-state flags. The constructor sets both to false before anything else reads them, so
        /// the card opens in neither state.
        /// </summary>
        private bool nvo;
        private bool modif;
        /// <summary>
        /// Article type labels. Because these are public const, C# copies each value into every
        /// caller at compile time, so changing one requires recompiling every assembly that uses
        /// it. Matching against them is exact text comparison.
        /// </summary>
        public const string vetement = "Vetement";
        /// <summary>
        /// This label is a single space character, not an empty string, so a match against it needs
        /// that space.
        /// </summary>
        public const string commun = " ";

        public const string recette = "Recette";
        /// <summary>
        /// The trailing space is part of the value, so any comparison against this label must
        /// include it to match.
        /// </summary>
        public const string menu = "Menu / Lot ";
        public const string pack = "Pack";
        public const string carburant = "Carburant";
        public const string livre = "Livre";
        public const string ardp = "ARDP";
        public const string piece_detachee = "Détachée (Pièce)";
        public const string poids_variable = "Poids variable";
        public const string prix_variable = "Prix variable";
        public const string pneu = "Pneu";
        public const string meuble = "Meuble";
        public const string menu_variable = "Menu variable";
        public const string grattage = "Grattage jeu";
        public const string preparation = "Préparation";
        public const string prix_dim = "Prix dimension";

        public const string snack = "Snack";

        /// <summary>
        /// These hold the selected article's elements, its record and its stock window. visu_stock
        /// is replaced each time the stock detail button is clicked.
        /// </summary>
        private ClassElemLot[] tab_elem_lots;
        private ClassArticle article;
        private Form_recherche_mulitstock visu_stock;
        /// <summary>
        /// Public so other code can read or set the selected article id. As a C# int field it
        /// starts at 0 until assigned.
        /// </summary>
        public int artIdSel;
        /// <summary>
        /// Size and colour codes; as int fields they start at 0 until assigned.
        /// </summary>
        private int code_taille;
        private int code_couleur;


        /// <summary>
        /// Creation flags copied one-for-one from the constructor's optional parameters, in the
        /// same order. For example, _atfourn goes to _creat_fourn and _atdess goes to _creatdess.
        /// All of them keep whatever the caller passed for the life of the form.
        /// </summary>
        private bool _creat_fourn;
        private bool _creat_aut;
        private bool _creat_ed;
        private bool _creat_pnmarq;
        private bool _creat_pntail;
        private bool _creat_pnvit;
        private bool _creatdess;
        private bool _creat_soufam;
        private bool _creat_cat;
        /// <summary>
        /// Unlike the flags above, this one is not a constructor parameter. It is set to false here
        /// and nothing in the constructor changes it.
        /// </summary>
        private bool _creer_marque = false;

        /// <summary>
        /// Designer container for components that need disposal alongside the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Main toolbar buttons. changerop toggles their Visible property to switch between the
        /// browse set and the editing set. Fields marked protected internal can be reached from
        /// derived forms and from the same assembly.
        /// </summary>
        protected internal ToolStrip toolStrip2;
        private ToolStripButton modif_toolStripButton;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        protected internal ToolStripDropDownButton toolStripDropDownButton1;
        protected internal SplitContainer splitContainer1;
        protected internal UltraLabel ultraLabel21;
        protected internal UltraTextEditor recherche_ultraTextEditor;
        protected internal UltraGrid rech_ultraGrid;
        /// <summary>
        /// Each BindingSource below pairs with a TableAdapter that fills one table of a typed
        /// DataSet. The constructor calls Fill on only some of these adapters.
        /// </summary>
        private datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        private BindingSource articleBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter articleTableAdapter;
        private datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter conditionnementTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter couleurTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter familleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter stockTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter tailleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter uniteTableAdapter1;
        private BindingSource familleBindingSource;
        private BindingSource uniteBindingSource;
        private BindingSource conditionnementBindingSource;
        private BindingSource tVABindingSource;
        private BindingSource refrefartBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private ToolStripButton annul_toolStripButton1;
        private datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter societeTableAdapter;
        private BindingSource refarticleBindingSource;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem etiquettesToolStripMenuItem;
        protected internal UltraTextEditor rech_ref_ultraTextEditor;
        protected internal UltraLabel ultraLabel14;
        /// <summary>
        /// This second dataset holds the supplier table. The constructor fills it through
        /// fournisseurTableAdapter1, and that happens first in the fill sequence.
        /// </summary>
        private datasets.gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private BindingSource fournisseurBindingSource;
        private ToolStripMenuItem dispatchToolStripMenuItem;
        private UltraDataSource ultraDataSource2;
        private ToolStripMenuItem listeDesArticlesLotsSansÉlémentToolStripMenuItem;
        private ContextMenuStrip ref_contextMenuStrip1;
        private ToolStripMenuItem suppr_ref_toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem modif_ref_toolStripMenuItem1;
        private ToolStripDropDownButton carb_toolStripDropDownButton3;
        private ToolStripMenuItem cuv_toolStripMenuItem1;
        private ToolStripMenuItem historiqueDesAchatsToolStripMenuItem;
        private ToolStripMenuItem justificationDuStockToolStripMenuItem;
        private ToolStripMenuItem rectificationsDeStockToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem statistiquesToolStripMenuItem;
        private ToolStripMenuItem ventes_mois_et_annee_toolStripMenuItem1;
        private ToolStripMenuItem prix_toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem référenceGMVENDINGToolStripMenuItem;
        private datasets.garageDataset garageDataset;
        private BindingSource piecetypeBindingSource;
        private datasets.garageDatasetTableAdapters.piece_typeTableAdapter piece_typeTableAdapter;
        private ToolStripDropDownButton vehicules_toolStripDropDownButton3;
        private datasets.DataSet_4 dataSet_4;
        private BindingSource auteurBindingSource;
        private datasets.DataSet_4TableAdapters.auteurTableAdapter auteurTableAdapter;
        private BindingSource editeurBindingSource;
        private datasets.DataSet_4TableAdapters.editeurTableAdapter editeurTableAdapter;
        private BindingSource pneumarqueBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_marqueTableAdapter pneu_marqueTableAdapter;
        private BindingSource pneutailleBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_tailleTableAdapter pneu_tailleTableAdapter;
        private BindingSource pneuindicevitesseBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_indice_vitesseTableAdapter pneu_indice_vitesseTableAdapter;
        private BindingSource pneudessinBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_dessinTableAdapter pneu_dessinTableAdapter;
        private UltraPanel ultraPanel1;
        private ToolStripButton valid_toolStripButton1;
        private BindingSource collectionBindingSource;
        private datasets.DataSet_4TableAdapters.collectionTableAdapter collectionTableAdapter1;
        private ToolStripMenuItem miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        protected internal UltraGroupBox equiv_ultraGroupBox1;
        protected internal UltraLabel ultraLabel38;
        protected internal UltraTextEditor equiv_ultraTextEditor1;
        private UltraGrid equiv_ultraGrid1;
        protected internal UltraGroupBox ultraGroupBox2;
        protected internal UltraLabel ultraLabel39;
        private datasets.DataSet1 dataSet1;
        private BindingSource equivalenceBindingSource;
        private datasets.DataSet1TableAdapters.equivalenceTableAdapter equivalenceTableAdapter;
        private UltraDataSource ultraDataSource1;
        protected internal UltraMaskedEdit prix_mini_ultraMaskedEdit1;
        private ContextMenuStrip equiv_contextMenuStrip1;
        private ToolStripMenuItem supp_equiv_toolStripMenuItem1;
        protected internal UltraLabel ultraLabel35;
        protected internal UltraMaskedEdit eco_taxe_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel27;
        protected internal UltraMaskedEdit majo_ultraMaskedEdit1;
        protected internal UltraGroupBox ultraGroupBox3;
        protected internal UltraLabel ultraLabel40;
        protected internal UltraMaskedEdit garantie_ultraMaskedEdit1;
        protected internal UltraGroupBox pva_ultraGroupBox4;
        private UltraGrid pva_ultraGrid1;
        private datasets.DataSet2 dataSet2;
        private BindingSource prixventeagenceBindingSource;
        private datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter prix_vente_agenceTableAdapter;
        private Button pva_valid_button1;
        protected internal UltraLabel ultraLabel41;
        private BindingSource rayonBindingSource;
        private datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        protected internal UltraTextEditor ref_fourn_ultraTextEditor1;
        private ToolStripMenuItem transfertsDeStockToolStripMenuItem;
        private ToolStripMenuItem voirLesTaillesEtCouleursToolStripMenuItem;
        protected internal UltraMaskedEdit coeff_min_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel42;
        private ToolStripMenuItem prixEtRefFournisseursToolStripMenuItem;
        private ToolStripMenuItem impressionDÉtiquettesToolStripMenuItem;
        private ToolStripMenuItem imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem;
        private ToolStripMenuItem promosToolStripMenuItem;
        protected internal UltraGroupBox images_ultraGroupBox5;
        private UltraGrid image_ultraGrid1;
        private datasets.DataSet_stock dataSet_stock;
        private BindingSource imagearticleBindingSource;
        private datasets.DataSet_stockTableAdapters.image_articleTableAdapter image_articleTableAdapter;
        private Button image_ajout_button1;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem détailDesVenteSurUnPériodeToolStripMenuItem;
        protected internal UltraTextEditor prix_fourn_ultraTextEditor1;
        protected internal UltraLabel ultraLabel44;
        protected internal UltraLabel ultraLabel43;
        protected internal UltraGroupBox ultraGroupBox1;
        private UltraLabel prix_revient_ultraLabel23;
        protected internal UltraLabel ultraLabel22;
        protected internal UltraLabel ultraLabel15;
        protected internal UltraMaskedEdit coef_transport_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel45;
        protected internal UltraMaskedEdit taxe_soda_ultraMaskedEdit1;
        protected internal UltraGroupBox ultraGroupBox4;
        protected internal UltraLabel ultraLabel47;
        protected internal UltraLabel ultraLabel46;
        protected internal ComboBox cat_comboBox2;
        protected internal ComboBox sous_fam_comboBox1;
        private datasets.DataSet_vetement dataSet_vetement;
        private BindingSource sousfamilleBindingSource;
        private datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter sous_familleTableAdapter;
        private BindingSource categorieBindingSource;
        private datasets.DataSet_vetementTableAdapters.categorieTableAdapter categorieTableAdapter;
        protected internal UltraLabel ultraLabel48;
        private ComboBox fam_filtre_comboBox1;
        private BindingSource familleBindingSource1;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        protected internal UltraGroupBox ultraGroupBox5;
        protected internal UltraLabel ultraLabel49;
        protected internal UltraMaskedEdit colis_ultraMaskedEdit1;
        private ToolStripMenuItem supprimerLarticleToolStripMenuItem;
        protected internal UltraLabel ultraLabel50;
        protected internal UltraMaskedEdit prix_2_ultraMaskedEdit1;
        private ToolStripMenuItem proformasToolStripMenuItem;
        protected internal UltraLabel ultraLabel51;
        /// <summary>
        /// This field is separate from puvhtultraMaskedEdit1 further down, and only that later
        /// field is passed to the stock window.
        /// </summary>
        protected internal UltraMaskedEdit puvht_ultraMaskedEdit1;
        private ToolStripMenuItem modifierLeTypeDeLarticleToolStripMenuItem;
        private ToolStripButton proforma_toolStripButton1;
        private ToolStripMenuItem achatsSurUnePériodeToolStripMenuItem;
        protected internal UltraGroupBox ultraGroupBox6;
        protected internal UltraMaskedEdit ecomeuble_ultraMaskedEdit2;
        protected internal UltraLabel ultraLabel54;
        protected internal UltraLabel ultraLabel55;
        protected internal UltraLabel ultraLabel56;
        protected internal UltraTextEditor dim_ultraTextEditor1;
        private UltraCheckEditor a_monter_ultraCheckEditor1;
        protected internal UltraTextEditor materiau_ultraTextEditor1;
        private ToolStripMenuItem modiferLeMenuToolStripMenuItem;
        protected internal UltraTextEditor code_ecomobilier_ultraTextEditor1;
        protected internal UltraLabel ultraLabel52;
        private UltraCheckEditor montre_actif_ultraCheckEditor1;
        private ToolStripMenuItem listeArticlesModifsRapidesToolStripMenuItem;
        private ToolStripMenuItem listeDesValidationsDeRecusToolStripMenuItem;
        private ToolStripMenuItem attributionFournisseursarticlesRapideToolStripMenuItem;
        private UltraCheckEditor ref_ent_ultraCheckEditor1;
        private ToolStripMenuItem commentaireArticleToolStripMenuItem;
        private UltraMaskedEdit id_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel53;
        private ToolStripMenuItem historiqueDesPromosToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripButton raz_toolStripButton2;
        private ToolStripMenuItem ficheTechniqueToolStripMenuItem;
        protected internal ComboBox marqueComboBox1;
        protected internal UltraLabel ultraLabel57;
        private datasets.DataSet_article dataSet_article;
        private BindingSource marqueBindingSource;
        private datasets.DataSet_articleTableAdapters.marqueTableAdapter marqueTableAdapter;
        private ToolStripMenuItem propriétésAmpouleToolStripMenuItem;
        private ToolStripMenuItem stockManuelToolStripMenuItem;
        protected internal UltraLabel ultraLabel58;
        private ComboBox groupecomboBox1;
        private BindingSource groupeBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter groupeTableAdapter;
        private ToolStripMenuItem ficheProduitCadencierToolStripMenuItem;
        protected internal UltraGroupBox ultraGroupBox7;
        private ComboBox achatMultcomboBox1;
        protected internal UltraLabel ultraLabel61;
        protected internal UltraLabel ultraLabel60;
        protected internal UltraMaskedEdit achatQtéultraMaskedEdit1;
        protected internal UltraLabel ultraLabel62;
        private ToolStripMenuItem DLtoolStripMenuItem1;
        private ToolStripMenuItem PrixDimtoolStripMenuItem1;
        protected internal UltraLabel ultraLabel63;
        protected internal UltraLabel ultraLabel72;
        protected internal UltraLabel ultraLabel71;
        protected internal UltraLabel ultraLabel70;
        protected internal UltraLabel ultraLabel69;
        protected internal UltraLabel ultraLabel68;
        protected internal UltraLabel ultraLabel67;
        protected internal UltraLabel ultraLabel66;
        protected internal UltraLabel ultraLabel65;
        protected internal UltraLabel ultraLabel64;
        protected internal UltraTextEditor dimAprTransfoultraTextEditor1;
        private ComboBox cuirTypeFinitioncomboBox7;
        private ComboBox cuirEtatSurfacecomboBox6;
        private ComboBox cuirAnimalcomboBox5;
        private ComboBox textilecomboBox4;
        private ComboBox natureFinitioncomboBox3;
        private ComboBox procedecomboBox2;
        private ComboBox specifiquecomboBox1;
        private ComboBox imitationcomboBox9;
        private ComboBox styleCopiecomboBox8;
        /// <summary>
        /// Furniture lookup lists, one BindingSource and TableAdapter per attribute. They feed the
        /// combo boxes declared just above.
        /// </summary>
        private datasets.DataSet_meuble dataSet_meuble;
        private BindingSource meublespecifiqueBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_specifiqueTableAdapter meuble_specifiqueTableAdapter;
        private BindingSource meubleprocedemiseoeuvreBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter meuble_procede_mise_oeuvreTableAdapter;
        private BindingSource meublenaturefinitionBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_nature_finitionTableAdapter meuble_nature_finitionTableAdapter;
        private BindingSource meubletextileBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_textileTableAdapter meuble_textileTableAdapter;
        private BindingSource meublecuiranimalBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_cuir_animalTableAdapter meuble_cuir_animalTableAdapter;
        private BindingSource meublecuiretatsurfaceBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_cuir_etat_surfaceTableAdapter meuble_cuir_etat_surfaceTableAdapter;
        private BindingSource meublecuirtypefinitionBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_cuir_type_finitionTableAdapter meuble_cuir_type_finitionTableAdapter;
        private BindingSource meublestylecopieBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_style_copieTableAdapter meuble_style_copieTableAdapter;
        private BindingSource meubleimitationBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_imitationTableAdapter meuble_imitationTableAdapter;
        private UltraTabPageControl ultraTabPageControl1;
        protected internal UltraGroupBox produit_ultraGroupBox1;
        private UltraPanel pneu_ultraPanel1;
        protected internal ComboBox pndessin_comboBox3;
        protected internal ComboBox pnvitesse_comboBox4;
        protected internal UltraLabel ultraLabel34;
        protected internal ComboBox pntaille_comboBox1;
        protected internal UltraLabel ultraLabel31;
        protected internal ComboBox pnmarque_comboBox2;
        protected internal UltraLabel ultraLabel32;
        protected internal UltraLabel ultraLabel33;
        private Panel livre_ultraPanel1;
        protected internal ComboBox editeur_comboBox1;
        protected internal UltraLabel ultraLabel29;
        protected internal ComboBox auteur_comboBox2;
        protected internal UltraLabel ultraLabel30;
        private Panel prop_pieceauto_piece__panel1;
        protected internal ComboBox type_piece_comboBox1;
        protected internal UltraLabel ultraLabel28;
        protected internal ComboBox fourn_comboBox1;
        protected internal UltraLabel ultraLabel23;
        /// <summary>
        /// Despite the label-style name, this is a text editor holding the article id.
        /// stock_detail_ultraButton1_Click parses its Text as an int, so it must contain integer
        /// text when that button is used.
        /// </summary>
        protected internal UltraTextEditor id_ultraLabel;
        protected internal UltraMaskedEdit capa_ultraMaskedEdit;
        protected internal ComboBox famille_comboBox;
        protected internal ComboBox unite_comboBox;
        protected internal ComboBox conditionnement_comboBox;
        protected internal ComboBox type_comboBox;
        protected internal UltraTextEditor libelle_ultraTextEditor;
        protected internal UltraLabel ultraLabel1;
        protected internal UltraLabel ultraLabel5;
        protected internal UltraLabel ultraLabel4;
        protected internal UltraLabel ultraLabel2;
        protected internal UltraLabel ultraLabel9;
        protected internal UltraLabel ultraLabel3;
        protected internal UltraLabel ultraLabel12;
        private UltraPanel collection_ultraPanel2;
        protected internal ComboBox collection_comboBox2;
        protected internal UltraLabel ultraLabel36;
        protected internal UltraGroupBox ref_ultraGroupBox1;
        protected internal UltraLabel ultraLabel11;
        protected internal UltraTextEditor ref_ultraTextEditor;
        private UltraGrid ref_ultraGrid;
        protected internal UltraGroupBox prix_ultraGroupBox1;
        /// <summary>
        /// Value of this editor is passed as the unit sale price to the stock window. It is read at
        /// the moment of the click.
        /// </summary>
        protected internal UltraMaskedEdit puvhtultraMaskedEdit1;
        protected internal UltraLabel ultraLabel59;
        private UltraLabel taux_marge_ultraLabel27;
        protected internal UltraLabel ultraLabel26;
        /// <summary>
        /// Its Text, not a numeric value, is passed as the pump argument to the stock window.
        /// </summary>
        private UltraLabel pump_ultraLabel;
        protected internal ComboBox code_tva_comboBox;
        protected internal UltraMaskedEdit puvttc_ultraMaskedEdit;
        protected internal UltraMaskedEdit coeff_ultraMaskedEdit;
        protected internal UltraMaskedEdit puaht_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel8;
        protected internal UltraLabel ultraLabel18;
        protected internal UltraLabel ultraLabel13;
        protected internal UltraLabel ultraLabel7;
        protected internal UltraLabel ultraLabel6;
        protected internal UltraGroupBox stock_ultraGroupBox1;
        protected internal ComboBox ray_comboBox1;
        private Panel pack_panel;
        protected internal UltraLabel ultraLabel25;
        private UltraButton lot_modif_ultraButton1;
        private UltraGrid lot_ultraGrid1;
        private Panel stock_gere_panel;
        private UltraButton stock_detail_ultraButton1;
        private UltraLabel val_stock_ultraLabel;
        private UltraLabel stock_ultraLabel;
        protected internal UltraMaskedEdit stock_min_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel20;
        protected internal UltraLabel ultraLabel19;
        protected internal UltraLabel ultraLabel10;
        protected internal UltraLabel ultraLabel37;
        private UltraCheckEditor control_ultraCheckEditor1;
        private UltraCheckEditor actif_ultraCheckEditor1;
        protected internal UltraLabel date_creation_ultraLabel;
        protected internal UltraLabel ultraLabel24;
        protected internal UltraMaskedEdit commande_min_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel17;
        protected internal ComboBox gestion_comboBox;
        protected internal UltraLabel ultraLabel16;
        private Button button1;
        private ToolStripMenuItem ventesAssociéesACeProduitToolStripMenuItem;
        private ToolStripMenuItem rubriqueSnackToolStripMenuItem;
        private ToolStripMenuItem optionsSanckToolStripMenuItem;
        private ToolStripMenuItem détailStockToolStripMenuItem;

        #region PROCEDURE INITIALISE

        /// <summary>
        /// All parameters are optional and default to false, so callers name only the creation
        /// permissions they grant. For example, new FormFicheArticle_old(_atfourn: true) sets only
        /// _creat_fourn.
        /// </summary>
        public FormFicheArticle_old(bool _atfourn = false, bool _atauteur_ouv = false, bool _atediteur = false, bool _atpn_marq = false, bool _atpn_tail = false, bool _atpn_vitesse = false, bool _atdess = false,
                                bool _atsoufam = false, bool _atcat = false)
        {
            // Must come first: every control, dataset and adapter used below is created here.
            // Touching them earlier would throw NullReferenceException.
            InitializeComponent();

            _creat_fourn = _atfourn;
            _creat_aut = _atauteur_ouv;
            _creat_ed = _atediteur;
            _creat_pnmarq = _atpn_marq;
            _creat_pntail = _atpn_tail;
            _creat_pnvit = _atpn_vitesse;
            _creatdess = _atdess;
            _creat_soufam = _atsoufam;
            _creat_cat = _atcat;

            // A new card starts with both check boxes ticked. Setting them before AddNew means any
            // binding on them sees this state when the blank row becomes current.
            actif_ultraCheckEditor1.CheckState = CheckState.Checked;
            control_ultraCheckEditor1.CheckState = CheckState.Checked;

            nvo = false;
            modif = false;
            
            // Cleared before art_select runs, so that call starts without a previously selected
            // article left in Parametres.
            Parametres.artsel = null;

            // Runs before the Fill calls below, so it sees the dataset tables before this
            // constructor loads them.
            art_select();

            // Each Fill replaces the target table's rows with the query result. The supplier,
            // unit, packaging and VAT lists are loaded before the article and stock tables.
            this.fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur);
            this.uniteTableAdapter1.Fill(this.gestion_commercialeDataSet1.unite);
            this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);
            this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
            // The article table is loaded into the same dataset that articleBindingSource's AddNew
            // works on at the end of the constructor.
            this.articleTableAdapter.Fill(gestion_commercialeDataSet1.article);
            this.stock_articleTableAdapter1.Fill(gestion_commercialeDataSet1.stock_article);
            this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
            // The supplier reference field gets a yellow background at startup.
            this.ref_fourn_ultraTextEditor1.BackColor = Color.Yellow;
            // Removes at runtime any sub-items the designer attached to the delete-article menu
            // entry.
            supprimerLarticleToolStripMenuItem.DropDownItems.Clear();

            // AddNew appends a pending new row and makes it current, so the card opens on a blank
            // article. A BindingSource commits such a row on EndEdit and discards it on
            // CancelEdit.
            articleBindingSource.AddNew();
        }

        #endregion

        #region Comboboxes

        #region Gestion articles lots ----------------------

        private void supprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
        }


        #endregion

        #region Promos

        private void remiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
         

        }

        private void offerteToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

      
        #endregion

        #region rayon

        private void ManageRayon_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal and blocks this form until the aisle dialog closes. Its
            // DialogResult is not examined.
            Tools.FormRayon dl = new Tools.FormRayon();
            dl.ShowDialog();
        }

        #endregion

        #region dispatch articles

        private void dispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region Taille / Couleur

        private void tailles_couleur_ultraButton1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Menu

        /// <summary>
        /// Returning true tells WinForms the key is handled and stops it. Returning false lets it
        /// continue to the focused control's normal key handling. For each matched case below,
        /// base.ProcessCmdKey is skipped, so form-level shortcuts for those keys never fire.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processer = true;
            // Stays empty when no control is focused, so neither Enter case below can match.
            string control_name = "";
            if (this.ActiveControl != null)
            {
                control_name = this.ActiveControl.Name;
            }

            // F2 moves focus to the equivalence search box. processer stays true, so the F2 key
            // itself is consumed and not passed to that box.
            if (keyData == Keys.F2)
            {
                equiv_ultraTextEditor1.Focus();
            }
            else if (keyData == Keys.F10)
            {
                // F10 returns false without calling the base, so it reaches the focused control
                // rather than any toolbar or menu shortcut.
                processer = false;
            }
            else if (control_name == "equiv_ultraTextEditor1" &&  keyData == Keys.Enter)
            {
                processer = false;
            }
            else if (control_name == "cuzas_textEdit" && keyData == Keys.Enter)
            {
                processer = false;
            }
            else if (keyData == (Keys.Control | Keys.M))
            {
                processer = false;
            }
            else
            {
               // Every other key gets standard processing, including menu and toolbar shortcuts.
               processer= base.ProcessCmdKey(ref msg, keyData);
            }
            return processer;
        }

        
        #endregion

        #region Ruban

        /// <summary>
        /// Only the value 1 selects the browse set. Every other byte value, such as 0, 2 or 255,
        /// selects the editing set. In each mode the two groups are exact opposites: modify, new
        /// and proforma show when save and cancel are hidden, and the reverse.
        /// </summary>
        public void changerop(byte pval)
        {
            if (pval == 1)
            {
                modif_toolStripButton.Visible = true;
                nvo_toolStripButton.Visible = true;
                enr_toolStripButton.Visible = false;
                annul_toolStripButton1.Visible = false;
                proforma_toolStripButton1.Visible = true;
            }
            else
            {
                // Editing mode hides the buttons that would start another edit or print a
                // proforma, leaving only save and cancel to end the current edit.
                modif_toolStripButton.Visible = false;
                nvo_toolStripButton.Visible = false;
                enr_toolStripButton.Visible = true;
                annul_toolStripButton1.Visible = true;
                proforma_toolStripButton1.Visible = false;
            }
        }

        #endregion



        /// <summary>
        /// Opens the multi-stock search in article mode for the displayed article. int.Parse throws
        /// FormatException if the id text is empty or not numeric, and OverflowException if it is
        /// outside the int range. The label, prices and pump are read from the controls at click
        /// time.
        /// </summary>
        private void stock_detail_ultraButton1_Click(object sender, EventArgs e)
        {
            // The channel argument is the literal "D". The sale price comes from
            // puvhtultraMaskedEdit1, not from puvht_ultraMaskedEdit1.
            visu_stock = new Form_recherche_mulitstock(_type: BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock.TypeRecherche.ARTICLE, _art_id: int.Parse(id_ultraLabel.Text),
                _canal: "D", _libelle: libelle_ultraTextEditor.Text, _puvht: puvhtultraMaskedEdit1.Value, _puaht: puaht_ultraMaskedEdit.Value, _pump: pump_ultraLabel.Text);
            // Show is non-modal, so the card stays usable and each click opens another window.
            // visu_stock keeps a reference only to the latest one.
            visu_stock.Show();
        }

    }
}
