namespace BraleZo.GestionCommerciale
{
    partial class Form_visu_ventes
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_visu_ventes));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_vetement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_imput");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util", -1, "fourn_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Heure", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total", 1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("divers", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise", 3);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("utilisateur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_niveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_majo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_caisse_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecr_compt_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_caisse_ref_util", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ecr_compt_ref_util", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_util", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__6462DE5A1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__7869D7071", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__5DEAEAF51", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article5", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article6", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article2", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article8", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article2", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article2", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article2", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article11", 3);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tiket_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.note_prix_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sélectionnerToutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changerDeModeDeRèglementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.excel_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.choixDesColonnesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.visu_fac_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToutesVentestoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.total_panel = new System.Windows.Forms.Panel();
            this.total_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sel_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.sel_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ventevetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.vente_vetementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_vetementTableAdapter();			
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();            
            this.cheque_encaissTableAdapter4 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
            
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.utilisateurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.utilisateurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.utilisateurTableAdapter();
            this.neVoirQueLesVentesNégativesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            
            this.toolStrip1.SuspendLayout();
            this.total_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.total_ultraGroupBox4)).BeginInit();
            this.total_ultraGroupBox4.SuspendLayout();
            this.sel_ultraPanel1.ClientArea.SuspendLayout();
            this.sel_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventevetementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateultraGroupBox5)).BeginInit();
            this.dateultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).BeginInit();
            
            this.SuspendLayout();
           
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiket_toolStripButton1,
            this.toolStripButton1,
            this.note_prix_toolStripButton2,
            this.toolStripSeparator1,
            this.outils_toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.visu_fac_toolStripButton2,
            this.ToutesVentestoolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tiket_toolStripButton1
            // 
            this.tiket_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tiket_toolStripButton1.Image")));
            this.tiket_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tiket_toolStripButton1.Name = "tiket_toolStripButton1";
            this.tiket_toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.tiket_toolStripButton1.Size = new System.Drawing.Size(249, 23);
            this.tiket_toolStripButton1.Text = "TIKET (F3  +ctrl pour nom)";
            this.tiket_toolStripButton1.Click += new System.EventHandler(this.Tiket_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(218, 23);
            this.toolStripButton1.Text = "MVTS DE CAISSE (<-- )";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // note_prix_toolStripButton2
            // 
            this.note_prix_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("note_prix_toolStripButton2.Image")));
            this.note_prix_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.note_prix_toolStripButton2.Name = "note_prix_toolStripButton2";
            this.note_prix_toolStripButton2.Size = new System.Drawing.Size(217, 23);
            this.note_prix_toolStripButton2.Text = "NOTE DE PRIX (ctrl+P)";
            this.note_prix_toolStripButton2.Click += new System.EventHandler(this.Note_prix_toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sélectionnerToutToolStripMenuItem,
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem,
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem,
            this.changerDeModeDeRèglementToolStripMenuItem,
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem,
            this.impr_toolStripMenuItem1,
            this.excel_toolStripMenuItem1,
            this.choixDesColonnesToolStripMenuItem,
                        this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem,
            this.neVoirQueLesVentesNégativesToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(85, 23);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // sélectionnerToutToolStripMenuItem
            // 
            this.sélectionnerToutToolStripMenuItem.Name = "sélectionnerToutToolStripMenuItem";
            this.sélectionnerToutToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.sélectionnerToutToolStripMenuItem.Text = "Sélectionner tout";
            this.sélectionnerToutToolStripMenuItem.Click += new System.EventHandler(this.SélectionnerToutToolStripMenuItem_Click);
            // 
            // changerLesLignesSélectionnéesDeCaisseToolStripMenuItem
            // 
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeCaisseToolStripMenuItem";
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de caisse";
            this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Click += new System.EventHandler(this.ChangerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click);
            // 
            // changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem
            // 
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem";
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de sous-caisse";
            this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Click += new System.EventHandler(this.ChangerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click);
            // 
            // changerDeModeDeRèglementToolStripMenuItem
            // 
            this.changerDeModeDeRèglementToolStripMenuItem.Name = "changerDeModeDeRèglementToolStripMenuItem";
            this.changerDeModeDeRèglementToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.changerDeModeDeRèglementToolStripMenuItem.Text = "Changer de mode de règlement";
            this.changerDeModeDeRèglementToolStripMenuItem.Click += new System.EventHandler(this.ChangerDeModeDeRèglementToolStripMenuItem_Click);
            // 
            // contrepasserLesLignesSélectionnéesToolStripMenuItem
            // 
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Name = "contrepasserLesLignesSélectionnéesToolStripMenuItem";
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Text = "Contre-passer les lignes sélectionnées";
            this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Click += new System.EventHandler(this.ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click);
            // 
            // impr_toolStripMenuItem1
            // 
            this.impr_toolStripMenuItem1.Name = "impr_toolStripMenuItem1";
            this.impr_toolStripMenuItem1.Size = new System.Drawing.Size(465, 24);
            this.impr_toolStripMenuItem1.Text = "Imprimer";
            this.impr_toolStripMenuItem1.Click += new System.EventHandler(this.Impr_toolStripMenuItem1_Click);
            // 
            // excel_toolStripMenuItem1
            // 
            this.excel_toolStripMenuItem1.Name = "excel_toolStripMenuItem1";
            this.excel_toolStripMenuItem1.Size = new System.Drawing.Size(465, 24);
            this.excel_toolStripMenuItem1.Text = "Exporter vers Excel";
            this.excel_toolStripMenuItem1.Click += new System.EventHandler(this.Excel_toolStripMenuItem1_Click);
            // 
            // choixDesColonnesToolStripMenuItem
            // 
            this.choixDesColonnesToolStripMenuItem.Name = "choixDesColonnesToolStripMenuItem";
            this.choixDesColonnesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.choixDesColonnesToolStripMenuItem.Text = "Choix des colonnes";
            this.choixDesColonnesToolStripMenuItem.Click += new System.EventHandler(this.ChoixDesColonnesToolStripMenuItem_Click);
            // 
            // voirLesTransactionsAvecLignesNégativesToolStripMenuItem
            // 
            this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem.Name = "voirLesTransactionsAvecLignesNégativesToolStripMenuItem";
            this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem.Text = "Voir les transactions avec lignes négatives";
            this.voirLesTransactionsAvecLignesNégativesToolStripMenuItem.Click += new System.EventHandler(this.VoirLesTransactionsAvecLignesNégativesToolStripMenuItem_Click);
            
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // visu_fac_toolStripButton2
            // 
            this.visu_fac_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("visu_fac_toolStripButton2.Image")));
            this.visu_fac_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_fac_toolStripButton2.Name = "visu_fac_toolStripButton2";
            this.visu_fac_toolStripButton2.Size = new System.Drawing.Size(297, 23);
            this.visu_fac_toolStripButton2.Text = "Visualiser/Facture et règlements";
            this.visu_fac_toolStripButton2.Visible = false;
            this.visu_fac_toolStripButton2.Click += new System.EventHandler(this.Visu_fac_toolStripButton2_Click);
            // 
            // ToutesVentestoolStripButton2
            // 
            this.ToutesVentestoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToutesVentestoolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToutesVentestoolStripButton2.Image")));
            this.ToutesVentestoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToutesVentestoolStripButton2.Name = "ToutesVentestoolStripButton2";
            this.ToutesVentestoolStripButton2.Size = new System.Drawing.Size(190, 23);
            this.ToutesVentestoolStripButton2.Text = "Voir toutes les ventes";
            this.ToutesVentestoolStripButton2.Visible = false;
            this.ToutesVentestoolStripButton2.Click += new System.EventHandler(this.ToutesVentestoolStripButton2_Click);
            // 
            // total_panel
            // 
            this.total_panel.Controls.Add(this.total_ultraGroupBox4);
            this.total_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.total_panel.Location = new System.Drawing.Point(0, 629);
            this.total_panel.Name = "total_panel";
            this.total_panel.Size = new System.Drawing.Size(992, 37);
            this.total_panel.TabIndex = 2;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.total_ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.total_ultraGroupBox4.Controls.Add(this.sel_ultraPanel1);
            this.total_ultraGroupBox4.Controls.Add(this.tot_ultraLabel2);
            this.total_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.total_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.total_ultraGroupBox4.Name = "total_ultraGroupBox4";
            this.total_ultraGroupBox4.Size = new System.Drawing.Size(992, 37);
            this.total_ultraGroupBox4.TabIndex = 51;
            // 
            // sel_ultraPanel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.sel_ultraPanel1.Appearance = appearance4;
            // 
            // sel_ultraPanel1.ClientArea
            // 
            this.sel_ultraPanel1.ClientArea.Controls.Add(this.sel_ultraLabel3);
            this.sel_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.sel_ultraPanel1.Location = new System.Drawing.Point(390, 6);
            this.sel_ultraPanel1.Name = "sel_ultraPanel1";
            this.sel_ultraPanel1.Size = new System.Drawing.Size(590, 25);
            this.sel_ultraPanel1.TabIndex = 51;
            this.sel_ultraPanel1.Visible = false;
            // 
            // sel_ultraLabel3
            // 
            this.sel_ultraLabel3.Location = new System.Drawing.Point(133, 2);
            this.sel_ultraLabel3.Name = "sel_ultraLabel3";
            this.sel_ultraLabel3.Size = new System.Drawing.Size(435, 20);
            this.sel_ultraLabel3.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(47, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Sélection :";
            // 
            // tot_ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.tot_ultraLabel2.Appearance = appearance5;
            this.tot_ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ultraLabel2.Location = new System.Drawing.Point(109, 8);
            this.tot_ultraLabel2.Name = "tot_ultraLabel2";
            this.tot_ultraLabel2.Size = new System.Drawing.Size(182, 21);
            this.tot_ultraLabel2.TabIndex = 50;
            this.tot_ultraLabel2.Text = "0,00";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "TOTAL :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.ventevetementBindingSource;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance13;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 10;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn2.Format = "dd  HH:mm:ss";
            ultraGridColumn2.Header.Caption = "Date";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 103;
            ultraGridColumn50.Header.VisiblePosition = 16;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn3.Header.Caption = "Article";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 201;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 79;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 79;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance1;
            ultraGridColumn6.Format = "0.00";
            ultraGridColumn6.Header.Caption = "Qté";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 51;
            ultraGridColumn7.Header.VisiblePosition = 18;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 20;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 21;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance2;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 71;
            ultraGridColumn51.Header.VisiblePosition = 24;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn11.Header.Caption = "Mode reglement";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 112;
            ultraGridColumn12.Header.Caption = "Référence";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 38;
            ultraGridColumn13.Header.VisiblePosition = 25;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 28;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 114;
            ultraGridColumn16.Header.VisiblePosition = 26;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 27;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 34;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 31;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn20.Header.Caption = "Famille";
            ultraGridColumn20.Header.VisiblePosition = 29;
            ultraGridColumn20.Width = 109;
            ultraGridColumn21.Header.VisiblePosition = 30;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 100;
            ultraGridColumn22.Header.VisiblePosition = 33;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 111;
            ultraGridColumn23.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance7;
            ultraGridColumn23.Header.Caption = "Sous caisse";
            ultraGridColumn23.Header.VisiblePosition = 13;
            ultraGridColumn23.Width = 35;
            ultraGridColumn52.Header.VisiblePosition = 17;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 22;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 23;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn27.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn27.Header.Caption = "Ag";
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridColumn27.Width = 38;
            ultraGridColumn28.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn28.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn28.Header.Caption = "Poste";
            ultraGridColumn28.Header.VisiblePosition = 14;
            ultraGridColumn28.Width = 34;
            ultraGridColumn29.Header.VisiblePosition = 32;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 107;
            ultraGridColumn30.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn30.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn30.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn30.CellAppearance = appearance8;
            ultraGridColumn30.Header.VisiblePosition = 12;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 80;
            ultraGridColumn31.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn31.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance9;
            ultraGridColumn31.DataType = typeof(decimal);
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.Width = 79;
            ultraGridColumn32.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn32.Header.Caption = "";
            ultraGridColumn32.Header.VisiblePosition = 8;
            ultraGridColumn32.Width = 104;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance10;
            ultraGridColumn33.Header.VisiblePosition = 35;
            ultraGridColumn33.Width = 46;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn50,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn51,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn52,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Left";
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance17;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance18.BackColor = System.Drawing.Color.DarkOrange;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance18.FontData.SizeInPoints = 13F;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(983, 506);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.UltraGrid1_AfterSelectChange);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid1_AfterRowFilterChanged);
            // 
            // ventevetementBindingSource
            // 
            this.ventevetementBindingSource.DataMember = "vente_vetement";
            this.ventevetementBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vente_vetementTableAdapter
            // 
            this.vente_vetementTableAdapter.ClearBeforeFill = true;
            
            
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // cheque_encaissTableAdapter4
            // 
            this.cheque_encaissTableAdapter4.ClearBeforeFill = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance19;
            this.ultraGroupBox1.Controls.Add(this.fourn_ultraDropDown1);
            this.ultraGroupBox1.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 114);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(992, 515);
            this.ultraGroupBox1.TabIndex = 51;
            // 
            // dateultraGroupBox5
            // 
            this.dateultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            this.dateultraGroupBox5.ContentAreaAppearance = appearance20;
            this.dateultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.dateultraGroupBox5.Controls.Add(this.periode_panel);
            this.dateultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            appearance21.FontData.BoldAsString = "True";
            this.dateultraGroupBox5.HeaderAppearance = appearance21;
            this.dateultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.dateultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.dateultraGroupBox5.Location = new System.Drawing.Point(0, 26);
            this.dateultraGroupBox5.Name = "dateultraGroupBox5";
            this.dateultraGroupBox5.Size = new System.Drawing.Size(992, 88);
            this.dateultraGroupBox5.TabIndex = 62;
            this.dateultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.dateultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            this.dateultraGroupBox5.Visible = false;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Controls.Add(this.ultraLabel4);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "au";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Période du :";
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.DataSource = this.utilisateurBindingSource;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance23;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Width = 170;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 5;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridColumn41.Header.VisiblePosition = 7;
            ultraGridColumn42.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.fourn_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fourn_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.fourn_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fourn_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance30;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fourn_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.fourn_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance33;
            this.fourn_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fourn_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fourn_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fourn_ultraDropDown1.DisplayMember = "util_login";
            this.fourn_ultraDropDown1.Location = new System.Drawing.Point(399, 217);
            this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
            this.fourn_ultraDropDown1.Size = new System.Drawing.Size(195, 80);
            this.fourn_ultraDropDown1.TabIndex = 53;
            this.fourn_ultraDropDown1.Text = "AGENT";
            this.fourn_ultraDropDown1.ValueMember = "util_id";
            this.fourn_ultraDropDown1.Visible = false;
            
            // 
            // utilisateurBindingSource
            // 
            this.utilisateurBindingSource.DataMember = "utilisateur";
            this.utilisateurBindingSource.DataSource = this.gestion_comm;
            
            // 
            // utilisateurTableAdapter
            // 
            this.utilisateurTableAdapter.ClearBeforeFill = true;
            // 
            // neVoirQueLesVentesNégativesToolStripMenuItem
            // 
            this.neVoirQueLesVentesNégativesToolStripMenuItem.Name = "neVoirQueLesVentesNégativesToolStripMenuItem";
            this.neVoirQueLesVentesNégativesToolStripMenuItem.Size = new System.Drawing.Size(465, 24);
            this.neVoirQueLesVentesNégativesToolStripMenuItem.Text = "Ne voir que les ventes négatives";
            this.neVoirQueLesVentesNégativesToolStripMenuItem.Click += new System.EventHandler(this.NeVoirQueLesVentesNégativesToolStripMenuItem_Click);
            // 
            // Form_visu_ventes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.total_panel);
            this.Controls.Add(this.dateultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_visu_ventes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VISUALISATION DES VENTES";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_visu_ventes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_visu_ventes_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.total_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.total_ultraGroupBox4)).EndInit();
            this.total_ultraGroupBox4.ResumeLayout(false);
            this.sel_ultraPanel1.ClientArea.ResumeLayout(false);
            this.sel_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventevetementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateultraGroupBox5)).EndInit();
            this.dateultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateurBindingSource)).EndInit();
            
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
