namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_article_vet : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.id_ultraLabel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cat_comboBox1 = new System.Windows.Forms.ComboBox();
            this.categorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.sous_fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.sousfamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.collection_comboBox2 = new System.Windows.Forms.ComboBox();
            this.collectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.famille_comboBox = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.type_comboBox = new System.Windows.Forms.ComboBox();
            this.libelle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.prix_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff_vente_frais_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.coeff_port_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.pua_fourn_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.prix_revient_ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.coef_transport_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.taux_marge_ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.pump_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.code_tva_comboBox = new System.Windows.Forms.ComboBox();
            this.tVABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.puvttc_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.coeff_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.puaht_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ray_comboBox1 = new System.Windows.Forms.ComboBox();
            this.rayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new BraleZo.GestionCommerciale.datasets.DataSet2();
            this.pack_panel = new System.Windows.Forms.Panel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.lot_modif_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lot_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.stock_gere_panel = new System.Windows.Forms.Panel();
            this.stock_detail_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.val_stock_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.stock_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.stock_min_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.control_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.actif_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.date_creation_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.commande_min_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.gestion_comboBox = new System.Windows.Forms.ComboBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ref_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ean13_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ref_contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.suppr_ref_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modif_ref_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.refarticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.images_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.image_ajout_button1 = new System.Windows.Forms.Button();
            this.image_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imagearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.pva_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.pva_valid_button1 = new System.Windows.Forms.Button();
            this.pva_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.prixventeagenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.coeff_min_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.eco_taxe_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.majo_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.prix_mini_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.pneudessinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pneuindicevitesseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pneutailleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pneumarqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.auteurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.piecetypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            this.uniteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.conditionnementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.equiv_contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.supp_equiv_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.historiqueDesAchatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.justificationDuStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectificationsDeStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transfertsDeStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statistiquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventes_mois_et_annee_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prixEtRefFournisseursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.détailDesVenteSurUnPériodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historiqueDesPromotionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.prix_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.etiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dispatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesTaillesEtCouleursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impressionDÉtiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerLarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockMiniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLesRéférencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiquettesCodeGénriqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stocksMiniParMagasinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stocksMiniMultiArticlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeArticlesModifsRapidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.rech_lib_enter_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_filtre_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter();
            this.conditionnementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.uniteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter();
            this.prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter();
            this.societeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter();
            this.piece_typeTableAdapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.piece_typeTableAdapter();
            this.auteurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.auteurTableAdapter();
            this.editeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.editeurTableAdapter();
            this.pneu_marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_marqueTableAdapter();
            this.pneu_tailleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_tailleTableAdapter();
            this.pneu_indice_vitesseTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_indice_vitesseTableAdapter();
            this.pneu_dessinTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.pneu_dessinTableAdapter();
            this.collectionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.collectionTableAdapter();
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.equivalenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.equivalenceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.equivalenceTableAdapter();
            this.refrefartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prix_vente_agenceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter();
            this.image_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.image_articleTableAdapter();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sous_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter();
            this.categorieTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.categorieTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.calculCodesEAN13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_ultraGroupBox1)).BeginInit();
            this.prix_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tVABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraGroupBox1)).BeginInit();
            this.stock_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            this.pack_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lot_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.stock_gere_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.control_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actif_ultraCheckEditor1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGroupBox1)).BeginInit();
            this.ref_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGrid)).BeginInit();
            this.ref_contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refarticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images_ultraGroupBox5)).BeginInit();
            this.images_ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagearticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGroupBox4)).BeginInit();
            this.pva_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prixventeagenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pneudessinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneuindicevitesseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneutailleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneumarqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auteurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piecetypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionnementBindingSource)).BeginInit();
            this.equiv_contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_lib_enter_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equivalenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refrefartBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.produit_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.prix_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.stock_ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(733, 511);
            // 
            // produit_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance1;
            appearance3.BackColor = System.Drawing.Color.DodgerBlue;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.produit_ultraGroupBox1.Controls.Add(this.cat_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.sous_fam_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel36);
            this.produit_ultraGroupBox1.Controls.Add(this.collection_comboBox2);
            this.produit_ultraGroupBox1.Controls.Add(this.fourn_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.produit_ultraGroupBox1.Controls.Add(this.famille_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.type_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.libelle_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            appearance4.BackColor = System.Drawing.Color.Black;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance4;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(8, 2);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(409, 301);
            this.produit_ultraGroupBox1.TabIndex = 31;
            this.produit_ultraGroupBox1.Text = "Produit";
            // 
            // id_ultraLabel
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance5;
            this.id_ultraLabel.BackColor = System.Drawing.Color.White;
            this.id_ultraLabel.Enabled = false;
            this.id_ultraLabel.Location = new System.Drawing.Point(156, 33);
            this.id_ultraLabel.MaxLength = 10;
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.Size = new System.Drawing.Size(233, 28);
            this.id_ultraLabel.TabIndex = 1;
            this.id_ultraLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(54, 235);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(93, 28);
            this.ultraLabel3.TabIndex = 40;
            this.ultraLabel3.Text = "Catégorie :";
            // 
            // cat_comboBox1
            // 
            this.cat_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cat_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cat_comboBox1.DataSource = this.categorieBindingSource;
            this.cat_comboBox1.DisplayMember = "cat_libelle";
            this.cat_comboBox1.FormattingEnabled = true;
            this.cat_comboBox1.Location = new System.Drawing.Point(156, 232);
            this.cat_comboBox1.Name = "cat_comboBox1";
            this.cat_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.cat_comboBox1.TabIndex = 6;
            this.cat_comboBox1.ValueMember = "cat_id";
            this.cat_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.cat_comboBox1.TextChanged += new System.EventHandler(this.Cat_comboBox1_TextChanged);
            // 
            // categorieBindingSource
            // 
            this.categorieBindingSource.DataMember = "categorie";
            this.categorieBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sous_fam_comboBox1
            // 
            this.sous_fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sous_fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sous_fam_comboBox1.DataSource = this.sousfamilleBindingSource;
            this.sous_fam_comboBox1.DisplayMember = "soufam_libelle";
            this.sous_fam_comboBox1.FormattingEnabled = true;
            this.sous_fam_comboBox1.Location = new System.Drawing.Point(156, 166);
            this.sous_fam_comboBox1.Name = "sous_fam_comboBox1";
            this.sous_fam_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.sous_fam_comboBox1.TabIndex = 4;
            this.sous_fam_comboBox1.ValueMember = "soufam_id";
            this.sous_fam_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.sous_fam_comboBox1.TextChanged += new System.EventHandler(this.sous_fam_comboBox1_TextChanged);
            // 
            // sousfamilleBindingSource
            // 
            this.sousfamilleBindingSource.DataMember = "sous_famille";
            this.sousfamilleBindingSource.DataSource = this.dataSet_vetement;
            // 
            // ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 169);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(125, 28);
            this.ultraLabel2.TabIndex = 38;
            this.ultraLabel2.Text = "Sous famille :";
            // 
            // ultraLabel36
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance = appearance18;
            this.ultraLabel36.Location = new System.Drawing.Point(54, 202);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(93, 28);
            this.ultraLabel36.TabIndex = 36;
            this.ultraLabel36.Text = "Collection :";
            // 
            // collection_comboBox2
            // 
            this.collection_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.collection_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.collection_comboBox2.DataSource = this.collectionBindingSource;
            this.collection_comboBox2.DisplayMember = "col_collection";
            this.collection_comboBox2.FormattingEnabled = true;
            this.collection_comboBox2.Location = new System.Drawing.Point(156, 199);
            this.collection_comboBox2.Name = "collection_comboBox2";
            this.collection_comboBox2.Size = new System.Drawing.Size(233, 28);
            this.collection_comboBox2.TabIndex = 5;
            this.collection_comboBox2.ValueMember = "col_id";
            this.collection_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.collection_comboBox2.TextChanged += new System.EventHandler(this.Collection_comboBox2_TextChanged);
            // 
            // collectionBindingSource
            // 
            this.collectionBindingSource.DataMember = "collection";
            this.collectionBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "pers_nom";
            this.fourn_comboBox1.FormattingEnabled = true;
            this.fourn_comboBox1.Location = new System.Drawing.Point(156, 265);
            this.fourn_comboBox1.Name = "fourn_comboBox1";
            this.fourn_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.fourn_comboBox1.TabIndex = 7;
            this.fourn_comboBox1.ValueMember = "fourn_id";
            this.fourn_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.fourn_comboBox1.TextChanged += new System.EventHandler(this.fourn_comboBox1_TextChanged);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm1;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel23
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance20;
            this.ultraLabel23.Location = new System.Drawing.Point(7, 268);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Fournisseur :";
            // 
            // famille_comboBox
            // 
            this.famille_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.famille_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.famille_comboBox.DataSource = this.familleBindingSource;
            this.famille_comboBox.DisplayMember = "fam_libelle";
            this.famille_comboBox.FormattingEnabled = true;
            this.famille_comboBox.Location = new System.Drawing.Point(156, 133);
            this.famille_comboBox.Name = "famille_comboBox";
            this.famille_comboBox.Size = new System.Drawing.Size(233, 28);
            this.famille_comboBox.TabIndex = 3;
            this.famille_comboBox.ValueMember = "fam_id";
            this.famille_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.famille_comboBox.TextChanged += new System.EventHandler(this.famille_comboBox_TextChanged);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.familleBindingSource.Filter = "(fam_actif is null or fam_actif=\'O\') and fam_poste_produit is not null ";
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // type_comboBox
            // 
            this.type_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox.FormattingEnabled = true;
            this.type_comboBox.Location = new System.Drawing.Point(156, 100);
            this.type_comboBox.Name = "type_comboBox";
            this.type_comboBox.Size = new System.Drawing.Size(233, 28);
            this.type_comboBox.TabIndex = 2;
            this.type_comboBox.SelectedIndexChanged += new System.EventHandler(this.type_comboBox_SelectedIndexChanged);
            this.type_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // libelle_ultraTextEditor
            // 
            this.libelle_ultraTextEditor.Location = new System.Drawing.Point(156, 67);
            this.libelle_ultraTextEditor.MaxLength = 30;
            this.libelle_ultraTextEditor.Name = "libelle_ultraTextEditor";
            this.libelle_ultraTextEditor.Size = new System.Drawing.Size(233, 28);
            this.libelle_ultraTextEditor.TabIndex = 1;
            this.libelle_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.libelle_ultraTextEditor_AfterExitEditMode);
            this.libelle_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraLabel5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.Location = new System.Drawing.Point(22, 103);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(125, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Type :";
            // 
            // ultraLabel4
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance24;
            this.ultraLabel4.Location = new System.Drawing.Point(7, 71);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Libellé :";
            // 
            // ultraLabel9
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance25;
            this.ultraLabel9.Location = new System.Drawing.Point(51, 136);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 28);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Famille :";
            // 
            // prix_ultraGroupBox1
            // 
            appearance26.BackColor = System.Drawing.Color.DodgerBlue;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance26.BorderColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.ContentAreaAppearance = appearance26;
            this.prix_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.prix_ultraGroupBox1.ContentPadding.Left = 6;
            this.prix_ultraGroupBox1.ContentPadding.Right = 6;
            this.prix_ultraGroupBox1.ContentPadding.Top = 6;
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel29);
            this.prix_ultraGroupBox1.Controls.Add(this.coeff_vente_frais_ultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.coeff_port_ultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel28);
            this.prix_ultraGroupBox1.Controls.Add(this.pua_fourn_ultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.prix_ultraGroupBox1.Controls.Add(this.prix_revient_ultraLabel23);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.prix_ultraGroupBox1.Controls.Add(this.coef_transport_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.taux_marge_ultraLabel27);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel26);
            this.prix_ultraGroupBox1.Controls.Add(this.pump_ultraLabel);
            this.prix_ultraGroupBox1.Controls.Add(this.code_tva_comboBox);
            this.prix_ultraGroupBox1.Controls.Add(this.puvttc_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.coeff_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.puaht_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            appearance27.BackColor = System.Drawing.Color.Black;
            appearance27.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.HeaderAppearance = appearance27;
            this.prix_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.prix_ultraGroupBox1.Location = new System.Drawing.Point(8, 309);
            this.prix_ultraGroupBox1.Name = "prix_ultraGroupBox1";
            this.prix_ultraGroupBox1.Size = new System.Drawing.Size(715, 196);
            this.prix_ultraGroupBox1.TabIndex = 31;
            this.prix_ultraGroupBox1.Text = "Prix";
            // 
            // ultraLabel29
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance28;
            this.ultraLabel29.Location = new System.Drawing.Point(320, 164);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(32, 23);
            this.ultraLabel29.TabIndex = 68;
            this.ultraLabel29.Text = "X";
            // 
            // coeff_vente_frais_ultraMaskedEdit1
            // 
            appearance35.TextHAlignAsString = "Right";
            this.coeff_vente_frais_ultraMaskedEdit1.Appearance = appearance35;
            this.coeff_vente_frais_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_vente_frais_ultraMaskedEdit1.Enabled = false;
            this.coeff_vente_frais_ultraMaskedEdit1.InputMask = "{double:2.4}";
            this.coeff_vente_frais_ultraMaskedEdit1.Location = new System.Drawing.Point(358, 160);
            this.coeff_vente_frais_ultraMaskedEdit1.Name = "coeff_vente_frais_ultraMaskedEdit1";
            this.coeff_vente_frais_ultraMaskedEdit1.Size = new System.Drawing.Size(80, 26);
            this.coeff_vente_frais_ultraMaskedEdit1.TabIndex = 67;
            // 
            // coeff_port_ultraMaskedEdit1
            // 
            appearance36.TextHAlignAsString = "Right";
            this.coeff_port_ultraMaskedEdit1.Appearance = appearance36;
            this.coeff_port_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_port_ultraMaskedEdit1.InputMask = "{double:1.4}";
            this.coeff_port_ultraMaskedEdit1.Location = new System.Drawing.Point(182, 63);
            this.coeff_port_ultraMaskedEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff_port_ultraMaskedEdit1.Name = "coeff_port_ultraMaskedEdit1";
            this.coeff_port_ultraMaskedEdit1.Nullable = false;
            this.coeff_port_ultraMaskedEdit1.Size = new System.Drawing.Size(132, 26);
            this.coeff_port_ultraMaskedEdit1.TabIndex = 9;
            this.coeff_port_ultraMaskedEdit1.Leave += new System.EventHandler(this.Coeff_port_ultraMaskedEdit1_Leave);
            this.coeff_port_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel28
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel28.Appearance = appearance37;
            this.ultraLabel28.Location = new System.Drawing.Point(12, 67);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel28.TabIndex = 65;
            this.ultraLabel28.Text = "Coeff port :";
            // 
            // pua_fourn_ultraMaskedEdit1
            // 
            appearance40.TextHAlignAsString = "Right";
            this.pua_fourn_ultraMaskedEdit1.Appearance = appearance40;
            this.pua_fourn_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pua_fourn_ultraMaskedEdit1.InputMask = "{double:6.6}";
            this.pua_fourn_ultraMaskedEdit1.Location = new System.Drawing.Point(182, 34);
            this.pua_fourn_ultraMaskedEdit1.Name = "pua_fourn_ultraMaskedEdit1";
            this.pua_fourn_ultraMaskedEdit1.Size = new System.Drawing.Size(132, 26);
            this.pua_fourn_ultraMaskedEdit1.TabIndex = 8;
            this.pua_fourn_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.pua_fourn_ultraMaskedEdit1_ValueChanged);
            this.pua_fourn_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance43;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 38);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel12.TabIndex = 63;
            this.ultraLabel12.Text = "PUA fournisseur HT :";
            // 
            // prix_revient_ultraLabel23
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.TextHAlignAsString = "Right";
            appearance44.TextVAlignAsString = "Bottom";
            this.prix_revient_ultraLabel23.Appearance = appearance44;
            this.prix_revient_ultraLabel23.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.prix_revient_ultraLabel23.Location = new System.Drawing.Point(182, 159);
            this.prix_revient_ultraLabel23.Name = "prix_revient_ultraLabel23";
            this.prix_revient_ultraLabel23.Size = new System.Drawing.Size(132, 26);
            this.prix_revient_ultraLabel23.TabIndex = 62;
            this.prix_revient_ultraLabel23.TextChanged += new System.EventHandler(this.prix_revient_ultraLabel23_TextChanged_1);
            // 
            // ultraLabel22
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance45;
            this.ultraLabel22.Location = new System.Drawing.Point(0, 159);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel22.TabIndex = 61;
            this.ultraLabel22.Text = "PuaHT. Revient  Frais :";
            // 
            // ultraLabel15
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance46;
            this.ultraLabel15.Location = new System.Drawing.Point(80, 131);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel15.TabIndex = 60;
            this.ultraLabel15.Text = "Coeff frais :";
            // 
            // coef_transport_ultraMaskedEdit
            // 
            appearance47.TextHAlignAsString = "Right";
            this.coef_transport_ultraMaskedEdit.Appearance = appearance47;
            this.coef_transport_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coef_transport_ultraMaskedEdit.InputMask = "{double:1.4}";
            this.coef_transport_ultraMaskedEdit.Location = new System.Drawing.Point(182, 127);
            this.coef_transport_ultraMaskedEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
