namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_gestion_groupe_vente : System.Windows.Forms.Form
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_gestion_groupe_vente));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_rayon", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sray_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sray_libelle");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rayon", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ray_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ray_libelle");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nvo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ajout_art_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ajout_fam_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.autre_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.sous_rayon_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.detail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_rayon_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.sousrayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.rayon_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.rayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ajout_art_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.suppr_art_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.suppr_groupe_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLaCouleurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupeventeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.groupe_venteTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.groupe_venteTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.rayonTableAdapter();
            this.sous_rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.sous_rayonTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sous_rayon_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousrayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayon_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupeventeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font= new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.nvo_toolStripButton1,
            this.toolStripSeparator2,
            this.ajout_art_toolStripButton1,
            this.ajout_fam_toolStripButton1,
            this.fourn_toolStripButton1,
            this.autre_toolStripButton1,
            this.sous_rayon_toolStripButton1,
            this.toolStripSeparator3,
            this.detail_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // nvo_toolStripButton1
            // 
            this.nvo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton1.Image")));
            this.nvo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            this.nvo_toolStripButton1.Size = new System.Drawing.Size(160, 22);
            this.nvo_toolStripButton1.Text = "Ajouter Groupe (F1)";
            this.nvo_toolStripButton1.Click += new System.EventHandler(this.nvo_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ajout_art_toolStripButton1
            // 
            this.ajout_art_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajout_art_toolStripButton1.Name = "ajout_art_toolStripButton1";
            this.ajout_art_toolStripButton1.Size = new System.Drawing.Size(83, 22);
            this.ajout_art_toolStripButton1.Text = "Article (F2)";
            this.ajout_art_toolStripButton1.Click += new System.EventHandler(this.Ajout_art_toolStripButton1_Click);
            // 
            // ajout_fam_toolStripButton1
            // 
            this.ajout_fam_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ajout_fam_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ajout_fam_toolStripButton1.Image")));
            this.ajout_fam_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajout_fam_toolStripButton1.Name = "ajout_fam_toolStripButton1";
            this.ajout_fam_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            this.ajout_fam_toolStripButton1.Text = "Famille (F3)";
            this.ajout_fam_toolStripButton1.Click += new System.EventHandler(this.Ajout_fam_toolStripButton1_Click);
            // 
            // fourn_toolStripButton1
            // 
            this.fourn_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fourn_toolStripButton1.Image")));
            this.fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fourn_toolStripButton1.Name = "fourn_toolStripButton1";
            this.fourn_toolStripButton1.Size = new System.Drawing.Size(119, 22);
            this.fourn_toolStripButton1.Text = "Fournisseur (F4)";
            this.fourn_toolStripButton1.Click += new System.EventHandler(this.Fourn_toolStripButton1_Click);
            // 
            // autre_toolStripButton1
            // 
            this.autre_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.autre_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("autre_toolStripButton1.Image")));
            this.autre_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autre_toolStripButton1.Name = "autre_toolStripButton1";
            this.autre_toolStripButton1.Size = new System.Drawing.Size(86, 22);
            this.autre_toolStripButton1.Text = "Rayon (F5)";
            this.autre_toolStripButton1.Click += new System.EventHandler(this.Autre_toolStripButton1_Click);
            // 
            // sous_rayon_toolStripButton1
            // 
            this.sous_rayon_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sous_rayon_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sous_rayon_toolStripButton1.Image")));
            this.sous_rayon_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sous_rayon_toolStripButton1.Name = "sous_rayon_toolStripButton1";
            this.sous_rayon_toolStripButton1.Size = new System.Drawing.Size(122, 22);
            this.sous_rayon_toolStripButton1.Text = "Sous Rayon (F6)";
            this.sous_rayon_toolStripButton1.Click += new System.EventHandler(this.Sous_rayon_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // detail_toolStripButton1
            // 
            this.detail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("detail_toolStripButton1.Image")));
            this.detail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.detail_toolStripButton1.Name = "detail_toolStripButton1";
            this.detail_toolStripButton1.Size = new System.Drawing.Size(63, 22);
            this.detail_toolStripButton1.Text = "Détail";
            this.detail_toolStripButton1.Click += new System.EventHandler(this.Detail_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.sous_rayon_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.rayon_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fourn_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 637);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // sous_rayon_ultraDropDown1
            // 
            this.sous_rayon_ultraDropDown1.DataSource = this.sousrayonBindingSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Appearance = appearance14;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 300;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14});
            this.sous_rayon_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.sous_rayon_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.sous_rayon_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_rayon_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_rayon_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.sous_rayon_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sous_rayon_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.sous_rayon_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.sous_rayon_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance25;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance28;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.sous_rayon_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.sous_rayon_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.sous_rayon_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.sous_rayon_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.sous_rayon_ultraDropDown1.DisplayMember = "sray_libelle";
            this.sous_rayon_ultraDropDown1.Location = new System.Drawing.Point(535, 104);
            this.sous_rayon_ultraDropDown1.Name = "sous_rayon_ultraDropDown1";
            this.sous_rayon_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.sous_rayon_ultraDropDown1.TabIndex = 53;
            this.sous_rayon_ultraDropDown1.Text = "ultraDropDown1";
            this.sous_rayon_ultraDropDown1.ValueMember = "sray_id";
            this.sous_rayon_ultraDropDown1.Visible = false;
            // 
            // sousrayonBindingSource
            // 
            this.sousrayonBindingSource.DataMember = "sous_rayon";
            this.sousrayonBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rayon_ultraDropDown1
            // 
            this.rayon_ultraDropDown1.DataSource = this.rayonBindingSource;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.rayon_ultraDropDown1.DisplayLayout.Appearance = appearance34;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Width = 300;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16});
            this.rayon_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.rayon_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.rayon_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.rayon_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rayon_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.rayon_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rayon_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.rayon_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.rayon_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rayon_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.rayon_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.rayon_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.rayon_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.rayon_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.rayon_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance44;
            this.rayon_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.rayon_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.rayon_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.rayon_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.rayon_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.rayon_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.rayon_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance15;
            this.rayon_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rayon_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance103;
            this.rayon_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.rayon_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rayon_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.rayon_ultraDropDown1.DisplayMember = "ray_libelle";
            this.rayon_ultraDropDown1.Location = new System.Drawing.Point(24, 189);
            this.rayon_ultraDropDown1.Name = "rayon_ultraDropDown1";
            this.rayon_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.rayon_ultraDropDown1.TabIndex = 52;
            this.rayon_ultraDropDown1.Text = "ultraDropDown1";
            this.rayon_ultraDropDown1.ValueMember = "ray_id";
            this.rayon_ultraDropDown1.Visible = false;
            this.rayon_ultraDropDown1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Rayon_ultraDropDown1_InitializeLayout);
            // 
            // rayonBindingSource
            // 
            this.rayonBindingSource.DataMember = "rayon";
            this.rayonBindingSource.DataSource = this.dataSet_4;
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.DataSource = this.fournisseurBindingSource;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance47;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
