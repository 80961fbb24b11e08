namespace BraleZo.GestionCommerciale
{
    partial class Form_liste_fac_bl_vente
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liste_bl_fac", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("doc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fac");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date_valid");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Règlement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock1");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_fac_bl_vente));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.VisualiserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.facturer_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.supprtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listeblfacBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.presentation_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.détailléeParBLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalParBLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parPrixParBLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.annee_toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_fac_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_date_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_fac_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.valid_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_fac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.deb_fac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.liste_bl_facTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.liste_bl_facTableAdapter();
            this.elem_fac_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter();
            this.elem_bl_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter();
            this.cheque_encaissTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
            this.elem_bl_facTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_facTableAdapter();
            this.articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listeblfacBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.listeblfacBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Doc";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 57;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Id";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 85;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.Caption = "Date";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 101;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Header.Caption = "N° Facture";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 111;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "Validation";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 108;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn11.Header.Caption = "Client";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Width = 182;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance8;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 95;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 160;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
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
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            appearance11.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = System.Drawing.Color.Orange;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(2, 187);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(988, 377);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VisualiserToolStripMenuItem,
            this.impr_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.valid_toolStripMenuItem1,
            this.facturer_toolStripMenuItem1,
            this.toolStripSeparator2,
            this.supprtoolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            // 
            // VisualiserToolStripMenuItem
            // 
            this.VisualiserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("VisualiserToolStripMenuItem.Image")));
            this.VisualiserToolStripMenuItem.Name = "VisualiserToolStripMenuItem";
            this.VisualiserToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.VisualiserToolStripMenuItem.Text = "Visualiser";
            this.VisualiserToolStripMenuItem.Click += new System.EventHandler(this.VisualiserToolStripMenuItem_Click);
            // 
            // impr_toolStripMenuItem1
            // 
            this.impr_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripMenuItem1.Image")));
            this.impr_toolStripMenuItem1.Name = "impr_toolStripMenuItem1";
            this.impr_toolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.impr_toolStripMenuItem1.Text = "Imprimer";
            this.impr_toolStripMenuItem1.Click += new System.EventHandler(this.impr_toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // valid_toolStripMenuItem1
            // 
            this.valid_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripMenuItem1.Image")));
            this.valid_toolStripMenuItem1.Name = "valid_toolStripMenuItem1";
            this.valid_toolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.valid_toolStripMenuItem1.Text = "Valider";
            this.valid_toolStripMenuItem1.Visible = false;
            this.valid_toolStripMenuItem1.Click += new System.EventHandler(this.valid_toolStripMenuItem1_Click);
            // 
            // facturer_toolStripMenuItem1
            // 
            this.facturer_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("facturer_toolStripMenuItem1.Image")));
            this.facturer_toolStripMenuItem1.Name = "facturer_toolStripMenuItem1";
            this.facturer_toolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.facturer_toolStripMenuItem1.Text = "Facturer";
            this.facturer_toolStripMenuItem1.Visible = false;
            this.facturer_toolStripMenuItem1.Click += new System.EventHandler(this.facturer_toolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // supprtoolStripMenuItem1
            // 
            this.supprtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("supprtoolStripMenuItem1.Image")));
            this.supprtoolStripMenuItem1.Name = "supprtoolStripMenuItem1";
            this.supprtoolStripMenuItem1.Size = new System.Drawing.Size(152, 24);
            this.supprtoolStripMenuItem1.Text = "Supprimer";
            this.supprtoolStripMenuItem1.Visible = false;
            this.supprtoolStripMenuItem1.Click += new System.EventHandler(this.supprtoolStripMenuItem1_Click);
            // 
            // listeblfacBindingSource
            // 
            this.listeblfacBindingSource.DataMember = "liste_bl_fac";
            this.listeblfacBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presentation_toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.annee_toolStripTextBox1,
            this.valid_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // presentation_toolStripDropDownButton1
            // 
            this.presentation_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailléeParBLToolStripMenuItem,
            this.totalParBLToolStripMenuItem,
            this.parPrixParBLToolStripMenuItem});
            this.presentation_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("presentation_toolStripDropDownButton1.Image")));
            this.presentation_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.presentation_toolStripDropDownButton1.Name = "presentation_toolStripDropDownButton1";
            this.presentation_toolStripDropDownButton1.Size = new System.Drawing.Size(117, 22);
            this.presentation_toolStripDropDownButton1.Text = "Présentation";
            // 
            // détailléeParBLToolStripMenuItem
            // 
            this.détailléeParBLToolStripMenuItem.Checked = true;
            this.détailléeParBLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.détailléeParBLToolStripMenuItem.Name = "détailléeParBLToolStripMenuItem";
            this.détailléeParBLToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.détailléeParBLToolStripMenuItem.Text = "Détaillée par BL";
            this.détailléeParBLToolStripMenuItem.Click += new System.EventHandler(this.détailléeParBLToolStripMenuItem_Click);
            // 
            // totalParBLToolStripMenuItem
            // 
            this.totalParBLToolStripMenuItem.Name = "totalParBLToolStripMenuItem";
            this.totalParBLToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.totalParBLToolStripMenuItem.Text = "Total par BL";
            this.totalParBLToolStripMenuItem.Click += new System.EventHandler(this.totalParBLToolStripMenuItem_Click);
            // 
            // parPrixParBLToolStripMenuItem
            // 
            this.parPrixParBLToolStripMenuItem.Name = "parPrixParBLToolStripMenuItem";
            this.parPrixParBLToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.parPrixParBLToolStripMenuItem.Text = "Par Prix par BL";
            this.parPrixParBLToolStripMenuItem.Click += new System.EventHandler(this.parPrixParBLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(114, 22);
            this.toolStripLabel1.Text = "Charger année :";
            // 
            // annee_toolStripTextBox1
            // 
            this.annee_toolStripTextBox1.Name = "annee_toolStripTextBox1";
            this.annee_toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.valid_toolStripButton1.Text = "Valider";
            // 
            // ultraGroupBox4
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance14;
            this.ultraGroupBox4.Controls.Add(this.annul_fac_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.annul_date_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.valid_fac_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.valid_date_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.fin_fac_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.deb_fac_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.type_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 160);
            this.ultraGroupBox4.TabIndex = 51;
            this.ultraGroupBox4.Text = "FILTRES";
            // 
            // annul_fac_ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_fac_ultraButton1.Appearance = appearance4;
            this.annul_fac_ultraButton1.Location = new System.Drawing.Point(715, 123);
            this.annul_fac_ultraButton1.Name = "annul_fac_ultraButton1";
            this.annul_fac_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.annul_fac_ultraButton1.TabIndex = 64;
            this.annul_fac_ultraButton1.Text = "Annuler";
            this.annul_fac_ultraButton1.Click += new System.EventHandler(this.annul_fac_ultraButton1_Click);
            // 
            // annul_date_ultraButton2
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_date_ultraButton2.Appearance = appearance3;
            this.annul_date_ultraButton2.Location = new System.Drawing.Point(715, 91);
            this.annul_date_ultraButton2.Name = "annul_date_ultraButton2";
            this.annul_date_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_date_ultraButton2.TabIndex = 63;
            this.annul_date_ultraButton2.Text = "Annuler";
            this.annul_date_ultraButton2.Click += new System.EventHandler(this.annul_date_ultraButton2_Click);
            // 
            // valid_fac_ultraButton1
            // 
            appearance22.Image = resources.GetObject("appearance22.Image");
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_fac_ultraButton1.Appearance = appearance22;
            this.valid_fac_ultraButton1.Location = new System.Drawing.Point(554, 123);
            this.valid_fac_ultraButton1.Name = "valid_fac_ultraButton1";
            this.valid_fac_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_fac_ultraButton1.TabIndex = 62;
            this.valid_fac_ultraButton1.Text = "Valider";
            this.valid_fac_ultraButton1.Click += new System.EventHandler(this.valid_fac_ultraButton1_Click);
            // 
            // valid_date_ultraButton1
            // 
            appearance21.Image = resources.GetObject("appearance21.Image");
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_date_ultraButton1.Appearance = appearance21;
            this.valid_date_ultraButton1.Location = new System.Drawing.Point(554, 91);
            this.valid_date_ultraButton1.Name = "valid_date_ultraButton1";
            this.valid_date_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_date_ultraButton1.TabIndex = 61;
            this.valid_date_ultraButton1.Text = "Valider";
            this.valid_date_ultraButton1.Click += new System.EventHandler(this.valid_date_ultraButton1_Click);
            // 
            // ultraLabel6
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance15;
            this.ultraLabel6.Location = new System.Drawing.Point(321, 129);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(33, 23);
            this.ultraLabel6.TabIndex = 60;
            this.ultraLabel6.Text = "et";
            // 
            // fin_fac_ultraMaskedEdit1
            // 
            appearance16.TextHAlignAsString = "Right";
            this.fin_fac_ultraMaskedEdit1.Appearance = appearance16;
            this.fin_fac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.fin_fac_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.fin_fac_ultraMaskedEdit1.Location = new System.Drawing.Point(369, 125);
            this.fin_fac_ultraMaskedEdit1.Name = "fin_fac_ultraMaskedEdit1";
            this.fin_fac_ultraMaskedEdit1.Size = new System.Drawing.Size(125, 26);
            this.fin_fac_ultraMaskedEdit1.TabIndex = 59;
            this.fin_fac_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_fac_ultraMaskedEdit1_KeyDown);
            // 
            // deb_fac_ultraMaskedEdit1
            // 
            appearance17.TextHAlignAsString = "Right";
            this.deb_fac_ultraMaskedEdit1.Appearance = appearance17;
            this.deb_fac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.deb_fac_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.deb_fac_ultraMaskedEdit1.Location = new System.Drawing.Point(180, 125);
            this.deb_fac_ultraMaskedEdit1.Name = "deb_fac_ultraMaskedEdit1";
            this.deb_fac_ultraMaskedEdit1.Size = new System.Drawing.Size(125, 26);
            this.deb_fac_ultraMaskedEdit1.TabIndex = 58;
            this.deb_fac_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_fac_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.Location = new System.Drawing.Point(321, 96);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(33, 23);
            this.ultraLabel5.TabIndex = 57;
            this.ultraLabel5.Text = "et";
            // 
            // cli_ultraTextEditor1
            // 
            this.cli_ultraTextEditor1.Location = new System.Drawing.Point(180, 57);
            this.cli_ultraTextEditor1.Name = "cli_ultraTextEditor1";
            this.cli_ultraTextEditor1.Size = new System.Drawing.Size(314, 28);
            this.cli_ultraTextEditor1.TabIndex = 56;
            this.cli_ultraTextEditor1.TextChanged += new System.EventHandler(this.cli_ultraTextEditor1_TextChanged);
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 61);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "CLIENT :";
            // 
            // ultraLabel3
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 129);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "N° FAC compris entre";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.DateTime = new System.DateTime(2011, 2, 7, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(369, 91);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 53;
            this.fin_ultraDateTimeEditor2.Value = new System.DateTime(2011, 2, 7, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2011, 2, 7, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(180, 91);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(125, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 52;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2011, 2, 7, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 96);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(168, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Date comprise entre";
            // 
            // type_comboBox1
            // 
            this.type_comboBox1.FormattingEnabled = true;
            this.type_comboBox1.Items.AddRange(new object[] {
            "FACTURE",
            "BL",
            "TOUS"});
            this.type_comboBox1.Location = new System.Drawing.Point(180, 23);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new System.Drawing.Size(174, 28);
            this.type_comboBox1.TabIndex = 50;
            this.type_comboBox1.Visible = false;
            this.type_comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // ultraLabel1
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(153, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Type de document :";
            this.ultraLabel1.Visible = false;
            // 
            // liste_bl_facTableAdapter
            // 
            this.liste_bl_facTableAdapter.ClearBeforeFill = true;
            // 
            // elem_fac_venteTableAdapter1
            // 
            this.elem_fac_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bl_venteTableAdapter1
            // 
            this.elem_bl_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // cheque_encaissTableAdapter1
            // 
            this.cheque_encaissTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_bl_facTableAdapter1
            // 
            this.elem_bl_facTableAdapter1.ClearBeforeFill = true;
            // 
            // articleTableAdapter1
            // 
            this.articleTableAdapter1.ClearBeforeFill = true;
            // 
            // venteTableAdapter1
            // 
            this.venteTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_liste_fac_bl_vente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_liste_fac_bl_vente";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "LISTE DES PIECES EMISES";
            this.Load += new System.EventHandler(this.Form_liste_fac_bl_vente_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_liste_fac_bl_vente_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listeblfacBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource listeblfacBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.liste_bl_facTableAdapter liste_bl_facTableAdapter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem VisualiserToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem supprtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem facturer_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter elem_fac_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter elem_bl_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_facTableAdapter elem_bl_facTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        private System.Windows.Forms.ToolStripMenuItem impr_toolStripMenuItem1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.ComboBox type_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cli_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fin_fac_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit deb_fac_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.Misc.UltraButton valid_fac_ultraButton1;
        public Infragistics.Win.Misc.UltraButton valid_date_ultraButton1;
        public Infragistics.Win.Misc.UltraButton annul_fac_ultraButton1;
        public Infragistics.Win.Misc.UltraButton annul_date_ultraButton2;
        private System.Windows.Forms.ToolStripDropDownButton presentation_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem détailléeParBLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalParBLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parPrixParBLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox annee_toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
    }
}
