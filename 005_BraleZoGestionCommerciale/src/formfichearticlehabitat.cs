/*
 * Holds the instance state of a Windows Forms window for article records. It has two mode flags,
 * references to the current article and its lot elements, numeric size and colour codes, string
 * labels for article types, yes/no flags that keep popup answers about creating related entries,
 * and the control and data-access fields. The data-access fields come in groups: each typed
 * DataSet has TableAdapters from its own generated namespace, plus BindingSource components, the
 * WinForms type meant to sit between a data source and bound controls. Apart from the label
 * constants, which are implicitly static, every field belongs to one form instance.
 */
using System.Windows.Forms;
using BraleZo.Norme;
using BraleZo.BD;
using Syncfusion.XlsIO;
using System.Net.Http;
using System.Drawing.Printing;

using System.ComponentModel;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BraleZo.GestionCommerciale.datasets;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.stocks.meuble;
using Zen.Barcode;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        #region Fiche article
        #region Variables
        /// <summary>
        /// Like every bool field it starts false. These declarations do not make it exclusive with
        /// modif, so any rule that only one of the two holds at a time must be kept by the code
        /// that assigns them.
        /// </summary>
        bool nvo;// true si c'est un nouvel element
        /// <summary>
        /// Also defaults to false. A freshly constructed form is therefore in neither mode until
        /// one of the two flags is set, and code that branches only on these flags sees that state
        /// as a third case.
        /// </summary>
        bool modif;// true si c'est une modification
        /// <summary>
        /// An array field is null until something assigns it. Reading its Length or indexing into
        /// it before it is filled throws, so such reads need a guard or a fixed order of calls.
        /// </summary>
        ClassElemLot[] tab_elem_lots;
        /// <summary>
        /// The ClassArticle the form works on. It is null by default, so members that read it
        /// before an article is loaded or created must check for null first.
        /// </summary>
        ClassArticle article;
        /// <summary>
        /// The full name resolves to the same type that the stocks.meuble using directive already
        /// brings in. The field is null until a window instance is assigned to it.
        /// </summary>
        BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock visu_stock;
        /// <summary>
        /// Public, so any code holding the form can set it before or after showing it. An int
        /// cannot be null, so 0 is both the default and a value that could be assigned, and a
        /// reader cannot tell whether it was ever set.
        /// </summary>
        public int artIdSel;
        /// <summary>
        /// Libelle du type Vetement
        /// </summary>
        public const string vetement = "Vetement";
        /// <summary>
        /// Libelle du type Commun
        /// </summary>
        public const string commun = " ";
        /// <summary>
        /// Libelle du type recette
        /// </summary>
        public const string recette = "Recette";
        /// <summary>
        /// Libelle du type Menu
        /// </summary>
        public const string menu = "Menu / Lot ";
        /// <summary>
        /// Libelle du type Pack
        /// </summary>
        public const string pack = "Pack";
        /// <summary>
        /// Libelle du type Carburant
        /// </summary>
        public const string carburant = "Carburant";
        /// <summary>
        /// Libelle du type Livre
        /// </summary>
        public const string livre = "Livre";
        /// <summary>
        /// Libelle du type ARDP
        /// </summary>
        public const string ardp = "ARDP";
        /// <summary>
        /// Libelle du type piece
        /// </summary>
        public const string piece_detachee = "Détachée (Pièce)";
        /// <summary>
        /// Libelle du type Poids variable
        /// </summary>
        public const string poids_variable = "Poids variable";
        /// <summary>
        /// Libelle du type Prix variable
        /// </summary>
        public const string prix_variable = "Prix variable";
        /// <summary>
        /// Libelle du type Pneu
        /// </summary>
        public const string pneu = "Pneu";
        /// <summary>
        /// Libelle du type Meuble
        /// </summary>
        public const string meuble = "Meuble";
        /// <summary>
        /// Libelle du type menu variable
        /// </summary>
        public const string menu_variable = "Menu variable";
        /// <summary>
        /// Libelle du type grattage jeu
        /// </summary>
        public const string grattage = "Grattage jeu";
        /// <summary>
        /// Libelle du type preparation
        /// </summary>
        public const string preparation = "Préparation";
        /// <summary>
        /// Libelle du type article prix variable par dimension
        /// </summary>
        public const string prix_dim = "Prix dimension";
        /// <summary>
        /// Libelle du type Snack
        /// </summary>
        public const string snack = "Snack";
        /// <summary>
        /// Libelle du type copie ref comm
        /// </summary>
        public const string copie_ref_comm = "Copie Ref commentaire";
        /// <summary>
        /// Libelle du type carte fidélité
        /// </summary>
        public const string carte_fidelite = "Carte fidélité";
        /// <summary>
        /// Libelle du type sur mesure
        /// </summary>
        public const string sur_mesure = "Sur mesure";
        /// <summary>
        /// Libelle du type frais transport 1 facture
        /// </summary>
        public const string frais_transport_1 = "Frais transport 1 facture";
        /// <summary>
        /// Libelle du type frais transport par dossier
        /// </summary>
        public const string frais_transport_d = "Frais transport dossier";
        /// <summary>
        /// Plain int that starts at 0. Nothing in these declarations resets it, so a value left
        /// over from one product stays until something overwrites it.
        /// </summary>
        int code_taille;//code taille du produit en cours
        /// <summary>
        /// Kept beside code_taille as a pair. Both need updating whenever the form moves to another
        /// product, or one of them may still describe the previous product.
        /// </summary>
        int code_couleur;//code couleur du produit en cours
        /// <summary>
        /// Crée ou non le fournisseur de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_fourn;
        /// <summary>
        /// Crée ou non l'auteur de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_aut;
        /// <summary>
        /// Crée ou non l editeur de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_ed;
        /// <summary>
        /// Crée ou non la marque de pneu de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_pnmarq;
        /// <summary>
        /// Crée ou non la taille de pneu de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_pntail;
        /// <summary>
        /// Crée ou non la vitesse de pneu de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_pnvit;
        /// <summary>
        /// Crée ou non le dessin de pneu de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creatdess;
        /// <summary>
        /// Crée ou non la sous famille de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_soufam;
        /// <summary>
        /// Crée ou non la categorie de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creat_cat;
        /// <summary>
        /// Crée ou non la marque de l'article par rapport a la reponse donnée dans le pop up
        /// </summary>
        bool _creer_marque;
        #endregion
        #endregion

        /// <summary>
        /// IContainer extends IDisposable, and the standard Container disposes every component it
        /// holds when it is disposed itself. Components registered in it therefore need no separate
        /// Dispose call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declared protected internal. Any code in the same assembly and any subclass can reach
        /// this strip, so renaming or removing it affects more than this form; the same holds for
        /// every protected internal control below.
        /// </summary>
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        /// <summary>
        /// Private, unlike the new and save buttons declared next. Only this class can reach this
        /// button.
        /// </summary>
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        /// <summary>
        /// A ToolStripDropDownButton opens its DropDownItems list when clicked, so the menu items
        /// declared further down can hang from it without each needing a place on the strip.
        /// </summary>
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// A SplitContainer has two panels, Panel1 and Panel2, separated by a splitter that the
        /// user can drag. Controls must be added to one of those panels, not to the container
        /// directly.
        /// </summary>
        protected internal System.Windows.Forms.SplitContainer splitContainer1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        /// <summary>
        /// The search grid can be reached from the whole assembly. Its rows come from whatever
        /// DataSource it is given, not from the text editor declared above it.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        /// <summary>
        /// A typed DataSet. The TableAdapters from its generated TableAdapters namespace are built
        /// to fill its typed tables, so this instance must exist before any Fill call that targets
        /// one of those tables.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        /// <summary>
        /// A BindingSource keeps a current position through Position and Current. Every control
        /// bound to the same BindingSource follows that one current row, so moving it moves all of
        /// them.
        /// </summary>
        private System.Windows.Forms.BindingSource articleBindingSource;
        /// <summary>
        /// A generated TableAdapter wraps a connection and the commands for one table. Fill loads
        /// rows into the matching DataTable, and Update sends added, changed and deleted rows back
        /// to the database.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter articleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter conditionnementTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter couleurTableAdapter1;
        /// <summary>
        /// This family adapter belongs to gestion_commercialeDataSet1. A second family adapter,
        /// from the gestion_comm dataset, appears further down, and the two fill different
        /// DataTable instances.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter familleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter stockTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter tailleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter uniteTableAdapter1;
        /// <summary>
        /// familleBindingSource has a near twin, familleBindingSource1. They are two separate
        /// components, so a position change in one does not move the other.
        /// </summary>
        private System.Windows.Forms.BindingSource familleBindingSource;
        private System.Windows.Forms.BindingSource uniteBindingSource;
        private System.Windows.Forms.BindingSource conditionnementBindingSource;
        private System.Windows.Forms.BindingSource tVABindingSource;
        /// <summary>
        /// refrefartBindingSource and refarticleBindingSource are distinct components despite their
        /// similar names, and each keeps its own current row.
        /// </summary>
        private System.Windows.Forms.BindingSource refrefartBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        /// <summary>
        /// Has no numeric suffix, unlike most adapters in this group, but its type still places it
        /// in the gestion_commercialeDataSet1 adapters namespace.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter societeTableAdapter;
        private System.Windows.Forms.BindingSource refarticleBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem etiquettesToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ref_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// A second typed DataSet, separate from gestion_commercialeDataSet1. Rows loaded into one
        /// are not visible through the other, even where both have a table with the same name.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private System.Windows.Forms.ToolStripMenuItem dispatchToolStripMenuItem;
        /// <summary>
        /// UltraDataSource is the Infragistics in-memory data source. Its bands, columns and rows
        /// are defined by code or the designer rather than loaded from a database table.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// C# identifiers may contain letters such as É or À. The source file must keep an encoding
        /// that preserves them, or these field names no longer match their uses.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listeDesArticlesLotsSansÉlémentToolStripMenuItem;
        /// <summary>
        /// A ContextMenuStrip appears on right-click over any control whose ContextMenuStrip
        /// property points to it. This one holds the delete and modify items declared just below.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ref_contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_ref_toolStripMenuItem1;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line between menu items and raises no click
        /// of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem modif_ref_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesAchatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justificationDuStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectificationsDeStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem statistiquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventes_mois_et_annee_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prix_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// A third typed DataSet. Its piece_type adapter and the BindingSource above it are
        /// declared just after it, and each of these datasets is filled independently.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.garageDataset garageDataset;
        private System.Windows.Forms.BindingSource piecetypeBindingSource;
        private BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.piece_typeTableAdapter piece_typeTableAdapter;
        /// <summary>
        /// DataSet_4 groups several lookup tables: author, publisher, tyre brand, size, speed index
        /// and tread, and collection. Each has a BindingSource and an adapter declared in the lines
        /// that follow.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource auteurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.auteurTableAdapter auteurTableAdapter;
        private System.Windows.Forms.BindingSource editeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.editeurTableAdapter editeurTableAdapter;
        private System.Windows.Forms.BindingSource pneumarqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_marqueTableAdapter pneu_marqueTableAdapter;
        private System.Windows.Forms.BindingSource pneutailleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_tailleTableAdapter pneu_tailleTableAdapter;
        private System.Windows.Forms.BindingSource pneuindicevitesseBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_indice_vitesseTableAdapter pneu_indice_vitesseTableAdapter;
        private System.Windows.Forms.BindingSource pneudessinBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_dessinTableAdapter pneu_dessinTableAdapter;
        /// <summary>
        /// UltraPanel is the Infragistics panel. Child controls go into its ClientArea rather than
        /// into the panel directly.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        private System.Windows.Forms.BindingSource collectionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.collectionTableAdapter collectionTableAdapter1;
        private System.Windows.Forms.ToolStripMenuItem miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem;
        /// <summary>
        /// An UltraTabControl shows one UltraTabPageControl at a time. Controls placed on the
        /// UltraTabSharedControlsPage are shown on every tab, not on just one.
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
        /// DataSet1 supplies the equivalence table through the adapter and BindingSource declared
        /// right after it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource equivalenceBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.equivalenceTableAdapter equivalenceTableAdapter;
        /// <summary>
        /// A second UltraDataSource, independent of the first one. Each holds its own rows.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// UltraMaskedEdit limits input to its InputMask. The text it returns follows that mask's
        /// format and digit count, so a number read from it has at most as many digits as the mask
        /// allows.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_mini_ultraMaskedEdit1;
        /// <summary>
        /// The context menu for the equivalence grid. Its only item declared here is the delete
        /// item on the next line.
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
        /// DataSet2 supplies the per-agency selling price and the shelf (rayon) tables through the
        /// adapters declared just after it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource prixventeagenceBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter prix_vente_agenceTableAdapter;
        /// <summary>
        /// A plain WinForms Button, not an Infragistics control. It raises Click and takes the
        /// standard Button properties.
        /// </summary>
        private System.Windows.Forms.Button pva_valid_button1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private System.Windows.Forms.BindingSource rayonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        /// <summary>
        /// The supplier reference field is protected internal, like most of the form's editors, so
        /// other code in the assembly can read or write it directly.
        /// </summary>
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_fourn_ultraTextEditor1;
        private System.Windows.Forms.ToolStripMenuItem transfertsDeStockToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_min_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private System.Windows.Forms.ToolStripMenuItem prixEtRefFournisseursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impressionDÉtiquettesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promosToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraGroupBox images_ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid image_ultraGrid1;
        /// <summary>
        /// DataSet_stock supplies the image_article table shown in the image grid declared just
        /// above it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource imagearticleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.image_articleTableAdapter image_articleTableAdapter;
        private System.Windows.Forms.Button image_ajout_button1;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a choice.
        /// FileName holds a usable path only after that result.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem détailDesVenteSurUnPériodeToolStripMenuItem;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prix_fourn_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel44;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel43;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// A private UltraLabel: it displays text but takes no input. A value shown here must be
        /// written by code, and the user cannot edit it.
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
        /// A standard ComboBox. When it has a DataSource, its items come from that source, and
        /// Items cannot be changed directly while the binding is set.
        /// </summary>
        protected internal System.Windows.Forms.ComboBox cat_comboBox2;
        protected internal System.Windows.Forms.ComboBox sous_fam_comboBox1;
        /// <summary>
        /// DataSet_vetement supplies the sub-family and category tables for the two combo boxes
        /// declared just above it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource sousfamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter sous_familleTableAdapter;
        private System.Windows.Forms.BindingSource categorieBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.categorieTableAdapter categorieTableAdapter;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel48;
        /// <summary>
        /// A private family combo box, fed through familleBindingSource1 and the gestion_comm
        /// family adapter. It is separate from the famille_comboBox declared further down.
        /// </summary>
        private System.Windows.Forms.ComboBox fam_filtre_comboBox1;
        private System.Windows.Forms.BindingSource familleBindingSource1;
        /// <summary>
        /// Its type comes from gestion_commTableAdapters, unlike familleTableAdapter1, which comes
        /// from gestion_commercialeDataSet1TableAdapters. Despite their near-identical names, the
        /// two adapters cannot be swapped for each other.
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
        /// puvht_ultraMaskedEdit1 and puvhtultraMaskedEdit1, declared further down, are two
        /// different editors whose names differ only by an underscore. It is easy to edit the wrong
        /// one.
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
        /// UltraCheckEditor exposes its state through Checked and CheckState. With ThreeState off,
        /// only checked and unchecked occur.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor a_monter_ultraCheckEditor1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor materiau_ultraTextEditor1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor code_ecomobilier_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor montre_actif_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem listeArticlesModifsRapidesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionFournisseursarticlesRapideToolStripMenuItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ref_ent_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem commentaireArticleToolStripMenuItem;
        /// <summary>
        /// A private masked editor, distinct from id_ultraLabel declared below. Both fields exist
        /// side by side.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit id_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private System.Windows.Forms.ToolStripMenuItem historiqueDesPromosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton2;
        protected internal System.Windows.Forms.ComboBox marqueComboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel57;
        /// <summary>
        /// DataSet_article supplies the brand table for marqueComboBox1 through the BindingSource
        /// and adapter that follow.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource marqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.marqueTableAdapter marqueTableAdapter;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private System.Windows.Forms.ComboBox groupecomboBox1;
        private System.Windows.Forms.BindingSource groupeBindingSource;
        /// <summary>
        /// The group adapter sits in gestion_commercialeDataSet1TableAdapters, so it fills a table
        /// of that dataset even though it is declared among fields of other datasets.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter groupeTableAdapter;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private System.Windows.Forms.ComboBox achatMultcomboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel61;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel60;
        /// <summary>
        /// The identifier contains é, which C# allows. The same spelling must be used wherever this
        /// field is referenced.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit achatQtéultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel62;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel63;
        /// <summary>
        /// Labels 64 to 72 are declared in reverse numeric order. Field order does not affect
        /// on-screen position, which comes from each control's Location and its parent.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel72;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel71;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel70;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel69;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel68;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel67;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel66;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel65;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel64;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor dimAprTransfoultraTextEditor1;
        /// <summary>
        /// Nine private combo boxes are declared here. Nine BindingSource and TableAdapter pairs
        /// from DataSet_meuble follow further down, one per furniture attribute table.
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
        /// DataSet_meuble holds the nine attribute tables. Each table has its own adapter, and Fill
        /// on one adapter loads only that table.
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
        /// The first tab page, declared after the second one. Declaration order does not set the
        /// order of tabs.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        /// <summary>
        /// pneu_ultraPanel1 is an Infragistics UltraPanel, while livre_ultraPanel1 further down is
        /// a plain WinForms Panel despite its name. Code that adds child controls must treat the
        /// two differently.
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
        /// A System.Windows.Forms.Panel, so its children go into Controls directly, with no
        /// ClientArea as on an UltraPanel.
        /// </summary>
        private System.Windows.Forms.Panel livre_ultraPanel1;
        protected internal System.Windows.Forms.ComboBox editeur_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected internal System.Windows.Forms.ComboBox auteur_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
        /// <summary>
        /// A plain Panel holding the part-type combo box and its label, which are declared just
        /// after it.
        /// </summary>
        private System.Windows.Forms.Panel prop_pieceauto_piece__panel1;
        protected internal System.Windows.Forms.ComboBox type_piece_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel28;
        protected internal System.Windows.Forms.ComboBox fourn_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel23;
        /// <summary>
        /// Despite the Label suffix, this field is an UltraTextEditor, an editable text box unless
        /// it is set to read-only.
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
        /// Another UltraPanel; its children are placed through ClientArea.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel collection_ultraPanel2;
        protected internal System.Windows.Forms.ComboBox collection_comboBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel36;
        protected internal Infragistics.Win.Misc.UltraGroupBox ref_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        /// <summary>
        /// The reference grid is private, unlike the protected internal reference text editor above
        /// it, so only this class can bind or read it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ref_ultraGrid;
        protected internal Infragistics.Win.Misc.UltraGroupBox prix_ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puvhtultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel59;
        /// <summary>
        /// A private label for a displayed value. Code must write its Text, since the user cannot
        /// type into it.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel taux_marge_ultraLabel27;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        /// <summary>
        /// Also a private display-only label, like taux_marge_ultraLabel27.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel pump_ultraLabel;
        protected internal System.Windows.Forms.ComboBox code_tva_comboBox;
        /// <summary>
        /// The TTC price, coefficient and purchase price editors are separate masked editors. A
        /// value in one is not derived automatically from another by these declarations alone.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puvttc_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit coeff_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puaht_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// A protected internal group box that holds the stock controls declared after it.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraGroupBox stock_ultraGroupBox1;
        protected internal System.Windows.Forms.ComboBox ray_comboBox1;
        private System.Windows.Forms.Panel pack_panel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel25;
        /// <summary>
        /// An Infragistics UltraButton, not a WinForms Button. It raises Click the same way but is
        /// styled through Appearance settings.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton lot_modif_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid lot_ultraGrid1;
        /// <summary>
        /// A plain Panel. Hiding it with Visible hides all of its child controls with it.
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
        /// Two private check editors. Their Checked values are separate and neither sets the other.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor control_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor actif_ultraCheckEditor1;
        /// <summary>
        /// A protected internal UltraLabel, so code elsewhere in the assembly can write the
        /// displayed creation date.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel date_creation_ultraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel24;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit commande_min_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        protected internal System.Windows.Forms.ComboBox gestion_comboBox;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        /// <summary>
        /// A plain WinForms Button with a generic name. Its role is set by its Text and Click
        /// handler, not by the field name.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem ventesAssociéesACeProduitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem détailStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctionValeurStockEtPUMPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem;
        /// <summary>
        /// A third private UltraCheckEditor, independent of control_ultraCheckEditor1 and
        /// actif_ultraCheckEditor1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor stock_ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem intégrationImagesArticlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem import_art_csv_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem description_article_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem listeArticeldésactivéstoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem qrcode_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suiviDesCommandesToolStripMenuItem;
        /// <summary>
        /// A masked editor for gross margin. Like the other UltraMaskedEdit fields, its input is
        /// held to its mask.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marge_brute_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private System.Windows.Forms.ToolStripMenuItem dupliq_toolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        /// <summary>
        /// WinForms radio buttons with AutoCheck on clear each other when they share a parent
        /// container. Placing these two in different containers would let both be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton local_radioButton1;
        private System.Windows.Forms.RadioButton import_radioButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        /// <summary>
        /// A plain multi-purpose TextBox. Its Text is a string, and it accepts only one line unless
        /// Multiline is set.
        /// </summary>
        private System.Windows.Forms.TextBox description_textBox1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit temps_montage_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit poids_ultraMaskedEdit1;
        /// <summary>
        /// These two labels are the only public control fields here, so any code with a reference
        /// to the form can change them.
        /// </summary>
        public Infragistics.Win.Misc.UltraLabel ultraLabel75;
        public Infragistics.Win.Misc.UltraLabel ultraLabel74;
        /// <summary>
        /// A plain CheckBox. Checked is a bool, and with ThreeState off CheckState only takes
        /// Checked or Unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox fin_de_vie_checkBox1;
        private System.Windows.Forms.ToolStripMenuItem stockArticleToolStripMenuItem;
        /// <summary>
        /// Another plain CheckBox, independent of fin_de_vie_checkBox1 and vendable_checkBox1.
        /// </summary>
        private System.Windows.Forms.CheckBox tva_fix_checkBox1;
        private System.Windows.Forms.CheckBox vendable_checkBox1;
        private System.Windows.Forms.ToolStripMenuItem baseArticlesEtComposantsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intégrationArticlesComposésrecetteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificationsDeRéférencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importFichierModificationsPrixDeVentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listesanssousfamtoolStripMenuItem1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        /// <summary>
        /// A masked editor inside ultraGroupBox10. Its value follows that editor's mask, so a count
        /// of days has at most the digits the mask allows.
        /// </summary>
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit duree_appro_jours_ultraMaskedEdit1;
        /// <summary>
        /// The last declared label, protected internal like most labels on this form.
        /// </summary>
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel76;
    }
}
