namespace BraleZo.GestionCommerciale.meuble
{
    partial class FormTableauAchatMensuel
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauAchatMensuel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("MOIS", 983045620);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.colonnesultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.echeanceultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.profultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.designultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.familleultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fournultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dateultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.montantultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.banqueultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.colonnesultraPanel1.ClientArea.SuspendLayout();
            this.colonnesultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.echeanceultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.montantultraCheckEditor1)).BeginInit();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banqueultraCheckEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.colonnesultraPanel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 122);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // colonnesultraPanel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.colonnesultraPanel1.Appearance = appearance3;
            // 
            // colonnesultraPanel1.ClientArea
            // 
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.banqueultraCheckEditor1);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.echeanceultraCheckEditor2);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.profultraCheckEditor1);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.designultraCheckEditor3);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.familleultraCheckEditor2);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.fournultraCheckEditor1);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.dateultraCheckEditor1);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.montantultraCheckEditor1);
            this.colonnesultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.colonnesultraPanel1.Location = new System.Drawing.Point(6, 84);
            this.colonnesultraPanel1.Name = "colonnesultraPanel1";
            this.colonnesultraPanel1.Size = new System.Drawing.Size(966, 32);
            this.colonnesultraPanel1.TabIndex = 7;
            // 
            // echeanceultraCheckEditor2
            // 
            this.echeanceultraCheckEditor2.Location = new System.Drawing.Point(766, 5);
            this.echeanceultraCheckEditor2.Name = "echeanceultraCheckEditor2";
            this.echeanceultraCheckEditor2.Size = new System.Drawing.Size(105, 20);
            this.echeanceultraCheckEditor2.TabIndex = 13;
            this.echeanceultraCheckEditor2.Text = "Echéance";
            this.echeanceultraCheckEditor2.CheckedChanged += new System.EventHandler(this.echeanceultraCheckEditor2_CheckedChanged);
            // 
            // profultraCheckEditor1
            // 
            this.profultraCheckEditor1.Location = new System.Drawing.Point(645, 5);
            this.profultraCheckEditor1.Name = "profultraCheckEditor1";
            this.profultraCheckEditor1.Size = new System.Drawing.Size(125, 20);
            this.profultraCheckEditor1.TabIndex = 12;
            this.profultraCheckEditor1.Text = "N° Proforma";
            this.profultraCheckEditor1.CheckedChanged += new System.EventHandler(this.profultraCheckEditor1_CheckedChanged);
            // 
            // designultraCheckEditor3
            // 
            this.designultraCheckEditor3.Location = new System.Drawing.Point(523, 5);
            this.designultraCheckEditor3.Name = "designultraCheckEditor3";
            this.designultraCheckEditor3.Size = new System.Drawing.Size(116, 20);
            this.designultraCheckEditor3.TabIndex = 11;
            this.designultraCheckEditor3.Text = "Désignation";
            this.designultraCheckEditor3.CheckedChanged += new System.EventHandler(this.designultraCheckEditor3_CheckedChanged);
            // 
            // familleultraCheckEditor2
            // 
            this.familleultraCheckEditor2.Checked = true;
            this.familleultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.familleultraCheckEditor2.Location = new System.Drawing.Point(437, 5);
            this.familleultraCheckEditor2.Name = "familleultraCheckEditor2";
            this.familleultraCheckEditor2.Size = new System.Drawing.Size(80, 20);
            this.familleultraCheckEditor2.TabIndex = 10;
            this.familleultraCheckEditor2.Text = "Famille";
            this.familleultraCheckEditor2.CheckedChanged += new System.EventHandler(this.familleultraCheckEditor2_CheckedChanged);
            // 
            // fournultraCheckEditor1
            // 
            this.fournultraCheckEditor1.Location = new System.Drawing.Point(315, 5);
            this.fournultraCheckEditor1.Name = "fournultraCheckEditor1";
            this.fournultraCheckEditor1.Size = new System.Drawing.Size(116, 20);
            this.fournultraCheckEditor1.TabIndex = 9;
            this.fournultraCheckEditor1.Text = "Fournisseur";
            this.fournultraCheckEditor1.CheckedChanged += new System.EventHandler(this.fournultraCheckEditor1_CheckedChanged);
            // 
            // dateultraCheckEditor1
            // 
            this.dateultraCheckEditor1.Location = new System.Drawing.Point(248, 5);
            this.dateultraCheckEditor1.Name = "dateultraCheckEditor1";
            this.dateultraCheckEditor1.Size = new System.Drawing.Size(61, 20);
            this.dateultraCheckEditor1.TabIndex = 8;
            this.dateultraCheckEditor1.Text = "Date";
            this.dateultraCheckEditor1.CheckedChanged += new System.EventHandler(this.dateultraCheckEditor1_CheckedChanged);
            // 
            // montantultraCheckEditor1
            // 
            this.montantultraCheckEditor1.Checked = true;
            this.montantultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.montantultraCheckEditor1.Location = new System.Drawing.Point(154, 5);
            this.montantultraCheckEditor1.Name = "montantultraCheckEditor1";
            this.montantultraCheckEditor1.Size = new System.Drawing.Size(88, 20);
            this.montantultraCheckEditor1.TabIndex = 7;
            this.montantultraCheckEditor1.Text = "Montant";
            this.montantultraCheckEditor1.CheckedChanged += new System.EventHandler(this.montantultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(171, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Colonnes visibles :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.fin_ultraDateTimeEditor1_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter_1);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown_1);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 147);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 315);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridGroup1.Key = "MOIS";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FixedRowStyle = Infragistics.Win.UltraWinGrid.FixedRowStyle.Top;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 299);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid_AfterRowFilterChanged);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // banqueultraCheckEditor1
            // 
            this.banqueultraCheckEditor1.Location = new System.Drawing.Point(867, 5);
            this.banqueultraCheckEditor1.Name = "banqueultraCheckEditor1";
            this.banqueultraCheckEditor1.Size = new System.Drawing.Size(96, 20);
            this.banqueultraCheckEditor1.TabIndex = 14;
            this.banqueultraCheckEditor1.Text = "Banque";
            this.banqueultraCheckEditor1.CheckedChanged += new System.EventHandler(this.banqueultraCheckEditor1_CheckedChanged);
            // 
            // FormTableauAchatMensuel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormTableauAchatMensuel";
            this.Text = "Tableau Achats Mensuel";
            this.Load += new System.EventHandler(this.FormTableauAchatMensuel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.colonnesultraPanel1.ClientArea.ResumeLayout(false);
            this.colonnesultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.echeanceultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.montantultraCheckEditor1)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banqueultraCheckEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraPanel colonnesultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor designultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor familleultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor fournultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dateultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor montantultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor echeanceultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor profultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor banqueultraCheckEditor1;
    }
}
