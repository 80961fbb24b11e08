namespace BraleZo.GestionCommerciale
{
    partial class Form_grille_taille_coul_fam
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn couleur_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("couleur");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_taille_coul_fam));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn couleur_couleur1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("couleur");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("couleur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn couleur_coul_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn couleur_coul_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn couleur_pv_ref_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn couleur_pm_ref_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_couleur", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pv_ref_couleur_pv_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pv_ref_couleur_pv_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pv_ref_couleur_pv_taille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pv_ref_couleur_pv_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_couleur", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pm_ref_couleur_pm_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pm_ref_couleur_pm_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pm_ref_couleur_pm_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.suppr_coul_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.suppr_taille_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.suppr_taille_fam_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.taille_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.valid_tout_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ean_13_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.famille_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.couleurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.couleurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.couleurTableAdapter();
            this.famille_tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.famille_tailleTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            couleur_couleur.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            couleur_couleur.Header.Caption = "";
            couleur_couleur.Header.VisiblePosition = 0;
            couleur_couleur.TabStop = false;
            couleur_couleur.Width = 121;
            ultraGridBand1.Columns.AddRange(new object[] {
            couleur_couleur});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance6.BackColor = System.Drawing.Color.Red;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(787, 361);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowInsert);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGrid1_AfterSelectChange);
            this.ultraGrid1.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.ultraGrid1_DoubleClickHeader);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            this.ultraGrid1.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.ultraGrid1_AfterHeaderCheckStateChanged);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suppr_coul_toolStripMenuItem1,
            this.suppr_taille_toolStripMenuItem1,
            this.suppr_taille_fam_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(243, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // suppr_coul_toolStripMenuItem1
            // 
            this.suppr_coul_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_coul_toolStripMenuItem1.Image")));
            this.suppr_coul_toolStripMenuItem1.Name = "suppr_coul_toolStripMenuItem1";
            this.suppr_coul_toolStripMenuItem1.Size = new System.Drawing.Size(242, 24);
            this.suppr_coul_toolStripMenuItem1.Click += new System.EventHandler(this.suppr_coul_toolStripMenuItem1_Click);
            // 
            // suppr_taille_toolStripMenuItem1
            // 
            this.suppr_taille_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_taille_toolStripMenuItem1.Image")));
            this.suppr_taille_toolStripMenuItem1.Name = "suppr_taille_toolStripMenuItem1";
            this.suppr_taille_toolStripMenuItem1.Size = new System.Drawing.Size(242, 24);
            this.suppr_taille_toolStripMenuItem1.Click += new System.EventHandler(this.suppr_taille_toolStripMenuItem1_Click);
            // 
            // suppr_taille_fam_toolStripMenuItem1
            // 
            this.suppr_taille_fam_toolStripMenuItem1.Name = "suppr_taille_fam_toolStripMenuItem1";
            this.suppr_taille_fam_toolStripMenuItem1.Size = new System.Drawing.Size(242, 24);
            this.suppr_taille_fam_toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.suppr_taille_fam_toolStripMenuItem1.Click += new System.EventHandler(this.suppr_taille_fam_toolStripMenuItem1_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            couleur_couleur1});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taille_toolStripButton1,
            this.toolStripSeparator1,
            this.enr_toolStripButton1,
            this.toolStripSeparator2,
            this.valid_tout_toolStripButton1,
            this.toolStripSeparator3,
            this.ean_13_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // taille_toolStripButton1
            // 
            this.taille_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("taille_toolStripButton1.Image")));
            this.taille_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.taille_toolStripButton1.Name = "taille_toolStripButton1";
            this.taille_toolStripButton1.Size = new System.Drawing.Size(216, 22);
            this.taille_toolStripButton1.Text = "Ajouter des tailles à cette famille";
            this.taille_toolStripButton1.Click += new System.EventHandler(this.Taille_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(139, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // valid_tout_toolStripButton1
            // 
            this.valid_tout_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_tout_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_tout_toolStripButton1.Image")));
            this.valid_tout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_tout_toolStripButton1.Name = "valid_tout_toolStripButton1";
            this.valid_tout_toolStripButton1.Size = new System.Drawing.Size(108, 22);
            this.valid_tout_toolStripButton1.Text = "Valider tous (F1)";
            this.valid_tout_toolStripButton1.Click += new System.EventHandler(this.valid_tout_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ean_13_toolStripButton1
            // 
            this.ean_13_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ean_13_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ean_13_toolStripButton1.Image")));
            this.ean_13_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ean_13_toolStripButton1.Name = "ean_13_toolStripButton1";
            this.ean_13_toolStripButton1.Size = new System.Drawing.Size(246, 22);
            this.ean_13_toolStripButton1.Text = "Enregistrer et Générer des codes EAN13 ";
            this.ean_13_toolStripButton1.Visible = false;
            this.ean_13_toolStripButton1.Click += new System.EventHandler(this.Ean_13_toolStripButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(563, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Famille :";
            // 
            // famille_ultraLabel
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.famille_ultraLabel.Appearance = appearance8;
            this.famille_ultraLabel.Location = new System.Drawing.Point(624, 15);
            this.famille_ultraLabel.Name = "famille_ultraLabel";
            this.famille_ultraLabel.Size = new System.Drawing.Size(189, 23);
            this.famille_ultraLabel.TabIndex = 3;
            this.famille_ultraLabel.Text = "Famille";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraTextEditor);
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(978, 361);
            this.splitContainer1.SplitterDistance = 189;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 4;
            // 
            // rech_ultraTextEditor
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.rech_ultraTextEditor.Appearance = appearance11;
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(12, 12);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(150, 24);
            this.rech_ultraTextEditor.TabIndex = 1;
            this.rech_ultraTextEditor.TextChanged += new System.EventHandler(this.rech_ultraTextEditor1_TextChanged);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rech_ultraGrid.DataSource = this.couleurBindingSource;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance12;
            couleur_coul_id.Header.VisiblePosition = 0;
            couleur_coul_id.Hidden = true;
            couleur_coul_libelle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            couleur_coul_libelle.Header.Caption = "Couleur";
            couleur_coul_libelle.Header.VisiblePosition = 1;
            couleur_coul_libelle.Width = 151;
            couleur_pv_ref_couleur.Header.VisiblePosition = 2;
            couleur_pm_ref_couleur.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            couleur_coul_id,
            couleur_coul_libelle,
            couleur_pv_ref_couleur,
            couleur_pm_ref_couleur});
            pv_ref_couleur_pv_art.Header.VisiblePosition = 0;
            pv_ref_couleur_pv_ref.Header.VisiblePosition = 1;
            pv_ref_couleur_pv_taille.Header.VisiblePosition = 2;
            pv_ref_couleur_pv_couleur.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            pv_ref_couleur_pv_art,
            pv_ref_couleur_pv_ref,
            pv_ref_couleur_pv_taille,
            pv_ref_couleur_pv_couleur});
            ultraGridBand3.Hidden = true;
            pm_ref_couleur_pm_art.Header.VisiblePosition = 0;
            pm_ref_couleur_pm_ref.Header.VisiblePosition = 1;
            pm_ref_couleur_pm_couleur.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            pm_ref_couleur_pm_art,
            pm_ref_couleur_pm_ref,
            pm_ref_couleur_pm_couleur});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextColumn;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 38);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(189, 323);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterCellActivate += new System.EventHandler(this.rech_ultraGrid2_AfterCellActivate);
            this.rech_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.rech_ultraGrid_DoubleClickRow);
            this.rech_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraGrid_KeyDown);
            // 
            // couleurBindingSource
            // 
            this.couleurBindingSource.DataMember = "couleur";
            this.couleurBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // couleurTableAdapter
            // 
            this.couleurTableAdapter.ClearBeforeFill = true;
            // 
            // famille_tailleTableAdapter1
            // 
            this.famille_tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraLabel2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Stock :";
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.DataSource = this.stockBindingSource;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(59, 12);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(354, 24);
            this.stock_comboBox.TabIndex = 6;
            this.stock_comboBox.ValueMember = "stk_id";
            this.stock_comboBox.SelectedIndexChanged += new System.EventHandler(this.stock_comboBox_SelectedIndexChanged);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraGroupBox4
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance21;
            this.ultraGroupBox4.Controls.Add(this.famille_ultraLabel);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.stock_comboBox);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 51);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ultraGroupBox1
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance22;
            this.ultraGroupBox1.ContentPadding.Bottom = 2;
            this.ultraGroupBox1.ContentPadding.Left = 2;
            this.ultraGroupBox1.ContentPadding.Right = 2;
            this.ultraGroupBox1.ContentPadding.Top = 2;
            this.ultraGroupBox1.Controls.Add(this.splitContainer1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 78);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 368);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // Form_grille_taille_coul_fam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 448);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_taille_coul_fam";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Load += new System.EventHandler(this.Form_grille_taille_coul_fam_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_taille_coul_fam_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.couleurBindingSource.Sort = "coul_libelle";
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton taille_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel famille_ultraLabel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        private datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource couleurBindingSource;
        private datasets.gestion_commTableAdapters.couleurTableAdapter couleurTableAdapter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private datasets.gestion_commTableAdapters.famille_tailleTableAdapter famille_tailleTableAdapter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_coul_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox stock_comboBox;
        private System.Windows.Forms.BindingSource stockBindingSource;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton valid_tout_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem suppr_taille_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suppr_taille_fam_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ean_13_toolStripButton1;

    }
}
