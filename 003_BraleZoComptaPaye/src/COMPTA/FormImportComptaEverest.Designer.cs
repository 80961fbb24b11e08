namespace BraleZo.ComptaPaye.COMPTA
{
    partial class FormImportComptaEverest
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBIT");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDIT");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JO", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTITULE", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lettrage", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numecr", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("datevalid", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numcli", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateLet", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTITULE COMPTE", 7);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMPTE");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Intitule");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle_Ev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Intitule");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ecrituresUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fournultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fournUltraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cliUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.planUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.enrbutton1 = new System.Windows.Forms.Button();
            this.chargerbutton1 = new System.Windows.Forms.Button();
            this.sel_button = new System.Windows.Forms.Button();
            this.cliultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.joAncultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.joNvoultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.joultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mapbutton1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecrituresUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournUltraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cliUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cliultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.joAncultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.joNvoultraTextEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.joultraButton1);
            this.ultraGroupBox2.Controls.Add(this.label2);
            this.ultraGroupBox2.Controls.Add(this.joNvoultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.joAncultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.label1);
            this.ultraGroupBox2.Controls.Add(this.ecrituresUltraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(200, 100);
            this.ultraGroupBox2.TabIndex = 48;
            this.ultraGroupBox2.Text = "Ecritures";
            // 
            // ecrituresUltraGrid
            // 
            this.ecrituresUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ecrituresUltraGrid.DataSource = this.ultraDataSource1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ecrituresUltraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 120;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 90;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 40;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.DataType = typeof(System.DateTime);
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.DataType = typeof(System.DateTime);
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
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
            this.ecrituresUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ecrituresUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ecrituresUltraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ecrituresUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ecrituresUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ecrituresUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ecrituresUltraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ecrituresUltraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ecrituresUltraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.ecrituresUltraGrid.DisplayLayout.Override.RowSelectorWidth = 60;
            this.ecrituresUltraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ecrituresUltraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ecrituresUltraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ecrituresUltraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ecrituresUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ecrituresUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ecrituresUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ecrituresUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ecrituresUltraGrid.Location = new System.Drawing.Point(6, 67);
            this.ecrituresUltraGrid.Name = "ecrituresUltraGrid";
            this.ecrituresUltraGrid.Size = new System.Drawing.Size(188, 21);
            this.ecrituresUltraGrid.TabIndex = 50;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ultraGroupBox1
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.fournultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.fournUltraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(961, 467);
            this.ultraGroupBox1.TabIndex = 49;
            this.ultraGroupBox1.Text = "Fournisseurs";
            // 
            // fournultraTextEditor1
            // 
            this.fournultraTextEditor1.Location = new System.Drawing.Point(164, 26);
            this.fournultraTextEditor1.Name = "fournultraTextEditor1";
            this.fournultraTextEditor1.Size = new System.Drawing.Size(134, 28);
            this.fournultraTextEditor1.TabIndex = 50;
            this.fournultraTextEditor1.Text = "40100066";
            this.fournultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fournultraTextEditor1_KeyDown);
            // 
            // fournUltraGrid1
            // 
            this.fournUltraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fournUltraGrid1.DataMember = null;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            appearance11.BorderColor3DBase = System.Drawing.Color.White;
            this.fournUltraGrid1.DisplayLayout.Appearance = appearance11;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Width = 229;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 121;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Width = 309;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.fournUltraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fournUltraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.fournUltraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.fournUltraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fournUltraGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.fournUltraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fournUltraGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fournUltraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.fournUltraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fournUltraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.Orange;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.fournUltraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.fournUltraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.fournUltraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fournUltraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fournUltraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fournUltraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fournUltraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fournUltraGrid1.Location = new System.Drawing.Point(6, 60);
            this.fournUltraGrid1.Name = "fournUltraGrid1";
            this.fournUltraGrid1.Size = new System.Drawing.Size(949, 399);
            this.fournUltraGrid1.TabIndex = 49;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(984, 493);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 57);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(984, 25);
            this.ultraExpandableGroupBox1.TabIndex = 50;
            this.ultraExpandableGroupBox1.Text = "Fournisseurs";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGroupBox1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(961, 467);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.Expanded = false;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(984, 468);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 82);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(984, 25);
            this.ultraExpandableGroupBox2.TabIndex = 51;
            this.ultraExpandableGroupBox2.Text = "Clients";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGroupBox3);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // ultraGroupBox3
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance17;
            this.ultraGroupBox3.Controls.Add(this.cliultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.cliUltraGrid);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(200, 100);
            this.ultraGroupBox3.TabIndex = 50;
            // 
            // cliUltraGrid
            // 
            this.cliUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            appearance18.BorderColor3DBase = System.Drawing.Color.White;
            this.cliUltraGrid.DisplayLayout.Appearance = appearance18;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 299;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 335;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.cliUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cliUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cliUltraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.cliUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cliUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.cliUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cliUltraGrid.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cliUltraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.cliUltraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cliUltraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = System.Drawing.Color.Orange;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.cliUltraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.cliUltraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.cliUltraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cliUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cliUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cliUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cliUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cliUltraGrid.Location = new System.Drawing.Point(6, 40);
            this.cliUltraGrid.Name = "cliUltraGrid";
            this.cliUltraGrid.Size = new System.Drawing.Size(188, 52);
            this.cliUltraGrid.TabIndex = 49;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.Expanded = false;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(984, 443);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 107);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(984, 25);
            this.ultraExpandableGroupBox3.TabIndex = 52;
            this.ultraExpandableGroupBox3.Text = "Plan comptable";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGroupBox4);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // ultraGroupBox4
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance24;
            this.ultraGroupBox4.Controls.Add(this.planUltraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(200, 100);
            this.ultraGroupBox4.TabIndex = 48;
            // 
            // planUltraGrid
            // 
            this.planUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planUltraGrid.DataMember = null;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            appearance25.BorderColor2 = System.Drawing.Color.White;
            appearance25.BorderColor3DBase = System.Drawing.Color.White;
            this.planUltraGrid.DisplayLayout.Appearance = appearance25;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 245;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 285;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.planUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.planUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.planUltraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.planUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.planUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.planUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance28.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.planUltraGrid.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.planUltraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.planUltraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.planUltraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance30.BackColor = System.Drawing.Color.Orange;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.planUltraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.planUltraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.planUltraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.planUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.planUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.planUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.planUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planUltraGrid.Location = new System.Drawing.Point(6, 8);
            this.planUltraGrid.Name = "planUltraGrid";
            this.planUltraGrid.Size = new System.Drawing.Size(188, 84);
            this.planUltraGrid.TabIndex = 49;
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox4.Expanded = false;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(984, 427);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 132);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(984, 25);
            this.ultraExpandableGroupBox4.TabIndex = 53;
            this.ultraExpandableGroupBox4.Text = "Lignes";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.ultraGroupBox2);
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // ultraGroupBox5
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance31.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance31;
            this.ultraGroupBox5.Controls.Add(this.mapbutton1);
            this.ultraGroupBox5.Controls.Add(this.enrbutton1);
            this.ultraGroupBox5.Controls.Add(this.chargerbutton1);
            this.ultraGroupBox5.Controls.Add(this.sel_button);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox5.TabIndex = 54;
            // 
            // enrbutton1
            // 
            this.enrbutton1.Location = new System.Drawing.Point(725, 12);
            this.enrbutton1.Name = "enrbutton1";
            this.enrbutton1.Size = new System.Drawing.Size(214, 28);
            this.enrbutton1.TabIndex = 54;
            this.enrbutton1.Text = "Enregistrer";
            this.enrbutton1.UseVisualStyleBackColor = true;
            this.enrbutton1.Click += new System.EventHandler(this.enrbutton1_Click);
            // 
            // chargerbutton1
            // 
            this.chargerbutton1.Location = new System.Drawing.Point(493, 12);
            this.chargerbutton1.Name = "chargerbutton1";
            this.chargerbutton1.Size = new System.Drawing.Size(192, 28);
            this.chargerbutton1.TabIndex = 53;
            this.chargerbutton1.Text = "Charger les écritures";
            this.chargerbutton1.UseVisualStyleBackColor = true;
            this.chargerbutton1.Click += new System.EventHandler(this.chargerbutton1_Click);
            // 
            // sel_button
            // 
            this.sel_button.Location = new System.Drawing.Point(12, 12);
            this.sel_button.Name = "sel_button";
            this.sel_button.Size = new System.Drawing.Size(214, 28);
            this.sel_button.TabIndex = 52;
            this.sel_button.Text = "Sélectionner le fichier";
            this.sel_button.UseVisualStyleBackColor = true;
            this.sel_button.Click += new System.EventHandler(this.sel_button_Click);
            // 
            // cliultraTextEditor1
            // 
            this.cliultraTextEditor1.Location = new System.Drawing.Point(173, 6);
            this.cliultraTextEditor1.Name = "cliultraTextEditor1";
            this.cliultraTextEditor1.Size = new System.Drawing.Size(134, 28);
            this.cliultraTextEditor1.TabIndex = 50;
            this.cliultraTextEditor1.Text = "82";
            this.cliultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cliultraTextEditor1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 20);
            this.label1.TabIndex = 51;
            this.label1.Text = "remplacer code jo ";
            // 
            // joAncultraTextEditor1
            // 
            this.joAncultraTextEditor1.Location = new System.Drawing.Point(266, 19);
            this.joAncultraTextEditor1.Name = "joAncultraTextEditor1";
            this.joAncultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.joAncultraTextEditor1.TabIndex = 52;
            // 
            // joNvoultraTextEditor2
            // 
            this.joNvoultraTextEditor2.Location = new System.Drawing.Point(410, 19);
            this.joNvoultraTextEditor2.Name = "joNvoultraTextEditor2";
            this.joNvoultraTextEditor2.Size = new System.Drawing.Size(100, 28);
            this.joNvoultraTextEditor2.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(372, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.TabIndex = 54;
            this.label2.Text = "par";
            // 
            // joultraButton1
            // 
            this.joultraButton1.Location = new System.Drawing.Point(516, 19);
            this.joultraButton1.Name = "joultraButton1";
            this.joultraButton1.Size = new System.Drawing.Size(75, 28);
            this.joultraButton1.TabIndex = 55;
            this.joultraButton1.Text = "Ok";
            this.joultraButton1.Click += new System.EventHandler(this.joultraButton1_Click);
            // 
            // mapbutton1
            // 
            this.mapbutton1.Location = new System.Drawing.Point(246, 12);
            this.mapbutton1.Name = "mapbutton1";
            this.mapbutton1.Size = new System.Drawing.Size(214, 28);
            this.mapbutton1.TabIndex = 55;
            this.mapbutton1.Text = "Mapper PH";
            this.mapbutton1.UseVisualStyleBackColor = true;
            this.mapbutton1.Click += new System.EventHandler(this.mapbutton1_Click);
            // 
            // FormImportComptaEverest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraExpandableGroupBox4);
            this.Controls.Add(this.ultraExpandableGroupBox3);
            this.Controls.Add(this.ultraExpandableGroupBox2);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormImportComptaEverest";
            this.Text = "FormImportComptaEv";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecrituresUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournUltraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cliUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cliultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.joAncultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.joNvoultraTextEditor2)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ecrituresUltraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid fournUltraGrid1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid cliUltraGrid;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid planUltraGrid;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.Button sel_button;
        private System.Windows.Forms.Button chargerbutton1;
        private System.Windows.Forms.Button enrbutton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fournultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cliultraTextEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor joNvoultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor joAncultraTextEditor1;
        private Infragistics.Win.Misc.UltraButton joultraButton1;
        private System.Windows.Forms.Button mapbutton1;
    }
}
