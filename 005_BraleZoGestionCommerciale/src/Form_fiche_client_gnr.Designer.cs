namespace BraleZo.GestionCommerciale
{
    partial class Form_fiche_client_gnr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_client_gnr));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("client_gnr", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cg_conteneur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_BDIS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_pays");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_date_naiss");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_lieu_naiss");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("client");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.imprimerctrlPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelctrlXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SUPPR_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_prenom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.annul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.clientgnrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
            this.pts_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.conteneur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.naissance_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.email_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fax_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gsm_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ville_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.civ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.id_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.client_gnrTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_gnrTableAdapter();
            this.editerFicheInfoPersoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_prenom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientgnrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).BeginInit();
            this.pts_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naissance_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripButton,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.annul_toolStripButton1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.SUPPR_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(2, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(951, 25);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(265, 22);
            this.modif_toolStripButton.Text = "Modifier le client sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += new System.EventHandler(this.modif_toolStripButton_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.annul_toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprimerctrlPToolStripMenuItem,
            this.excelctrlXToolStripMenuItem,
            this.editerFicheInfoPersoToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton1.Text = "Outils";
            // 
            // imprimerctrlPToolStripMenuItem
            // 
            this.imprimerctrlPToolStripMenuItem.Name = "imprimerctrlPToolStripMenuItem";
            this.imprimerctrlPToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.imprimerctrlPToolStripMenuItem.Text = "Imprimer (ctrl+P)";
            this.imprimerctrlPToolStripMenuItem.Click += new System.EventHandler(this.imprimerctrlPToolStripMenuItem_Click);
            // 
            // excelctrlXToolStripMenuItem
            // 
            this.excelctrlXToolStripMenuItem.Name = "excelctrlXToolStripMenuItem";
            this.excelctrlXToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.excelctrlXToolStripMenuItem.Text = "Excel (ctrl+X)";
            this.excelctrlXToolStripMenuItem.Click += new System.EventHandler(this.excelctrlXToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // SUPPR_toolStripButton1
            // 
            this.SUPPR_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("SUPPR_toolStripButton1.Image")));
            this.SUPPR_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SUPPR_toolStripButton1.Name = "SUPPR_toolStripButton1";
            this.SUPPR_toolStripButton1.Size = new System.Drawing.Size(221, 22);
            this.SUPPR_toolStripButton1.Text = "Supprimer le client sélectionné";
            this.SUPPR_toolStripButton1.Click += new System.EventHandler(this.SUPPR_toolStripButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(2, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.LimeGreen;
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel30);
            this.splitContainer1.Panel1.Controls.Add(this.rech_prenom_ultraTextEditor1);
            this.splitContainer1.Panel1.Controls.Add(this.annul_ultraButton1);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.recherche_ultraTextEditor);
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.LimeGreen;
            this.splitContainer1.Panel2.Controls.Add(this.pts_ultraGroupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.produit_ultraGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(951, 424);
            this.splitContainer1.SplitterDistance = 452;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 38;
            // 
            // ultraLabel30
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            this.ultraLabel30.Appearance = appearance1;
            this.ultraLabel30.Location = new System.Drawing.Point(198, 18);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(106, 20);
            this.ultraLabel30.TabIndex = 20;
            this.ultraLabel30.Text = "Prénom :";
            // 
            // rech_prenom_ultraTextEditor1
            // 
            this.rech_prenom_ultraTextEditor1.Location = new System.Drawing.Point(198, 44);
            this.rech_prenom_ultraTextEditor1.MaxLength = 25;
            this.rech_prenom_ultraTextEditor1.Name = "rech_prenom_ultraTextEditor1";
            this.rech_prenom_ultraTextEditor1.Size = new System.Drawing.Size(173, 26);
            this.rech_prenom_ultraTextEditor1.TabIndex = 17;
            this.rech_prenom_ultraTextEditor1.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            this.rech_prenom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // annul_ultraButton1
            // 
            this.annul_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            this.annul_ultraButton1.Appearance = appearance2;
            this.annul_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.annul_ultraButton1.Location = new System.Drawing.Point(377, -2);
            this.annul_ultraButton1.Name = "annul_ultraButton1";
            this.annul_ultraButton1.Size = new System.Drawing.Size(70, 70);
            this.annul_ultraButton1.TabIndex = 16;
            this.annul_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.annul_ultraButton1.Visible = false;
            this.annul_ultraButton1.Click += new System.EventHandler(this.annul_ultraButton1_Click);
            // 
            // ultraLabel21
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.Image = resources.GetObject("appearance9.Image");
            this.ultraLabel21.Appearance = appearance3;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 18);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 23);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche /nom :";
            this.ultraLabel21.Click += new System.EventHandler(this.ultraLabel21_Click);
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(3, 44);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 26);
            this.recherche_ultraTextEditor.TabIndex = 2;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rech_ultraGrid.CalcManager = this.ultraCalcManager1;
            this.rech_ultraGrid.DataSource = this.clientgnrBindingSource;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "NOM";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 186;
            ultraGridColumn4.Header.Caption = "PRENOM";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 202;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn17.Header.Caption = "CLIENT";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 398;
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
            ultraGridColumn17});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.rech_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.PaleGreen;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.FontData.BoldAsString = "True";
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(2, 77);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(445, 342);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterRowActivate += new System.EventHandler(this.rech_ultraGrid_AfterRowActivate);
            this.rech_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.rech_ultraGrid_ClickCell);
            this.rech_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.rech_ultraGrid_DoubleClickCell);
            this.rech_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.rech_ultraGrid_DoubleClickRow);
            this.rech_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraGrid_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // clientgnrBindingSource
            // 
            this.clientgnrBindingSource.DataMember = "client_gnr";
            this.clientgnrBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.EnforceConstraints = false;
            this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pts_ultraGroupBox2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.pts_ultraGroupBox2.Appearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.pts_ultraGroupBox2.ContentAreaAppearance = appearance11;
            this.pts_ultraGroupBox2.ContentPadding.Bottom = 6;
            this.pts_ultraGroupBox2.ContentPadding.Left = 6;
            this.pts_ultraGroupBox2.ContentPadding.Right = 6;
            this.pts_ultraGroupBox2.ContentPadding.Top = 6;
            this.pts_ultraGroupBox2.Controls.Add(this.conteneur_comboBox1);
            this.pts_ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.pts_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance12.BackColor = System.Drawing.Color.Black;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.White;
            this.pts_ultraGroupBox2.HeaderAppearance = appearance12;
            this.pts_ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.pts_ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.pts_ultraGroupBox2.Location = new System.Drawing.Point(0, 337);
            this.pts_ultraGroupBox2.Name = "pts_ultraGroupBox2";
            this.pts_ultraGroupBox2.Size = new System.Drawing.Size(493, 81);
            this.pts_ultraGroupBox2.TabIndex = 56;
            this.pts_ultraGroupBox2.Text = "CONTENEUR PAR DEFAUT";
            // 
            // conteneur_comboBox1
            // 
            this.conteneur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.conteneur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.conteneur_comboBox1.FormattingEnabled = true;
            this.conteneur_comboBox1.Items.AddRange(new object[] {
            "1 - JERRICAN",
            "2 - BIDON",
            "3 - FUT",
            "4 - VEHICULE"});
            this.conteneur_comboBox1.Location = new System.Drawing.Point(130, 32);
            this.conteneur_comboBox1.Name = "conteneur_comboBox1";
            this.conteneur_comboBox1.Size = new System.Drawing.Size(356, 28);
            this.conteneur_comboBox1.TabIndex = 19;
            // 
            // ultraLabel18
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance13;
            this.ultraLabel18.Location = new System.Drawing.Point(8, 35);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel18.TabIndex = 18;
            this.ultraLabel18.Text = "Conteneur :";
            // 
            // ultraGroupBox1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance15;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.naissance_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.cpost_ultraMaskedEdit3);
            this.ultraGroupBox1.Controls.Add(this.email_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.fax_ultraMaskedEdit4);
            this.ultraGroupBox1.Controls.Add(this.gsm_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.tel_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ville_ultraTextEditor7);
            this.ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance16.BackColor = System.Drawing.Color.Black;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.BoldAsString = "True";
            appearance16.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance16;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 124);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(493, 213);
            this.ultraGroupBox1.TabIndex = 32;
            this.ultraGroupBox1.Text = "Coordonnées";
            // 
            // naissance_ultraDateTimeEditor1
            // 
            this.naissance_ultraDateTimeEditor1.Location = new System.Drawing.Point(360, 150);
            this.naissance_ultraDateTimeEditor1.Name = "naissance_ultraDateTimeEditor1";
            this.naissance_ultraDateTimeEditor1.Size = new System.Drawing.Size(126, 28);
            this.naissance_ultraDateTimeEditor1.TabIndex = 10;
            this.naissance_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Location = new System.Drawing.Point(272, 155);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel2.TabIndex = 32;
            this.ultraLabel2.Text = "D. naiss :";
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(130, 90);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 5;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // email_ultraTextEditor1
            // 
            this.email_ultraTextEditor1.Location = new System.Drawing.Point(130, 180);
            this.email_ultraTextEditor1.MaxLength = 30;
            this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
            this.email_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
            this.email_ultraTextEditor1.TabIndex = 11;
            this.email_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // fax_ultraMaskedEdit4
            // 
            this.fax_ultraMaskedEdit4.AutoSize = false;
            this.fax_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.fax_ultraMaskedEdit4.InputMask = "## ##  ## ## ##";
            this.fax_ultraMaskedEdit4.Location = new System.Drawing.Point(130, 150);
            this.fax_ultraMaskedEdit4.Name = "fax_ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.Size = new System.Drawing.Size(133, 28);
            this.fax_ultraMaskedEdit4.TabIndex = 9;
            this.fax_ultraMaskedEdit4.Text = "ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // gsm_ultraMaskedEdit2
            // 
            this.gsm_ultraMaskedEdit2.AutoSize = false;
            this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
            this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(360, 120);
            this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
            this.gsm_ultraMaskedEdit2.TabIndex = 8;
            this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(130, 120);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 7;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ville_ultraTextEditor7
            // 
            this.ville_ultraTextEditor7.Location = new System.Drawing.Point(272, 90);
            this.ville_ultraTextEditor7.MaxLength = 25;
            this.ville_ultraTextEditor7.Name = "ville_ultraTextEditor7";
            this.ville_ultraTextEditor7.Size = new System.Drawing.Size(214, 28);
            this.ville_ultraTextEditor7.TabIndex = 6;
            this.ville_ultraTextEditor7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(130, 30);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
            this.adr1_ultraTextEditor3.TabIndex = 3;
            this.adr1_ultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance18;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 153);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Fax :";
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(130, 60);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.adr2_ultraTextEditor2.TabIndex = 4;
            this.adr2_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Adresse :";
            // 
            // ultraLabel10
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance20;
            this.ultraLabel10.Location = new System.Drawing.Point(18, 90);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel10.TabIndex = 15;
            this.ultraLabel10.Text = "Code postal :";
            // 
            // ultraLabel13
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.Location = new System.Drawing.Point(18, 62);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Compl. adr. :";
            // 
            // ultraLabel14
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance22;
            this.ultraLabel14.Location = new System.Drawing.Point(220, 94);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(46, 28);
            this.ultraLabel14.TabIndex = 12;
            this.ultraLabel14.Text = "Ville :";
            // 
            // ultraLabel15
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance23;
            this.ultraLabel15.Location = new System.Drawing.Point(18, 185);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 19;
            this.ultraLabel15.Text = "E-mail :";
            // 
            // ultraLabel16
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance24;
            this.ultraLabel16.Location = new System.Drawing.Point(297, 125);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel16.TabIndex = 13;
            this.ultraLabel16.Text = "Gsm :";
            // 
            // ultraLabel17
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance25;
            this.ultraLabel17.Location = new System.Drawing.Point(18, 125);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Tel :";
            // 
            // produit_ultraGroupBox1
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance27.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance27;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.civ_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.produit_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance28.BackColor = System.Drawing.Color.Black;
            appearance28.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.FontData.BoldAsString = "True";
            appearance28.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance28;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(493, 124);
            this.produit_ultraGroupBox1.TabIndex = 31;
            this.produit_ultraGroupBox1.Text = "Identité";
            // 
            // ultraLabel1
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "Civ :";
            // 
            // civ_comboBox1
            // 
            this.civ_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.civ_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.civ_comboBox1.FormattingEnabled = true;
            this.civ_comboBox1.Items.AddRange(new object[] {
            "Monsieur",
            "Madame",
            "Mademoiselle",
            "Société"});
            this.civ_comboBox1.Location = new System.Drawing.Point(130, 31);
            this.civ_comboBox1.Name = "civ_comboBox1";
            this.civ_comboBox1.Size = new System.Drawing.Size(171, 28);
            this.civ_comboBox1.TabIndex = 0;
            this.civ_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance30;
            this.ultraLabel12.Location = new System.Drawing.Point(324, 31);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(30, 28);
            this.ultraLabel12.TabIndex = 16;
            this.ultraLabel12.Text = "Id :";
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(130, 92);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.prenom_ultraTextEditor.TabIndex = 2;
            this.prenom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // id_ultraLabel
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance31;
            this.id_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.id_ultraLabel.Location = new System.Drawing.Point(360, 31);
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.Size = new System.Drawing.Size(126, 28);
            this.id_ultraLabel.TabIndex = 0;
            this.id_ultraLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(130, 62);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.nom_ultraTextEditor.TabIndex = 1;
            this.nom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 93);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Prénom :";
            // 
            // ultraLabel4
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance33;
            this.ultraLabel4.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Nom :";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.rech_ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // client_gnrTableAdapter
            // 
            this.client_gnrTableAdapter.ClearBeforeFill = true;
            // 
            // editerFicheInfoPersoToolStripMenuItem
            // 
            this.editerFicheInfoPersoToolStripMenuItem.Name = "editerFicheInfoPersoToolStripMenuItem";
            this.editerFicheInfoPersoToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.editerFicheInfoPersoToolStripMenuItem.Text = "Editer fiche info perso";
            this.editerFicheInfoPersoToolStripMenuItem.Click += new System.EventHandler(this.EditerFicheInfoPersoToolStripMenuItem_Click);
            // 
            // Form_fiche_client_gnr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LimeGreen;
            this.ClientSize = new System.Drawing.Size(955, 453);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_fiche_client_gnr";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE CLIENT GNR";
            this.Activated += new System.EventHandler(this.Form_fiche_client_credit_VisibleChanged);
            this.Load += new System.EventHandler(this.Form_fiche_cliisseur_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_fiche_client_credit_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_cliisseur_KeyDown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_prenom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientgnrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).EndInit();
            this.pts_ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.naissance_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        protected internal System.Windows.Forms.SplitContainer splitContainer1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor email_ultraTextEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fax_ultraMaskedEdit4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gsm_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ville_ultraTextEditor7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox civ_comboBox1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor naissance_ultraDateTimeEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.Misc.UltraGroupBox pts_ultraGroupBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton SUPPR_toolStripButton1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_prenom_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.ToolStripMenuItem imprimerctrlPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelctrlXToolStripMenuItem;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.BindingSource clientgnrBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_gnrTableAdapter client_gnrTableAdapter;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        public System.Windows.Forms.ComboBox conteneur_comboBox1;
        private System.Windows.Forms.ToolStripMenuItem editerFicheInfoPersoToolStripMenuItem;
    }
}
