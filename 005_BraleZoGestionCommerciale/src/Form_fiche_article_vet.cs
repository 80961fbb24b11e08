/*
 * Builds and controls an article card form for this commercial management program, with extra
 * handling for clothing companies. The constructor builds the controls first, then sets up the
 * optional multi-stock viewer and limits the type list for clothing companies. It then asks two
 * Yes/No questions whose answers are stored in _affiche_stock and _affiche_ref. masquer_menus
 * hides toolbar buttons and menu items according to the current user's rights table and level, and
 * calls Cacher_prix to hide cost and margin controls for some clothing-company users. The static
 * liste_lots_sans_elem runs its own query for pack, menu and recipe articles that have no element
 * and prompts the user when any are found.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using BraleZo.Printings;
using Infragistics.Win;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_article_vet : Form
    {
        /// <summary>
        /// Two state flags; they start false and are not changed by the code in this part of the
        /// class.
        /// </summary>
        bool nvo;
        bool modif;
        /// <summary>
        /// Array of ClassElemLot entries; it stays null until assigned.
        /// </summary>
        ClassElemLot[] tab_elem_lots;


        ClassArticle article;
        /// <summary>
        /// Display strings for the article type list. The constructor adds vetement and commun to
        /// type_comboBox for clothing companies. The exact text matters when comparing against
        /// combo items: commun is a single space, and menu ends with a trailing space.
        /// </summary>
        public const string vetement = "Vetement";
        public const string commun = " "; // commun à toutes les societes
        public const string recette = "Recette"; // uniquement pour restaurant
        public const string menu = "Menu / Lot "; // commun : menu de restaurant et Lot d'articles
        public const string pack = "Pack"; // commun : pack de matériels
        public const string carburant = "Carburant"; // pour garage et stations d'essence
        public const string livre = "Livre";
        public const string ardp = "ARDP"; // pour livre
        public const string piece_detachee = "Détachée (Pièce)"; // pour garage
        public const string poids_variable = "Poids variable"; // fruits et legumes => poids variable
        public const string prix_variable = "Prix variable"; // fruits et legumes => poids variable
        public const string pneu = "Pneu"; // garage
        public const string meuble = "Meuble";

        /// <summary>
        /// Multi-stock viewer. It is created in the constructor only when
        /// Class_params._multi_stock_vente is true, so it stays null otherwise.
        /// </summary>
        stocks.meuble.Form_recherche_mulitstock visu_stock;
        /// <summary>
        /// Size and colour codes both start at 0.
        /// </summary>
        int code_taille = 0;
        int code_couleur = 0;
        /// <summary>
        /// Starts true at construction.
        /// </summary>
        private bool init = true;
        /// <summary>
        /// Both display options default to true; the constructor's prompts can turn them off.
        /// </summary>
        private bool _affiche_stock = true;
        private bool _affiche_ref = true;


        // on crée 2 form grilles pour grille couleurs et grille des tailles
        private Form_grille_couleurs grill_coul = new Form_grille_couleurs(true);
        private Form_grille_tailles grill_taille = new Form_grille_tailles(true);
        /// <summary>
        /// Size and colour texts start empty, not null.
        /// </summary>
        String taille = "";
        String couleur = "";
        // propriétés d'un meuble
        datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter prop_meubleTableAdapter1 = new datasets.gestion_commercialeDataSet1TableAdapters.prop_meubleTableAdapter();

        // idem pour les propriétés d'une piece auto
        datasets.garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter prop_piece_auto_piecetableadapter = new datasets.garageDatasetTableAdapters.prop_piece_auto_pieceTableAdapter();
        /// <summary>
        /// Vehicle part property form, built with a false argument when the field is initialized.
        /// </summary>
        stocks.piece_detachees.Form_prop_piece_vehicule prop_piece = new stocks.piece_detachees.Form_prop_piece_vehicule(false);

        // idem pour les propriété des livres
        datasets.DataSet_4TableAdapters.prop_livreTableAdapter proplivretabledapter = new datasets.DataSet_4TableAdapters.prop_livreTableAdapter();

        // idem pour les propriété des pneus
        datasets.DataSet_4TableAdapters.prop_pneuTableAdapter propneutableadapter = new datasets.DataSet_4TableAdapters.prop_pneuTableAdapter();
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        String fam_text = "";


        /// <summary>
        /// The three creation flags start false.
        /// </summary>
        bool _creat_fourn = false;
        bool saisie_ref_libre = true; // saisie libre passe à faux lorsque on rentre avec l'entrée dans la zone de saisie des lib generiques fami sous fami et cat
        bool _creat_soufam = false;
        bool _creat_cat = false;
        /// <summary>
        /// Family filter text; it starts empty.
        /// </summary>
        string filtre_fami = "";
        /// <summary>
        /// Article search form, created once with a false argument and kept for the life of this
        /// form.
        /// </summary>
        Form_rech_art_vente rechart = new Form_rech_art_vente(false);

        /// <summary>
        /// Starts at -1 rather than 0.
        /// </summary>
        int num_ean13 = -1;

        /// <summary>
        /// Controls and data components from here on are created by InitializeComponent, which the
        /// constructor calls before it touches any of them. The protected internal members are
        /// reachable from derived forms and from other code in the same assembly.
        /// </summary>
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        protected internal System.Windows.Forms.SplitContainer splitContainer1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal System.Windows.Forms.ComboBox famille_comboBox;
        protected internal System.Windows.Forms.ComboBox type_comboBox;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor libelle_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal Infragistics.Win.Misc.UltraGroupBox prix_ultraGroupBox1;
        protected internal System.Windows.Forms.ComboBox code_tva_comboBox;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puvttc_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puaht_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.Misc.UltraGroupBox stock_ultraGroupBox1;
        protected internal System.Windows.Forms.ComboBox gestion_comboBox;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        /// <summary>
        /// Typed datasets, table adapters and binding sources used by the form's data-bound
        /// controls.
        /// </summary>
        private datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        private System.Windows.Forms.BindingSource articleBindingSource;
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
        private System.Windows.Forms.BindingSource familleBindingSource;
        private System.Windows.Forms.BindingSource uniteBindingSource;
        private System.Windows.Forms.BindingSource conditionnementBindingSource;
        private System.Windows.Forms.BindingSource tVABindingSource;
        private System.Windows.Forms.BindingSource refrefartBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private System.Windows.Forms.Panel stock_gere_panel;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit stock_min_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel19;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit commande_min_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel pump_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel val_stock_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel stock_ultraLabel;
        private Infragistics.Win.Misc.UltraButton stock_detail_ultraButton1;
        private datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter societeTableAdapter;
        private System.Windows.Forms.BindingSource refarticleBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem etiquettesToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ref_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private datasets.gestion_comm gestion_comm1;
        protected internal System.Windows.Forms.ComboBox fourn_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        protected internal Infragistics.Win.Misc.UltraLabel date_creation_ultraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private System.Windows.Forms.ToolStripMenuItem dispatchToolStripMenuItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor actif_ultraCheckEditor1;
        private System.Windows.Forms.Panel pack_panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid lot_ultraGrid1;
        private Infragistics.Win.Misc.UltraButton lot_modif_ultraButton1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel25;
        /// <summary>
        /// Infragistics data sources that feed the lot and equivalence grids.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStripMenuItem listeDesArticlesLotsSansÉlémentToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ref_contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_ref_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem modif_ref_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesAchatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justificationDuStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectificationsDeStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventes_mois_et_annee_toolStripMenuItem1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor control_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem prix_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel taux_marge_ultraLabel27;
        private datasets.garageDataset garageDataset;
        private System.Windows.Forms.BindingSource piecetypeBindingSource;
        private datasets.garageDatasetTableAdapters.piece_typeTableAdapter piece_typeTableAdapter;
        private datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource auteurBindingSource;
        private datasets.DataSet_4TableAdapters.auteurTableAdapter auteurTableAdapter;
        private System.Windows.Forms.BindingSource editeurBindingSource;
        private datasets.DataSet_4TableAdapters.editeurTableAdapter editeurTableAdapter;
        private System.Windows.Forms.BindingSource pneumarqueBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_marqueTableAdapter pneu_marqueTableAdapter;
        private System.Windows.Forms.BindingSource pneutailleBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_tailleTableAdapter pneu_tailleTableAdapter;
        private System.Windows.Forms.BindingSource pneuindicevitesseBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_indice_vitesseTableAdapter pneu_indice_vitesseTableAdapter;
        private System.Windows.Forms.BindingSource pneudessinBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_dessinTableAdapter pneu_dessinTableAdapter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        protected internal System.Windows.Forms.ComboBox collection_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private System.Windows.Forms.BindingSource collectionBindingSource;
        private datasets.DataSet_4TableAdapters.collectionTableAdapter collectionTableAdapter1;
        private System.Windows.Forms.ToolStripMenuItem miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource equivalenceBindingSource;
        private datasets.DataSet1TableAdapters.equivalenceTableAdapter equivalenceTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_mini_ultraMaskedEdit1;
        private System.Windows.Forms.ContextMenuStrip equiv_contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem supp_equiv_toolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel35;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit eco_taxe_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit majo_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraGroupBox pva_ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid pva_ultraGrid1;
        private datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource prixventeagenceBindingSource;
        private datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter prix_vente_agenceTableAdapter;
        private System.Windows.Forms.Button pva_valid_button1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel41;
        protected internal System.Windows.Forms.ComboBox ray_comboBox1;
        private System.Windows.Forms.BindingSource rayonBindingSource;
        private datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem transfertsDeStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voirLesTaillesEtCouleursToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_min_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private System.Windows.Forms.ToolStripMenuItem prixEtRefFournisseursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impressionDÉtiquettesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promosToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraGroupBox images_ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid image_ultraGrid1;
        private datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource imagearticleBindingSource;
        private datasets.DataSet_stockTableAdapters.image_articleTableAdapter image_articleTableAdapter;
        private System.Windows.Forms.Button image_ajout_button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem détailDesVenteSurUnPériodeToolStripMenuItem;
        protected internal System.Windows.Forms.ComboBox sous_fam_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal System.Windows.Forms.ComboBox cat_comboBox1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ref_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid ref_ultraGrid;
        private Infragistics.Win.Misc.UltraLabel prix_revient_ultraLabel23;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coef_transport_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_port_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel28;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pua_fourn_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_vente_frais_ultraMaskedEdit1;
        private datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource sousfamilleBindingSource;
        private datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter sous_familleTableAdapter;
        private System.Windows.Forms.BindingSource categorieBindingSource;
        private datasets.DataSet_vetementTableAdapters.categorieTableAdapter categorieTableAdapter;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private System.Windows.Forms.ComboBox fam_filtre_comboBox1;
        private System.Windows.Forms.BindingSource familleBindingSource1;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        /// <summary>
        /// Note that id_ultraLabel is declared as an UltraTextEditor, not a label.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraLabel;
        private System.Windows.Forms.ToolStripMenuItem supprimerLarticleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockMiniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifierLesRéférencesToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor rech_lib_enter_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.ToolStripMenuItem etiquettesCodeGénriqueToolStripMenuItem;
        private Infragistics.Win.Misc.UltraButton ean13_ultraButton1;
        private System.Windows.Forms.ToolStripMenuItem regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stocksMiniParMagasinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stocksMiniMultiArticlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesPromotionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeArticlesModifsRapidesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculCodesEAN13ToolStripMenuItem;

        /// <summary>
        /// Builds the form, applies the colour theme, sets up company-specific options and asks the
        /// stock and reference questions before the form is shown.
        /// </summary>
        public Form_fiche_article_vet()
        {
            // InitializeComponent must run first, because every later step reads or changes
            // controls it creates. Calling them earlier would hit null fields.
            InitializeComponent();
            // Applies the shared colour scheme to this form and its controls.
            Utilisateur.Class_var.Appliquer_couleur(this);

            if (Class_params._multi_stock_vente)
            {
                // The viewer is built with arguments (false, true, false) only in multi-stock sale
                // mode.
                visu_stock = new stocks.meuble.Form_recherche_mulitstock(false, true, false);
            }

            // The company type is compared with the lowercase literal "vetement", while the combo
            // text uses the capitalized constant "Vetement".
            if (Class_societe._type_societe == "vetement")
            {
                // Clears the designer items so that a clothing company gets exactly two choices:
                // "Vetement" at index 0, which is selected, and the single-space common type. For
                // any other company the combo keeps the items it already had.
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(vetement);
                type_comboBox.Items.Add(commun);
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = true;
            }

            // These are modal prompts shown during construction. Yes to the first question skips
            // the second, so both flags stay true. No then Yes turns off stock calculations only.
            // No then No turns off both stock and references.
            if (MessageBox.Show("Voulez vous les calculs de stock ?", "STOCK ?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                _affiche_stock = false;
                if (MessageBox.Show("Voulez vous afficher les références ?", "REFERENCES ?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    _affiche_ref = false;
                }
            }
            // Focus is set last so that the user starts typing in the search box once the form
            // appears.
            this.ActiveControl = recherche_ultraTextEditor;
        }
        /// <summary>
        /// Applies user rights to the toolbar and menus. Each right is read from
        /// Class_user.tab_droits by key and unboxed to bool. A right that is true leaves the
        /// control's designer visibility as it is; this method only hides controls and never shows
        /// them again, except for the two menu items set visible below.
        /// </summary>
        private void masquer_menus()
        {
            // If a lookup or a cast throws, the catch logs the error, and every check after the
            // failing one is skipped, so those controls stay visible.
            try
            {
                if ((bool)Class_user.tab_droits["ua_articles_fiche_nvo"] == false)
                {
                    this.nvo_toolStripButton.Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_modif"] == false)
                {
                    this.modif_toolStripButton.Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_infos"] == false)
                {
                    toolStripDropDownButton1.Visible = false;
                }
                // Sub-items are found by their Name in DropDownItems. They are hidden one by one
                // even when the parent dropdown has already been hidden above, so the result is
                // the same whichever order the rights are in.
                if ((bool)Class_user.tab_droits["ua_articles_fiche_infos_histo_achats"] == false)
                {
                    toolStripDropDownButton1.DropDownItems["historiqueDesAchatsToolStripMenuItem"].Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_infos_justif"] == false)
                {
                    toolStripDropDownButton1.DropDownItems["justificationDuStockToolStripMenuItem"].Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_infos_rectif"] == false)
                {
                    toolStripDropDownButton1.DropDownItems["rectificationsDeStockToolStripMenuItem"].Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_infos_stats"] == false)
                {
                    toolStripDropDownButton1.DropDownItems["statistiquesToolStripMenuItem"].Visible = false;
                }
                if ((bool)Class_user.tab_droits["ua_articles_fiche_outils"] == false)
                {
                    toolStripDropDownButton2.Visible = false;
                }
                // The label printing menu is shown only for clothing companies and hidden for
                // every other company type.
                if (Class_societe._type_societe == "vetement")
                {
                    impressionDÉtiquettesToolStripMenuItem.Visible = true;
                }
                else
                {
                    impressionDÉtiquettesToolStripMenuItem.Visible = false;
                }

                // The level thresholds do not overlap. Below 4, the price menu is shown. Above 4,
                // generic-code labels are hidden. At exactly 4, neither item is touched. For
                // example, level 2 sees the price menu, and level 5 loses the generic-code labels.
                if (Class_user._niveau < 4)
                {
                    this.prix_toolStripMenuItem1.Visible = true;
                }
                if (Class_user._niveau > 4)
                {
                    this.etiquettesCodeGénriqueToolStripMenuItem.Visible = false;
                }

                // For clothing companies, level 4 and above lose the cost controls. A level 4
                // clothing user therefore keeps the generic-code labels but has prices hidden,
                // including the whole info dropdown.
                if (Class_societe._type_societe == "vetement" && Class_user._niveau > 3)
                {
                    Cacher_prix();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj, and the method
                // returns without rethrowing.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Hides purchase-side figures: the info dropdown, cost price, purchase prices, transport
        /// coefficient, the pump label, the coefficient and the margin rate. The sale price editors
        /// are not touched. Only Visible changes, so the values stay in the controls.
        /// </summary>
        private void Cacher_prix()
        {
            try
            {
                // The whole info dropdown is hidden here, which overrides any sub-item rights that
                // masquer_menus left visible.
                toolStripDropDownButton1.Visible = false;
                prix_revient_ultraLabel23.Visible = false;
                puaht_ultraMaskedEdit.Visible = false;
                pua_fourn_ultraMaskedEdit1.Visible = false;
                coef_transport_ultraMaskedEdit.Visible = false;
                pump_ultraLabel.Visible = false;
                coeff_ultraMaskedEdit.Visible = false;
                taux_marge_ultraLabel27.Visible = false;
            }
            catch (Exception ex)
            {
                // Same logging as masquer_menus; a failure stops the remaining hides.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Static check that needs no form instance. It opens its own database object using the
        /// connection settings from Class_var and looks for lot-type articles that have no
        /// elements.
        /// </summary>
        public static void liste_lots_sans_elem()
        {

            // The database object is built before the try block, so an exception thrown while
            // constructing it is not caught by this method.
            BraleZo.BD.ClassBD gc = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), (Class_var.Get_serveur()), (Class_var.Get_instance()));
            try
            {

                // Matches articles whose art_type is P, M or R and whose art_id never appears as
                // el_lot in the lot table. Under standard SQL, a NULL el_lot in lot makes NOT IN
                // match no row at all.
                gc.Cmd.CommandText = "select art_id,art_libelle,art_capacite from article where (art_type='P' or art_type='M' or art_type='R') and art_id not in  (select el_lot from lot)";

                // The filled table is used only for its row count.
                DataTable dt = new DataTable();
                gc.DataAdapter.Fill(dt);
                // An empty result shows no message at all. One or more rows bring up the Yes/No
                // prompt.
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Il y a des articles de type pack, lot , menu , recette sans élément."
         + "\nVoulez vous éditer la liste ?"
         , "EDITION",
                         MessageBoxButtons.YesNo);
                }
            }
            catch (Exception ex)
            {
                // Query or fill errors are logged with the company name and Program.maj and are
                // not rethrown.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }





    }
}
