using Infragistics.Win;
namespace BraleZo.GestionCommerciale {
    partial class FormFicheArticle_old {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();

            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();

            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pneu_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pndessin_comboBox3 = new System.Windows.Forms.ComboBox();
            this.pneudessinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.pnvitesse_comboBox4 = new System.Windows.Forms.ComboBox();
            this.pneuindicevitesseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.pntaille_comboBox1 = new System.Windows.Forms.ComboBox();
            this.pneutailleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.pnmarque_comboBox2 = new System.Windows.Forms.ComboBox();
            this.pneumarqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.livre_ultraPanel1 = new System.Windows.Forms.Panel();
            this.editeur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.editeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.auteur_comboBox2 = new System.Windows.Forms.ComboBox();
            this.auteurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.prop_pieceauto_piece__panel1 = new System.Windows.Forms.Panel();
            this.type_piece_comboBox1 = new System.Windows.Forms.ComboBox();
            this.piecetypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.id_ultraLabel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.capa_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.famille_comboBox = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.unite_comboBox = new System.Windows.Forms.ComboBox();
            this.uniteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.conditionnement_comboBox = new System.Windows.Forms.ComboBox();
            this.conditionnementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.type_comboBox = new System.Windows.Forms.ComboBox();
            this.libelle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.collection_ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.collection_comboBox2 = new System.Windows.Forms.ComboBox();
            this.collectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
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

            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.achatMultcomboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.achatQtéultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.imitationcomboBox9 = new System.Windows.Forms.ComboBox();
            this.meubleimitationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.styleCopiecomboBox8 = new System.Windows.Forms.ComboBox();
            this.meublestylecopieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cuirTypeFinitioncomboBox7 = new System.Windows.Forms.ComboBox();
            this.meublecuirtypefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cuirEtatSurfacecomboBox6 = new System.Windows.Forms.ComboBox();
            this.meublecuiretatsurfaceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cuirAnimalcomboBox5 = new System.Windows.Forms.ComboBox();
            this.meublecuiranimalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textilecomboBox4 = new System.Windows.Forms.ComboBox();
            this.meubletextileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.natureFinitioncomboBox3 = new System.Windows.Forms.ComboBox();
            this.meublenaturefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.procedecomboBox2 = new System.Windows.Forms.ComboBox();
            this.meubleprocedemiseoeuvreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.specifiquecomboBox1 = new System.Windows.Forms.ComboBox();
            this.meublespecifiqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dimAprTransfoultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.code_ecomobilier_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.a_monter_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.materiau_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ecomeuble_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.dim_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.colis_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.marqueComboBox1 = new System.Windows.Forms.ComboBox();
            this.marqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.cat_comboBox2 = new System.Windows.Forms.ComboBox();
            this.categorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.sous_fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.sousfamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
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
            this.pva_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.pva_valid_button1 = new System.Windows.Forms.Button();
            this.pva_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.prixventeagenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.equiv_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.equiv_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.equiv_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.equiv_contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.supp_equiv_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();

          

            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.prix_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.etiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dispatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.référenceGMVENDINGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesTaillesEtCouleursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impressionDÉtiquettesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerLarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLeTypeDeLarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modiferLeMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeArticlesModifsRapidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionFournisseursarticlesRapideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentaireArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ficheTechniqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propriétésAmpouleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockManuelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ficheProduitCadencierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrixDimtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rubriqueSnackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsSanckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.listeDesValidationsDeRecusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historiqueDesPromosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DLtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ventesAssociéesACeProduitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.détailStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.carb_toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cuv_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vehicules_toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.proforma_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.raz_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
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
            this.refrefartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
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
            this.prix_vente_agenceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.prix_vente_agenceTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter();
            this.image_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.image_articleTableAdapter();
            this.sous_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.sous_familleTableAdapter();
            this.categorieTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.categorieTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.marqueTableAdapter();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.articleTableAdapter();
            this.conditionnementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.conditionnementTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.couleurTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.ref_articleTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stock_articleTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.tailleTableAdapter();
            this.uniteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.uniteTableAdapter();
            this.prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.prop_vetementTableAdapter();
            this.societeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.societeTableAdapter();
            this.groupeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter();
            this.meuble_specifiqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_specifiqueTableAdapter();
            this.meuble_procede_mise_oeuvreTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter();
            this.meuble_nature_finitionTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_nature_finitionTableAdapter();
            this.meuble_textileTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_textileTableAdapter();
            this.meuble_cuir_animalTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_animalTableAdapter();
            this.meuble_cuir_etat_surfaceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_etat_surfaceTableAdapter();
            this.meuble_cuir_type_finitionTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_type_finitionTableAdapter();
            this.meuble_style_copieTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_style_copieTableAdapter();
            this.meuble_imitationTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_imitationTableAdapter();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            this.pneu_ultraPanel1.ClientArea.SuspendLayout();
            this.pneu_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pneudessinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneuindicevitesseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneutailleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneumarqueBindingSource)).BeginInit();
            this.livre_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auteurBindingSource)).BeginInit();
            this.prop_pieceauto_piece__panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piecetypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionnementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).BeginInit();
            this.collection_ultraPanel2.ClientArea.SuspendLayout();
            this.collection_ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meubleimitationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublestylecopieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuirtypefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiretatsurfaceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiranimalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubletextileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublenaturefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublespecifiqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimAprTransfoultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ecomobilier_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_monter_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materiau_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images_ultraGroupBox5)).BeginInit();
            this.images_ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagearticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGroupBox4)).BeginInit();
            this.pva_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prixventeagenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraGroupBox1)).BeginInit();
            this.equiv_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraGrid1)).BeginInit();
            this.equiv_contextMenuStrip1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.equivalenceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.produit_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ref_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.prix_ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.stock_ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(697, 531);
            // 
            // produit_ultraGroupBox1
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance23;
            appearance7.BackColor = System.Drawing.Color.DodgerBlue;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance7;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.pneu_ultraPanel1);
            this.produit_ultraGroupBox1.Controls.Add(this.livre_ultraPanel1);
            this.produit_ultraGroupBox1.Controls.Add(this.prop_pieceauto_piece__panel1);
            this.produit_ultraGroupBox1.Controls.Add(this.fourn_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.capa_ultraMaskedEdit);
            this.produit_ultraGroupBox1.Controls.Add(this.famille_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.unite_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.conditionnement_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.type_comboBox);
            this.produit_ultraGroupBox1.Controls.Add(this.libelle_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.produit_ultraGroupBox1.Controls.Add(this.collection_ultraPanel2);
            appearance25.BackColor = System.Drawing.Color.Black;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance25;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedExtended;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(3, 2);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(406, 279);
            this.produit_ultraGroupBox1.TabIndex = 31;
            this.produit_ultraGroupBox1.Text = "Produit";
            // 
            // pneu_ultraPanel1
            // 
            // 
            // Panel de l'aire cliente
            // 
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.pndessin_comboBox3);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.pnvitesse_comboBox4);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel34);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.pntaille_comboBox1);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel31);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.pnmarque_comboBox2);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel32);
            this.pneu_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel33);
            this.pneu_ultraPanel1.Location = new System.Drawing.Point(387, 188);
            this.pneu_ultraPanel1.Name = "pneu_ultraPanel1";
            this.pneu_ultraPanel1.Size = new System.Drawing.Size(10, 92);
            this.pneu_ultraPanel1.TabIndex = 2;
            this.pneu_ultraPanel1.Visible = false;
            // 
            // pndessin_comboBox3
            // 
            this.pndessin_comboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pndessin_comboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pndessin_comboBox3.DataSource = this.pneudessinBindingSource;
            this.pndessin_comboBox3.DisplayMember = "pnd_libelle";
            this.pndessin_comboBox3.FormattingEnabled = true;
            this.pndessin_comboBox3.Location = new System.Drawing.Point(268, 60);
            this.pndessin_comboBox3.Name = "pndessin_comboBox3";
            this.pndessin_comboBox3.Size = new System.Drawing.Size(116, 28);
            this.pndessin_comboBox3.TabIndex = 6;
            this.pndessin_comboBox3.ValueMember = "pnd_id";
            this.pndessin_comboBox3.TextChanged += new System.EventHandler(this.Pndessin_comboBox3_TextChanged);
            this.pndessin_comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // pneudessinBindingSource
            // 
            this.pneudessinBindingSource.DataMember = "pneu_dessin";
            this.pneudessinBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnvitesse_comboBox4
            // 
            this.pnvitesse_comboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnvitesse_comboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnvitesse_comboBox4.DataSource = this.pneuindicevitesseBindingSource;
            this.pnvitesse_comboBox4.DisplayMember = "pniv_libelle";
            this.pnvitesse_comboBox4.FormattingEnabled = true;
            this.pnvitesse_comboBox4.Location = new System.Drawing.Point(78, 60);
            this.pnvitesse_comboBox4.Name = "pnvitesse_comboBox4";
            this.pnvitesse_comboBox4.Size = new System.Drawing.Size(120, 28);
            this.pnvitesse_comboBox4.TabIndex = 5;
            this.pnvitesse_comboBox4.ValueMember = "pniv_id";
            this.pnvitesse_comboBox4.TextChanged += new System.EventHandler(this.Pnvitesse_comboBox4_TextChanged);
            this.pnvitesse_comboBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // pneuindicevitesseBindingSource
            // 
            this.pneuindicevitesseBindingSource.DataMember = "pneu_indice_vitesse";
            this.pneuindicevitesseBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel34
            // 
            appearance57.TextHAlignAsString = "Right";
            this.ultraLabel34.Appearance = appearance57;
            this.ultraLabel34.Location = new System.Drawing.Point(7, 65);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(64, 28);
            this.ultraLabel34.TabIndex = 40;
            this.ultraLabel34.Text = "Ind.Vit :";
            // 
            // pntaille_comboBox1
            // 
            this.pntaille_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pntaille_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pntaille_comboBox1.DataSource = this.pneutailleBindingSource;
            this.pntaille_comboBox1.DisplayMember = "pnt_libelle";
            this.pntaille_comboBox1.FormattingEnabled = true;
            this.pntaille_comboBox1.Location = new System.Drawing.Point(151, 30);
            this.pntaille_comboBox1.Name = "pntaille_comboBox1";
            this.pntaille_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.pntaille_comboBox1.TabIndex = 4;
            this.pntaille_comboBox1.ValueMember = "pnt_id";
            this.pntaille_comboBox1.TextChanged += new System.EventHandler(this.Pntaille_comboBox1_TextChanged);
            this.pntaille_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // pneutailleBindingSource
            // 
            this.pneutailleBindingSource.DataMember = "pneu_taille";
            this.pneutailleBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel31
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel31.Appearance = appearance24;
            this.ultraLabel31.Location = new System.Drawing.Point(5, 34);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel31.TabIndex = 37;
            this.ultraLabel31.Text = "Taille :";
            // 
            // pnmarque_comboBox2
            // 
            this.pnmarque_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnmarque_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnmarque_comboBox2.DataSource = this.pneumarqueBindingSource;
            this.pnmarque_comboBox2.DisplayMember = "pnm_libelle";
            this.pnmarque_comboBox2.FormattingEnabled = true;
            this.pnmarque_comboBox2.Location = new System.Drawing.Point(151, 0);
            this.pnmarque_comboBox2.Name = "pnmarque_comboBox2";
            this.pnmarque_comboBox2.Size = new System.Drawing.Size(233, 28);
            this.pnmarque_comboBox2.TabIndex = 3;
            this.pnmarque_comboBox2.ValueMember = "pnm_id";
            this.pnmarque_comboBox2.TextChanged += new System.EventHandler(this.Pnmarque_comboBox2_TextChanged);
            this.pnmarque_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // pneumarqueBindingSource
            // 
            this.pneumarqueBindingSource.DataMember = "pneu_marque";
            this.pneumarqueBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel32
            // 
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel32.Appearance = appearance50;
            this.ultraLabel32.Location = new System.Drawing.Point(5, 3);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel32.TabIndex = 36;
            this.ultraLabel32.Text = "Marque :";
            // 
            // ultraLabel33
            // 
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel33.Appearance = appearance49;
            this.ultraLabel33.Location = new System.Drawing.Point(199, 65);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(65, 28);
            this.ultraLabel33.TabIndex = 41;
            this.ultraLabel33.Text = "Dessin :";
            // 
            // livre_ultraPanel1
            // 
            this.livre_ultraPanel1.Controls.Add(this.editeur_comboBox1);
            this.livre_ultraPanel1.Controls.Add(this.ultraLabel29);
            this.livre_ultraPanel1.Controls.Add(this.auteur_comboBox2);
            this.livre_ultraPanel1.Controls.Add(this.ultraLabel30);
            this.livre_ultraPanel1.Enabled = false;
            this.livre_ultraPanel1.Location = new System.Drawing.Point(387, 41);
            this.livre_ultraPanel1.Name = "livre_ultraPanel1";
            this.livre_ultraPanel1.Size = new System.Drawing.Size(1, 60);
            this.livre_ultraPanel1.TabIndex = 2;
            // 
            // editeur_comboBox1
            // 
            this.editeur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.editeur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editeur_comboBox1.DataSource = this.editeurBindingSource;
            this.editeur_comboBox1.DisplayMember = "ed_nom";
            this.editeur_comboBox1.FormattingEnabled = true;
            this.editeur_comboBox1.Location = new System.Drawing.Point(149, 30);
            this.editeur_comboBox1.Name = "editeur_comboBox1";
            this.editeur_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.editeur_comboBox1.TabIndex = 2;
            this.editeur_comboBox1.ValueMember = "ed_id";
            this.editeur_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Editeur_comboBox1_KeyDown);
            // 
            // editeurBindingSource
            // 
            this.editeurBindingSource.DataMember = "editeur";
            this.editeurBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel29
            // 
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance48;
            this.ultraLabel29.Location = new System.Drawing.Point(3, 33);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel29.TabIndex = 37;
            this.ultraLabel29.Text = "Editeur :";
            // 
            // auteur_comboBox2
            // 
            this.auteur_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.auteur_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.auteur_comboBox2.DataSource = this.auteurBindingSource;
            this.auteur_comboBox2.DisplayMember = "aut_nom";
            this.auteur_comboBox2.FormattingEnabled = true;
            this.auteur_comboBox2.Location = new System.Drawing.Point(149, 0);
            this.auteur_comboBox2.Name = "auteur_comboBox2";
            this.auteur_comboBox2.Size = new System.Drawing.Size(233, 28);
            this.auteur_comboBox2.TabIndex = 1;
            this.auteur_comboBox2.ValueMember = "aut_id";
            this.auteur_comboBox2.TextChanged += new System.EventHandler(this.Auteur_comboBox2_TextChanged);
            this.auteur_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Auteur_comboBox2_KeyDown);
            // 
            // auteurBindingSource
            // 
            this.auteurBindingSource.DataMember = "auteur";
            this.auteurBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel30
            // 
            appearance47.TextHAlignAsString = "Right";
            this.ultraLabel30.Appearance = appearance47;
            this.ultraLabel30.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel30.TabIndex = 36;
            this.ultraLabel30.Text = "Auteur :";
            // 
            // prop_pieceauto_piece__panel1
            // 
            this.prop_pieceauto_piece__panel1.Controls.Add(this.type_piece_comboBox1);
            this.prop_pieceauto_piece__panel1.Controls.Add(this.ultraLabel28);
            this.prop_pieceauto_piece__panel1.Location = new System.Drawing.Point(10, 189);
            this.prop_pieceauto_piece__panel1.Name = "prop_pieceauto_piece__panel1";
            this.prop_pieceauto_piece__panel1.Size = new System.Drawing.Size(97, 29);
            this.prop_pieceauto_piece__panel1.TabIndex = 34;
            this.prop_pieceauto_piece__panel1.Visible = false;
            // 
            // type_piece_comboBox1
            // 
            this.type_piece_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_piece_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_piece_comboBox1.DataSource = this.piecetypeBindingSource;
            this.type_piece_comboBox1.DisplayMember = "pt_libelle";
            this.type_piece_comboBox1.DropDownWidth = 300;
            this.type_piece_comboBox1.FormattingEnabled = true;
            this.type_piece_comboBox1.Location = new System.Drawing.Point(146, 0);
            this.type_piece_comboBox1.Name = "type_piece_comboBox1";
            this.type_piece_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.type_piece_comboBox1.TabIndex = 5;
            this.type_piece_comboBox1.ValueMember = "pt_id";
            this.type_piece_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // piecetypeBindingSource
            // 
            this.piecetypeBindingSource.DataMember = "piece_type";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
