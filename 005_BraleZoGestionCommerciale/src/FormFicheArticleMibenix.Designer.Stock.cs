/*
 * Lays out the stock, composition and HTS-code controls, and wires their event handlers.
 */
namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticleMibenix
    {
        /// <summary>
        /// Only sets properties, so every referenced control must already be constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pays_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pays_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("code_hts");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pays_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pays_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("code_hts");
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            this.ray_comboBox1.TextChanged += new System.EventHandler(this.Ray_comboBox1_TextChanged);
            this.ray_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.rayonBindingSource.DataMember = "rayon";
            this.rayonBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.EnforceConstraints = false;
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pack_panel
            // 
            this.pack_panel.BackColor = System.Drawing.Color.Transparent;
            this.pack_panel.Controls.Add(this.ultraLabel25);
            this.pack_panel.Controls.Add(this.lot_modif_ultraButton1);
            this.pack_panel.Controls.Add(this.lot_ultraGrid1);
            this.pack_panel.Location = new System.Drawing.Point(1, 92);
            this.pack_panel.Name = "pack_panel";
            this.pack_panel.Size = new System.Drawing.Size(289, 180);
            this.pack_panel.TabIndex = 45;
            this.pack_panel.Visible = false;
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel25.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel25.TabIndex = 43;
            this.ultraLabel25.Text = "Composition";
            // 
            // lot_modif_ultraButton1
            // 
            this.lot_modif_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lot_modif_ultraButton1.Location = new System.Drawing.Point(3, 156);
            this.lot_modif_ultraButton1.Name = "lot_modif_ultraButton1";
            this.lot_modif_ultraButton1.Size = new System.Drawing.Size(281, 23);
            this.lot_modif_ultraButton1.TabIndex = 31;
            this.lot_modif_ultraButton1.Text = "Modifier";
            this.lot_modif_ultraButton1.Visible = false;
            this.lot_modif_ultraButton1.Click += new System.EventHandler(this.Lot_modif_ultraButton1_Click);
            // 
            // lot_ultraGrid1
            // 
            this.lot_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lot_ultraGrid1.DataSource = this.ultraDataSource2;
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.BackColor2 = System.Drawing.Color.Transparent;
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            this.lot_ultraGrid1.DisplayLayout.Appearance = appearance85;
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn86.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance86.TextHAlignAsString = "Right";
            ultraGridColumn87.CellAppearance = appearance86;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.lot_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.lot_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lot_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance87.BackColor = System.Drawing.Color.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance87;
            appearance88.ForeColorDisabled = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.CellAppearance = appearance88;
            this.lot_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance89.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance89.ForeColor = System.Drawing.Color.White;
            appearance89.TextHAlignAsString = "Left";
            appearance89.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance89;
            appearance90.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance90;
            appearance91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance91.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance91;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance92.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance92.ForeColor = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance92;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.lot_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.lot_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lot_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_ultraGrid1.Location = new System.Drawing.Point(3, 26);
            this.lot_ultraGrid1.Name = "lot_ultraGrid1";
            this.lot_ultraGrid1.Size = new System.Drawing.Size(281, 130);
            this.lot_ultraGrid1.TabIndex = 30;
            this.lot_ultraGrid1.TabStop = false;
            this.lot_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // ultraDataSource2
            // 
            ultraDataColumn2.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // stock_gere_panel
            // 
            this.stock_gere_panel.BackColor = System.Drawing.Color.Transparent;
            this.stock_gere_panel.Controls.Add(this.stock_detail_ultraButton1);
            this.stock_gere_panel.Controls.Add(this.val_stock_ultraLabel);
            this.stock_gere_panel.Controls.Add(this.stock_ultraLabel);
            this.stock_gere_panel.Controls.Add(this.stock_min_ultraMaskedEdit);
            this.stock_gere_panel.Controls.Add(this.ultraLabel20);
            this.stock_gere_panel.Controls.Add(this.ultraLabel19);
            this.stock_gere_panel.Controls.Add(this.ultraLabel10);
            this.stock_gere_panel.Location = new System.Drawing.Point(9, 154);
            this.stock_gere_panel.Name = "stock_gere_panel";
            this.stock_gere_panel.Size = new System.Drawing.Size(269, 120);
            this.stock_gere_panel.TabIndex = 35;
            // 
            // stock_detail_ultraButton1
            // 
            this.stock_detail_ultraButton1.Location = new System.Drawing.Point(66, 91);
            this.stock_detail_ultraButton1.Name = "stock_detail_ultraButton1";
            this.stock_detail_ultraButton1.Size = new System.Drawing.Size(195, 26);
            this.stock_detail_ultraButton1.TabIndex = 45;
            this.stock_detail_ultraButton1.TabStop = false;
            this.stock_detail_ultraButton1.Text = "Voir détail stock";
            this.stock_detail_ultraButton1.Click += new System.EventHandler(this.Stock_detail_ultraButton1_Click);
            // 
            // val_stock_ultraLabel
            // 
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.ForeColorDisabled = System.Drawing.Color.Black;
            appearance93.TextHAlignAsString = "Right";
            this.val_stock_ultraLabel.Appearance = appearance93;
            this.val_stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.val_stock_ultraLabel.Location = new System.Drawing.Point(130, 59);
            this.val_stock_ultraLabel.Name = "val_stock_ultraLabel";
            this.val_stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.val_stock_ultraLabel.TabIndex = 44;
            // 
            // stock_ultraLabel
            // 
            appearance94.BackColor = System.Drawing.Color.White;
            appearance94.ForeColorDisabled = System.Drawing.Color.Black;
            appearance94.TextHAlignAsString = "Right";
            this.stock_ultraLabel.Appearance = appearance94;
            this.stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.stock_ultraLabel.Location = new System.Drawing.Point(130, 29);
            this.stock_ultraLabel.Name = "stock_ultraLabel";
            this.stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.stock_ultraLabel.TabIndex = 43;
            // 
            // stock_min_ultraMaskedEdit
            // 
            appearance95.ForeColorDisabled = System.Drawing.Color.Black;
            appearance95.TextHAlignAsString = "Right";
            this.stock_min_ultraMaskedEdit.Appearance = appearance95;
            this.stock_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DecimalSigned;
            this.stock_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.stock_min_ultraMaskedEdit.Location = new System.Drawing.Point(130, 1);
            this.stock_min_ultraMaskedEdit.Name = "stock_min_ultraMaskedEdit";
            this.stock_min_ultraMaskedEdit.Size = new System.Drawing.Size(131, 26);
            this.stock_min_ultraMaskedEdit.TabIndex = 32;
            this.stock_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel20
            // 
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance96;
            this.ultraLabel20.Location = new System.Drawing.Point(10, 61);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel20.TabIndex = 38;
            this.ultraLabel20.Text = "Val. Stk HT :";
            // 
            // ultraLabel19
            // 
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance97;
            this.ultraLabel19.Location = new System.Drawing.Point(10, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel19.TabIndex = 37;
            this.ultraLabel19.Text = "Stock :";
            // 
            // ultraLabel10
            // 
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance98;
            this.ultraLabel10.Location = new System.Drawing.Point(10, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 35;
            this.ultraLabel10.Text = "Stock mini :";
            // 
            // ultraLabel37
            // 
            appearance99.BackColor = System.Drawing.Color.Transparent;
            appearance99.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel37.Appearance = appearance99;
            this.ultraLabel37.Location = new System.Drawing.Point(155, 61);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel37.TabIndex = 47;
            this.ultraLabel37.Text = "Rayon :";
            // 
            // control_ultraCheckEditor1
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            appearance100.ForeColorDisabled = System.Drawing.Color.Black;
            appearance100.TextHAlignAsString = "Left";
            this.control_ultraCheckEditor1.Appearance = appearance100;
            this.control_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.control_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.control_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.control_ultraCheckEditor1.Location = new System.Drawing.Point(75, 64);
            this.control_ultraCheckEditor1.Name = "control_ultraCheckEditor1";
            this.control_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.control_ultraCheckEditor1.Size = new System.Drawing.Size(74, 20);
            this.control_ultraCheckEditor1.TabIndex = 46;
            this.control_ultraCheckEditor1.TabStop = false;
            this.control_ultraCheckEditor1.Text = "Suivi ? ";
            this.control_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // actif_ultraCheckEditor1
            // 
            appearance101.BackColor = System.Drawing.Color.Transparent;
            appearance101.ForeColorDisabled = System.Drawing.Color.Black;
            appearance101.TextHAlignAsString = "Left";
            this.actif_ultraCheckEditor1.Appearance = appearance101;
            this.actif_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.actif_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.actif_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.actif_ultraCheckEditor1.Location = new System.Drawing.Point(10, 65);
            this.actif_ultraCheckEditor1.Name = "actif_ultraCheckEditor1";
            this.actif_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.actif_ultraCheckEditor1.Size = new System.Drawing.Size(59, 20);
            this.actif_ultraCheckEditor1.TabIndex = 44;
            this.actif_ultraCheckEditor1.TabStop = false;
            this.actif_ultraCheckEditor1.Text = "Actif";
            this.actif_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Actif_ultraCheckEditor1_CheckedChanged);
            this.actif_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // date_creation_ultraLabel
            // 
            appearance102.BackColor = System.Drawing.Color.Transparent;
            this.date_creation_ultraLabel.Appearance = appearance102;
            this.date_creation_ultraLabel.Location = new System.Drawing.Point(73, 41);
            this.date_creation_ultraLabel.Name = "date_creation_ultraLabel";
            this.date_creation_ultraLabel.Size = new System.Drawing.Size(108, 23);
            this.date_creation_ultraLabel.TabIndex = 43;
            // 
            // ultraLabel24
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            appearance103.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel24.Appearance = appearance103;
            this.ultraLabel24.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel24.TabIndex = 42;
            this.ultraLabel24.Text = "Création :";
            // 
            // commande_min_ultraMaskedEdit
            // 
            appearance104.ForeColorDisabled = System.Drawing.Color.Black;
            appearance104.TextHAlignAsString = "Right";
            this.commande_min_ultraMaskedEdit.Appearance = appearance104;
            this.commande_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DecimalSigned;
            this.commande_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.commande_min_ultraMaskedEdit.Location = new System.Drawing.Point(187, 121);
            this.commande_min_ultraMaskedEdit.Name = "commande_min_ultraMaskedEdit";
            this.commande_min_ultraMaskedEdit.Size = new System.Drawing.Size(81, 26);
            this.commande_min_ultraMaskedEdit.TabIndex = 31;
            this.commande_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel17
            // 
            appearance105.BackColor = System.Drawing.Color.Transparent;
            appearance105.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance105;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 128);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(170, 23);
            this.ultraLabel17.TabIndex = 41;
            this.ultraLabel17.Text = "Unité de commande :";
            // 
            // gestion_comboBox
            // 
            this.gestion_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.gestion_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.gestion_comboBox.FormattingEnabled = true;
            this.gestion_comboBox.Items.AddRange(new object[] {
            "Oui",
            "Non",
            "Dépot - Vente"});
            this.gestion_comboBox.Location = new System.Drawing.Point(123, 91);
            this.gestion_comboBox.Name = "gestion_comboBox";
            this.gestion_comboBox.Size = new System.Drawing.Size(145, 28);
            this.gestion_comboBox.TabIndex = 30;
            this.gestion_comboBox.SelectedIndexChanged += new System.EventHandler(this.Gestion_comboBox_SelectedIndexChanged);
            this.gestion_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel16
            // 
            appearance106.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance106;
            this.ultraLabel16.Location = new System.Drawing.Point(42, 96);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Gestion :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl2.Controls.Add(this.images_ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(771, 561);
            // 
            // ultraGroupBox9
            // 
            appearance107.BackColor = System.Drawing.Color.DodgerBlue;
            appearance107.BackColor2 = System.Drawing.Color.Transparent;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            appearance107.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance107;
            this.ultraGroupBox9.ContentPadding.Bottom = 6;
            this.ultraGroupBox9.ContentPadding.Left = 6;
            this.ultraGroupBox9.ContentPadding.Right = 6;
            this.ultraGroupBox9.ContentPadding.Top = 6;
            this.ultraGroupBox9.Controls.Add(this.code_hts_ultraGrid1);
            appearance108.BackColor = System.Drawing.Color.Black;
            appearance108.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance108.FontData.BoldAsString = "True";
            appearance108.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox9.HeaderAppearance = appearance108;
            this.ultraGroupBox9.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox9.Location = new System.Drawing.Point(3, 4);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(407, 160);
            this.ultraGroupBox9.TabIndex = 81;
            this.ultraGroupBox9.Text = "Codes Pays HTS";
            // 
            // code_hts_ultraGrid1
            // 
            this.code_hts_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.code_hts_ultraGrid1.DataSource = this.code_hts_ultraDataSource3;
            appearance109.BackColor = System.Drawing.Color.Transparent;
            appearance109.BackColor2 = System.Drawing.Color.Transparent;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            this.code_hts_ultraGrid1.DisplayLayout.Appearance = appearance109;
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn89.Header.Caption = "Pays";
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridColumn89.Width = 143;
            ultraGridColumn90.Header.Caption = "Code Hts";
            ultraGridColumn90.Header.VisiblePosition = 2;
            ultraGridColumn90.Width = 190;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            this.code_hts_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.code_hts_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.code_hts_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance110.BackColor = System.Drawing.Color.Transparent;
            this.code_hts_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance110;
            appearance111.ForeColorDisabled = System.Drawing.Color.Black;
            this.code_hts_ultraGrid1.DisplayLayout.Override.CellAppearance = appearance111;
            this.code_hts_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance112.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance112.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance112.ForeColor = System.Drawing.Color.White;
            appearance112.TextHAlignAsString = "Left";
            appearance112.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.code_hts_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance112;
            appearance113.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.code_hts_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance113;
            appearance114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance114.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.code_hts_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance114;
            this.code_hts_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.code_hts_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance115.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance115.ForeColor = System.Drawing.Color.Black;
            this.code_hts_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance115;
            this.code_hts_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.code_hts_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.code_hts_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.code_hts_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.code_hts_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.code_hts_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.code_hts_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.code_hts_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.code_hts_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code_hts_ultraGrid1.Location = new System.Drawing.Point(9, 38);
            this.code_hts_ultraGrid1.Name = "code_hts_ultraGrid1";
            this.code_hts_ultraGrid1.Size = new System.Drawing.Size(388, 116);
            this.code_hts_ultraGrid1.TabIndex = 29;
            this.code_hts_ultraGrid1.TabStop = false;
            this.code_hts_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // code_hts_ultraDataSource3
            // 
            ultraDataColumn3.DataType = typeof(short);
            this.code_hts_ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // ultraGroupBox8
            // 
            appearance116.BackColor = System.Drawing.Color.DodgerBlue;
            appearance116.BackColor2 = System.Drawing.Color.Transparent;
            appearance116.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            appearance116.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance116;
            this.ultraGroupBox8.ContentPadding.Bottom = 6;
            this.ultraGroupBox8.ContentPadding.Left = 6;
            this.ultraGroupBox8.ContentPadding.Right = 6;
            this.ultraGroupBox8.ContentPadding.Top = 6;
            this.ultraGroupBox8.Controls.Add(this.tva_fix_checkBox1);
            this.ultraGroupBox8.Controls.Add(this.vendable_checkBox1);
            this.ultraGroupBox8.Controls.Add(this.fin_de_vie_checkBox1);
            this.ultraGroupBox8.Controls.Add(this.local_radioButton1);
            this.ultraGroupBox8.Controls.Add(this.import_radioButton1);
            appearance117.BackColor = System.Drawing.Color.Black;
            appearance117.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance117.FontData.BoldAsString = "True";
            appearance117.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox8.HeaderAppearance = appearance117;
            this.ultraGroupBox8.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox8.Location = new System.Drawing.Point(553, 502);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(171, 100);
            this.ultraGroupBox8.TabIndex = 45;
            this.ultraGroupBox8.Text = "Type d\'achat";
            this.ultraGroupBox8.Visible = false;
            // 
            // tva_fix_checkBox1
            // 
            this.tva_fix_checkBox1.AutoSize = true;
            this.tva_fix_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.tva_fix_checkBox1.Location = new System.Drawing.Point(138, 64);
            this.tva_fix_checkBox1.Name = "tva_fix_checkBox1";
            this.tva_fix_checkBox1.Size = new System.Drawing.Size(81, 24);
            this.tva_fix_checkBox1.TabIndex = 4;
            this.tva_fix_checkBox1.Text = "Tva fixe";
            this.tva_fix_checkBox1.UseVisualStyleBackColor = false;
            // 
            // vendable_checkBox1
            // 
            this.vendable_checkBox1.AutoSize = true;
            this.vendable_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.vendable_checkBox1.Location = new System.Drawing.Point(12, 63);
            this.vendable_checkBox1.Name = "vendable_checkBox1";
            this.vendable_checkBox1.Size = new System.Drawing.Size(96, 24);
            this.vendable_checkBox1.TabIndex = 3;
            this.vendable_checkBox1.Text = "Vendable";
            this.vendable_checkBox1.UseVisualStyleBackColor = false;
            // 
            // fin_de_vie_checkBox1
            // 
            this.fin_de_vie_checkBox1.AutoSize = true;
            this.fin_de_vie_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.fin_de_vie_checkBox1.Location = new System.Drawing.Point(190, 33);
            this.fin_de_vie_checkBox1.Name = "fin_de_vie_checkBox1";
            this.fin_de_vie_checkBox1.Size = new System.Drawing.Size(112, 24);
            this.fin_de_vie_checkBox1.TabIndex = 2;
            this.fin_de_vie_checkBox1.Text = "FIN DE VIE";
            this.fin_de_vie_checkBox1.UseVisualStyleBackColor = false;
            // 
            // local_radioButton1
            // 
            this.local_radioButton1.AutoSize = true;
            this.local_radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.local_radioButton1.Location = new System.Drawing.Point(96, 33);
            this.local_radioButton1.Name = "local_radioButton1";
            this.local_radioButton1.Size = new System.Drawing.Size(65, 24);
            this.local_radioButton1.TabIndex = 1;
            this.local_radioButton1.Text = "Local";
            this.local_radioButton1.UseVisualStyleBackColor = false;
            // 
            // import_radioButton1
            // 
            this.import_radioButton1.AutoSize = true;
            this.import_radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.import_radioButton1.Checked = true;
            this.import_radioButton1.Location = new System.Drawing.Point(12, 33);
            this.import_radioButton1.Name = "import_radioButton1";
            this.import_radioButton1.Size = new System.Drawing.Size(73, 24);
            this.import_radioButton1.TabIndex = 0;
            this.import_radioButton1.TabStop = true;
            this.import_radioButton1.Text = "Import";
            this.import_radioButton1.UseVisualStyleBackColor = false;
            // 
            // ultraGroupBox7
            // 
            appearance118.BackColor = System.Drawing.Color.DodgerBlue;
            appearance118.BackColor2 = System.Drawing.Color.Transparent;
            appearance118.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            appearance118.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance118;
            this.ultraGroupBox7.ContentPadding.Bottom = 6;
            this.ultraGroupBox7.ContentPadding.Left = 6;
            this.ultraGroupBox7.ContentPadding.Right = 6;
            this.ultraGroupBox7.ContentPadding.Top = 6;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel62);
            this.ultraGroupBox7.Controls.Add(this.achatMultcomboBox1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel61);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel60);
            this.ultraGroupBox7.Controls.Add(this.achatQtéultraMaskedEdit1);
            appearance119.BackColor = System.Drawing.Color.Black;
            appearance119.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance119.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance119.FontData.BoldAsString = "True";
            appearance119.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox7.HeaderAppearance = appearance119;
            this.ultraGroupBox7.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox7.Location = new System.Drawing.Point(416, 712);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(292, 135);
            this.ultraGroupBox7.TabIndex = 44;
            this.ultraGroupBox7.Text = "Multiplicateur Qtés achats";
            // 
            // ultraLabel62
            // 
            appearance120.BackColor = System.Drawing.Color.Transparent;
            appearance120.TextHAlignAsString = "Left";
            this.ultraLabel62.Appearance = appearance120;
            this.ultraLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location = new System.Drawing.Point(8, 35);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(272, 23);
            this.ultraLabel62.TabIndex = 64;
            this.ultraLabel62.Text = "/ divise la qté acheté , * la multiplie";
            // 
            // achatMultcomboBox1
            // 
            this.achatMultcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.achatMultcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.achatMultcomboBox1.FormattingEnabled = true;
            this.achatMultcomboBox1.Items.AddRange(new object[] {
            "*",
            "/"});
            this.achatMultcomboBox1.Location = new System.Drawing.Point(137, 57);
            this.achatMultcomboBox1.Name = "achatMultcomboBox1";
            this.achatMultcomboBox1.Size = new System.Drawing.Size(49, 28);
            this.achatMultcomboBox1.TabIndex = 63;
            // 
            // ultraLabel61
            // 
            appearance121.BackColor = System.Drawing.Color.Transparent;
            appearance121.TextHAlignAsString = "Right";
            this.ultraLabel61.Appearance = appearance121;
            this.ultraLabel61.Location = new System.Drawing.Point(7, 64);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel61.TabIndex = 62;
            this.ultraLabel61.Text = "Multiplicateur :";
            // 
            // ultraLabel60
            // 
            appearance122.BackColor = System.Drawing.Color.Transparent;
            appearance122.TextHAlignAsString = "Right";
            this.ultraLabel60.Appearance = appearance122;
            this.ultraLabel60.Location = new System.Drawing.Point(86, 92);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(45, 23);
            this.ultraLabel60.TabIndex = 61;
            this.ultraLabel60.Text = "Qté :";
            // 
            // achatQtéultraMaskedEdit1
            // 
            appearance123.TextHAlignAsString = "Right";
            this.achatQtéultraMaskedEdit1.Appearance = appearance123;
            this.achatQtéultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DecimalSigned;
            this.achatQtéultraMaskedEdit1.InputMask = "nnnn";
            this.achatQtéultraMaskedEdit1.Location = new System.Drawing.Point(137, 88);
            this.achatQtéultraMaskedEdit1.Name = "achatQtéultraMaskedEdit1";
            this.achatQtéultraMaskedEdit1.Size = new System.Drawing.Size(49, 26);
            this.achatQtéultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox5
            // 
            appearance124.BackColor = System.Drawing.Color.DodgerBlue;
            appearance124.BackColor2 = System.Drawing.Color.Transparent;
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            appearance124.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance124;
            this.ultraGroupBox5.ContentPadding.Bottom = 6;
            this.ultraGroupBox5.ContentPadding.Left = 6;
            this.ultraGroupBox5.ContentPadding.Right = 6;
            this.ultraGroupBox5.ContentPadding.Top = 6;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel49);
            this.ultraGroupBox5.Controls.Add(this.colis_ultraMaskedEdit1);
            appearance125.BackColor = System.Drawing.Color.Black;
            appearance125.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance125.FontData.BoldAsString = "True";
            appearance125.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance = appearance125;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox5.Location = new System.Drawing.Point(416, 637);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox5.TabIndex = 42;
            this.ultraGroupBox5.Text = "Colis";
            // 
            // ultraLabel49
            // 
            appearance126.BackColor = System.Drawing.Color.Transparent;
            appearance126.TextHAlignAsString = "Right";
            this.ultraLabel49.Appearance = appearance126;
            this.ultraLabel49.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel49.TabIndex = 61;
            this.ultraLabel49.Text = "Nombre de colis :";
            // 
            // colis_ultraMaskedEdit1
            // 
            appearance127.TextHAlignAsString = "Right";
            this.colis_ultraMaskedEdit1.Appearance = appearance127;
            this.colis_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DecimalSigned;
            this.colis_ultraMaskedEdit1.InputMask = "nnn";
            this.colis_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.colis_ultraMaskedEdit1.Name = "colis_ultraMaskedEdit1";
            this.colis_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.colis_ultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox1
            // 
            appearance128.BackColor = System.Drawing.Color.DodgerBlue;
            appearance128.BackColor2 = System.Drawing.Color.Transparent;
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMirror;
            appearance128.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance128;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.prix_revient_ultraLabel23);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.coef_transport_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel44);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel43);
            this.ultraGroupBox1.Controls.Add(this.ref_fourn_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.prix_fourn_ultraTextEditor1);
            appearance129.BackColor = System.Drawing.Color.Black;
            appearance129.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance129.FontData.BoldAsString = "True";
            appearance129.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance129;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox1.Location = new System.Drawing.Point(416, 82);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(292, 173);
            this.ultraGroupBox1.TabIndex = 40;
            this.ultraGroupBox1.Text = "Données Importation";
            // 
            // prix_revient_ultraLabel23
            // 
            appearance130.BackColor = System.Drawing.Color.White;
            appearance130.ForeColorDisabled = System.Drawing.Color.Black;
            appearance130.TextHAlignAsString = "Right";
            appearance130.TextVAlignAsString = "Bottom";
            this.prix_revient_ultraLabel23.Appearance = appearance130;
            this.prix_revient_ultraLabel23.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.prix_revient_ultraLabel23.Location = new System.Drawing.Point(152, 137);
            this.prix_revient_ultraLabel23.Name = "prix_revient_ultraLabel23";
            this.prix_revient_ultraLabel23.Size = new System.Drawing.Size(132, 26);
            this.prix_revient_ultraLabel23.TabIndex = 54;
            // 
            // ultraLabel22
            // 
            appearance131.BackColor = System.Drawing.Color.Transparent;
            appearance131.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance131;
            this.ultraLabel22.Location = new System.Drawing.Point(8, 140);
            this.ultraLabel22.Name = "ultraLabel22";
        }
    }
}
