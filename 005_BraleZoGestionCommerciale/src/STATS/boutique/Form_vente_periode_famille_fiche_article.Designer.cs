namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_vente_periode_famille_fiche_article
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stat_fam_tva_periode", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttc");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt TVA", 2);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_ca", 3);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_periode_famille_fiche_article));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vente_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.warning_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imp_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.col_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.pivot_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.to_marque_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.marge_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.rev_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.statfamtvaperiodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stats = new BraleZo.GestionCommerciale.datasets.DataSet_stats();
            this.stat_fam_tva_periodeTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.stat_fam_tva_periodeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statfamtvaperiodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 141);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 303);
            this.ultraGroupBox4.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.statfamtvaperiodeBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "FAMILLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "TVA";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 80;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "GROUPE";
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "Mt TTC";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 90;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance5;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 90;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance6;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Formula = "[ht]-[revient]";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 91;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance7;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Formula = "[ttc]-[ht]";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 92;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance8;
            ultraGridColumn14.DataType = typeof(decimal);
            ultraGridColumn14.Header.Caption = "% CA";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 85;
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
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(975, 294);
            this.ultraGrid.TabIndex = 1;
            this.ultraGrid.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.UltraGrid_FilterRow);
            this.ultraGrid.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid_AfterRowFilterChanged);
            this.ultraGrid.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.UltraGrid_FilterCellValueChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.ultraGroupBox1.Controls.Add(this.vente_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.warning_ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            appearance15.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance15;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 113);
            this.ultraGroupBox1.TabIndex = 53;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // vente_ultraButton1
            // 
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.vente_ultraButton1.Appearance = appearance23;
            this.vente_ultraButton1.Location = new System.Drawing.Point(700, 40);
            this.vente_ultraButton1.Name = "vente_ultraButton1";
            this.vente_ultraButton1.Size = new System.Drawing.Size(178, 29);
            this.vente_ultraButton1.TabIndex = 10;
            this.vente_ultraButton1.Text = "Charger / ventes";
            this.vente_ultraButton1.Click += new System.EventHandler(this.Vente_ultraButton1_Click);
            // 
            // warning_ultraLabel9
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.warning_ultraLabel9.Appearance = appearance16;
            this.warning_ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warning_ultraLabel9.Location = new System.Drawing.Point(26, 71);
            this.warning_ultraLabel9.Name = "warning_ultraLabel9";
            this.warning_ultraLabel9.Size = new System.Drawing.Size(946, 36);
            this.warning_ultraLabel9.TabIndex = 9;
            this.warning_ultraLabel9.Text = resources.GetString("warning_ultraLabel9.Text");
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(343, 40);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor2.TabIndex = 6;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor1_Enter);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(293, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "au :";
            // 
            // valid_period_ultraButton1
            // 
            appearance28.Image = resources.GetObject("appearance28.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_period_ultraButton1.Appearance = appearance28;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(541, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 8;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.Valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imp_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.col_toolStripButton2,
            this.toolStripButton2,
            this.pivot_toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.toolStrip1.Size = new System.Drawing.Size(984, 28);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imp_toolStripButton1
            // 
            this.imp_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imp_toolStripButton1.Image")));
            this.imp_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imp_toolStripButton1.Name = "imp_toolStripButton1";
            this.imp_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.imp_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.imp_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // col_toolStripButton2
            // 
            this.col_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.col_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("col_toolStripButton2.Image")));
            this.col_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.col_toolStripButton2.Name = "col_toolStripButton2";
            this.col_toolStripButton2.Size = new System.Drawing.Size(161, 22);
            this.col_toolStripButton2.Text = "Affichage des colonnes";
            this.col_toolStripButton2.Click += new System.EventHandler(this.Col_toolStripButton2_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(149, 22);
            this.toolStripButton2.Text = "Ajouter lignes cumuls";
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // pivot_toolStripButton3
            // 
            this.pivot_toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pivot_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("pivot_toolStripButton3.Image")));
            this.pivot_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pivot_toolStripButton3.Name = "pivot_toolStripButton3";
            this.pivot_toolStripButton3.Size = new System.Drawing.Size(111, 22);
            this.pivot_toolStripButton3.Text = "Tableau croisé ";
            this.pivot_toolStripButton3.Click += new System.EventHandler(this.Pivot_toolStripButton3_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGroupBox3
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance19.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance19;
            this.ultraGroupBox3.Controls.Add(this.to_marque_ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.marge_ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.tva_ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ttc_ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ht_ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.rev_ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Location = new System.Drawing.Point(1, 1);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(1500, 40);
            this.ultraGroupBox3.TabIndex = 55;
            // 
            // to_marque_ultraLabel9
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.to_marque_ultraLabel9.Appearance = appearance20;
            this.to_marque_ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.to_marque_ultraLabel9.Location = new System.Drawing.Point(1199, 9);
            this.to_marque_ultraLabel9.Name = "to_marque_ultraLabel9";
            this.to_marque_ultraLabel9.Size = new System.Drawing.Size(80, 23);
            this.to_marque_ultraLabel9.TabIndex = 12;
            this.to_marque_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel10
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance21;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(975, 9);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(220, 23);
            this.ultraLabel10.TabIndex = 11;
            this.ultraLabel10.Text = " % MARQUE (Marge/CA HT) :";
            // 
            // marge_ultraLabel13
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.marge_ultraLabel13.Appearance = appearance22;
            this.marge_ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marge_ultraLabel13.Location = new System.Drawing.Point(873, 9);
            this.marge_ultraLabel13.Name = "marge_ultraLabel13";
            this.marge_ultraLabel13.Size = new System.Drawing.Size(110, 23);
            this.marge_ultraLabel13.TabIndex = 10;
            this.marge_ultraLabel13.Text = "0,00";
            // 
            // tva_ultraLabel12
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.tva_ultraLabel12.Appearance = appearance24;
            this.tva_ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tva_ultraLabel12.Location = new System.Drawing.Point(705, 9);
            this.tva_ultraLabel12.Name = "tva_ultraLabel12";
            this.tva_ultraLabel12.Size = new System.Drawing.Size(90, 23);
            this.tva_ultraLabel12.TabIndex = 9;
            this.tva_ultraLabel12.Text = "0,00";
            // 
            // ttc_ultraLabel11
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ttc_ultraLabel11.Appearance = appearance25;
            this.ttc_ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttc_ultraLabel11.Location = new System.Drawing.Point(518, 9);
            this.ttc_ultraLabel11.Name = "ttc_ultraLabel11";
            this.ttc_ultraLabel11.Size = new System.Drawing.Size(140, 23);
            this.ttc_ultraLabel11.TabIndex = 8;
            this.ttc_ultraLabel11.Text = "0,00";
            // 
            // ht_ultraLabel10
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ht_ultraLabel10.Appearance = appearance26;
            this.ht_ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ht_ultraLabel10.Location = new System.Drawing.Point(329, 9);
            this.ht_ultraLabel10.Name = "ht_ultraLabel10";
            this.ht_ultraLabel10.Size = new System.Drawing.Size(140, 23);
            this.ht_ultraLabel10.TabIndex = 7;
            this.ht_ultraLabel10.Text = "0,00";
            // 
            // rev_ultraLabel9
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.rev_ultraLabel9.Appearance = appearance27;
            this.rev_ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rev_ultraLabel9.Location = new System.Drawing.Point(147, 9);
            this.rev_ultraLabel9.Name = "rev_ultraLabel9";
            this.rev_ultraLabel9.Size = new System.Drawing.Size(140, 23);
            this.rev_ultraLabel9.TabIndex = 6;
            this.rev_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel8
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance29;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(68, 9);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "REVIENT :";
            // 
            // ultraLabel7
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance30;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(797, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "MARGE :";
            // 
            // ultraLabel6
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(664, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "TVA :";
            // 
            // ultraLabel5
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(475, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "TTC :";
            // 
            // ultraLabel4
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance33;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(295, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "HT :";
            // 
            // ultraLabel3
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "TOTAL";
            // 
            // ultraPanel1
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance35;
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 444);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(984, 59);
            this.ultraPanel1.TabIndex = 56;
            // 
            // statfamtvaperiodeBindingSource
            // 
            this.statfamtvaperiodeBindingSource.DataMember = "stat_fam_tva_periode";
            this.statfamtvaperiodeBindingSource.DataSource = this.dataSet_stats;
            // 
            // dataSet_stats
            // 
            this.dataSet_stats.DataSetName = "DataSet_stats";
            this.dataSet_stats.EnforceConstraints = false;
            this.dataSet_stats.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stat_fam_tva_periodeTableAdapter
            // 
            this.stat_fam_tva_periodeTableAdapter.ClearBeforeFill = true;
            // 
            // Form_vente_periode_famille_fiche_article
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 503);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_vente_periode_famille_fiche_article";
            this.Text = "VENTES PAR FAMILLE ET TAUX TVA SUR PERIODE";
            this.Load += new System.EventHandler(this.Form_vente_periode_famille_fiche_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statfamtvaperiodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        protected Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imp_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton col_toolStripButton2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel to_marque_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel marge_ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel tva_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ttc_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ht_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel rev_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.BindingSource statfamtvaperiodeBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stats dataSet_stats;
        private BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.stat_fam_tva_periodeTableAdapter stat_fam_tva_periodeTableAdapter;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        protected Infragistics.Win.Misc.UltraLabel warning_ultraLabel9;
        protected Infragistics.Win.Misc.UltraButton vente_ultraButton1;
        private System.Windows.Forms.ToolStripButton pivot_toolStripButton3;
    }
}
