using BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;

namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_vente_tactile_3
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_tactile_3));
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imput", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_ardp", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("divers", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 13);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vente_panel = new System.Windows.Forms.Panel();
            tabControl1 =new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.droit_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel_droit = new System.Windows.Forms.FlowLayoutPanel();
            this.droit_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.clav_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mt_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fam_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ok_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.qte_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.bas_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel_bas = new System.Windows.Forms.FlowLayoutPanel();
            this.bas_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.tot_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cli_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cli_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.qte_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.total_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.voir_lignes_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mvt_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.encaiss_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cheques_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.remb_imp_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.avance_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.regl_fourn_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loto_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deb_cred_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prél_assoc_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMISSIONCHEQUECADEAUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encaissementCarteStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiroir_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sOUSTOTALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.liste_noire_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gar_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.caisse_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.sous_total_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter();
            this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.gestion_commercialeDataSet11 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.vente_panel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.droit_ultraGroupBox4)).BeginInit();
            this.droit_ultraGroupBox4.SuspendLayout();
            this.flowLayoutPanel_droit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mt_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qte_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bas_ultraGroupBox5)).BeginInit();
            this.bas_ultraGroupBox5.SuspendLayout();
            this.flowLayoutPanel_bas.SuspendLayout();
            this.tot_ultraPanel1.ClientArea.SuspendLayout();
            this.tot_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet11)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(547, 231);
            // 
            // vente_panel
            // 
            this.vente_panel.Controls.Add(tabControl1);
            this.vente_panel.Controls.Add(this.ultraTabControl1);
            this.vente_panel.Controls.Add(this.droit_ultraGroupBox4);
            this.vente_panel.Controls.Add(this.ultraGroupBox6);
            this.vente_panel.Controls.Add(this.vente_ultraGrid);
            this.vente_panel.Controls.Add(this.bas_ultraGroupBox5);
            this.vente_panel.Controls.Add(this.tot_ultraPanel1);
            this.vente_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_panel.Location = new System.Drawing.Point(0, 78);
            this.vente_panel.Name = "vente_panel";
            this.vente_panel.Size = new System.Drawing.Size(1008, 588);
            this.vente_panel.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 205);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(200, 100);
            this.tabControl1.TabIndex = 56;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 67);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 67);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraTabControl1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance14;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Location = new System.Drawing.Point(433, 177);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(551, 262);
            this.ultraTabControl1.TabIndex = 55;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "80/20";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(547, 231);
            // 
            // droit_ultraGroupBox4
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.droit_ultraGroupBox4.ContentAreaAppearance = appearance15;
            this.droit_ultraGroupBox4.Controls.Add(this.flowLayoutPanel_droit);
            this.droit_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.droit_ultraGroupBox4.Location = new System.Drawing.Point(552, 176);
            this.droit_ultraGroupBox4.Name = "droit_ultraGroupBox4";
            this.droit_ultraGroupBox4.Size = new System.Drawing.Size(456, 331);
            this.droit_ultraGroupBox4.TabIndex = 51;
            // 
            // flowLayoutPanel_droit
            // 
            this.flowLayoutPanel_droit.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_droit.Controls.Add(this.droit_ultraButton2);
            this.flowLayoutPanel_droit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_droit.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel_droit.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel_droit.Name = "flowLayoutPanel_droit";
            this.flowLayoutPanel_droit.Size = new System.Drawing.Size(450, 328);
            this.flowLayoutPanel_droit.TabIndex = 4;
            // 
            // droit_ultraButton2
            // 
            appearance16.BackColor = System.Drawing.Color.DodgerBlue;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance16.FontData.BoldAsString = "True";
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.droit_ultraButton2.Appearance = appearance16;
            this.droit_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.droit_ultraButton2.Location = new System.Drawing.Point(1, 1);
            this.droit_ultraButton2.Margin = new System.Windows.Forms.Padding(1);
            this.droit_ultraButton2.Name = "droit_ultraButton2";
            this.droit_ultraButton2.Size = new System.Drawing.Size(140, 50);
            this.droit_ultraButton2.TabIndex = 3;
            this.droit_ultraButton2.Text = "BOULANGERIE";
            this.droit_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.droit_ultraButton2.Visible = false;
            this.droit_ultraButton2.Click += new System.EventHandler(this.Droit_ultraButton2_Click);
            // 
            // ultraGroupBox6
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance17;
            this.ultraGroupBox6.Controls.Add(this.clav_ultraButton1);
            this.ultraGroupBox6.Controls.Add(this.mt_ultraTextEditor2);
            this.ultraGroupBox6.Controls.Add(this.fam_ultraButton1);
            this.ultraGroupBox6.Controls.Add(this.ok_ultraButton1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox6.Controls.Add(this.qte_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.ref_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox6.Location = new System.Drawing.Point(552, 55);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(456, 121);
            this.ultraGroupBox6.TabIndex = 53;
            // 
            // clav_ultraButton1
            // 
            appearance18.FontData.BoldAsString = "True";
            appearance18.FontData.SizeInPoints = 18F;
            appearance18.Image = ((object)(resources.GetObject("appearance271.Image")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.clav_ultraButton1.Appearance = appearance18;
            this.clav_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clav_ultraButton1.Location = new System.Drawing.Point(229, 43);
            this.clav_ultraButton1.Name = "clav_ultraButton1";
            this.clav_ultraButton1.Size = new System.Drawing.Size(119, 70);
            this.clav_ultraButton1.TabIndex = 2;
            this.clav_ultraButton1.Text = "Clavier";
            this.clav_ultraButton1.Click += new System.EventHandler(this.Clav_ultraButton1_Click);
            // 
            // mt_ultraTextEditor2
            // 
            this.mt_ultraTextEditor2.Location = new System.Drawing.Point(360, 4);
            this.mt_ultraTextEditor2.Name = "mt_ultraTextEditor2";
            this.mt_ultraTextEditor2.ReadOnly = true;
            this.mt_ultraTextEditor2.Size = new System.Drawing.Size(77, 28);
            this.mt_ultraTextEditor2.TabIndex = 3;
            this.mt_ultraTextEditor2.Enter += new System.EventHandler(this.Qte_ultraTextEditor1_Enter);
            this.mt_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mt_ultraTextEditor2_KeyDown);
            // 
            // fam_ultraButton1
            // 
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.SizeInPoints = 16F;
            appearance23.Image = ((object)(resources.GetObject("appearance272.Image")));
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.fam_ultraButton1.Appearance = appearance23;
            this.fam_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fam_ultraButton1.Location = new System.Drawing.Point(6, 43);
            this.fam_ultraButton1.Name = "fam_ultraButton1";
            this.fam_ultraButton1.Size = new System.Drawing.Size(217, 70);
            this.fam_ultraButton1.TabIndex = 1;
            this.fam_ultraButton1.Text = "Recherche Article par Famille";
            this.fam_ultraButton1.Click += new System.EventHandler(this.Fam_ultraButton1_Click);
            // 
            // ok_ultraButton1
            // 
            appearance24.FontData.BoldAsString = "True";
            appearance24.FontData.SizeInPoints = 20F;
            appearance24.Image = ((object)(resources.GetObject("appearance274.Image")));
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.ok_ultraButton1.Appearance = appearance24;
            this.ok_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ok_ultraButton1.Location = new System.Drawing.Point(357, 43);
            this.ok_ultraButton1.Name = "ok_ultraButton1";
            this.ok_ultraButton1.Size = new System.Drawing.Size(80, 70);
            this.ok_ultraButton1.TabIndex = 0;
            this.ok_ultraButton1.Text = "OK";
            this.ok_ultraButton1.Click += new System.EventHandler(this.Ok_ultraButton1_Click);
            // 
            // ultraLabel8
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance25;
            this.ultraLabel8.Location = new System.Drawing.Point(322, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel8.TabIndex = 4;
            this.ultraLabel8.Text = "Mt. :";
            // 
            // qte_ultraTextEditor1
            // 
            this.qte_ultraTextEditor1.Location = new System.Drawing.Point(255, 4);
            this.qte_ultraTextEditor1.Name = "qte_ultraTextEditor1";
            this.qte_ultraTextEditor1.Size = new System.Drawing.Size(61, 28);
            this.qte_ultraTextEditor1.TabIndex = 2;
            this.qte_ultraTextEditor1.ValueChanged += new System.EventHandler(this.Qte_ultraTextEditor1_ValueChanged);
            this.qte_ultraTextEditor1.Enter += new System.EventHandler(this.Qte_ultraTextEditor1_Enter);
            this.qte_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Qte_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.Location = new System.Drawing.Point(212, 6);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "Qté :";
            // 
            // ref_ultraTextEditor1
            // 
            this.ref_ultraTextEditor1.Location = new System.Drawing.Point(68, 4);
            this.ref_ultraTextEditor1.Name = "ref_ultraTextEditor1";
            this.ref_ultraTextEditor1.Size = new System.Drawing.Size(138, 28);
            this.ref_ultraTextEditor1.TabIndex = 1;
            this.ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance42;
            this.ultraLabel6.Location = new System.Drawing.Point(7, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Article :";
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.Color.White;
            appearance43.BorderColor2 = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance43;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance60;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 23;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 97;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 211;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 182;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance61;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance62;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 47;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance63;
            ultraGridColumn7.Header.Caption = "Rem.";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 46;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance64;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 66;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.DataType = typeof(int);
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.DataType = typeof(int);
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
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
            ultraGridColumn22});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance65.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance65;
            this.vente_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance66.BackColor = System.Drawing.Color.MidnightBlue;
            appearance66.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.FontData.BoldAsString = "True";
            appearance66.ForeColor = System.Drawing.Color.White;
            appearance66.TextHAlignAsString = "Left";
            appearance66.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance66;
            appearance67.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.DodgerBlue;
            appearance68.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance68;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance69.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance69;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.ChildBand;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_ultraGrid.Location = new System.Drawing.Point(0, 55);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(552, 452);
            this.vente_ultraGrid.TabIndex = 41;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.Vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Vente_ultraGrid_InitializeLayout);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Vente_ultraGrid_BeforeRowsDeleted);
            this.vente_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Vente_ultraGrid_ClickCell);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vente_ultraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(ushort);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // bas_ultraGroupBox5
            // 
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.BorderColor = System.Drawing.Color.White;
            this.bas_ultraGroupBox5.ContentAreaAppearance = appearance70;
            this.bas_ultraGroupBox5.Controls.Add(this.flowLayoutPanel_bas);
            this.bas_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bas_ultraGroupBox5.Location = new System.Drawing.Point(0, 507);
            this.bas_ultraGroupBox5.Name = "bas_ultraGroupBox5";
            this.bas_ultraGroupBox5.Size = new System.Drawing.Size(1008, 81);
            this.bas_ultraGroupBox5.TabIndex = 52;
            // 
            // flowLayoutPanel_bas
            // 
            this.flowLayoutPanel_bas.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_bas.Controls.Add(this.bas_ultraButton1);
            this.flowLayoutPanel_bas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_bas.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel_bas.Name = "flowLayoutPanel_bas";
            this.flowLayoutPanel_bas.Size = new System.Drawing.Size(1002, 78);
            this.flowLayoutPanel_bas.TabIndex = 3;
            // 
            // bas_ultraButton1
            // 
            appearance71.BackColor = System.Drawing.Color.DodgerBlue;
            appearance71.BackColor2 = System.Drawing.Color.White;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance71.FontData.BoldAsString = "True";
            appearance71.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.bas_ultraButton1.Appearance = appearance71;
            this.bas_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.bas_ultraButton1.Location = new System.Drawing.Point(1, 1);
            this.bas_ultraButton1.Margin = new System.Windows.Forms.Padding(1);
            this.bas_ultraButton1.Name = "bas_ultraButton1";
            this.bas_ultraButton1.Size = new System.Drawing.Size(162, 68);
            this.bas_ultraButton1.TabIndex = 2;
            this.bas_ultraButton1.Text = "BOULANGERIE";
            this.bas_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bas_ultraButton1.Visible = false;
            // 
            // tot_ultraPanel1
            // 
            appearance72.BorderColor = System.Drawing.Color.White;
            this.tot_ultraPanel1.Appearance = appearance72;
            this.tot_ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            // 
            // tot_ultraPanel1.ClientArea
            // 
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox3);
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox2);
            this.tot_ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tot_ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.tot_ultraPanel1.Name = "tot_ultraPanel1";
            this.tot_ultraPanel1.Size = new System.Drawing.Size(1008, 55);
            this.tot_ultraPanel1.TabIndex = 54;
            // 
            // ultraGroupBox3
            // 
            appearance73.BackColor = System.Drawing.Color.MidnightBlue;
            appearance73.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.FontData.SizeInPoints = 14F;
            this.ultraGroupBox3.ContentAreaAppearance = appearance73;
            this.ultraGroupBox3.Controls.Add(this.panel2);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(532, 51);
            this.ultraGroupBox3.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.cli_ultraLabel);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(526, 17);
            this.panel2.TabIndex = 1;
            // 
            // cli_ultraLabel
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.ForeColor = System.Drawing.Color.White;
            appearance74.TextHAlignAsString = "Right";
            appearance74.TextVAlignAsString = "Middle";
            this.cli_ultraLabel.Appearance = appearance74;
            this.cli_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_ultraLabel.Location = new System.Drawing.Point(0, 0);
            this.cli_ultraLabel.Name = "cli_ultraLabel";
            this.cli_ultraLabel.Size = new System.Drawing.Size(428, 17);
            this.cli_ultraLabel.TabIndex = 100002;
            this.cli_ultraLabel.Text = "COMPTANT";
            // 
            // ultraLabel4
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.ForeColor = System.Drawing.Color.White;
            appearance75.TextHAlignAsString = "Right";
            appearance75.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance75;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point(428, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(98, 17);
            this.ultraLabel4.TabIndex = 100001;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cli_solde_ultraLabel);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 31);
            this.panel1.TabIndex = 0;
            // 
            // cli_solde_ultraLabel
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.ForeColor = System.Drawing.Color.White;
            appearance76.TextHAlignAsString = "Right";
            appearance76.TextVAlignAsString = "Middle";
            this.cli_solde_ultraLabel.Appearance = appearance76;
            this.cli_solde_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_solde_ultraLabel.Location = new System.Drawing.Point(121, 0);
            this.cli_solde_ultraLabel.Name = "cli_solde_ultraLabel";
            this.cli_solde_ultraLabel.Size = new System.Drawing.Size(405, 31);
            this.cli_solde_ultraLabel.TabIndex = 100001;
            // 
            // ultraLabel2
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.ForeColor = System.Drawing.Color.White;
            appearance77.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance77;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(121, 31);
            this.ultraLabel2.TabIndex = 10001;
            this.ultraLabel2.Text = "CLIENT :";
            // 
            // ultraGroupBox1
            // 
            appearance78.BackColor = System.Drawing.Color.MidnightBlue;
            appearance78.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance78.FontData.SizeInPoints = 14F;
            this.ultraGroupBox1.ContentAreaAppearance = appearance78;
            this.ultraGroupBox1.Controls.Add(this.qte_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(532, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(169, 51);
            this.ultraGroupBox1.TabIndex = 43;
            // 
            // qte_ultraLabel
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.ForeColor = System.Drawing.Color.White;
            appearance79.TextHAlignAsString = "Right";
            appearance79.TextVAlignAsString = "Middle";
            this.qte_ultraLabel.Appearance = appearance79;
            this.qte_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qte_ultraLabel.Location = new System.Drawing.Point(3, 31);
            this.qte_ultraLabel.Name = "qte_ultraLabel";
            this.qte_ultraLabel.Size = new System.Drawing.Size(153, 17);
            this.qte_ultraLabel.TabIndex = 100003;
            this.qte_ultraLabel.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.ForeColor = System.Drawing.Color.White;
            appearance80.TextHAlignAsString = "Right";
            appearance80.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance80;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(156, 31);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(10, 17);
            this.ultraLabel5.TabIndex = 100002;
            // 
            // ultraLabel3
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.ForeColor = System.Drawing.Color.White;
            appearance81.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance81;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 31);
            this.ultraLabel3.TabIndex = 10000;
            this.ultraLabel3.Text = "ARTICLES :";
            // 
            // ultraGroupBox2
            // 
            appearance82.BackColor = System.Drawing.Color.MidnightBlue;
            appearance82.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.ContentAreaAppearance = appearance82;
            this.ultraGroupBox2.Controls.Add(this.total_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox2.Location = new System.Drawing.Point(701, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(303, 51);
            this.ultraGroupBox2.TabIndex = 42;
            // 
            // total_ultraLabel
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.ForeColor = System.Drawing.Color.White;
            appearance83.TextHAlignAsString = "Right";
            appearance83.TextVAlignAsString = "Middle";
            this.total_ultraLabel.Appearance = appearance83;
            this.total_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_ultraLabel.Font = new System.Drawing.Font("Impact", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_ultraLabel.Location = new System.Drawing.Point(122, 0);
            this.total_ultraLabel.Name = "total_ultraLabel";
            this.total_ultraLabel.Size = new System.Drawing.Size(178, 48);
            this.total_ultraLabel.TabIndex = 100000;
            this.total_ultraLabel.Text = "0,00";
            this.total_ultraLabel.Click += new System.EventHandler(this.Total_ultraLabel_Click);
            // 
            // ultraLabel1
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.ForeColor = System.Drawing.Color.White;
            appearance84.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance84;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(119, 48);
            this.ultraLabel1.TabIndex = 10000;
            this.ultraLabel1.Text = "  TOTAL :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voir_lignes_toolStripButton1,
            this.toolStripSeparator5,
            this.cli_toolStripButton1,
            this.toolStripSeparator1,
            this.mvt_toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.liste_noire_toolStripButton1,
            this.toolStripSeparator2,
            this.gar_toolStripButton1,
            this.toolStripSeparator6,
            this.devis_toolStripButton1,
            this.toolStripSeparator7,
            this.raz_toolStripButton1,
            this.toolStripSeparator3,
            this.suppr_toolStripButton1,
            this.toolStripSeparator8,
            this.caisse_toolStripButton1,
            this.toolStripSeparator9,
            this.sous_total_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 46);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip1_ItemClicked);
            // 
            // voir_lignes_toolStripButton1
            // 
            this.voir_lignes_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("voir_lignes_toolStripButton1.Image")));
            this.voir_lignes_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.voir_lignes_toolStripButton1.Name = "voir_lignes_toolStripButton1";
            this.voir_lignes_toolStripButton1.Size = new System.Drawing.Size(140, 43);
            this.voir_lignes_toolStripButton1.Text = "Lignes saisies";
            this.voir_lignes_toolStripButton1.Click += new System.EventHandler(this.Voir_lignes_toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 46);
            // 
            // cli_toolStripButton1
            // 
            this.cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cli_toolStripButton1.Image")));
            this.cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_toolStripButton1.Name = "cli_toolStripButton1";
            this.cli_toolStripButton1.Size = new System.Drawing.Size(137, 43);
            this.cli_toolStripButton1.Text = "Clients crédit";
            this.cli_toolStripButton1.Click += new System.EventHandler(this.Cli_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 46);
            // 
            // mvt_toolStripDropDownButton1
            // 
            this.mvt_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encaiss_cli_toolStripMenuItem1,
            this.cheques_toolStripMenuItem2,
            this.remb_imp_toolStripMenuItem1,
            this.avance_toolStripMenuItem1,
            this.regl_fourn_toolStripMenuItem1,
            this.loto_toolStripMenuItem1,
            this.deb_cred_toolStripMenuItem1,
            this.prél_assoc_ToolStripMenuItem,
            this.eMISSIONCHEQUECADEAUToolStripMenuItem,
            this.encaissementCarteStationToolStripMenuItem,
            this.tiroir_toolStripMenuItem1,
            this.sOUSTOTALToolStripMenuItem});
            this.mvt_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("mvt_toolStripDropDownButton1.Image")));
            this.mvt_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mvt_toolStripDropDownButton1.Name = "mvt_toolStripDropDownButton1";
            this.mvt_toolStripDropDownButton1.Size = new System.Drawing.Size(155, 43);
            this.mvt_toolStripDropDownButton1.Text = "Mvts de caisse";
            this.mvt_toolStripDropDownButton1.DropDownOpened += new System.EventHandler(this.Mvt_toolStripDropDownButton1_DropDownOpened);
            // 
            // encaiss_cli_toolStripMenuItem1
            // 
            this.encaiss_cli_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.encaiss_cli_toolStripMenuItem1.Name = "encaiss_cli_toolStripMenuItem1";
            this.encaiss_cli_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.encaiss_cli_toolStripMenuItem1.Text = "Encaissement Client crédit";
            this.encaiss_cli_toolStripMenuItem1.Click += new System.EventHandler(this.Encaiss_cli_toolStripMenuItem1_Click);
            // 
            // cheques_toolStripMenuItem2
            // 
            this.cheques_toolStripMenuItem2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheques_toolStripMenuItem2.Name = "cheques_toolStripMenuItem2";
            this.cheques_toolStripMenuItem2.Size = new System.Drawing.Size(623, 28);
            this.cheques_toolStripMenuItem2.Text = "Voir portefeuille Chèques";
            this.cheques_toolStripMenuItem2.Click += new System.EventHandler(this.Cheques_toolStripMenuItem2_Click);
            // 
            // remb_imp_toolStripMenuItem1
            // 
            this.remb_imp_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remb_imp_toolStripMenuItem1.Name = "remb_imp_toolStripMenuItem1";
            this.remb_imp_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.remb_imp_toolStripMenuItem1.Text = "Remboursement ou représentation Chèque client impayé";
            this.remb_imp_toolStripMenuItem1.Click += new System.EventHandler(this.Remb_imp_toolStripMenuItem1_Click);
            // 
            // avance_toolStripMenuItem1
            // 
            this.avance_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avance_toolStripMenuItem1.Name = "avance_toolStripMenuItem1";
            this.avance_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.avance_toolStripMenuItem1.Text = "Avance au personnel ou paye en espèces";
            this.avance_toolStripMenuItem1.Click += new System.EventHandler(this.Avance_toolStripMenuItem1_Click);
            // 
            // regl_fourn_toolStripMenuItem1
            // 
            this.regl_fourn_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regl_fourn_toolStripMenuItem1.Name = "regl_fourn_toolStripMenuItem1";
            this.regl_fourn_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.regl_fourn_toolStripMenuItem1.Text = "Règlement Fournisseurs en espèces";
            this.regl_fourn_toolStripMenuItem1.Click += new System.EventHandler(this.Regl_fourn_toolStripMenuItem1_Click);
            // 
            // loto_toolStripMenuItem1
            // 
            this.loto_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loto_toolStripMenuItem1.Name = "loto_toolStripMenuItem1";
            this.loto_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.loto_toolStripMenuItem1.Text = "Remboursement gagnant LOTO en espèces";
            this.loto_toolStripMenuItem1.Click += new System.EventHandler(this.Loto_toolStripMenuItem1_Click);
            // 
            // deb_cred_toolStripMenuItem1
            // 
            this.deb_cred_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deb_cred_toolStripMenuItem1.Name = "deb_cred_toolStripMenuItem1";
            this.deb_cred_toolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.deb_cred_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.deb_cred_toolStripMenuItem1.Text = "Entrée / Sortie de caisse créditeur débiteur divers";
            this.deb_cred_toolStripMenuItem1.Click += new System.EventHandler(this.Deb_cred_toolStripMenuItem1_Click);
            // 
            // prél_assoc_ToolStripMenuItem
            // 
            this.prél_assoc_ToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prél_assoc_ToolStripMenuItem.Name = "prél_assoc_ToolStripMenuItem";
            this.prél_assoc_ToolStripMenuItem.Size = new System.Drawing.Size(623, 28);
            this.prél_assoc_ToolStripMenuItem.Text = "Prélèvement ou Apport Associé/exploitant en Espèces";
            this.prél_assoc_ToolStripMenuItem.Click += new System.EventHandler(this.Prél_assoc_ToolStripMenuItem_Click);
            // 
            // eMISSIONCHEQUECADEAUToolStripMenuItem
            // 
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Name = "eMISSIONCHEQUECADEAUToolStripMenuItem";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Size = new System.Drawing.Size(623, 28);
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Text = "EMISSION CHEQUE CADEAU";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Click += new System.EventHandler(this.EMISSIONCHEQUECADEAUToolStripMenuItem_Click);
            // 
            // encaissementCarteStationToolStripMenuItem
            // 
            this.encaissementCarteStationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.encaissementCarteStationToolStripMenuItem.Name = "encaissementCarteStationToolStripMenuItem";
            this.encaissementCarteStationToolStripMenuItem.Size = new System.Drawing.Size(623, 28);
            this.encaissementCarteStationToolStripMenuItem.Text = "Réglement cartes station";
            this.encaissementCarteStationToolStripMenuItem.Click += new System.EventHandler(this.EncaissementCarteStationToolStripMenuItem_Click);
            // 
            // tiroir_toolStripMenuItem1
            // 
            this.tiroir_toolStripMenuItem1.Name = "tiroir_toolStripMenuItem1";
            this.tiroir_toolStripMenuItem1.Size = new System.Drawing.Size(623, 28);
            this.tiroir_toolStripMenuItem1.Text = "Ouverture tiroir caisse";
            this.tiroir_toolStripMenuItem1.Click += new System.EventHandler(this.Tiroir_toolStripMenuItem1_Click);
            // 
            // sOUSTOTALToolStripMenuItem
            // 
            this.sOUSTOTALToolStripMenuItem.Name = "sOUSTOTALToolStripMenuItem";
            this.sOUSTOTALToolStripMenuItem.Size = new System.Drawing.Size(623, 28);
            this.sOUSTOTALToolStripMenuItem.Text = "SOUS TOTAL";
            this.sOUSTOTALToolStripMenuItem.Click += new System.EventHandler(this.SOUSTOTALToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 46);
            // 
            // liste_noire_toolStripButton1
            // 
            this.liste_noire_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_noire_toolStripButton1.Image")));
            this.liste_noire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_noire_toolStripButton1.Name = "liste_noire_toolStripButton1";
            this.liste_noire_toolStripButton1.Size = new System.Drawing.Size(115, 43);
            this.liste_noire_toolStripButton1.Text = "Liste noire";
            this.liste_noire_toolStripButton1.Click += new System.EventHandler(this.Liste_noire_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 46);
            // 
            // gar_toolStripButton1
            // 
            this.gar_toolStripButton1.Enabled = false;
            this.gar_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("gar_toolStripButton1.Image")));
            this.gar_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gar_toolStripButton1.Name = "gar_toolStripButton1";
            this.gar_toolStripButton1.Size = new System.Drawing.Size(133, 43);
            this.gar_toolStripButton1.Text = "Fiche garage";
            this.gar_toolStripButton1.Visible = false;
            this.gar_toolStripButton1.Click += new System.EventHandler(this.Gar_toolStripButton1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 46);
            // 
            // devis_toolStripButton1
            // 
            this.devis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("devis_toolStripButton1.Image")));
            this.devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.devis_toolStripButton1.Name = "devis_toolStripButton1";
            this.devis_toolStripButton1.Size = new System.Drawing.Size(73, 43);
            this.devis_toolStripButton1.Text = "Devis";
            this.devis_toolStripButton1.Click += new System.EventHandler(this.Devis_toolStripButton1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 46);
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(63, 43);
            this.raz_toolStripButton1.Text = "RAZ";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.Raz_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 46);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(118, 43);
            this.suppr_toolStripButton1.Text = "Supprimer ";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 46);
            // 
            // caisse_toolStripButton1
            // 
            this.caisse_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("caisse_toolStripButton1.Image")));
            this.caisse_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.caisse_toolStripButton1.Name = "caisse_toolStripButton1";
            this.caisse_toolStripButton1.Size = new System.Drawing.Size(89, 43);
            this.caisse_toolStripButton1.Text = "CAISSE";
            this.caisse_toolStripButton1.Click += new System.EventHandler(this.Caisse_toolStripButton1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 46);
            // 
            // sous_total_toolStripButton1
            // 
            this.sous_total_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sous_total_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sous_total_toolStripButton1.Image")));
            this.sous_total_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sous_total_toolStripButton1.Name = "sous_total_toolStripButton1";
            this.sous_total_toolStripButton1.Size = new System.Drawing.Size(117, 23);
            this.sous_total_toolStripButton1.Text = "SOUS TOTAL";
            this.sous_total_toolStripButton1.Click += new System.EventHandler(this.Sous_total_toolStripButton1_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance85.BackColor = System.Drawing.Color.Navy;
            appearance85.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.GlassDualSineWave;
            appearance85.ForeColor = System.Drawing.Color.White;
            appearance85.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance85;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 46);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(1008, 32);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "CAISSE";
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // sous_caisseTableAdapter1
            // 
            this.sous_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // parametrageTableAdapter1
            // 
            this.parametrageTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // gestion_commercialeDataSet11
            // 
            this.gestion_commercialeDataSet11.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet11.EnforceConstraints = false;
            this.gestion_commercialeDataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_vente_tactile_3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(1008, 666);
            this.Controls.Add(this.vente_panel);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_vente_tactile_3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAISSE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_vente_vetement_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_vente_vetement_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_vente_vetement_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_vente_vetement_KeyDown);
            this.vente_panel.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.droit_ultraGroupBox4)).EndInit();
            this.droit_ultraGroupBox4.ResumeLayout(false);
            this.flowLayoutPanel_droit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mt_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qte_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bas_ultraGroupBox5)).EndInit();
            this.bas_ultraGroupBox5.ResumeLayout(false);
            this.flowLayoutPanel_bas.ResumeLayout(false);
            this.tot_ultraPanel1.ClientArea.ResumeLayout(false);
            this.tot_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet11)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
