/*
 * Builds an article record form whose controls, datasets and table adapters are all created by
 * InitializeComponent, which each constructor calls before touching any control. Both constructors
 * then colour the form and adjust combo boxes. For the company types meuble, habitat and MIBENIX
 * they also refill the article type list and lock it on its blank first entry, and when
 * Class_params.compta is set they take the transport coefficient out of use. Inactive_menus hides
 * the editing buttons when the parameters are not active. CorrPump opens the stock value and PUMP
 * correction dialog for the article whose id is shown in id_ultraLabel, but only for users of
 * level 2 or lower. Errors in these two methods are caught and passed to ClassErreur.Erreur with
 * the current company name and version.
 */
using BraleZo.Variables;
using BraleZo.GestionCommerciale.datasets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks.stock;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        private bool nvo = false;
        private bool modif = false;
        /// <summary>
        /// tab_elem_lots, article and visu_stock are declared without values, so they stay null
        /// until something assigns them.
        /// </summary>
        private ClassElemLot[] tab_elem_lots;
        private ClassArticle article;
        private stocks.meuble.Form_recherche_mulitstock visu_stock;
        /// <summary>
        /// Public, so other code can read or set it; it starts at 0 for every new form.
        /// </summary>
        public int artIdSel = 0;

        /// <summary>
        /// These constants are the exact texts that the constructors put into type_comboBox, so
        /// comparing the selected item with them identifies the type; commun is a single space,
        /// which makes the first, default entry look blank.
        /// </summary>
        public const string commun = " ";
        public const string recette = "Recette";
        public const string menu = "Menu / Lot ";
        public const string pack = "Pack";
        /// <summary>
        /// The two transport fee types are added only by the parameterless constructor; a form
        /// built with the bool constructor never offers them.
        /// </summary>
        public const string frais_transport_1 = "Frais transport 1 facture";
        public const string frais_transport_d = "Frais transport dossier";

        private bool _creat_fourn;
        private bool _creat_soufam;
        private bool _creat_couleur;

        /// <summary>
        /// Holds the non-visual components that InitializeComponent creates for this form.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// The typed datasets, binding sources and table adapters below are created by
        /// InitializeComponent; the adapters move rows between the database and the dataset tables
        /// that the binding sources expose to the controls.
        /// </summary>
        private gestion_commercialeDataSet1 gestion_commercialeDataSet1;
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
        private BindingSource tVABindingSource;
        private BindingSource refrefartBindingSource;
        private ToolStripButton annul_toolStripButton1;
        private datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter societeTableAdapter;
        private BindingSource refarticleBindingSource;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem etiquettesToolStripMenuItem;
        protected internal UltraTextEditor rech_ref_ultraTextEditor;
        protected internal UltraLabel ultraLabel14;
        private gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private BindingSource fournisseurBindingSource;
        private UltraDataSource ultraDataSource2;
        private ToolStripMenuItem listeDesArticlesLotsSansÉlémentToolStripMenuItem;
        private ContextMenuStrip ref_contextMenuStrip1;
        private ToolStripMenuItem suppr_ref_toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem modif_ref_toolStripMenuItem1;
        private ToolStripMenuItem historiqueDesAchatsToolStripMenuItem;
        private ToolStripMenuItem justificationDuStockToolStripMenuItem;
        private ToolStripMenuItem rectificationsDeStockToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem statistiquesToolStripMenuItem;
        private ToolStripMenuItem ventes_mois_et_annee_toolStripMenuItem1;
        private garageDataset garageDataset;
        private DataSet_4 dataSet_4;
        private UltraPanel ultraPanel1;
        private ToolStripButton valid_toolStripButton1;
        private BindingSource collectionBindingSource;
        private datasets.DataSet_4TableAdapters.collectionTableAdapter collectionTableAdapter1;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        protected internal UltraGroupBox ultraGroupBox2;
        protected internal UltraLabel ultraLabel39;
        private DataSet1 dataSet1;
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
        private DataSet2 dataSet2;
        private BindingSource rayonBindingSource;
        private datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        protected internal UltraTextEditor ref_fourn_ultraTextEditor1;
        private ToolStripMenuItem transfertsDeStockToolStripMenuItem;
        protected internal UltraMaskedEdit coeff_min_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel42;
        private ToolStripMenuItem prixEtRefFournisseursToolStripMenuItem;
        private ToolStripMenuItem impressionDÉtiquettesToolStripMenuItem;
        private ToolStripMenuItem imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem;
        private ToolStripMenuItem promosToolStripMenuItem;
        protected internal UltraGroupBox images_ultraGroupBox5;
        private UltraGrid image_ultraGrid1;
        private DataSet_stock dataSet_stock;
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
        protected internal UltraMaskedEdit puvht_ultraMaskedEdit1;
        private ToolStripMenuItem modifierLeTypeDeLarticleToolStripMenuItem;
        private ToolStripButton proforma_toolStripButton1;
        private ToolStripMenuItem achatsSurUnePériodeToolStripMenuItem;
        private UltraCheckEditor montre_actif_ultraCheckEditor1;
        private ToolStripMenuItem listeArticlesModifsRapidesToolStripMenuItem;
        private ToolStripMenuItem attributionFournisseursarticlesRapideToolStripMenuItem;
        private UltraCheckEditor ref_ent_ultraCheckEditor1;
        private ToolStripMenuItem commentaireArticleToolStripMenuItem;
        private UltraMaskedEdit id_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel53;
        private ToolStripMenuItem historiqueDesPromosToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripButton raz_toolStripButton2;
        private DataSet_article dataSet_article;
        protected internal UltraLabel ultraLabel58;
        private ComboBox groupecomboBox1;
        private BindingSource groupeBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter groupeTableAdapter;
        protected internal UltraGroupBox ultraGroupBox7;
        private ComboBox achatMultcomboBox1;
        protected internal UltraLabel ultraLabel61;
        protected internal UltraLabel ultraLabel60;
        protected internal UltraMaskedEdit achatQtéultraMaskedEdit1;
        protected internal UltraLabel ultraLabel62;
        private UltraTabPageControl ultraTabPageControl1;
        protected internal UltraGroupBox produit_ultraGroupBox1;
        protected internal ComboBox fourn_comboBox1;
        protected internal UltraLabel ultraLabel23;
        protected internal UltraTextEditor id_ultraLabel;
        protected internal ComboBox famille_comboBox;
        protected internal ComboBox type_comboBox;
        protected internal UltraTextEditor libelle_ultraTextEditor;
        protected internal UltraLabel ultraLabel1;
        protected internal UltraLabel ultraLabel5;
        protected internal UltraLabel ultraLabel4;
        protected internal UltraLabel ultraLabel9;
        protected internal UltraGroupBox ref_ultraGroupBox1;
        protected internal UltraLabel ultraLabel11;
        protected internal UltraTextEditor ref_ultraTextEditor;
        private UltraGrid ref_ultraGrid;
        protected internal UltraGroupBox prix_ultraGroupBox1;
        protected internal UltraMaskedEdit puvhtultraMaskedEdit1;
        protected internal UltraLabel ultraLabel59;
        private UltraLabel taux_marge_ultraLabel27;
        protected internal UltraLabel ultraLabel26;
        private UltraLabel pump_ultraLabel;
        protected internal UltraMaskedEdit puvttc_ultraMaskedEdit;
        protected internal UltraMaskedEdit coeff_ultraMaskedEdit;
        protected internal UltraMaskedEdit puaht_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel8;
        protected internal UltraLabel ultraLabel18;
        protected internal UltraLabel ultraLabel13;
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
        private ToolStripMenuItem détailStockToolStripMenuItem;
        private ToolStripMenuItem correctionValeurStockEtPUMPToolStripMenuItem;
        private ToolStripMenuItem recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem;
        private UltraCheckEditor stock_ultraCheckEditor1;
        private ToolStripMenuItem intégrationImagesArticlesToolStripMenuItem;
        private ToolStripMenuItem import_art_csv_toolStripMenuItem1;
        private ToolStripMenuItem description_article_toolStripMenuItem1;
        private ToolStripMenuItem listeArticeldésactivéstoolStripMenuItem1;
        private ToolStripMenuItem qrcode_toolStripMenuItem1;
        private ToolStripMenuItem suiviDesCommandesToolStripMenuItem;
        protected internal UltraMaskedEdit marge_brute_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel73;
        private ToolStripMenuItem dupliq_toolStripMenuItem1;
        private ToolStripMenuItem stockArticleToolStripMenuItem;
        private ToolStripMenuItem baseArticlesEtComposantsToolStripMenuItem;
        private ToolStripMenuItem intégrationArticlesComposésrecetteToolStripMenuItem;
        private ToolStripMenuItem modificationsDeRéférencesToolStripMenuItem;
        private ToolStripMenuItem importFichierModificationsPrixDeVentesToolStripMenuItem;
        protected internal ComboBox sous_fam_comboBox1;
        private DataSet_vetement dataSet_vetement;
        protected internal UltraLabel ultraLabel46;
        protected internal UltraMaskedEdit mibenix_poids_ultraMaskedEdit1;
        public UltraLabel ultraLabel74;
        protected internal UltraGroupBox ultraGroupBox6;
        protected internal ComboBox mibenix_tax_duty_comboBox1;
        protected internal UltraLabel ultraLabel28;
        protected internal ComboBox mibenix_couleur_comboBox1;
        protected internal UltraLabel ultraLabel12;
        protected internal UltraTextEditor mibenix_hts_ultraTextEditor1;
        protected internal UltraLabel ultraLabel3;
        protected internal UltraTextEditor mibenix_ref_ultraTextEditor1;
        protected internal UltraLabel ultraLabel2;
        protected internal UltraTextEditor mibenix_lib_ultraTextEditor2;
        protected internal UltraLabel ultraLabel30;
        protected internal ComboBox code_tva_comboBox;
        protected internal UltraLabel ultraLabel7;
        protected internal UltraGroupBox ultraGroupBox8;
        private CheckBox tva_fix_checkBox1;
        private CheckBox vendable_checkBox1;
        private CheckBox fin_de_vie_checkBox1;
        private RadioButton local_radioButton1;
        private RadioButton import_radioButton1;
        protected internal UltraGroupBox ultraGroupBox9;
        private UltraGrid code_hts_ultraGrid1;
        private UltraDataSource code_hts_ultraDataSource3;
        protected internal UltraMaskedEdit mibenix_puvttc_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel29;
        private UltraLabel mibenix_taux_marge_ultraLabel31;
        protected internal UltraLabel ultraLabel32;
        protected internal UltraMaskedEdit mibenix_puvht_ultraMaskedEdit2;
        protected internal UltraMaskedEdit mibenix_coeff_vente_ultraMaskedEdit3;
        protected internal UltraLabel ultraLabel33;
        protected internal UltraLabel ultraLabel34;
        private ToolStripMenuItem colisageToolStripMenuItem;
        protected internal UltraGroupBox ultraGroupBox4;
        protected internal UltraMaskedEdit qte_colis_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel36;
        protected internal UltraMaskedEdit qty_colis_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel47;
        protected internal ComboBox colisage_comboBox1;
        protected internal UltraLabel ultraLabel31;
        protected internal UltraLabel ultraLabel41;
        protected internal UltraMaskedEdit volume_ultraMaskedEdit1;

        bool init = true;
        DataTable dt_colis = new DataTable();
        string filtre_fami = "";
        /// <summary>
        /// Public and true by default; the bool constructor overwrites it with its argument, while
        /// the parameterless constructor keeps true.
        /// </summary>
        public bool chargerArt = true;
        /// <summary>
        /// Starts empty for each form; because it is public, a caller can set it after
        /// construction.
        /// </summary>
        public string ref_recherche = "";
        bool modifControl = true;

        List<Code_hts_pays> liste_code_hts = new List<Code_hts_pays>();
        /// <summary>
        /// Field initializers run before the constructor body, so this colour grid form, built with
        /// true, is created for every FormFicheArticleMibenix before InitializeComponent runs,
        /// whether or not it is later used.
        /// </summary>
        Form_grille_couleurs grill_coul = new Form_grille_couleurs(true);

        /// <summary>
        /// Besides the shared setup, this constructor adds the two transport fee types, caps the
        /// label and reference lengths, unhides the art_id search column and puts focus on the
        /// search box.
        /// </summary>
        public FormFicheArticleMibenix()
        {
            // Must come first: every control used below is created here, so touching type_comboBox
            // or the grid before this call would throw NullReferenceException.
            InitializeComponent();

            // Colours are applied before ModifierCombo here, while the bool constructor calls them
            // in the reverse order.
            Utilisateur.Class_var.Appliquer_couleur(this);

            ModifierCombo();
            // Each comparison is exact and case-sensitive, so a type stored as Meuble or mibenix
            // does not match, and the designer's type list is left as it is.
            if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" || BraleZo.ComptaPaye.Class_societe._type_societe == "habitat" || BraleZo.ComptaPaye.Class_societe._type_societe == "MIBENIX")
            {
                // ajout pour le type pack
                type_comboBox.Items.Clear();
                // After Clear, the add order fixes the indexes: 0 is commun, 1 is pack, 2 is
                // recette, and the two transport types follow at 3 and 4.
                type_comboBox.Items.Add(commun);
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);

                // ajout pour frais de transport
                type_comboBox.Items.Add(frais_transport_1);
                type_comboBox.Items.Add(frais_transport_d);

                // Index 0 exists because commun was added first after Clear, so this selects the
                // blank common type.
                type_comboBox.SelectedIndex = 0;
                // Disabling stops the user from picking another type in the combo; code can still
                // change the selection.
                type_comboBox.Enabled = false;
            }
            // When Class_params.compta is true, the transport coefficient editor is disabled and
            // skipped by Tab, so the user can neither type in it nor reach it with the keyboard.
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }
            // limite la longueur du libellé et de la référence
            libelle_ultraTextEditor.MaxLength = 100;
            // These limits apply only to forms made with the parameterless constructor; the bool
            // constructor keeps the lengths set by the designer.
            ref_ultraTextEditor.MaxLength = 30;
            // Band 0 is the root band of rech_ultraGrid; showing art_id lets the user see article
            // ids in the search results.
            rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
            // Puts the cursor in the search box when the form opens, so a search can be typed at
            // once.
            this.ActiveControl = recherche_ultraTextEditor;
        }

        /// <summary>
        /// Stores charger_art in the public chargerArt field and otherwise repeats the shared
        /// setup, but it offers only commun, pack and recette, and it does not set the text length
        /// limits, the art_id column or the initial focus.
        /// </summary>
        public FormFicheArticleMibenix(bool charger_art)
        {
            InitializeComponent();
            ModifierCombo();
            Utilisateur.Class_var.Appliquer_couleur(this);
            chargerArt = charger_art;

            if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" || BraleZo.ComptaPaye.Class_societe._type_societe == "habitat" || BraleZo.ComptaPaye.Class_societe._type_societe == "MIBENIX")
            {
                // ajout pour le type pack
                type_comboBox.Items.Clear();
                type_comboBox.Items.Add(commun);
                type_comboBox.Items.Add(pack);
                type_comboBox.Items.Add(recette);
                // With three entries, index 0 is again commun, so the default type matches the one
                // set by the other constructor.
                type_comboBox.SelectedIndex = 0;
                type_comboBox.Enabled = false;
            }
            if (Class_params.compta)
            {
                coef_transport_ultraMaskedEdit.Enabled = false;
                coef_transport_ultraMaskedEdit.TabStop = false;
            }
        }
        /// <summary>
        /// Hides the modify, new and second drop-down toolbar buttons when Class_parametres._actif
        /// is false; when it is true nothing changes, so buttons hidden earlier stay hidden.
        /// </summary>
        private void Inactive_menus()
        {
            try
            {
                if (!BraleZo.ComptaPaye.Class_parametres._actif)
                {
                    // Hidden buttons cannot be clicked, so their handlers cannot be started from
                    // the toolbar while the parameters are inactive.
                    modif_toolStripButton.Visible = false;
                    nvo_toolStripButton.Visible = false;
                    toolStripDropDownButton2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the company name and version and then swallowed, so
                // the caller continues with the buttons left as they were.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_version.version);
            }
        }
        
        /// <summary>
        /// Runs the stock value and PUMP correction for the article whose id is in id_ultraLabel,
        /// after checking the user level and that an id is present.
        /// </summary>
        private void CorrPump()
        {
            try
            {
                // Lower numbers mean more rights here: level 2 passes, while level 3 or higher
                // gets only the refusal message.
                if (BraleZo.Utilisateur.Class_user._niveau > 2)
                {
                    MessageBox.Show("Vous ne pouvez pas accéder à ce menu sans le niveau gérant minimum !");
                }
                else
                {
                    // Trim makes an id made only of spaces count as empty, so that case shows the
                    // selection message instead of reaching Convert.ToInt32.
                    if(id_ultraLabel.Text.Trim().Length > 0)
                    {
                        // Convert.ToInt32 throws FormatException on text like 12a and
                        // OverflowException above 2147483647; either one goes to the catch below,
                        // and no dialog opens.
                        stocks.stock.FormCorrPump formCorrPump = new stocks.stock.FormCorrPump(Convert.ToInt32(id_ultraLabel.Text));
                        formCorrPump.ShowDialog();
                        // ShowDialog blocks until the correction form closes, so this message
                        // appears only afterward; the figures on this form are not reloaded here,
                        // hence the request to reopen the menu.
                        MessageBox.Show("Vous devez relancer le menu pour voir la prise en compte des corrections");
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un article !");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed conversion, or a failure inside the correction form, ends the method
                // here, with the details passed to ClassErreur.Erreur.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_version.version);
            }
        }
        /// <summary>
        /// dt_colis and dtcolisage are two separate empty DataTable instances created per form, so
        /// filling one leaves the other unchanged.
        /// </summary>
        private System.Data.DataTable dtcolisage = new System.Data.DataTable();
        /// <summary>
        /// fam_text, filtre_fami and filtreGroupe start as empty strings rather than null, so
        /// calling string methods on them cannot throw NullReferenceException before they are first
        /// assigned.
        /// </summary>
        string fam_text = "";
        private bool saisie_ref_libre = true;
        /// <summary>
        /// dtPrix2 and dtCodeArtEcomobilier start as empty DataTables with no columns until
        /// something adds them.
        /// </summary>
        private DataTable dtPrix2 = new DataTable();

        private DataTable dtCodeArtEcomobilier = new DataTable();
        string filtreGroupe = "";
        /// <summary>
        /// contcoef, saisie_ref_libre, modifControl and init all start true for each new form.
        /// </summary>
        private bool contcoef = true;
        /// <summary>
        /// Like grill_coul, this search form is built with false by a field initializer, so one
        /// instance exists for each form before its constructor body runs.
        /// </summary>
        private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);
    }
}
