namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormImportArticleCSVold
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puv2");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("condid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("condlib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IMAGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("longlib", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Probleme", 1);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBase_DisplayLayout_Override_HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBase_DisplayLayout_Override_RowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBase_DisplayLayout_Override_RowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBase_DisplayLayout_Override_SelectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reference");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("designation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("capacite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("unite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("famille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tva");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puvttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puaht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("puv2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("condid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("condlib");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IMAGE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("image_path");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PCB");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportArticleCSV));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pcb_checkBox1 = new System.Windows.Forms.CheckBox();
            this.pcb_textBox1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.image_textBox1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.capacite_checkBox2 = new System.Windows.Forms.CheckBox();
            this.unite_checkBox1 = new System.Windows.Forms.CheckBox();
            this.tva_checkBox1 = new System.Windows.Forms.CheckBox();
            this.conditionnement_checkBox1 = new System.Windows.Forms.CheckBox();
            this.designation_checkBox1 = new System.Windows.Forms.CheckBox();
            this.puaht_checkBox1 = new System.Windows.Forms.CheckBox();
            this.prix2_checkBox1 = new System.Windows.Forms.CheckBox();
            this.prix_vente_checkBox1 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.xpuv2_textBox10 = new System.Windows.Forms.TextBox();
            this.xcond_lib_textBox9 = new System.Windows.Forms.TextBox();
            this.xpuvttc_textBox8 = new System.Windows.Forms.TextBox();
            this.xtva_textBox7 = new System.Windows.Forms.TextBox();
            this.xpuaht_textBox6 = new System.Windows.Forms.TextBox();
            this.xfamlib_textBox5 = new System.Windows.Forms.TextBox();
            this.xunit_textBox4 = new System.Windows.Forms.TextBox();
            this.xcapa_textBox3 = new System.Windows.Forms.TextBox();
            this.xlib_textBox2 = new System.Windows.Forms.TextBox();
            this.xref_textBox1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tronquercheckBox1 = new System.Windows.Forms.CheckBox();
            this.modifdesignbutton1 = new System.Windows.Forms.Button();
            this.destitextBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.oritextBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LONGMAXmaskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.designcheckBox1 = new System.Windows.Forms.CheckBox();
            this.fambutton1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.famtextBox1 = new System.Windows.Forms.TextBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter( this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gencod_fichier_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 251);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1007, 206);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            appearance18.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance18;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 203;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 234;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 75;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 61;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Width = 89;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Width = 92;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance2;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Width = 79;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Width = 53;
            ultraGridColumn11.Header.Caption = "id conditionnement";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.Caption = "conditionnement";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 107;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Width = 114;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn19.Header.Caption = "Longueur";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 19;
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
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.ForeColor = System.Drawing.Color.White;
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.TextHAlignAsString = "Left";
            ultraGridBase_DisplayLayout_Override_HeaderAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = ultraGridBase_DisplayLayout_Override_HeaderAppearance;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraGridBase_DisplayLayout_Override_RowAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = ultraGridBase_DisplayLayout_Override_RowAppearance;
            ultraGridBase_DisplayLayout_Override_RowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            ultraGridBase_DisplayLayout_Override_RowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            ultraGridBase_DisplayLayout_Override_RowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = ultraGridBase_DisplayLayout_Override_RowSelectorAppearance;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 50;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            ultraGridBase_DisplayLayout_Override_SelectedRowAppearance.BackColor = System.Drawing.Color.Orange;
            ultraGridBase_DisplayLayout_Override_SelectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            ultraGridBase_DisplayLayout_Override_SelectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            ultraGridBase_DisplayLayout_Override_SelectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = ultraGridBase_DisplayLayout_Override_SelectedRowAppearance;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(995, 190);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn16.DataType = typeof(System.Drawing.Bitmap);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1007, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance20;
            this.ultraGroupBox4.Controls.Add(this.gencod_fichier_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.pcb_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.pcb_textBox1);
            this.ultraGroupBox4.Controls.Add(this.label16);
            this.ultraGroupBox4.Controls.Add(this.image_textBox1);
            this.ultraGroupBox4.Controls.Add(this.label15);
            this.ultraGroupBox4.Controls.Add(this.capacite_checkBox2);
            this.ultraGroupBox4.Controls.Add(this.unite_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.tva_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.conditionnement_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.designation_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.puaht_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.prix2_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.prix_vente_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.label14);
            this.ultraGroupBox4.Controls.Add(this.xpuv2_textBox10);
            this.ultraGroupBox4.Controls.Add(this.xcond_lib_textBox9);
            this.ultraGroupBox4.Controls.Add(this.xpuvttc_textBox8);
            this.ultraGroupBox4.Controls.Add(this.xtva_textBox7);
            this.ultraGroupBox4.Controls.Add(this.xpuaht_textBox6);
            this.ultraGroupBox4.Controls.Add(this.xfamlib_textBox5);
            this.ultraGroupBox4.Controls.Add(this.xunit_textBox4);
            this.ultraGroupBox4.Controls.Add(this.xcapa_textBox3);
            this.ultraGroupBox4.Controls.Add(this.xlib_textBox2);
            this.ultraGroupBox4.Controls.Add(this.xref_textBox1);
            this.ultraGroupBox4.Controls.Add(this.label13);
            this.ultraGroupBox4.Controls.Add(this.label12);
            this.ultraGroupBox4.Controls.Add(this.label11);
            this.ultraGroupBox4.Controls.Add(this.label10);
            this.ultraGroupBox4.Controls.Add(this.label9);
            this.ultraGroupBox4.Controls.Add(this.label8);
            this.ultraGroupBox4.Controls.Add(this.label7);
            this.ultraGroupBox4.Controls.Add(this.label6);
            this.ultraGroupBox4.Controls.Add(this.label5);
            this.ultraGroupBox4.Controls.Add(this.label4);
            this.ultraGroupBox4.Controls.Add(this.tronquercheckBox1);
            this.ultraGroupBox4.Controls.Add(this.modifdesignbutton1);
            this.ultraGroupBox4.Controls.Add(this.destitextBox2);
            this.ultraGroupBox4.Controls.Add(this.label3);
            this.ultraGroupBox4.Controls.Add(this.oritextBox1);
            this.ultraGroupBox4.Controls.Add(this.label2);
            this.ultraGroupBox4.Controls.Add(this.LONGMAXmaskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.designcheckBox1);
            this.ultraGroupBox4.Controls.Add(this.fambutton1);
            this.ultraGroupBox4.Controls.Add(this.label1);
            this.ultraGroupBox4.Controls.Add(this.famtextBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1007, 226);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // pcb_checkBox1
            // 
            this.pcb_checkBox1.AutoSize = true;
            this.pcb_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.pcb_checkBox1.Location = new System.Drawing.Point(907, 196);
            this.pcb_checkBox1.Name = "pcb_checkBox1";
            this.pcb_checkBox1.Size = new System.Drawing.Size(60, 24);
            this.pcb_checkBox1.TabIndex = 45;
            this.pcb_checkBox1.Text = "PCB";
            this.pcb_checkBox1.UseVisualStyleBackColor = false;
            // 
            // pcb_textBox1
            // 
            this.pcb_textBox1.Location = new System.Drawing.Point(613, 124);
            this.pcb_textBox1.MaxLength = 2;
            this.pcb_textBox1.Name = "pcb_textBox1";
            this.pcb_textBox1.Size = new System.Drawing.Size(38, 26);
            this.pcb_textBox1.TabIndex = 44;
            this.pcb_textBox1.Text = "9";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(552, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 20);
            this.label16.TabIndex = 43;
            this.label16.Text = "PCB :";
            // 
            // image_textBox1
            // 
            this.image_textBox1.Location = new System.Drawing.Point(491, 124);
            this.image_textBox1.MaxLength = 2;
            this.image_textBox1.Name = "image_textBox1";
            this.image_textBox1.Size = new System.Drawing.Size(38, 26);
            this.image_textBox1.TabIndex = 42;
            this.image_textBox1.Text = "13";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(418, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 20);
            this.label15.TabIndex = 41;
            this.label15.Text = "Image :";
            // 
            // capacite_checkBox2
            // 
            this.capacite_checkBox2.AutoSize = true;
            this.capacite_checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.capacite_checkBox2.Location = new System.Drawing.Point(810, 196);
            this.capacite_checkBox2.Name = "capacite_checkBox2";
            this.capacite_checkBox2.Size = new System.Drawing.Size(91, 24);
            this.capacite_checkBox2.TabIndex = 40;
            this.capacite_checkBox2.Text = "Capacité";
            this.capacite_checkBox2.UseVisualStyleBackColor = false;
            // 
            // unite_checkBox1
            // 
            this.unite_checkBox1.AutoSize = true;
            this.unite_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.unite_checkBox1.Location = new System.Drawing.Point(730, 196);
            this.unite_checkBox1.Name = "unite_checkBox1";
            this.unite_checkBox1.Size = new System.Drawing.Size(66, 24);
            this.unite_checkBox1.TabIndex = 39;
            this.unite_checkBox1.Text = "Unité";
            this.unite_checkBox1.UseVisualStyleBackColor = false;
            // 
            // tva_checkBox1
            // 
            this.tva_checkBox1.AutoSize = true;
            this.tva_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.tva_checkBox1.Checked = true;
            this.tva_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tva_checkBox1.Location = new System.Drawing.Point(322, 196);
            this.tva_checkBox1.Name = "tva_checkBox1";
            this.tva_checkBox1.Size = new System.Drawing.Size(101, 24);
            this.tva_checkBox1.TabIndex = 38;
            this.tva_checkBox1.Text = "Code TVA";
            this.tva_checkBox1.UseVisualStyleBackColor = false;
            // 
            // conditionnement_checkBox1
            // 
            this.conditionnement_checkBox1.AutoSize = true;
            this.conditionnement_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.conditionnement_checkBox1.Location = new System.Drawing.Point(566, 196);
            this.conditionnement_checkBox1.Name = "conditionnement_checkBox1";
            this.conditionnement_checkBox1.Size = new System.Drawing.Size(149, 24);
            this.conditionnement_checkBox1.TabIndex = 37;
            this.conditionnement_checkBox1.Text = "Conditionnement";
            this.conditionnement_checkBox1.UseVisualStyleBackColor = false;
            // 
            // designation_checkBox1
            // 
            this.designation_checkBox1.AutoSize = true;
            this.designation_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.designation_checkBox1.Location = new System.Drawing.Point(436, 196);
            this.designation_checkBox1.Name = "designation_checkBox1";
            this.designation_checkBox1.Size = new System.Drawing.Size(113, 24);
            this.designation_checkBox1.TabIndex = 36;
            this.designation_checkBox1.Text = "Désignation";
            this.designation_checkBox1.UseVisualStyleBackColor = false;
            // 
            // puaht_checkBox1
            // 
            this.puaht_checkBox1.AutoSize = true;
            this.puaht_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.puaht_checkBox1.Checked = true;
            this.puaht_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.puaht_checkBox1.Location = new System.Drawing.Point(225, 196);
            this.puaht_checkBox1.Name = "puaht_checkBox1";
            this.puaht_checkBox1.Size = new System.Drawing.Size(82, 24);
            this.puaht_checkBox1.TabIndex = 35;
            this.puaht_checkBox1.Text = "PUAHT";
            this.puaht_checkBox1.UseVisualStyleBackColor = false;
            // 
            // prix2_checkBox1
            // 
            this.prix2_checkBox1.AutoSize = true;
            this.prix2_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.prix2_checkBox1.Checked = true;
            this.prix2_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prix2_checkBox1.Location = new System.Drawing.Point(135, 196);
            this.prix2_checkBox1.Name = "prix2_checkBox1";
            this.prix2_checkBox1.Size = new System.Drawing.Size(74, 24);
            this.prix2_checkBox1.TabIndex = 34;
            this.prix2_checkBox1.Text = "2e prix";
            this.prix2_checkBox1.UseVisualStyleBackColor = false;
            // 
            // prix_vente_checkBox1
            // 
            this.prix_vente_checkBox1.AutoSize = true;
            this.prix_vente_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.prix_vente_checkBox1.Checked = true;
            this.prix_vente_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prix_vente_checkBox1.Location = new System.Drawing.Point(26, 196);
            this.prix_vente_checkBox1.Name = "prix_vente_checkBox1";
            this.prix_vente_checkBox1.Size = new System.Drawing.Size(90, 24);
            this.prix_vente_checkBox1.TabIndex = 33;
            this.prix_vente_checkBox1.Text = "PUVTTC";
            this.prix_vente_checkBox1.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(6, 151);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(989, 49);
            this.label14.TabIndex = 32;
            this.label14.Text = "NB : Les articles avec ID (référence trouvées dans la base article , lignes orang" +
    "es) ne seront traités que selon les options sélectionnées ci dessous";
            // 
            // xpuv2_textBox10
            // 
            this.xpuv2_textBox10.Location = new System.Drawing.Point(348, 124);
            this.xpuv2_textBox10.MaxLength = 2;
            this.xpuv2_textBox10.Name = "xpuv2_textBox10";
            this.xpuv2_textBox10.Size = new System.Drawing.Size(38, 26);
            this.xpuv2_textBox10.TabIndex = 31;
            this.xpuv2_textBox10.Text = "5";
            // 
            // xcond_lib_textBox9
            // 
            this.xcond_lib_textBox9.Location = new System.Drawing.Point(161, 124);
            this.xcond_lib_textBox9.MaxLength = 2;
            this.xcond_lib_textBox9.Name = "xcond_lib_textBox9";
            this.xcond_lib_textBox9.Size = new System.Drawing.Size(38, 26);
            this.xcond_lib_textBox9.TabIndex = 30;
            this.xcond_lib_textBox9.Text = "11";
            // 
            // xpuvttc_textBox8
            // 
            this.xpuvttc_textBox8.Location = new System.Drawing.Point(947, 95);
            this.xpuvttc_textBox8.MaxLength = 2;
            this.xpuvttc_textBox8.Name = "xpuvttc_textBox8";
            this.xpuvttc_textBox8.Size = new System.Drawing.Size(38, 26);
            this.xpuvttc_textBox8.TabIndex = 29;
            this.xpuvttc_textBox8.Text = "6";
            // 
            // xtva_textBox7
            // 
            this.xtva_textBox7.Location = new System.Drawing.Point(848, 95);
            this.xtva_textBox7.MaxLength = 2;
            this.xtva_textBox7.Name = "xtva_textBox7";
            this.xtva_textBox7.Size = new System.Drawing.Size(38, 26);
            this.xtva_textBox7.TabIndex = 28;
            this.xtva_textBox7.Text = "7";
            // 
            // xpuaht_textBox6
            // 
            this.xpuaht_textBox6.Location = new System.Drawing.Point(723, 95);
            this.xpuaht_textBox6.MaxLength = 2;
            this.xpuaht_textBox6.Name = "xpuaht_textBox6";
            this.xpuaht_textBox6.Size = new System.Drawing.Size(38, 26);
            this.xpuaht_textBox6.TabIndex = 27;
            this.xpuaht_textBox6.Text = "4";
            // 
            // xfamlib_textBox5
            // 
            this.xfamlib_textBox5.Location = new System.Drawing.Point(613, 95);
            this.xfamlib_textBox5.MaxLength = 2;
            this.xfamlib_textBox5.Name = "xfamlib_textBox5";
            this.xfamlib_textBox5.Size = new System.Drawing.Size(38, 26);
            this.xfamlib_textBox5.TabIndex = 26;
            this.xfamlib_textBox5.Text = "8";
            // 
            // xunit_textBox4
            // 
            this.xunit_textBox4.Location = new System.Drawing.Point(491, 95);
            this.xunit_textBox4.MaxLength = 2;
            this.xunit_textBox4.Name = "xunit_textBox4";
            this.xunit_textBox4.Size = new System.Drawing.Size(38, 26);
            this.xunit_textBox4.TabIndex = 25;
            this.xunit_textBox4.Text = "12";
            // 
            // xcapa_textBox3
            // 
            this.xcapa_textBox3.Location = new System.Drawing.Point(392, 95);
            this.xcapa_textBox3.MaxLength = 2;
            this.xcapa_textBox3.Name = "xcapa_textBox3";
            this.xcapa_textBox3.Size = new System.Drawing.Size(38, 26);
            this.xcapa_textBox3.TabIndex = 24;
            this.xcapa_textBox3.Text = "10";
            // 
            // xlib_textBox2
            // 
            this.xlib_textBox2.Location = new System.Drawing.Point(262, 95);
            this.xlib_textBox2.MaxLength = 2;
            this.xlib_textBox2.Name = "xlib_textBox2";
            this.xlib_textBox2.Size = new System.Drawing.Size(38, 26);
            this.xlib_textBox2.TabIndex = 23;
            this.xlib_textBox2.Text = "2";
            // 
            // xref_textBox1
            // 
            this.xref_textBox1.Location = new System.Drawing.Point(113, 95);
            this.xref_textBox1.MaxLength = 2;
            this.xref_textBox1.Name = "xref_textBox1";
            this.xref_textBox1.Size = new System.Drawing.Size(38, 26);
            this.xref_textBox1.TabIndex = 22;
            this.xref_textBox1.Text = "1";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(245, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 20);
            this.label13.TabIndex = 21;
            this.label13.Text = "prix vente 2 :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(22, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 20);
            this.label12.TabIndex = 20;
            this.label12.Text = "conditionnement :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(888, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.TabIndex = 19;
            this.label11.Text = "puvttc :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(774, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 20);
            this.label10.TabIndex = 18;
            this.label10.Text = "code tva :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(667, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 20);
            this.label9.TabIndex = 17;
            this.label9.Text = "puaht :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(533, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "lib famille :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(442, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 20);
            this.label7.TabIndex = 15;
            this.label7.Text = "unité :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(315, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "capacité :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(157, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "désignation :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(22, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "référence :";
            // 
            // tronquercheckBox1
            // 
            this.tronquercheckBox1.AutoSize = true;
            this.tronquercheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.tronquercheckBox1.Location = new System.Drawing.Point(600, 41);
            this.tronquercheckBox1.Name = "tronquercheckBox1";
            this.tronquercheckBox1.Size = new System.Drawing.Size(307, 24);
            this.tronquercheckBox1.TabIndex = 11;
            this.tronquercheckBox1.Text = "Tronquer les libellés lors enregistrement";
            this.tronquercheckBox1.UseVisualStyleBackColor = false;
            // 
            // modifdesignbutton1
            // 
            this.modifdesignbutton1.Location = new System.Drawing.Point(436, 64);
            this.modifdesignbutton1.Name = "modifdesignbutton1";
            this.modifdesignbutton1.Size = new System.Drawing.Size(91, 29);
            this.modifdesignbutton1.TabIndex = 10;
            this.modifdesignbutton1.Text = "Changer";
            this.modifdesignbutton1.UseVisualStyleBackColor = true;
            this.modifdesignbutton1.Click += new System.EventHandler(this.modifdesignbutton1_Click);
            // 
            // destitextBox2
            // 
            this.destitextBox2.Location = new System.Drawing.Point(330, 65);
            this.destitextBox2.Name = "destitextBox2";
            this.destitextBox2.Size = new System.Drawing.Size(100, 26);
            this.destitextBox2.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(298, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "en :";
            // 
            // oritextBox1
            // 
            this.oritextBox1.Location = new System.Drawing.Point(192, 65);
            this.oritextBox1.Name = "oritextBox1";
            this.oritextBox1.Size = new System.Drawing.Size(100, 26);
            this.oritextBox1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(22, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "Changer designation :";
            // 
            // LONGMAXmaskedTextBox1
            // 
            this.LONGMAXmaskedTextBox1.Location = new System.Drawing.Point(838, 9);
            this.LONGMAXmaskedTextBox1.Mask = "99";
            this.LONGMAXmaskedTextBox1.Name = "LONGMAXmaskedTextBox1";
            this.LONGMAXmaskedTextBox1.Size = new System.Drawing.Size(39, 26);
            this.LONGMAXmaskedTextBox1.TabIndex = 5;
            this.LONGMAXmaskedTextBox1.Text = "30";
            // 
            // designcheckBox1
            // 
            this.designcheckBox1.AutoSize = true;
            this.designcheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.designcheckBox1.Location = new System.Drawing.Point(600, 11);
            this.designcheckBox1.Name = "designcheckBox1";
            this.designcheckBox1.Size = new System.Drawing.Size(232, 24);
            this.designcheckBox1.TabIndex = 4;
            this.designcheckBox1.Text = "Désignation dont longueur > ";
            this.designcheckBox1.UseVisualStyleBackColor = false;
            this.designcheckBox1.CheckedChanged += new System.EventHandler(this.designcheckBox1_CheckedChanged);
            // 
            // fambutton1
            // 
            this.fambutton1.Location = new System.Drawing.Point(407, 12);
            this.fambutton1.Name = "fambutton1";
            this.fambutton1.Size = new System.Drawing.Size(91, 29);
            this.fambutton1.TabIndex = 3;
            this.fambutton1.Text = "Appliquer";
            this.fambutton1.UseVisualStyleBackColor = true;
            this.fambutton1.Click += new System.EventHandler(this.fambutton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(281, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "fam id";
            // 
            // famtextBox1
            // 
            this.famtextBox1.Location = new System.Drawing.Point(339, 13);
            this.famtextBox1.MaxLength = 4;
            this.famtextBox1.Name = "famtextBox1";
            this.famtextBox1.Size = new System.Drawing.Size(61, 26);
            this.famtextBox1.TabIndex = 1;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(12, 11);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(171, 30);
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Text = "fichier...";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // gencod_fichier_ultraButton2
            // 
            this.gencod_fichier_ultraButton2.Location = new System.Drawing.Point(215, 11);
            this.gencod_fichier_ultraButton2.Name = "gencod_fichier_ultraButton2";
            this.gencod_fichier_ultraButton2.Size = new System.Drawing.Size(171, 30);
            this.gencod_fichier_ultraButton2.TabIndex = 46;
            this.gencod_fichier_ultraButton2.Text = "Gencod";
            this.gencod_fichier_ultraButton2.Visible = false;
            this.gencod_fichier_ultraButton2.Click += new System.EventHandler(this.gencod_fichier_ultraButton2_Click);
            // 
            // FormImportArticleCSV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1007, 457);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "FormImportArticleCSV";
            this.Text = "Import Articles CSV";
            this.Load += new System.EventHandler(this.FormImportEverest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
