namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mibenix_puvttc_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_taux_marge_ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_puvht_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.mibenix_coeff_vente_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_tax_duty_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_couleur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_hts_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_ref_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_poids_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.mibenix_lib_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.sousfamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.id_ultraLabel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.famille_comboBox = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.type_comboBox = new System.Windows.Forms.ComboBox();
            this.libelle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ref_contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.suppr_ref_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.modif_ref_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.refarticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prix_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.marge_brute_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.puvhtultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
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
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.code_hts_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.code_hts_ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tva_fix_checkBox1 = new System.Windows.Forms.CheckBox();
            this.vendable_checkBox1 = new System.Windows.Forms.CheckBox();
            this.fin_de_vie_checkBox1 = new System.Windows.Forms.CheckBox();
            this.local_radioButton1 = new System.Windows.Forms.RadioButton();
            this.import_radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.achatMultcomboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.achatQtéultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.colis_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.prix_revient_ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.coef_transport_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.prix_fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.images_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.image_ajout_button1 = new System.Windows.Forms.Button();
            this.image_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imagearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.garantie_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.puvht_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.prix_2_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.taxe_soda_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.coeff_min_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.eco_taxe_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.majo_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.prix_mini_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.categorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            this.collectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.equiv_contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.supp_equiv_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.etiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeArticeldésactivéstoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impressionDÉtiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerLarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLeTypeDeLarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeArticlesModifsRapidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionFournisseursarticlesRapideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentaireArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correctionValeurStockEtPUMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intégrationImagesArticlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.import_art_csv_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.description_article_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.qrcode_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dupliq_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.baseArticlesEtComposantsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intégrationArticlesComposésrecetteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificationsDeRéférencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFichierModificationsPrixDeVentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colisageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.proformasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.achatsSurUnePériodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historiqueDesPromosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventesAssociéesACeProduitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.détailStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suiviDesCommandesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.proforma_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.raz_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.stock_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.groupecomboBox1 = new System.Windows.Forms.ComboBox();
            this.groupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.id_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ent_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.montre_actif_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_filtre_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.refrefartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.collectionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.collectionTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter();
            this.sous_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter();
            this.categorieTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.categorieTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter();
            this.conditionnementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter();
            this.uniteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter();
            this.societeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter();
            this.groupeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter();
            this.image_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.image_articleTableAdapter();
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.volume_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.colisage_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.qty_colis_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.qte_colis_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_hts_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_ref_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_lib_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGroupBox1)).BeginInit();
            this.ref_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGrid)).BeginInit();
            this.ref_contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refarticleBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.code_hts_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_hts_ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images_ultraGroupBox5)).BeginInit();
            this.images_ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagearticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ent_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.montre_actif_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refrefartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl1.Controls.Add(this.produit_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ref_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.prix_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.stock_ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(771, 561);
            // 
            // ultraGroupBox6
            // 
            appearance177.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance177;
            appearance179.BackColor = System.Drawing.Color.DodgerBlue;
            appearance179.BackColor2 = System.Drawing.Color.Transparent;
            appearance179.BackColorDisabled = System.Drawing.Color.White;
            appearance179.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance179.BorderColor = System.Drawing.Color.White;
            appearance179.ForeColor = System.Drawing.Color.Black;
            appearance179.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance179;
            this.ultraGroupBox6.ContentPadding.Bottom = 6;
            this.ultraGroupBox6.ContentPadding.Left = 6;
            this.ultraGroupBox6.ContentPadding.Right = 6;
            this.ultraGroupBox6.ContentPadding.Top = 6;
            this.ultraGroupBox6.Controls.Add(this.mibenix_puvttc_ultraMaskedEdit1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox6.Controls.Add(this.mibenix_taux_marge_ultraLabel31);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel32);
            this.ultraGroupBox6.Controls.Add(this.mibenix_puvht_ultraMaskedEdit2);
            this.ultraGroupBox6.Controls.Add(this.mibenix_coeff_vente_ultraMaskedEdit3);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel33);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox6.Controls.Add(this.mibenix_tax_duty_comboBox1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox6.Controls.Add(this.mibenix_couleur_comboBox1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox6.Controls.Add(this.mibenix_hts_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox6.Controls.Add(this.mibenix_ref_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox6.Controls.Add(this.mibenix_poids_ultraMaskedEdit1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel74);
            this.ultraGroupBox6.Controls.Add(this.mibenix_lib_ultraTextEditor2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel30);
            appearance194.BackColor = System.Drawing.Color.Black;
            appearance194.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance194.FontData.BoldAsString = "True";
            appearance194.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox6.HeaderAppearance = appearance194;
            this.ultraGroupBox6.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox6.Location = new System.Drawing.Point(411, 3);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(393, 340);
            this.ultraGroupBox6.TabIndex = 79;
            this.ultraGroupBox6.Text = "Produit MIBENIX ( Maurice/local)";
            // 
            // mibenix_puvttc_ultraMaskedEdit1
            // 
            appearance197.ForeColorDisabled = System.Drawing.Color.Black;
            appearance197.TextHAlignAsString = "Right";
            this.mibenix_puvttc_ultraMaskedEdit1.Appearance = appearance197;
            this.mibenix_puvttc_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mibenix_puvttc_ultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.mibenix_puvttc_ultraMaskedEdit1.Location = new System.Drawing.Point(215, 295);
            this.mibenix_puvttc_ultraMaskedEdit1.Name = "mibenix_puvttc_ultraMaskedEdit1";
            this.mibenix_puvttc_ultraMaskedEdit1.ReadOnly = true;
            this.mibenix_puvttc_ultraMaskedEdit1.Size = new System.Drawing.Size(121, 26);
            this.mibenix_puvttc_ultraMaskedEdit1.TabIndex = 95;
            this.mibenix_puvttc_ultraMaskedEdit1.TabStop = false;
            // 
            // ultraLabel29
            // 
            appearance200.BackColor = System.Drawing.Color.Transparent;
            appearance200.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance200;
            this.ultraLabel29.Location = new System.Drawing.Point(31, 270);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(178, 23);
            this.ultraLabel29.TabIndex = 94;
            this.ultraLabel29.Text = "PUV HT Maurice :";
            // 
            // mibenix_taux_marge_ultraLabel31
            // 
            appearance203.BackColor = System.Drawing.Color.White;
            appearance203.ForeColorDisabled = System.Drawing.Color.Black;
            appearance203.TextHAlignAsString = "Right";
            appearance203.TextVAlignAsString = "Bottom";
            this.mibenix_taux_marge_ultraLabel31.Appearance = appearance203;
            this.mibenix_taux_marge_ultraLabel31.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.mibenix_taux_marge_ultraLabel31.Location = new System.Drawing.Point(215, 237);
            this.mibenix_taux_marge_ultraLabel31.Name = "mibenix_taux_marge_ultraLabel31";
            this.mibenix_taux_marge_ultraLabel31.Size = new System.Drawing.Size(121, 26);
            this.mibenix_taux_marge_ultraLabel31.TabIndex = 8;
            this.mibenix_taux_marge_ultraLabel31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel32
            // 
            appearance206.BackColor = System.Drawing.Color.Transparent;
            appearance206.TextHAlignAsString = "Right";
            this.ultraLabel32.Appearance = appearance206;
            this.ultraLabel32.Location = new System.Drawing.Point(3, 240);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(206, 23);
            this.ultraLabel32.TabIndex = 92;
            this.ultraLabel32.Text = "Taux de marge Maurice :";
            // 
            // mibenix_puvht_ultraMaskedEdit2
            // 
            appearance209.ForeColorDisabled = System.Drawing.Color.Black;
            appearance209.TextHAlignAsString = "Right";
            this.mibenix_puvht_ultraMaskedEdit2.Appearance = appearance209;
            this.mibenix_puvht_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mibenix_puvht_ultraMaskedEdit2.InputMask = "{double:-7.2}";
            this.mibenix_puvht_ultraMaskedEdit2.Location = new System.Drawing.Point(215, 266);
            this.mibenix_puvht_ultraMaskedEdit2.Name = "mibenix_puvht_ultraMaskedEdit2";
            this.mibenix_puvht_ultraMaskedEdit2.Size = new System.Drawing.Size(121, 26);
            this.mibenix_puvht_ultraMaskedEdit2.TabIndex = 9;
            this.mibenix_puvht_ultraMaskedEdit2.TextChanged += new System.EventHandler(this.Mibenix_puvht_ultraMaskedEdit2_TextChanged);
            this.mibenix_puvht_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.mibenix_puvht_ultraMaskedEdit2.Leave += new System.EventHandler(this.Mibenix_puvht_ultraMaskedEdit2_Leave);
            // 
            // mibenix_coeff_vente_ultraMaskedEdit3
            // 
            appearance210.ForeColorDisabled = System.Drawing.Color.Black;
            appearance210.TextHAlignAsString = "Right";
            this.mibenix_coeff_vente_ultraMaskedEdit3.Appearance = appearance210;
            this.mibenix_coeff_vente_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mibenix_coeff_vente_ultraMaskedEdit3.InputMask = "{double:2.4}";
            this.mibenix_coeff_vente_ultraMaskedEdit3.Location = new System.Drawing.Point(215, 209);
            this.mibenix_coeff_vente_ultraMaskedEdit3.Name = "mibenix_coeff_vente_ultraMaskedEdit3";
            this.mibenix_coeff_vente_ultraMaskedEdit3.Size = new System.Drawing.Size(121, 26);
            this.mibenix_coeff_vente_ultraMaskedEdit3.TabIndex = 7;
            this.mibenix_coeff_vente_ultraMaskedEdit3.TextChanged += new System.EventHandler(this.Mibenix_coeff_vente_ultraMaskedEdit3_TextChanged);
            this.mibenix_coeff_vente_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.mibenix_coeff_vente_ultraMaskedEdit3.Leave += new System.EventHandler(this.Mibenix_coeff_vente_ultraMaskedEdit3_Leave);
            // 
            // ultraLabel33
            // 
            appearance211.BackColor = System.Drawing.Color.Transparent;
            appearance211.TextHAlignAsString = "Right";
            this.ultraLabel33.Appearance = appearance211;
            this.ultraLabel33.Location = new System.Drawing.Point(-15, 213);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel33.TabIndex = 89;
            this.ultraLabel33.Text = "Coef vente Maurice :";
            // 
            // ultraLabel34
            // 
            appearance212.BackColor = System.Drawing.Color.Transparent;
            appearance212.TextHAlignAsString = "Right";
            this.ultraLabel34.Appearance = appearance212;
            this.ultraLabel34.Location = new System.Drawing.Point(3, 299);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(206, 23);
            this.ultraLabel34.TabIndex = 88;
            this.ultraLabel34.Text = "PUV TTC Maurice :";
            // 
            // mibenix_tax_duty_comboBox1
            // 
            this.mibenix_tax_duty_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mibenix_tax_duty_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mibenix_tax_duty_comboBox1.FormattingEnabled = true;
            this.mibenix_tax_duty_comboBox1.Items.AddRange(new object[] {
            "0",
            "15",
            "30"});
            this.mibenix_tax_duty_comboBox1.Location = new System.Drawing.Point(103, 133);
            this.mibenix_tax_duty_comboBox1.Name = "mibenix_tax_duty_comboBox1";
            this.mibenix_tax_duty_comboBox1.Size = new System.Drawing.Size(68, 28);
            this.mibenix_tax_duty_comboBox1.TabIndex = 4;
            this.mibenix_tax_duty_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel28
            // 
            appearance213.TextHAlignAsString = "Right";
            this.ultraLabel28.Appearance = appearance213;
            this.ultraLabel28.Location = new System.Drawing.Point(-2, 136);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel28.TabIndex = 86;
            this.ultraLabel28.Text = "Taxe Duty :";
            // 
            // mibenix_couleur_comboBox1
            // 
            this.mibenix_couleur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mibenix_couleur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mibenix_couleur_comboBox1.DisplayMember = "coul_libelle";
            this.mibenix_couleur_comboBox1.FormattingEnabled = true;
            this.mibenix_couleur_comboBox1.Location = new System.Drawing.Point(101, 98);
            this.mibenix_couleur_comboBox1.Name = "mibenix_couleur_comboBox1";
            this.mibenix_couleur_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.mibenix_couleur_comboBox1.TabIndex = 3;
            this.mibenix_couleur_comboBox1.ValueMember = "coul_id";
            this.mibenix_couleur_comboBox1.TextChanged += new System.EventHandler(this.mibenix_couleur_comboBox1_TextChanged);
            this.mibenix_couleur_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance214.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance214;
            this.ultraLabel12.Location = new System.Drawing.Point(-5, 99);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel12.TabIndex = 84;
            this.ultraLabel12.Text = "Couleur :";
            // 
            // mibenix_hts_ultraTextEditor1
            // 
            appearance215.ForeColorDisabled = System.Drawing.Color.Black;
            this.mibenix_hts_ultraTextEditor1.Appearance = appearance215;
            this.mibenix_hts_ultraTextEditor1.Location = new System.Drawing.Point(103, 167);
            this.mibenix_hts_ultraTextEditor1.MaxLength = 30;
            this.mibenix_hts_ultraTextEditor1.Name = "mibenix_hts_ultraTextEditor1";
            this.mibenix_hts_ultraTextEditor1.Size = new System.Drawing.Size(233, 28);
            this.mibenix_hts_ultraTextEditor1.TabIndex = 6;
            this.mibenix_hts_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance216.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance216;
            this.ultraLabel3.Location = new System.Drawing.Point(-3, 171);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel3.TabIndex = 82;
            this.ultraLabel3.Text = "Code Hts :";
            // 
            // mibenix_ref_ultraTextEditor1
            // 
            appearance217.ForeColorDisabled = System.Drawing.Color.Black;
            this.mibenix_ref_ultraTextEditor1.Appearance = appearance217;
            this.mibenix_ref_ultraTextEditor1.Location = new System.Drawing.Point(101, 32);
            this.mibenix_ref_ultraTextEditor1.MaxLength = 50;
            this.mibenix_ref_ultraTextEditor1.Name = "mibenix_ref_ultraTextEditor1";
            this.mibenix_ref_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.mibenix_ref_ultraTextEditor1.TabIndex = 1;
            this.mibenix_ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance227.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance227;
            this.ultraLabel2.Location = new System.Drawing.Point(-5, 36);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel2.TabIndex = 80;
            this.ultraLabel2.Text = "Référence :";
            // 
            // mibenix_poids_ultraMaskedEdit1
            // 
            appearance228.ForeColorDisabled = System.Drawing.Color.Black;
            appearance228.TextHAlignAsString = "Right";
            this.mibenix_poids_ultraMaskedEdit1.Appearance = appearance228;
            this.mibenix_poids_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mibenix_poids_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.mibenix_poids_ultraMaskedEdit1.Location = new System.Drawing.Point(268, 132);
            this.mibenix_poids_ultraMaskedEdit1.Name = "mibenix_poids_ultraMaskedEdit1";
            this.mibenix_poids_ultraMaskedEdit1.Size = new System.Drawing.Size(68, 26);
            this.mibenix_poids_ultraMaskedEdit1.TabIndex = 5;
            this.mibenix_poids_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel74
            // 
            appearance229.BackColor = System.Drawing.Color.Transparent;
            appearance229.TextHAlignAsString = "Left";
            this.ultraLabel74.Appearance = appearance229;
            this.ultraLabel74.Location = new System.Drawing.Point(175, 136);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(91, 25);
            this.ultraLabel74.TabIndex = 77;
            this.ultraLabel74.Text = "Poids réel :";
            // 
            // mibenix_lib_ultraTextEditor2
            // 
            appearance236.ForeColorDisabled = System.Drawing.Color.Black;
            this.mibenix_lib_ultraTextEditor2.Appearance = appearance236;
            this.mibenix_lib_ultraTextEditor2.Location = new System.Drawing.Point(101, 64);
            this.mibenix_lib_ultraTextEditor2.MaxLength = 100;
            this.mibenix_lib_ultraTextEditor2.Name = "mibenix_lib_ultraTextEditor2";
            this.mibenix_lib_ultraTextEditor2.Size = new System.Drawing.Size(280, 28);
            this.mibenix_lib_ultraTextEditor2.TabIndex = 2;
            this.mibenix_lib_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel30
            // 
            appearance237.TextHAlignAsString = "Right";
            this.ultraLabel30.Appearance = appearance237;
            this.ultraLabel30.Location = new System.Drawing.Point(-5, 68);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(100, 28);
            this.ultraLabel30.TabIndex = 14;
            this.ultraLabel30.Text = "Libellé :";
            // 
            // produit_ultraGroupBox1
            // 
            appearance170.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance170;
            appearance171.BackColor = System.Drawing.Color.DodgerBlue;
            appearance171.BackColor2 = System.Drawing.Color.Transparent;
            appearance171.BackColorDisabled = System.Drawing.Color.White;
            appearance171.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance171.BorderColor = System.Drawing.Color.White;
            appearance171.ForeColor = System.Drawing.Color.Black;
            appearance171.ForeColorDisabled = System.Drawing.Color.Black;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance171;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.sous_fam_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel46);
            this.produit_ultraGroupBox1.Controls.Add(this.fourn_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.famille_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.type_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.libelle_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            appearance172.BackColor = System.Drawing.Color.Black;
            appearance172.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance172.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance172.FontData.BoldAsString = "True";
            appearance172.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance172;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(3, 2);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(402, 226);
            this.produit_ultraGroupBox1.TabIndex = 31;
            this.produit_ultraGroupBox1.Text = "Produit";
            // 
            // sous_fam_comboBox1
            // 
            this.sous_fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sous_fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sous_fam_comboBox1.DataSource = this.sousfamilleBindingSource;
            this.sous_fam_comboBox1.DisplayMember = "soufam_libelle";
            this.sous_fam_comboBox1.FormattingEnabled = true;
            this.sous_fam_comboBox1.Location = new System.Drawing.Point(154, 156);
            this.sous_fam_comboBox1.Name = "sous_fam_comboBox1";
            this.sous_fam_comboBox1.Size = new System.Drawing.Size(234, 28);
            this.sous_fam_comboBox1.TabIndex = 65;
            this.sous_fam_comboBox1.ValueMember = "soufam_id";
            // 
            // sousfamilleBindingSource
            // 
            this.sousfamilleBindingSource.DataMember = "sous_famille";
            this.sousfamilleBindingSource.DataSource = this.dataSet_vetement;
            this.sousfamilleBindingSource.Filter = "";
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
