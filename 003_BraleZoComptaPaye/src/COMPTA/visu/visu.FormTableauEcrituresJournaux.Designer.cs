namespace BraleZo.ComptaPaye.COMPTA.visu {

partial class FormTableauEcrituresJournaux
{
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauEcrituresJournaux));
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Column 0");
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
                Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
                this.toolStrip1 = new System.Windows.Forms.ToolStrip();
                this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
                this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
                this.periode_panel = new System.Windows.Forms.Panel();
                this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
                this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
                this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
                this.printDialog1 = new System.Windows.Forms.PrintDialog();
                this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
                this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
                this.recent_ancien_checkBox1 = new System.Windows.Forms.CheckBox();
                this.toolStrip1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
                this.ultraGroupBox5.SuspendLayout();
                this.periode_panel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
                this.ultraGroupBox2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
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
                this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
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
                this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
                appearance1.BackColor = System.Drawing.Color.White;
                appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance1.BorderColor = System.Drawing.Color.White;
                appearance1.BorderColor2 = System.Drawing.Color.White;
                this.ultraGroupBox5.ContentAreaAppearance = appearance1;
                this.ultraGroupBox5.Controls.Add(this.recent_ancien_checkBox1);
                this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
                this.ultraGroupBox5.Controls.Add(this.periode_panel);
                this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
                this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
                appearance2.BackColor = System.Drawing.Color.White;
                appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
                appearance2.BorderColor = System.Drawing.Color.White;
                appearance2.BorderColor2 = System.Drawing.Color.White;
                appearance2.FontData.BoldAsString = "True";
                this.ultraGroupBox5.HeaderAppearance = appearance2;
                this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
                this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
                this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
                this.ultraGroupBox5.Name = "ultraGroupBox5";
                this.ultraGroupBox5.Size = new System.Drawing.Size(1008, 88);
                this.ultraGroupBox5.TabIndex = 62;
                this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
                this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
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
                this.periode_panel.Controls.Add(this.ultraLabel2);
                this.periode_panel.Controls.Add(this.ultraLabel3);
                this.periode_panel.Location = new System.Drawing.Point(21, 42);
                this.periode_panel.Name = "periode_panel";
                this.periode_panel.Size = new System.Drawing.Size(427, 36);
                this.periode_panel.TabIndex = 0;
                // 
                // fin_ultraDateTimeEditor1
                // 
                this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2015, 8, 10, 0, 0, 0, 0);
                this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
                this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
                this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
                this.fin_ultraDateTimeEditor1.TabIndex = 4;
                this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2015, 8, 10, 0, 0, 0, 0);
                this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
                this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
                // 
                // deb_ultraDateTimeEditor2
                // 
                this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2015, 8, 10, 0, 0, 0, 0);
                this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
                this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
                this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
                this.deb_ultraDateTimeEditor2.TabIndex = 3;
                this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2015, 8, 10, 0, 0, 0, 0);
                this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
                this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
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
                appearance3.BackColor = System.Drawing.Color.White;
                appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance3.BorderColor = System.Drawing.Color.White;
                this.ultraGroupBox2.ContentAreaAppearance = appearance3;
                this.ultraGroupBox2.Controls.Add(this.ultraGrid);
                this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
                this.ultraGroupBox2.Name = "ultraGroupBox2";
                this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 337);
                this.ultraGroupBox2.TabIndex = 63;
                // 
                // ultraGrid
                // 
                this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.ultraGrid.DataSource = this.ultraDataSource1;
                appearance4.BackColor = System.Drawing.Color.Transparent;
                appearance4.BackColor2 = System.Drawing.Color.Transparent;
                appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance4.BorderColor = System.Drawing.Color.White;
                appearance4.BorderColor2 = System.Drawing.Color.White;
                appearance4.BorderColor3DBase = System.Drawing.Color.White;
                this.ultraGrid.DisplayLayout.Appearance = appearance4;
                ultraGridColumn1.Header.VisiblePosition = 0;
                ultraGridColumn1.Hidden = true;
                ultraGridColumn1.Width = 46;
                appearance5.BackColor = System.Drawing.Color.Silver;
                appearance5.TextHAlignAsString = "Center";
                ultraGridColumn2.CellAppearance = appearance5;
                ultraGridColumn2.Header.Caption = "JOURNAL";
                ultraGridColumn2.Header.VisiblePosition = 1;
                ultraGridColumn2.Width = 269;
                ultraGridColumn3.Header.VisiblePosition = 2;
                ultraGridBand1.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
                appearance6.TextHAlignAsString = "Center";
                ultraGridBand1.Header.Appearance = appearance6;
                this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
                this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
                appearance7.BackColor = System.Drawing.Color.Transparent;
                this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
                this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
                appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance8.ForeColor = System.Drawing.Color.White;
                appearance8.TextHAlignAsString = "Left";
                appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
                this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
                appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
                appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
                appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
                this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
                this.ultraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
                this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
                appearance11.BackColor = System.Drawing.Color.Orange;
                appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
                appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
                appearance11.ForeColor = System.Drawing.Color.Black;
                this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
                this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
                this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
                this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                this.ultraGrid.Location = new System.Drawing.Point(6, 8);
                this.ultraGrid.Name = "ultraGrid";
                this.ultraGrid.Size = new System.Drawing.Size(996, 321);
                this.ultraGrid.TabIndex = 49;
                // 
                // ultraDataSource1
                // 
                this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
                // 
                // printDialog1
                // 
                this.printDialog1.UseEXDialog = true;
                // 
                // ultraGridExcelExporter1
                // 
                this.ultraGridExcelExporter1.RowExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.RowExportingEventHandler(this.ultraGridExcelExporter1_RowExporting);
                this.ultraGridExcelExporter1.RowExported += new Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventHandler(this.ultraGridExcelExporter1_RowExported);
                // 
                // ultraGridPrintDocument1
                // 
                this.ultraGridPrintDocument1.FitWidthToPages = 1;
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // 
                // recent_ancien_checkBox1
                // 
                this.recent_ancien_checkBox1.AutoSize = true;
                this.recent_ancien_checkBox1.BackColor = System.Drawing.Color.Transparent;
                this.recent_ancien_checkBox1.Checked = true;
                this.recent_ancien_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
                this.recent_ancien_checkBox1.Location = new System.Drawing.Point(656, 46);
                this.recent_ancien_checkBox1.Name = "recent_ancien_checkBox1";
                this.recent_ancien_checkBox1.Size = new System.Drawing.Size(306, 24);
                this.recent_ancien_checkBox1.TabIndex = 6;
                this.recent_ancien_checkBox1.Text = "du mois le plus récent au plus ancien";
                this.recent_ancien_checkBox1.UseVisualStyleBackColor = false;
                // 
                // FormTableauEcrituresJournaux
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.ClientSize = new System.Drawing.Size(1008, 450);
                this.Controls.Add(this.ultraGroupBox2);
                this.Controls.Add(this.ultraGroupBox5);
                this.Controls.Add(this.toolStrip1);
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.KeyPreview = true;
                this.Name = "FormTableauEcrituresJournaux";
                this.Text = "Tableau Journaux";
                this.Load += new System.EventHandler(this.Form_model_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
                this.ultraGroupBox5.ResumeLayout(false);
                this.ultraGroupBox5.PerformLayout();
                this.periode_panel.ResumeLayout(false);
                this.periode_panel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
                this.ultraGroupBox2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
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
    private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    private System.Windows.Forms.PrintDialog printDialog1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
    private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
    private System.Windows.Forms.CheckBox recent_ancien_checkBox1;
}
}
