/*
 * Declares the state of an article form that is a WinForms Form: public string constants naming
 * article types, private working fields, and fields for its controls and data components. The data
 * components are typed DataSets, each with TableAdapters and BindingSources, drawn from several
 * dataset namespaces (gestion_commercialeDataSet1, gestion_comm, garageDataset, DataSet_4,
 * DataSet1, DataSet2, DataSet_stock, DataSet_vetement, DataSet_article, DataSet_meuble). The class
 * is partial and every member here is a field or constant, so the other parts of the class read
 * and write this state. Fields marked protected internal can be reached from derived classes and
 * from anywhere in the same assembly; private ones only from this class.
 */
using System.Windows.Forms;
using datasets = BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// No initializer, so this starts false until other code sets it.
        /// </summary>
        bool nvo;
        /// <summary>
        /// Also starts false; it is a separate flag from nvo, and the two are not tied together
        /// here.
        /// </summary>
        bool modif;
        /// <summary>
        /// Reference field with no initializer, so it is null until assigned; code that indexes it
        /// must first check that an array has been stored.
        /// </summary>
        ClassElemLot[] tab_elem_lots;
        /// <summary>
        /// Null until assigned, like every reference field here without an initializer.
        /// </summary>
        ClassArticle article;
        /// <summary>
        /// Holds a form whose type comes from the stocks.meuble namespace; the field is null until
        /// created, and its type name is spelled as declared.
        /// </summary>
        BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock visu_stock;
        /// <summary>
        /// Public so code outside the form can read or set it; an int field defaults to 0 until
        /// assigned.
        /// </summary>
        public int artIdSel;


        //constantes pour les types d'article
        public const string vetement = "Vetement";
        /// <summary>
        /// This value is a single space, not an empty string, so an exact comparison must include
        /// the space, and a trimmed or IsNullOrEmpty test treats it differently.
        /// </summary>
        public const string commun = " ";
        /// <summary>
        /// Each of these is a const string, so its value is copied into every place that uses it
        /// when that code is compiled; changing a value requires rebuilding that code as well.
        /// </summary>
        public const string recette = "Recette";
        /// <summary>
        /// The value ends with a trailing space, so an exact string comparison against text that
        /// has been trimmed will not match it.
        /// </summary>
        public const string menu = "Menu / Lot ";
        /// <summary>
        /// String == in C# compares ordinally and is case-sensitive, so "pack" or "PACK" would not
        /// equal this constant.
        /// </summary>
        public const string pack = "Pack";
        public const string carburant = "Carburant";
        /// <summary>
        /// Like the others, this constant is only a label string; nothing in this declaration links
        /// it to a stored code or an id.
        /// </summary>
        public const string livre = "Livre";
        public const string ardp = "ARDP";
        /// <summary>
        /// Contains accented letters and parentheses; an ordinal comparison needs the exact same
        /// characters, so an unaccented spelling does not match.
        /// </summary>
        public const string piece_detachee = "Détachée (Pièce)";
        /// <summary>
        /// This value, prix_variable and menu_variable all end with " variable", so a suffix test
        /// would match three types, not one.
        /// </summary>
        public const string poids_variable = "Poids variable";
        /// <summary>
        /// Differs from prix_dim ("Prix dimension") after the shared "Prix " prefix, so a prefix
        /// test on "Prix " matches both.
        /// </summary>
        public const string prix_variable = "Prix variable";
        public const string pneu = "Pneu";
        public const string meuble = "Meuble";
        /// <summary>
        /// Both this value and menu begin with "Menu ", so only a full comparison tells them apart.
        /// </summary>
        public const string menu_variable = "Menu variable";
        public const string grattage = "Grattage jeu";
        /// <summary>
        /// Accented like piece_detachee, so the same exact-character rule applies.
        /// </summary>
        public const string preparation = "Préparation";
        public const string prix_dim = "Prix dimension";
        public const string snack = "Snack";
        /// <summary>
        /// The value contains spaces between its words; compare it as a whole string.
        /// </summary>
        public const string copie_ref_comm = "Copie Ref commentaire";
        /// <summary>
        /// Accented; matches only the exact spelling.
        /// </summary>
        public const string carte_fidelite = "Carte fidélité";
        public const string remboursement = "Remboursement";
        /// <summary>
        /// This value and frais_transport_d share the prefix "Frais transport " and differ only in
        /// their final words.
        /// </summary>
        public const string frais_transport_1 = "Frais transport 1 facture";
        public const string frais_transport_d = "Frais transport dossier";

        /// <summary>
        /// Int field with no initializer, so it starts at 0.
        /// </summary>
        int code_taille;
        /// <summary>
        /// Also starts at 0, independently of code_taille.
        /// </summary>
        int code_couleur;

        /// <summary>
        /// The ten bool fields that follow have no initializer, so each starts false until other
        /// code sets it.
        /// </summary>
        bool _creat_fourn;
        bool _creat_aut;
        bool _creat_ed;
        bool _creat_pnmarq;
        bool _creat_pntail;
        bool _creat_pnvit;
        bool _creatdess;
        bool _creat_soufam;
        bool _creat_cat;
        /// <summary>
        /// Named with the _creer_ prefix instead of _creat_, so a search for the _creat_ prefix
        /// misses this flag.
        /// </summary>
        bool _creer_marque;

        /// <summary>
        /// Container type for non-visual components; null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// protected internal, like many control fields below, so these controls can be reached
        /// from derived forms and from other code in the assembly.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        /// <summary>
        /// An Infragistics grid; it has its own field, separate from the other grids declared in
        /// this class.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;

        /// <summary>
        /// Typed DataSet instance; the TableAdapters declared right after it are types generated
        /// for this same dataset, so their tables belong to this schema.
        /// </summary>
        private datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        private System.Windows.Forms.BindingSource articleBindingSource;
        /// <summary>
        /// Each field from here to the one for unite pairs with a table of
        /// gestion_commercialeDataSet1; most of them end in "1", unlike articleTableAdapter.
        /// </summary>
        private datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter articleTableAdapter;
        private datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter conditionnementTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter couleurTableAdapter1;
        /// <summary>
        /// Belongs to gestion_commercialeDataSet1TableAdapters; familleTableAdapter further down is
        /// a different type from the gestion_commTableAdapters namespace, so the two are not
        /// interchangeable.
        /// </summary>
        private datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter familleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter stockTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter tailleTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter uniteTableAdapter1;
        /// <summary>
        /// BindingSources like this one sit between a data table and the controls bound to it, and
        /// expose a current position over its rows.
        /// </summary>
        private System.Windows.Forms.BindingSource familleBindingSource;
        private System.Windows.Forms.BindingSource uniteBindingSource;
        private System.Windows.Forms.BindingSource conditionnementBindingSource;
        private System.Windows.Forms.BindingSource tVABindingSource;
        /// <summary>
        /// refrefartBindingSource and refarticleBindingSource are two separate binding sources with
        /// close names; check which one a binding uses.
        /// </summary>
        private System.Windows.Forms.BindingSource refrefartBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        /// <summary>
        /// Another adapter of gestion_commercialeDataSet1, declared apart from the earlier group;
        /// it has no "1" suffix.
        /// </summary>
        private datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter societeTableAdapter;

        private System.Windows.Forms.BindingSource refarticleBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem etiquettesToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ref_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// A second typed dataset, gestion_comm, distinct from gestion_commercialeDataSet1; its
        /// adapters come from gestion_commTableAdapters.
        /// </summary>
        private datasets.gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private System.Windows.Forms.ToolStripMenuItem dispatchToolStripMenuItem;
        /// <summary>
        /// UltraDataSource is an Infragistics in-memory data source, not filled by a TableAdapter;
        /// its rows come from code that fills it.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStripMenuItem listeDesArticlesLotsSansÉlémentToolStripMenuItem;
        /// <summary>
        /// Context menu for a grid; the two menu items that follow are its entries along with a
        /// separator.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ref_contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_ref_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem modif_ref_toolStripMenuItem1;
        /// <summary>
        /// A drop-down button on the tool strip whose item cuv_toolStripMenuItem1 is declared next.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton carb_toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem cuv_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesAchatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justificationDuStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectificationsDeStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Infragistics panel; the many menu items around it have no effect here beyond being
        /// fields.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventes_mois_et_annee_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prix_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem référenceGMVENDINGToolStripMenuItem;
        /// <summary>
        /// Separate typed dataset whose piece_type adapter and binding source are declared right
        /// after it.
        /// </summary>
        private datasets.garageDataset garageDataset;
        private System.Windows.Forms.BindingSource piecetypeBindingSource;
        private datasets.garageDatasetTableAdapters.piece_typeTableAdapter piece_typeTableAdapter;
        private System.Windows.Forms.ToolStripDropDownButton vehicules_toolStripDropDownButton3;

        /// <summary>
        /// DataSet_4 holds the auteur, editeur, pneu and collection tables; each table has a
        /// BindingSource field followed by its adapter below.
        /// </summary>
        private datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource auteurBindingSource;
        private datasets.DataSet_4TableAdapters.auteurTableAdapter auteurTableAdapter;
        private System.Windows.Forms.BindingSource editeurBindingSource;
        private datasets.DataSet_4TableAdapters.editeurTableAdapter editeurTableAdapter;
        private System.Windows.Forms.BindingSource pneumarqueBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_marqueTableAdapter pneu_marqueTableAdapter;
        private System.Windows.Forms.BindingSource pneutailleBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_tailleTableAdapter pneu_tailleTableAdapter;
        /// <summary>
        /// Each pneu table here has its own adapter and binding source; there are four such pairs.
        /// </summary>
        private System.Windows.Forms.BindingSource pneuindicevitesseBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_indice_vitesseTableAdapter pneu_indice_vitesseTableAdapter;
        private System.Windows.Forms.BindingSource pneudessinBindingSource;
        private datasets.DataSet_4TableAdapters.pneu_dessinTableAdapter pneu_dessinTableAdapter;
        /// <summary>
        /// The validate button is a separate field from annul_toolStripButton1 declared earlier.
        /// </summary>
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        private System.Windows.Forms.BindingSource collectionBindingSource;
        /// <summary>
        /// Ends in "1" although the other DataSet_4 adapters do not.
        /// </summary>
        private datasets.DataSet_4TableAdapters.collectionTableAdapter collectionTableAdapter1;
        private System.Windows.Forms.ToolStripMenuItem miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem;
        /// <summary>
        /// In an Infragistics UltraTabControl, the shared controls page holds controls that appear
        /// on every tab, while each UltraTabPageControl holds one tab's own controls.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected internal Infragistics.Win.Misc.UltraGroupBox equiv_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel38;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor equiv_ultraTextEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGrid equiv_ultraGrid1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel39;
        /// <summary>
        /// DataSet1 supplies the equivalence table used with the equivalence binding source and
        /// adapter below.
        /// </summary>
        private datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource equivalenceBindingSource;
        private datasets.DataSet1TableAdapters.equivalenceTableAdapter equivalenceTableAdapter;
        /// <summary>
        /// A second UltraDataSource, independent from ultraDataSource2.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_mini_ultraMaskedEdit1;
        /// <summary>
        /// Context menu with one declared item, supp_equiv_toolStripMenuItem1.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip equiv_contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem supp_equiv_toolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel35;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit eco_taxe_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit majo_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel40;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit garantie_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraGroupBox pva_ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid pva_ultraGrid1;
        /// <summary>
        /// Written with the full namespace although the datasets alias at the top names the same
        /// namespace; both forms refer to the same types.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource prixventeagenceBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter prix_vente_agenceTableAdapter;
        /// <summary>
        /// Plain WinForms Button, not an Infragistics button, unlike lot_modif_ultraButton1 further
        /// down.
        /// </summary>
        private System.Windows.Forms.Button pva_valid_button1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel41;
        /// <summary>
        /// The rayon adapter comes from DataSet2, the same dataset as prix_vente_agence.
        /// </summary>
        private System.Windows.Forms.BindingSource rayonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_fourn_ultraTextEditor1;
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
        /// <summary>
        /// DataSet_stock supplies the image_article table used by the image grid below.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource imagearticleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.image_articleTableAdapter image_articleTableAdapter;
        private System.Windows.Forms.Button image_ajout_button1;
        /// <summary>
        /// OpenFileDialog returns only a chosen path; it reads no file contents itself.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem détailDesVenteSurUnPériodeToolStripMenuItem;
        /// <summary>
        /// Declared as a text editor, unlike most price fields, which are UltraMaskedEdit controls.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prix_fourn_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel44;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel43;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// A label, so it shows a value but takes no user input.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel prix_revient_ultraLabel23;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coef_transport_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel45;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit taxe_soda_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel47;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel46;
        /// <summary>
        /// Plain WinForms combo boxes; their items come from the binding sources assigned to them,
        /// such as the sous_famille and categorie sources below.
        /// </summary>
        protected internal System.Windows.Forms.ComboBox cat_comboBox2;
        protected internal System.Windows.Forms.ComboBox sous_fam_comboBox1;
        /// <summary>
        /// DataSet_vetement supplies sous_famille and categorie, each with a binding source and
        /// adapter.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource sousfamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter sous_familleTableAdapter;
        private System.Windows.Forms.BindingSource categorieBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.categorieTableAdapter categorieTableAdapter;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel48;
        /// <summary>
        /// A combo box separate from famille_comboBox, with its own binding source
        /// familleBindingSource1.
        /// </summary>
        private System.Windows.Forms.ComboBox fam_filtre_comboBox1;
        private System.Windows.Forms.BindingSource familleBindingSource1;
        /// <summary>
        /// This familleTableAdapter is from gestion_commTableAdapters, not the
        /// gestion_commercialeDataSet1 adapter held in familleTableAdapter1.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel49;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit colis_ultraMaskedEdit1;
        private System.Windows.Forms.ToolStripMenuItem supprimerLarticleToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel50;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_2_ultraMaskedEdit1;
        private System.Windows.Forms.ToolStripMenuItem proformasToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel51;
        /// <summary>
        /// puvht_ultraMaskedEdit1 and puvhtultraMaskedEdit1 (in the price group further down) are
        /// two distinct controls whose names differ only by an underscore.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puvht_ultraMaskedEdit1;
        private System.Windows.Forms.ToolStripMenuItem modifierLeTypeDeLarticleToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton proforma_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem achatsSurUnePériodeToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ecomeuble_ultraMaskedEdit2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel54;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel55;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel56;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor dim_ultraTextEditor1;
        /// <summary>
        /// Infragistics check editors hold a checked state; this one is separate from the other
        /// check editors in the class.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor a_monter_ultraCheckEditor1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor materiau_ultraTextEditor1;
        private System.Windows.Forms.ToolStripMenuItem modiferLeMenuToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor code_ecomobilier_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor montre_actif_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem listeArticlesModifsRapidesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeDesValidationsDeRecusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionFournisseursarticlesRapideToolStripMenuItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ref_ent_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem commentaireArticleToolStripMenuItem;
        /// <summary>
        /// A masked edit control distinct from id_ultraLabel, which is declared further down as a
        /// text editor.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit id_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesPromosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem ficheTechniqueToolStripMenuItem;
        protected internal System.Windows.Forms.ComboBox marqueComboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel57;
        /// <summary>
        /// DataSet_article supplies the marque table bound through marqueBindingSource.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource marqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.marqueTableAdapter marqueTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem propriétésAmpouleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockManuelToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private System.Windows.Forms.ComboBox groupecomboBox1;
        private System.Windows.Forms.BindingSource groupeBindingSource;
        /// <summary>
        /// Belongs to gestion_commercialeDataSet1 like the adapters at the top, but is declared
        /// here with the full namespace.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter groupeTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem ficheProduitCadencierToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        /// <summary>
        /// Plain WinForms combo box; its field name has no separator between the words.
        /// </summary>
        private System.Windows.Forms.ComboBox achatMultcomboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel61;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel60;
        /// <summary>
        /// The field name contains an accented letter; C# allows this in identifiers, so references
        /// must use the exact spelling.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit achatQtéultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private System.Windows.Forms.ToolStripMenuItem DLtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PrixDimtoolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel63;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel72;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel71;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel70;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel69;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel68;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel67;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel66;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel65;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel64;
        /// <summary>
        /// A text editor, unlike the nine combo boxes declared right after it.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor dimAprTransfoultraTextEditor1;
        /// <summary>
        /// Nine plain combo boxes follow; DataSet_meuble below declares nine binding source and
        /// adapter pairs, one per meuble table.
        /// </summary>
        private System.Windows.Forms.ComboBox cuirTypeFinitioncomboBox7;
        private System.Windows.Forms.ComboBox cuirEtatSurfacecomboBox6;
        private System.Windows.Forms.ComboBox cuirAnimalcomboBox5;
        private System.Windows.Forms.ComboBox textilecomboBox4;
        private System.Windows.Forms.ComboBox natureFinitioncomboBox3;
        private System.Windows.Forms.ComboBox procedecomboBox2;
        private System.Windows.Forms.ComboBox specifiquecomboBox1;
        private System.Windows.Forms.ComboBox imitationcomboBox9;
        private System.Windows.Forms.ComboBox styleCopiecomboBox8;
        /// <summary>
        /// Typed dataset whose nine tables each have a BindingSource field followed by its adapter.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource meublespecifiqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_specifiqueTableAdapter meuble_specifiqueTableAdapter;
        private System.Windows.Forms.BindingSource meubleprocedemiseoeuvreBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter meuble_procede_mise_oeuvreTableAdapter;
        private System.Windows.Forms.BindingSource meublenaturefinitionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_nature_finitionTableAdapter meuble_nature_finitionTableAdapter;
        private System.Windows.Forms.BindingSource meubletextileBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_textileTableAdapter meuble_textileTableAdapter;
        private System.Windows.Forms.BindingSource meublecuiranimalBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_animalTableAdapter meuble_cuir_animalTableAdapter;
        private System.Windows.Forms.BindingSource meublecuiretatsurfaceBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_etat_surfaceTableAdapter meuble_cuir_etat_surfaceTableAdapter;
        private System.Windows.Forms.BindingSource meublecuirtypefinitionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_type_finitionTableAdapter meuble_cuir_type_finitionTableAdapter;
        private System.Windows.Forms.BindingSource meublestylecopieBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_style_copieTableAdapter meuble_style_copieTableAdapter;
        private System.Windows.Forms.BindingSource meubleimitationBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_imitationTableAdapter meuble_imitationTableAdapter;
        /// <summary>
        /// A second tab page control; product, price, stock and type-specific panels follow as its
        /// fields.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        /// <summary>
        /// Infragistics panel, while livre_ultraPanel1 and prop_pieceauto_piece__panel1 are plain
        /// WinForms Panels despite the naming; check the type before using Infragistics members.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pneu_ultraPanel1;
        protected internal System.Windows.Forms.ComboBox pndessin_comboBox3;
        protected internal System.Windows.Forms.ComboBox pnvitesse_comboBox4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel34;
        protected internal System.Windows.Forms.ComboBox pntaille_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel31;
        protected internal System.Windows.Forms.ComboBox pnmarque_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel32;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel33;
        /// <summary>
        /// Declared as System.Windows.Forms.Panel although its name ends in _ultraPanel1.
        /// </summary>
        private System.Windows.Forms.Panel livre_ultraPanel1;
        protected internal System.Windows.Forms.ComboBox editeur_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected internal System.Windows.Forms.ComboBox auteur_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
        /// <summary>
        /// The name contains a double underscore; references must match it exactly.
        /// </summary>
        private System.Windows.Forms.Panel prop_pieceauto_piece__panel1;
        protected internal System.Windows.Forms.ComboBox type_piece_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel28;
        protected internal System.Windows.Forms.ComboBox fourn_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel23;
        /// <summary>
        /// Declared as an UltraTextEditor despite its name, so it holds editable text, not a label
        /// caption.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraLabel;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit capa_ultraMaskedEdit;
        protected internal System.Windows.Forms.ComboBox famille_comboBox;
        protected internal System.Windows.Forms.ComboBox unite_comboBox;
        protected internal System.Windows.Forms.ComboBox conditionnement_comboBox;
        protected internal System.Windows.Forms.ComboBox type_comboBox;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor libelle_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        /// <summary>
        /// An Infragistics panel holding the collection combo box field below.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel collection_ultraPanel2;
        protected internal System.Windows.Forms.ComboBox collection_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel36;
        protected internal Infragistics.Win.Misc.UltraGroupBox ref_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        /// <summary>
        /// Private grid, while its surrounding group box and text editor are protected internal.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ref_ultraGrid;
        protected internal Infragistics.Win.Misc.UltraGroupBox prix_ultraGroupBox1;
        /// <summary>
        /// Distinct from puvht_ultraMaskedEdit1 declared earlier; the names differ only by an
        /// underscore.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puvhtultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel59;
        /// <summary>
        /// A label, so its margin value is shown but not edited here.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel taux_marge_ultraLabel27;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel pump_ultraLabel;
        /// <summary>
        /// Plain combo box whose choices are bound through a BindingSource such as
        /// tVABindingSource.
        /// </summary>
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
        protected internal System.Windows.Forms.ComboBox ray_comboBox1;
        /// <summary>
        /// Plain panel holding lot_ultraGrid1 and its edit button.
        /// </summary>
        private System.Windows.Forms.Panel pack_panel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraButton lot_modif_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid lot_ultraGrid1;
        /// <summary>
        /// Plain panel; the stock labels below show values and take no input.
        /// </summary>
        private System.Windows.Forms.Panel stock_gere_panel;
        private Infragistics.Win.Misc.UltraButton stock_detail_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel val_stock_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel stock_ultraLabel;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit stock_min_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel19;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel37;
        /// <summary>
        /// Three check editors are private here, while nearby editors are protected internal.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor control_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor actif_ultraCheckEditor1;
        /// <summary>
        /// A label showing the creation date; it is not an editable control.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel date_creation_ultraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel24;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit commande_min_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        /// <summary>
        /// Plain combo box; its choices are not given here.
        /// </summary>
        protected internal System.Windows.Forms.ComboBox gestion_comboBox;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem ventesAssociéesACeProduitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rubriqueSnackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsSanckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem détailStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctionValeurStockEtPUMPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem;
        /// <summary>
        /// Separate from calc_stock_fiche_ultraCheckEditor1 declared further down.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor stock_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem intégrationImagesArticlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem import_art_csv_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem description_article_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem listeArticeldésactivéstoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem qrcode_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem articlesPérimésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suiviDesCommandesToolStripMenuItem;
        /// <summary>
        /// Masked edit control for the gross margin value, separate from taux_marge_ultraLabel27,
        /// which is only a label.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marge_brute_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private System.Windows.Forms.ToolStripMenuItem MajPrixCandeciertoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dupliq_toolStripMenuItem1;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so handlers can touch
        /// controls directly; it fires only while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer recherche_timer;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        /// <summary>
        /// Text editor for an image URL, kept apart from the image grid.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor url_image_ultraTextEditor1;
        private System.Windows.Forms.ToolStripMenuItem pbmpump_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem code_blocage_article_toolStripMenuItem1;
        /// <summary>
        /// Label that shows a value; it takes no input.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel util_creation_ultraLabel74;
        /// <summary>
        /// UltraDropDown is an Infragistics drop-down list that can serve as the value list of a
        /// grid column; this one and fam_ultraDropDown1 are separate instances.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown cond_ultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private System.Windows.Forms.ToolStripMenuItem affect_ref_stock_autre_toolStripMenuItem1;
        /// <summary>
        /// Check editor separate from stock_ultraCheckEditor1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor calc_stock_fiche_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem export_ref_art;
        private System.Windows.Forms.ToolStripMenuItem remqtetoolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        /// <summary>
        /// Masked edit control inside ultraGroupBox10, with its label ultraLabel76.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit duree_appro_jours_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel76;
        /// <summary>
        /// Short type names such as ToolStrip resolve through the System.Windows.Forms using
        /// directive at the top.
        /// </summary>
        protected internal ToolStrip toolStrip2;
        /// <summary>
        /// Private, unlike the new and save buttons that follow, which are protected internal.
        /// </summary>
        private ToolStripButton modif_toolStripButton;
        protected internal ToolStripButton nvo_toolStripButton;
        protected internal ToolStripButton enr_toolStripButton;
        /// <summary>
        /// protected internal, while toolStripDropDownButton2 declared earlier is private.
        /// </summary>
        protected internal ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// protected internal SplitContainer, so derived forms and code in the same assembly can
        /// reach its two panels.
        /// </summary>
        protected internal SplitContainer splitContainer1;
    }
}
