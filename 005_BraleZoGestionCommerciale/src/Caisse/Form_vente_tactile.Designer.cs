namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_vente_tactile
    {
            /// <summary>
            /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
            /// le contenu de cette méthode avec l'éditeur de code.
            /// </summary>
            private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_tactile));
                Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
                Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
                Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imput", 3);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_ardp", 4);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("divers", 5);
                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
                Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
                this.vente_panel = new System.Windows.Forms.Panel();
                this.droit_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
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
                this.gestion_commercialeDataSet11 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
                this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter();
                this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter();
                this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter();
                this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
                this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
                this.vente_panel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.droit_ultraGroupBox4)).BeginInit();
                this.droit_ultraGroupBox4.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
                this.ultraGroupBox6.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.mt_ultraTextEditor2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.qte_ultraTextEditor1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.bas_ultraGroupBox5)).BeginInit();
                this.bas_ultraGroupBox5.SuspendLayout();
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
                // vente_panel
                // 
                this.vente_panel.Controls.Add(this.droit_ultraGroupBox4);
                this.vente_panel.Controls.Add(this.ultraGroupBox6);
                this.vente_panel.Controls.Add(this.vente_ultraGrid);
                this.vente_panel.Controls.Add(this.bas_ultraGroupBox5);
                this.vente_panel.Controls.Add(this.tot_ultraPanel1);
            this.vente_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_panel.Location = new System.Drawing.Point(0, 78);
            this.vente_panel.Name = "vente_panel";
            this.vente_panel.Size = new System.Drawing.Size(1012, 588);
            this.vente_panel.TabIndex = 0;
            // 
            // droit_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.droit_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.droit_ultraGroupBox4.Controls.Add(this.droit_ultraButton2);
            this.droit_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.droit_ultraGroupBox4.Location = new System.Drawing.Point(552, 176);
            this.droit_ultraGroupBox4.Name = "droit_ultraGroupBox4";
            this.droit_ultraGroupBox4.Size = new System.Drawing.Size(460, 331);
            this.droit_ultraGroupBox4.TabIndex = 51;
            // 
            // droit_ultraButton2
            // 
            appearance4.BackColor = System.Drawing.Color.DodgerBlue;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.droit_ultraButton2.Appearance = appearance4;
            this.droit_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CaptionButton;
            this.droit_ultraButton2.Location = new System.Drawing.Point(6, 6);
            this.droit_ultraButton2.Name = "droit_ultraButton2";
            this.droit_ultraButton2.Size = new System.Drawing.Size(140, 50);
            this.droit_ultraButton2.TabIndex = 3;
            this.droit_ultraButton2.Text = "BOULANGERIE";
            this.droit_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.droit_ultraButton2.Visible = false;
            // 
            // ultraGroupBox6
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance5;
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
            this.ultraGroupBox6.Size = new System.Drawing.Size(460, 121);
            this.ultraGroupBox6.TabIndex = 53;
            // 
            // clav_ultraButton1
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 18F;
            appearance2.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.clav_ultraButton1.Appearance = appearance2;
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
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.SizeInPoints = 16F;
            appearance8.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.fam_ultraButton1.Appearance = appearance8;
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
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 20F;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ok_ultraButton1.Appearance = appearance6;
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
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance7;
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
            this.qte_ultraTextEditor1.Enter += new System.EventHandler(this.Qte_ultraTextEditor1_Enter);
            this.qte_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Qte_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance10;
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
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.Location = new System.Drawing.Point(7, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Article :";
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance12;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 23;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 97;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 211;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 182;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 40;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 47;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance15;
            ultraGridColumn7.Header.Caption = "Rem.";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 46;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 66;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn9.DataType = typeof(int);
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.DataType = typeof(int);
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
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
            ultraGridColumn14});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            this.vente_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance18.BackColor = System.Drawing.Color.MidnightBlue;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.DodgerBlue;
            appearance20.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_ultraGrid.Location = new System.Drawing.Point(0, 55);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(552, 452);
            this.vente_ultraGrid.TabIndex = 41;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.Vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Vente_ultraGrid_BeforeRowsDeleted);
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
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.bas_ultraGroupBox5.ContentAreaAppearance = appearance21;
            this.bas_ultraGroupBox5.Controls.Add(this.bas_ultraButton1);
            this.bas_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bas_ultraGroupBox5.Location = new System.Drawing.Point(0, 507);
            this.bas_ultraGroupBox5.Name = "bas_ultraGroupBox5";
            this.bas_ultraGroupBox5.Size = new System.Drawing.Size(1012, 81);
            this.bas_ultraGroupBox5.TabIndex = 52;
            // 
            // bas_ultraButton1
            // 
            appearance22.BackColor = System.Drawing.Color.DodgerBlue;
            appearance22.BackColor2 = System.Drawing.Color.White;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.bas_ultraButton1.Appearance = appearance22;
            this.bas_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007CaptionButton;
            this.bas_ultraButton1.Location = new System.Drawing.Point(8, 6);
            this.bas_ultraButton1.Name = "bas_ultraButton1";
            this.bas_ultraButton1.Size = new System.Drawing.Size(162, 68);
            this.bas_ultraButton1.TabIndex = 2;
            this.bas_ultraButton1.Text = "BOULANGERIE";
            this.bas_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bas_ultraButton1.Visible = false;
            // 
            // tot_ultraPanel1
            // 
            appearance23.BorderColor = System.Drawing.Color.White;
            this.tot_ultraPanel1.Appearance = appearance23;
            this.tot_ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // tot_ultraPanel1.ClientArea
            // 
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox3);
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.tot_ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox2);
            this.tot_ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tot_ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.tot_ultraPanel1.Name = "tot_ultraPanel1";
            this.tot_ultraPanel1.Size = new System.Drawing.Size(1012, 55);
            this.tot_ultraPanel1.TabIndex = 54;
            // 
            // ultraGroupBox3
            // 
            appearance24.BackColor = System.Drawing.Color.MidnightBlue;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.FontData.SizeInPoints = 14F;
            this.ultraGroupBox3.ContentAreaAppearance = appearance24;
            this.ultraGroupBox3.Controls.Add(this.panel2);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(536, 51);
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
            this.panel2.Size = new System.Drawing.Size(530, 17);
            this.panel2.TabIndex = 1;
            // 
            // cli_ultraLabel
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.cli_ultraLabel.Appearance = appearance25;
            this.cli_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_ultraLabel.Location = new System.Drawing.Point(0, 0);
            this.cli_ultraLabel.Name = "cli_ultraLabel";
            this.cli_ultraLabel.Size = new System.Drawing.Size(432, 17);
            this.cli_ultraLabel.TabIndex = 100002;
            this.cli_ultraLabel.Text = "COMPTANT";
            // 
            // ultraLabel4
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance26;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point(432, 0);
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
            this.panel1.Size = new System.Drawing.Size(530, 31);
            this.panel1.TabIndex = 0;
            // 
            // cli_solde_ultraLabel
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.cli_solde_ultraLabel.Appearance = appearance27;
            this.cli_solde_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_solde_ultraLabel.Location = new System.Drawing.Point(121, 0);
            this.cli_solde_ultraLabel.Name = "cli_solde_ultraLabel";
            this.cli_solde_ultraLabel.Size = new System.Drawing.Size(409, 31);
            this.cli_solde_ultraLabel.TabIndex = 100001;
            // 
            // ultraLabel2
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance28;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(121, 31);
            this.ultraLabel2.TabIndex = 10001;
            this.ultraLabel2.Text = "CLIENT :";
            // 
            // ultraGroupBox1
            // 
            appearance29.BackColor = System.Drawing.Color.MidnightBlue;
            appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.FontData.SizeInPoints = 14F;
            this.ultraGroupBox1.ContentAreaAppearance = appearance29;
            this.ultraGroupBox1.Controls.Add(this.qte_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(536, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(169, 51);
            this.ultraGroupBox1.TabIndex = 43;
            // 
            // qte_ultraLabel
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.qte_ultraLabel.Appearance = appearance30;
            this.qte_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qte_ultraLabel.Location = new System.Drawing.Point(3, 31);
            this.qte_ultraLabel.Name = "qte_ultraLabel";
            this.qte_ultraLabel.Size = new System.Drawing.Size(153, 17);
            this.qte_ultraLabel.TabIndex = 100003;
            this.qte_ultraLabel.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance31;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(156, 31);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(10, 17);
            this.ultraLabel5.TabIndex = 100002;
            // 
            // ultraLabel3
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance33;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 31);
            this.ultraLabel3.TabIndex = 10000;
            this.ultraLabel3.Text = "ARTICLES :";
            // 
            // ultraGroupBox2
            // 
            appearance34.BackColor = System.Drawing.Color.MidnightBlue;
            appearance34.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.ContentAreaAppearance = appearance34;
            this.ultraGroupBox2.Controls.Add(this.total_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox2.Location = new System.Drawing.Point(705, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(303, 51);
            this.ultraGroupBox2.TabIndex = 42;
            // 
            // total_ultraLabel
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.total_ultraLabel.Appearance = appearance3;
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
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.White;
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance35;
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
            this.caisse_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1012, 46);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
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
            this.tiroir_toolStripMenuItem1});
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
            // gestion_commercialeDataSet11
            // 
            this.gestion_commercialeDataSet11.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet11.EnforceConstraints = false;
            this.gestion_commercialeDataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // titre_ultraLabel1
            // 
            appearance36.BackColor = System.Drawing.Color.Navy;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance36;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 46);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(1012, 32);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "CAISSE";
            // 
            // Form_vente_tactile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(1012, 666);
            this.Controls.Add(this.vente_panel);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_vente_tactile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAISSE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_vente_vetement_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_vente_vetement_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_vente_vetement_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_vente_vetement_KeyDown);
            this.vente_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.droit_ultraGroupBox4)).EndInit();
            this.droit_ultraGroupBox4.ResumeLayout(false);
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
