namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    partial class Form_cumul_inv_zone 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_cumul_inv_zone));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_re");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_theo", 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff", 1);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valeur", 2);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 3);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttc", 4);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valeur rectifs", 5);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32s = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.val_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.inv_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_inv_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.stk_lib_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.inv_lib_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.num_inv_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.creer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.val_stk_inv_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.qultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.val_stk_theo_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).BeginInit();
            this.inv_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_inv_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.val_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(200, 22);
            this.enr_toolStripButton1.Text = "Enregistrer/Valider (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // val_toolStripButton1
            // 
            this.val_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.val_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("val_toolStripButton1.Image")));
            this.val_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.val_toolStripButton1.Name = "val_toolStripButton1";
            this.val_toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.val_toolStripButton1.Text = "Valeur";
            this.val_toolStripButton1.Click += new System.EventHandler(this.val_toolStripButton1_Click);
            // 
            // inv_ultraGroupBox4
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            this.inv_ultraGroupBox4.ContentAreaAppearance = appearance25;
            this.inv_ultraGroupBox4.Controls.Add(this.date_inv_ultraDateTimeEditor1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.inv_ultraGroupBox4.Controls.Add(this.stk_lib_ultraLabel2);
            this.inv_ultraGroupBox4.Controls.Add(this.inv_lib_ultraLabel2);
            this.inv_ultraGroupBox4.Controls.Add(this.num_inv_ultraLabel5);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.inv_ultraGroupBox4.Controls.Add(this.creer_ultraButton1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.inv_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.inv_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.inv_ultraGroupBox4.Name = "inv_ultraGroupBox4";
            this.inv_ultraGroupBox4.Size = new System.Drawing.Size(984, 93);
            this.inv_ultraGroupBox4.TabIndex = 54;
            // 
            // date_inv_ultraDateTimeEditor1
            // 
            this.date_inv_ultraDateTimeEditor1.Enabled = false;
            this.date_inv_ultraDateTimeEditor1.Location = new System.Drawing.Point(546, 46);
            this.date_inv_ultraDateTimeEditor1.Name = "date_inv_ultraDateTimeEditor1";
            this.date_inv_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_inv_ultraDateTimeEditor1.TabIndex = 66;
            // 
            // ultraLabel2
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance31;
            this.ultraLabel2.Location = new System.Drawing.Point(485, 51);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel2.TabIndex = 65;
            this.ultraLabel2.Text = "Date :";
            // 
            // stk_lib_ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.stk_lib_ultraLabel2.Appearance = appearance16;
            this.stk_lib_ultraLabel2.Location = new System.Drawing.Point(74, 51);
            this.stk_lib_ultraLabel2.Name = "stk_lib_ultraLabel2";
            this.stk_lib_ultraLabel2.Size = new System.Drawing.Size(310, 23);
            this.stk_lib_ultraLabel2.TabIndex = 64;
            this.stk_lib_ultraLabel2.Text = "Libellé inventaire :";
            // 
            // inv_lib_ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.inv_lib_ultraLabel2.Appearance = appearance17;
            this.inv_lib_ultraLabel2.Location = new System.Drawing.Point(152, 18);
            this.inv_lib_ultraLabel2.Name = "inv_lib_ultraLabel2";
            this.inv_lib_ultraLabel2.Size = new System.Drawing.Size(216, 23);
            this.inv_lib_ultraLabel2.TabIndex = 63;
            this.inv_lib_ultraLabel2.Text = "Libellé inventaire :";
            // 
            // num_inv_ultraLabel5
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.num_inv_ultraLabel5.Appearance = appearance18;
            this.num_inv_ultraLabel5.Location = new System.Drawing.Point(546, 18);
            this.num_inv_ultraLabel5.Name = "num_inv_ultraLabel5";
            this.num_inv_ultraLabel5.Size = new System.Drawing.Size(152, 23);
            this.num_inv_ultraLabel5.TabIndex = 62;
            // 
            // ultraLabel3
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.Location = new System.Drawing.Point(388, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel3.TabIndex = 61;
            this.ultraLabel3.Text = "Numéro inventaire :";
            // 
            // creer_ultraButton1
            // 
            this.creer_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.Image = resources.GetObject("appearance26.Image");
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.creer_ultraButton1.Appearance = appearance30;
            this.creer_ultraButton1.Location = new System.Drawing.Point(793, 13);
            this.creer_ultraButton1.Name = "creer_ultraButton1";
            this.creer_ultraButton1.Size = new System.Drawing.Size(116, 29);
            this.creer_ultraButton1.TabIndex = 60;
            this.creer_ultraButton1.Text = "Enregistrer";
            this.creer_ultraButton1.Visible = false;
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 18);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel4.TabIndex = 59;
            this.ultraLabel4.Text = "Libellé inventaire :";
            // 
            // ultraLabel1
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance20;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 51);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 57;
            this.ultraLabel1.Text = "Stock :";
            // 
            // ultraGroupBox2
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance21;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 118);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 393);
            this.ultraGroupBox2.TabIndex = 55;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 219;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Couleur";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.Caption = "Taille";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 96;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance32s.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance32s;
            ultraGridColumn6.Header.Caption = "Qté réelle";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 87;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaskInput = "{date} {time}";
            ultraGridColumn7.Width = 141;
            ultraGridColumn8.Header.Caption = "PRUHT";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance27;
            ultraGridColumn9.DataType = typeof(int);
            ultraGridColumn9.Header.Caption = "Qté théo";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance28;
            ultraGridColumn10.DataType = typeof(int);
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance29;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance32;
            ultraGridColumn12.Header.Caption = "PUVTTC";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 82;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance23;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Header.Caption = "Valeur vente TTC";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.DataType = typeof(decimal);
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
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.White;
            appearance35.TextHAlignAsString = "Left";
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance36.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 377);
            this.ultraGrid.TabIndex = 49;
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
            // ultraGroupBox1
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance40.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance40;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.val_stk_theo_ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.val_stk_inv_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.qultraLabel11);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 511);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 51);
            this.ultraGroupBox1.TabIndex = 56;
            // 
            // val_stk_inv_ultraLabel10
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.val_stk_inv_ultraLabel10.Appearance = appearance41;
            this.val_stk_inv_ultraLabel10.Location = new System.Drawing.Point(449, 16);
            this.val_stk_inv_ultraLabel10.Name = "val_stk_inv_ultraLabel10";
            this.val_stk_inv_ultraLabel10.Size = new System.Drawing.Size(143, 23);
            this.val_stk_inv_ultraLabel10.TabIndex = 59;
            this.val_stk_inv_ultraLabel10.Text = "val";
            // 
            // qultraLabel11
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.qultraLabel11.Appearance = appearance42;
            this.qultraLabel11.Location = new System.Drawing.Point(13, 16);
            this.qultraLabel11.Name = "qultraLabel11";
            this.qultraLabel11.Size = new System.Drawing.Size(129, 23);
            this.qultraLabel11.TabIndex = 57;
            this.qultraLabel11.Text = "Val Stock  théo :";
            // 
            // val_stk_theo_ultraLabel5
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            this.val_stk_theo_ultraLabel5.Appearance = appearance39;
            this.val_stk_theo_ultraLabel5.Location = new System.Drawing.Point(139, 16);
            this.val_stk_theo_ultraLabel5.Name = "val_stk_theo_ultraLabel5";
            this.val_stk_theo_ultraLabel5.Size = new System.Drawing.Size(129, 23);
            this.val_stk_theo_ultraLabel5.TabIndex = 60;
            this.val_stk_theo_ultraLabel5.Text = "Val Stock  théo :";
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Location = new System.Drawing.Point(314, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel5.TabIndex = 61;
            this.ultraLabel5.Text = "Val Stock  inv :";
            // 
            // Form_cumul_inv_zone
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.inv_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_cumul_inv_zone";
            this.Text = "CUMUL FEUILLES INVENTAIRE ZONE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_cumul_inv_zone_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_cumul_inv_zone_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).EndInit();
            this.inv_ultraGroupBox4.ResumeLayout(false);
            this.inv_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_inv_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox inv_ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel num_inv_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraButton creer_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel stk_lib_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel inv_lib_ultraLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton val_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_inv_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel val_stk_theo_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel val_stk_inv_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel qultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
