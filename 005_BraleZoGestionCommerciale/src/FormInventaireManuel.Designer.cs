namespace BraleZo.GestionCommerciale
{
    partial class FormInventaireManuel
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventaire", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_date_traitement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inv_manuel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_id__19DFD96B");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_lib", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_id__19DFD96B", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInventaireManuel));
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
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.traiter_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inventaireBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.traiter_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.visu_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tous_fourn_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fourn_ok_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fourn_comboBox2 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tout_ray_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ray_comboBox1 = new System.Windows.Forms.ComboBox();
            this.rayonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new BraleZo.GestionCommerciale.datasets.DataSet2();
            this.rayon_ok_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_rayon_comboBox1 = new System.Windows.Forms.ComboBox();
            this.inv_fam_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tout_fam_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ok_fam_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.fam_comboBox = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.id_checkBox1 = new System.Windows.Forms.CheckBox();
            this.pas_tous_checkBox1 = new System.Windows.Forms.CheckBox();
            this.police_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ref_checkBox1 = new System.Windows.Forms.CheckBox();
            this.pua_checkBox1 = new System.Windows.Forms.CheckBox();
            this.qte_checkBox1 = new System.Windows.Forms.CheckBox();
            this.puv_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.rayonTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.inventaireTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.inventaireTableAdapter();
            this.elem_inventaireTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_inventaireTableAdapter();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventaireBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inv_fam_ultraGroupBox1)).BeginInit();
            this.inv_fam_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.police_numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.inventaireBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 48;
            ultraGridColumn2.Header.Caption = "Code Stock";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Date";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Libellé";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 182;
            ultraGridColumn5.Header.Caption = "Date traitement";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 94;
            ultraGridColumn6.Header.Caption = "Ag";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 32;
            ultraGridColumn7.Header.Caption = "Manuel";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 57;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.Caption = "Stock";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Width = 202;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 75;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 182;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 252;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Width = 94;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Width = 32;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Width = 57;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 13F;
            appearance2.FontData.UnderlineAsString = "True";
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance4.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(541, 532);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "Liste des inventaires non traités";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.traiter_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.suppr_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 58);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // traiter_toolStripMenuItem1
            // 
            this.traiter_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traiter_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("traiter_toolStripMenuItem1.Image")));
            this.traiter_toolStripMenuItem1.Name = "traiter_toolStripMenuItem1";
            this.traiter_toolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.traiter_toolStripMenuItem1.Text = "Traiter";
            this.traiter_toolStripMenuItem1.Click += new System.EventHandler(this.Traiter_toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // suppr_toolStripMenuItem1
            // 
            this.suppr_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripMenuItem1.Image")));
            this.suppr_toolStripMenuItem1.Name = "suppr_toolStripMenuItem1";
            this.suppr_toolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.suppr_toolStripMenuItem1.Text = "Supprimer";
            this.suppr_toolStripMenuItem1.Click += new System.EventHandler(this.Suppr_toolStripMenuItem1_Click);
            // 
            // inventaireBindingSource
            // 
            this.inventaireBindingSource.DataMember = "inventaire";
            this.inventaireBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton1,
            this.toolStripSeparator2,
            this.traiter_toolStripButton1,
            this.toolStripSeparator3,
            this.suppr_toolStripButton1,
            this.visu_toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_toolStripButton1
            // 
            this.nvo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton1.Image")));
            this.nvo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            this.nvo_toolStripButton1.Size = new System.Drawing.Size(152, 23);
            this.nvo_toolStripButton1.Text = "Nouvel inventaire";
            this.nvo_toolStripButton1.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // traiter_toolStripButton1
            // 
            this.traiter_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("traiter_toolStripButton1.Image")));
            this.traiter_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.traiter_toolStripButton1.Name = "traiter_toolStripButton1";
            this.traiter_toolStripButton1.Size = new System.Drawing.Size(240, 23);
            this.traiter_toolStripButton1.Text = "Traiter l'inventaire sélectionné";
            this.traiter_toolStripButton1.CheckStateChanged += new System.EventHandler(this.traiter_toolStripButton1_CheckStateChanged);
            this.traiter_toolStripButton1.Click += new System.EventHandler(this.Traiter_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(267, 23);
            this.suppr_toolStripButton1.Text = "Supprimer l'inventaire sélectionné";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // visu_toolStripButton1
            // 
            this.visu_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("visu_toolStripButton1.Image")));
            this.visu_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_toolStripButton1.Name = "visu_toolStripButton1";
            this.visu_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.visu_toolStripButton1.Text = "Visualiser";
            this.visu_toolStripButton1.Click += new System.EventHandler(this.Visu_toolStripButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.ultraGrid1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.inv_fam_ultraGroupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Size = new System.Drawing.Size(992, 540);
            this.splitContainer1.SplitterDistance = 549;
            this.splitContainer1.TabIndex = 2;
            // 
            // ultraGroupBox3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance9;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.tous_fourn_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.fourn_ok_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.stock_fourn_comboBox1);
            this.ultraGroupBox3.Controls.Add(this.fourn_comboBox2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance10;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 478);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(414, 142);
            this.ultraGroupBox3.StyleSetName = " ";
            this.ultraGroupBox3.TabIndex = 37;
            this.ultraGroupBox3.Text = "Nouvel Inventaire par Fournisseur";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Rectangular;
            // 
            // tous_fourn_ultraButton1
            // 
            this.tous_fourn_ultraButton1.Location = new System.Drawing.Point(12, 102);
            this.tous_fourn_ultraButton1.Name = "tous_fourn_ultraButton1";
            this.tous_fourn_ultraButton1.Size = new System.Drawing.Size(167, 32);
            this.tous_fourn_ultraButton1.TabIndex = 10;
            this.tous_fourn_ultraButton1.Text = "Tous les fournisseurs";
            this.tous_fourn_ultraButton1.Visible = false;
            // 
            // fourn_ok_ultraButton2
            // 
            this.fourn_ok_ultraButton2.Location = new System.Drawing.Point(328, 102);
            this.fourn_ok_ultraButton2.Name = "fourn_ok_ultraButton2";
            this.fourn_ok_ultraButton2.Size = new System.Drawing.Size(83, 32);
            this.fourn_ok_ultraButton2.TabIndex = 7;
            this.fourn_ok_ultraButton2.Text = "OK";
            this.fourn_ok_ultraButton2.Click += new System.EventHandler(this.Fourn_ok_ultraButton2_Click);
            // 
            // ultraLabel6
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(12, 73);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Stock :";
            // 
            // ultraLabel7
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance12;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Fournisseur :";
            // 
            // stock_fourn_comboBox1
            // 
            this.stock_fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_fourn_comboBox1.DataSource = this.stockBindingSource;
            this.stock_fourn_comboBox1.DisplayMember = "stk_libelle";
            this.stock_fourn_comboBox1.FormattingEnabled = true;
            this.stock_fourn_comboBox1.Location = new System.Drawing.Point(91, 70);
            this.stock_fourn_comboBox1.Name = "stock_fourn_comboBox1";
            this.stock_fourn_comboBox1.Size = new System.Drawing.Size(320, 26);
            this.stock_fourn_comboBox1.TabIndex = 2;
            this.stock_fourn_comboBox1.ValueMember = "stk_id";
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // fourn_comboBox2
            // 
            this.fourn_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox2.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox2.DisplayMember = "pers_nom";
            this.fourn_comboBox2.FormattingEnabled = true;
            this.fourn_comboBox2.Location = new System.Drawing.Point(125, 38);
            this.fourn_comboBox2.Name = "fourn_comboBox2";
            this.fourn_comboBox2.Size = new System.Drawing.Size(286, 26);
            this.fourn_comboBox2.TabIndex = 1;
            this.fourn_comboBox2.ValueMember = "fourn_id";
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.tout_ray_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ray_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.rayon_ok_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.stock_rayon_comboBox1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance15.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance15;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 339);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(414, 139);
            this.ultraGroupBox1.StyleSetName = " ";
            this.ultraGroupBox1.TabIndex = 35;
            this.ultraGroupBox1.Text = "Nouvel Inventaire par Rayon";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Rectangular;
            // 
            // tout_ray_ultraButton1
            // 
            this.tout_ray_ultraButton1.Location = new System.Drawing.Point(12, 102);
            this.tout_ray_ultraButton1.Name = "tout_ray_ultraButton1";
            this.tout_ray_ultraButton1.Size = new System.Drawing.Size(144, 32);
            this.tout_ray_ultraButton1.TabIndex = 11;
            this.tout_ray_ultraButton1.Text = "Tous les rayons";
            this.tout_ray_ultraButton1.Click += new System.EventHandler(this.Tout_ray_ultraButton1_Click);
            // 
            // ray_comboBox1
            // 
            this.ray_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ray_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ray_comboBox1.DataSource = this.rayonBindingSource;
            this.ray_comboBox1.DisplayMember = "ray_libelle";
            this.ray_comboBox1.FormattingEnabled = true;
            this.ray_comboBox1.Location = new System.Drawing.Point(91, 39);
            this.ray_comboBox1.Name = "ray_comboBox1";
            this.ray_comboBox1.Size = new System.Drawing.Size(320, 26);
            this.ray_comboBox1.TabIndex = 1;
            this.ray_comboBox1.ValueMember = "ray_id";
            // 
            // rayonBindingSource
            // 
            this.rayonBindingSource.DataMember = "rayon";
            this.rayonBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rayon_ok_ultraButton1
            // 
            this.rayon_ok_ultraButton1.Location = new System.Drawing.Point(328, 102);
            this.rayon_ok_ultraButton1.Name = "rayon_ok_ultraButton1";
            this.rayon_ok_ultraButton1.Size = new System.Drawing.Size(83, 32);
            this.rayon_ok_ultraButton1.TabIndex = 7;
            this.rayon_ok_ultraButton1.Text = "OK";
            this.rayon_ok_ultraButton1.Click += new System.EventHandler(this.Rayon_ok_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(12, 73);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Stock :";
            // 
            // ultraLabel4
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Rayon :";
            // 
            // stock_rayon_comboBox1
            // 
            this.stock_rayon_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_rayon_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_rayon_comboBox1.DataSource = this.stockBindingSource;
            this.stock_rayon_comboBox1.DisplayMember = "stk_libelle";
            this.stock_rayon_comboBox1.FormattingEnabled = true;
            this.stock_rayon_comboBox1.Location = new System.Drawing.Point(91, 70);
            this.stock_rayon_comboBox1.Name = "stock_rayon_comboBox1";
            this.stock_rayon_comboBox1.Size = new System.Drawing.Size(320, 26);
            this.stock_rayon_comboBox1.TabIndex = 2;
            this.stock_rayon_comboBox1.ValueMember = "stk_id";
            // 
            // inv_fam_ultraGroupBox1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.inv_fam_ultraGroupBox1.Appearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.inv_fam_ultraGroupBox1.ContentAreaAppearance = appearance19;
            this.inv_fam_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.inv_fam_ultraGroupBox1.ContentPadding.Left = 6;
            this.inv_fam_ultraGroupBox1.ContentPadding.Right = 6;
            this.inv_fam_ultraGroupBox1.ContentPadding.Top = 6;
            this.inv_fam_ultraGroupBox1.Controls.Add(this.tout_fam_ultraButton1);
            this.inv_fam_ultraGroupBox1.Controls.Add(this.ok_fam_ultraButton);
            this.inv_fam_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.inv_fam_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.inv_fam_ultraGroupBox1.Controls.Add(this.stock_comboBox);
            this.inv_fam_ultraGroupBox1.Controls.Add(this.fam_comboBox);
            this.inv_fam_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance20.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.FontData.BoldAsString = "True";
            appearance20.ForeColor = System.Drawing.Color.White;
            this.inv_fam_ultraGroupBox1.HeaderAppearance = appearance20;
            this.inv_fam_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.inv_fam_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.inv_fam_ultraGroupBox1.Location = new System.Drawing.Point(3, 197);
            this.inv_fam_ultraGroupBox1.Name = "inv_fam_ultraGroupBox1";
            this.inv_fam_ultraGroupBox1.Size = new System.Drawing.Size(414, 142);
            this.inv_fam_ultraGroupBox1.StyleSetName = " ";
            this.inv_fam_ultraGroupBox1.TabIndex = 34;
            this.inv_fam_ultraGroupBox1.Text = "Nouvel Inventaire par Famille";
            this.inv_fam_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Rectangular;
            // 
            // tout_fam_ultraButton1
            // 
            this.tout_fam_ultraButton1.Location = new System.Drawing.Point(12, 102);
            this.tout_fam_ultraButton1.Name = "tout_fam_ultraButton1";
            this.tout_fam_ultraButton1.Size = new System.Drawing.Size(144, 32);
            this.tout_fam_ultraButton1.TabIndex = 10;
            this.tout_fam_ultraButton1.Text = "Toutes les familles";
            this.tout_fam_ultraButton1.Click += new System.EventHandler(this.Tout_fam_ultraButton1_Click);
            // 
            // ok_fam_ultraButton
            // 
            this.ok_fam_ultraButton.Location = new System.Drawing.Point(328, 102);
            this.ok_fam_ultraButton.Name = "ok_fam_ultraButton";
            this.ok_fam_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_fam_ultraButton.TabIndex = 7;
            this.ok_fam_ultraButton.Text = "OK";
            this.ok_fam_ultraButton.Click += new System.EventHandler(this.Ok_fam_ultraButton_Click);
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 73);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Stock :";
            // 
            // ultraLabel2
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Famille :";
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox.DataSource = this.stockBindingSource;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(91, 70);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(320, 26);
            this.stock_comboBox.TabIndex = 2;
            this.stock_comboBox.ValueMember = "stk_id";
            // 
            // fam_comboBox
            // 
            this.fam_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox.DataSource = this.familleBindingSource;
            this.fam_comboBox.DisplayMember = "fam_libelle";
            this.fam_comboBox.FormattingEnabled = true;
            this.fam_comboBox.Location = new System.Drawing.Point(91, 38);
            this.fam_comboBox.Name = "fam_comboBox";
            this.fam_comboBox.Size = new System.Drawing.Size(320, 26);
            this.fam_comboBox.TabIndex = 1;
            this.fam_comboBox.ValueMember = "fam_id";
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            this.familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N')";
            // 
            // ultraGroupBox2
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            appearance24.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance24;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.id_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.pas_tous_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.police_numericUpDown1);
            this.ultraGroupBox2.Controls.Add(this.ref_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.pua_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.qte_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.puv_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance25.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance25;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(414, 194);
            this.ultraGroupBox2.StyleSetName = " ";
            this.ultraGroupBox2.TabIndex = 36;
            this.ultraGroupBox2.Text = "Options d'édition";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Rectangular;
            // 
            // id_checkBox1
            // 
            this.id_checkBox1.Location = new System.Drawing.Point(257, 81);
            this.id_checkBox1.Name = "id_checkBox1";
            this.id_checkBox1.Size = new System.Drawing.Size(162, 26);
            this.id_checkBox1.TabIndex = 16;
            this.id_checkBox1.Text = "Afficher ID produit";
            this.id_checkBox1.UseVisualStyleBackColor = true;
            // 
            // pas_tous_checkBox1
            // 
            this.pas_tous_checkBox1.Location = new System.Drawing.Point(257, 39);
            this.pas_tous_checkBox1.Name = "pas_tous_checkBox1";
            this.pas_tous_checkBox1.Size = new System.Drawing.Size(162, 50);
            this.pas_tous_checkBox1.TabIndex = 15;
            this.pas_tous_checkBox1.Text = "Sélectionner une partie à traiter";
            this.pas_tous_checkBox1.UseVisualStyleBackColor = true;
            // 
            // police_numericUpDown1
            // 
            this.police_numericUpDown1.Location = new System.Drawing.Point(197, 158);
            this.police_numericUpDown1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.police_numericUpDown1.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.police_numericUpDown1.Name = "police_numericUpDown1";
            this.police_numericUpDown1.Size = new System.Drawing.Size(44, 24);
            this.police_numericUpDown1.TabIndex = 14;
            this.police_numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ref_checkBox1
            // 
            this.ref_checkBox1.AutoSize = true;
            this.ref_checkBox1.Checked = true;
            this.ref_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ref_checkBox1.Location = new System.Drawing.Point(29, 123);
            this.ref_checkBox1.Name = "ref_checkBox1";
            this.ref_checkBox1.Size = new System.Drawing.Size(150, 22);
            this.ref_checkBox1.TabIndex = 13;
            this.ref_checkBox1.Text = "Afficher références";
            this.ref_checkBox1.UseVisualStyleBackColor = true;
            // 
            // pua_checkBox1
            // 
            this.pua_checkBox1.AutoSize = true;
            this.pua_checkBox1.Checked = true;
            this.pua_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pua_checkBox1.Location = new System.Drawing.Point(29, 95);
            this.pua_checkBox1.Name = "pua_checkBox1";
            this.pua_checkBox1.Size = new System.Drawing.Size(154, 22);
            this.pua_checkBox1.TabIndex = 12;
            this.pua_checkBox1.Text = "Afficher prix d'achat";
            this.pua_checkBox1.UseVisualStyleBackColor = true;
            // 
            // qte_checkBox1
            // 
            this.qte_checkBox1.AutoSize = true;
            this.qte_checkBox1.Location = new System.Drawing.Point(29, 67);
            this.qte_checkBox1.Name = "qte_checkBox1";
            this.qte_checkBox1.Size = new System.Drawing.Size(212, 22);
            this.qte_checkBox1.TabIndex = 11;
            this.qte_checkBox1.Text = "Afficher quantités théoriques";
            this.qte_checkBox1.UseVisualStyleBackColor = true;
            // 
            // puv_checkBox1
            // 
            this.puv_checkBox1.AutoSize = true;
            this.puv_checkBox1.Checked = true;
            this.puv_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.puv_checkBox1.Location = new System.Drawing.Point(29, 39);
            this.puv_checkBox1.Name = "puv_checkBox1";
            this.puv_checkBox1.Size = new System.Drawing.Size(162, 22);
            this.puv_checkBox1.TabIndex = 10;
            this.puv_checkBox1.Text = "Afficher prix de vente";
            this.puv_checkBox1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel5
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance26;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(12, 159);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Taille des caractères :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // rayonTableAdapter
            // 
            this.rayonTableAdapter.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // inventaireTableAdapter
            // 
            this.inventaireTableAdapter.ClearBeforeFill = true;
            // 
            // elem_inventaireTableAdapter1
            // 
            this.elem_inventaireTableAdapter1.ClearBeforeFill = true;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(147, 23);
            this.toolStripButton1.Text = "Importer un fichier";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // FormInventaireManuel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInventaireManuel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INVENTAIRE MANUEL";
            this.Load += new System.EventHandler(this.Form_inventaire_manuel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventaireBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.fournisseurBindingSource.Sort = "pers_nom asc";
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inv_fam_ultraGroupBox1)).EndInit();
            this.inv_fam_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.familleBindingSource.Sort = "fam_libelle asc";
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.police_numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource inventaireBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.inventaireTableAdapter inventaireTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_inventaireTableAdapter elem_inventaireTableAdapter1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox inv_fam_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ok_fam_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox stock_comboBox;
        private System.Windows.Forms.ComboBox fam_comboBox;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem traiter_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem suppr_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton traiter_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton visu_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton rayon_ok_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ComboBox stock_rayon_comboBox1;
        private System.Windows.Forms.ComboBox ray_comboBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource rayonBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters.rayonTableAdapter rayonTableAdapter;
        private Infragistics.Win.Misc.UltraButton tout_fam_ultraButton1;
        private Infragistics.Win.Misc.UltraButton tout_ray_ultraButton1;
        private System.Windows.Forms.PrintDialog printDialog1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.NumericUpDown police_numericUpDown1;
        private System.Windows.Forms.CheckBox ref_checkBox1;
        private System.Windows.Forms.CheckBox pua_checkBox1;
        private System.Windows.Forms.CheckBox qte_checkBox1;
        private System.Windows.Forms.CheckBox puv_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.CheckBox pas_tous_checkBox1;
        private System.Windows.Forms.CheckBox id_checkBox1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton tous_fourn_ultraButton1;
        private Infragistics.Win.Misc.UltraButton fourn_ok_ultraButton2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.ComboBox stock_fourn_comboBox1;
        private System.Windows.Forms.ComboBox fourn_comboBox2;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
