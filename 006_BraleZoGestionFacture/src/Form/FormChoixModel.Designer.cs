namespace BraleZo.GestionFacture.Form
{
	partial class FormChoixModel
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChoixModel));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LIB", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Intitulé");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Intitulé");
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.recherche_textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.impr_toolStripButton1,
			this.excel_toolStripButton1,
			this.nvo_toolStripButton,
			this.toolStripSeparator1,
			this.suppr_toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(803, 25);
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
			this.impr_toolStripButton1.Visible = false;
			// 
			// excel_toolStripButton1
			// 
			this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
			this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.excel_toolStripButton1.Name = "excel_toolStripButton1";
			this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
			this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
			this.excel_toolStripButton1.Visible = false;
			// 
			// nvo_toolStripButton
			// 
			this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
			this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nvo_toolStripButton.Name = "nvo_toolStripButton";
			this.nvo_toolStripButton.Size = new System.Drawing.Size(194, 22);
			this.nvo_toolStripButton.Text = "Nouveau Modele (ctrl+N)";
			this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
			this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// suppr_toolStripButton1
			// 
			this.suppr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
			this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
			this.suppr_toolStripButton1.Size = new System.Drawing.Size(220, 22);
			this.suppr_toolStripButton1.Text = "Supprimer le modèle sélectionné";
			this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
			// 
			// ultraGroupBox2
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance1.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox2.ContentAreaAppearance = appearance1;
			this.ultraGroupBox2.Controls.Add(this.recherche_textBox1);
			this.ultraGroupBox2.Controls.Add(this.label1);
			this.ultraGroupBox2.Controls.Add(this.ultraGrid);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(803, 425);
			this.ultraGroupBox2.TabIndex = 62;
			// 
			// recherche_textBox1
			// 
			this.recherche_textBox1.Location = new System.Drawing.Point(131, 10);
			this.recherche_textBox1.Name = "recherche_textBox1";
			this.recherche_textBox1.Size = new System.Drawing.Size(230, 26);
			this.recherche_textBox1.TabIndex = 51;
			this.recherche_textBox1.TextChanged += new System.EventHandler(this.Recherche_textBox1_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(25, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.TabIndex = 50;
			this.label1.Text = "Rechercher :";
			// 
			// ultraGrid
			// 
			this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGrid.DataSource = this.ultraDataSource1;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance2.BorderColor = System.Drawing.Color.White;
			appearance2.BorderColor2 = System.Drawing.Color.White;
			appearance2.BorderColor3DBase = System.Drawing.Color.White;
			this.ultraGrid.DisplayLayout.Appearance = appearance2;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Fournisseur reconnu par OCR";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 430;
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Width = 743;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3});
			this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
			this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Left";
			appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
			this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance7.BackColor = System.Drawing.Color.Orange;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
			this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGrid.Location = new System.Drawing.Point(6, 49);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(791, 368);
			this.ultraGrid.TabIndex = 49;
			this.ultraGrid.AfterRowActivate += new System.EventHandler(this.UltraGrid_AfterRowActivate);
			this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
			ultraDataColumn1,
			ultraDataColumn2,
			ultraDataColumn3});
			this.ultraDataSource1.Band.Key = "LIB";
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataMember = "LIB";
			this.bindingSource1.DataSource = this.ultraDataSource1;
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
			// FormChoixModel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(803, 450);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "FormChoixModel";
			this.Text = "Choix Modele";
			this.Load += new System.EventHandler(this.FormChoixModel_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChoixModel_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.TextBox recherche_textBox1;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
	}
}
