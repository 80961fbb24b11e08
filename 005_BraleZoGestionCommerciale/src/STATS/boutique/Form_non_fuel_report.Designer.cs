namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_non_fuel_report
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private double totv = 0;
        private double totv_groupe = 0;
        private double tota = 0;
        private double tota_groupe = 0;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4;
        private System.Windows.Forms.BindingSource nonfuelreportBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_reportTableAdapter non_fuel_reportTableAdapter;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel v_ht_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel carbu_m3_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel a_ht_ultraLabel5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_non_fuel_report));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("non_fuel_report", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tauxmarge", 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.nonfuelreportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.a_ht_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.v_ht_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.carbu_m3_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.non_fuel_reportTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_reportTableAdapter();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonfuelreportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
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
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 49);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraLabel2
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(264, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "au :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(316, 10);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 52;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(122, 10);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // valid_ultraButton1
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance18.Image")));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance21;
            this.valid_ultraButton1.Location = new System.Drawing.Point(603, 10);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance23;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance22;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 549);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.nonfuelreportBindingSource;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            appearance20.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance20;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.Header.Caption = "N°";
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 25);
            ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 27);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn35.Width = 64;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.Caption = "FAMILLE";
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(278, 0);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.Caption = "DETAIL";
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(246, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 179;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance7;
            ultraGridColumn39.Header.Caption = "CA HT du mois";
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 0);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance10;
            ultraGridColumn42.Header.Caption = "Prix d\'achat HT";
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(128, 25);
            ultraGridColumn42.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 27);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn42.Width = 158;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance27;
            ultraGridColumn40.Format = "0.00";
            ultraGridColumn40.Formula = "([vente_ht] - [revient_ht] )*100/[revient_ht]";
            ultraGridColumn40.Header.Caption = "Taux de marge";
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn42,
            ultraGridColumn40});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 533);
            this.ultraGrid.TabIndex = 49;
            // 
            // nonfuelreportBindingSource
            // 
            this.nonfuelreportBindingSource.DataMember = "non_fuel_report";
            this.nonfuelreportBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.EnforceConstraints = false;
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            appearance28.FontData.SizeInPoints = 11F;
            this.ultraGridPrintDocument1.Footer.Appearance = appearance28;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            appearance32.FontData.SizeInPoints = 12F;
            this.ultraGridPrintDocument1.Header.Appearance = appearance32;
            // 
            // ultraGroupBox1
            // 
            appearance30.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance30;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance24;
            this.ultraGroupBox1.Controls.Add(this.a_ht_ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.v_ht_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.carbu_m3_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 625);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 39);
            this.ultraGroupBox1.TabIndex = 55;
            // 
            // a_ht_ultraLabel5
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.FontData.BoldAsString = "True";
            appearance31.TextHAlignAsString = "Right";
            this.a_ht_ultraLabel5.Appearance = appearance31;
            this.a_ht_ultraLabel5.Location = new System.Drawing.Point(761, 10);
            this.a_ht_ultraLabel5.Name = "a_ht_ultraLabel5";
            this.a_ht_ultraLabel5.Size = new System.Drawing.Size(196, 23);
            this.a_ht_ultraLabel5.TabIndex = 53;
            this.a_ht_ultraLabel5.Text = "0,00";
            // 
            // v_ht_ultraLabel4
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.FontData.BoldAsString = "True";
            appearance29.TextHAlignAsString = "Right";
            this.v_ht_ultraLabel4.Appearance = appearance29;
            this.v_ht_ultraLabel4.Location = new System.Drawing.Point(488, 10);
            this.v_ht_ultraLabel4.Name = "v_ht_ultraLabel4";
            this.v_ht_ultraLabel4.Size = new System.Drawing.Size(240, 23);
            this.v_ht_ultraLabel4.TabIndex = 52;
            this.v_ht_ultraLabel4.Text = "0,00";
            // 
            // carbu_m3_ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            this.carbu_m3_ultraLabel4.Appearance = appearance1;
            this.carbu_m3_ultraLabel4.Location = new System.Drawing.Point(122, 10);
            this.carbu_m3_ultraLabel4.Name = "carbu_m3_ultraLabel4";
            this.carbu_m3_ultraLabel4.Size = new System.Drawing.Size(121, 23);
            this.carbu_m3_ultraLabel4.TabIndex = 51;
            this.carbu_m3_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel3
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "Carburants :";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            // 
            // non_fuel_reportTableAdapter
            // 
            this.non_fuel_reportTableAdapter.ClearBeforeFill = true;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // Form_non_fuel_report
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_non_fuel_report";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "NON FUEL REPORT";
            this.Load += new System.EventHandler(this.Form_non_fuel_report_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonfuelreportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
