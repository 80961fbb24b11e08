/*
 * Sets layout and appearance for the price, VAT, stock and reference controls, binds the VAT and
 * rayon combo boxes to data, and attaches their event handlers.
 */
namespace BraleZo.GestionCommerciale {

    public partial class Form_fiche_article_vet {
        private void InitializeComponentPart2() {
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            // 
            // coef_transport_ultraMaskedEdit
            // 
            this.coef_transport_ultraMaskedEdit.Name = "coef_transport_ultraMaskedEdit";
            this.coef_transport_ultraMaskedEdit.Nullable = false;
            this.coef_transport_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.coef_transport_ultraMaskedEdit.TabIndex = 59;
            // 
            // taux_marge_ultraLabel27
            // 
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.TextHAlignAsString = "Right";
            appearance61.TextVAlignAsString = "Bottom";
            this.taux_marge_ultraLabel27.Appearance = appearance61;
            this.taux_marge_ultraLabel27.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.taux_marge_ultraLabel27.Location = new System.Drawing.Point(568, 129);
            this.taux_marge_ultraLabel27.Name = "taux_marge_ultraLabel27";
            this.taux_marge_ultraLabel27.Size = new System.Drawing.Size(132, 26);
            this.taux_marge_ultraLabel27.TabIndex = 53;
            // 
            // ultraLabel26
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance62;
            this.ultraLabel26.Location = new System.Drawing.Point(434, 132);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel26.TabIndex = 51;
            this.ultraLabel26.Text = "Taux de marge :";
            // 
            // pump_ultraLabel
            // 
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.TextHAlignAsString = "Right";
            appearance63.TextVAlignAsString = "Bottom";
            this.pump_ultraLabel.Appearance = appearance63;
            this.pump_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pump_ultraLabel.Location = new System.Drawing.Point(568, 34);
            this.pump_ultraLabel.Name = "pump_ultraLabel";
            this.pump_ultraLabel.Size = new System.Drawing.Size(132, 26);
            this.pump_ultraLabel.TabIndex = 45;
            // 
            // code_tva_comboBox
            // 
            this.code_tva_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.code_tva_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.code_tva_comboBox.DataSource = this.tVABindingSource;
            this.code_tva_comboBox.DisplayMember = "tva_libelle";
            this.code_tva_comboBox.FormattingEnabled = true;
            this.code_tva_comboBox.Location = new System.Drawing.Point(568, 65);
            this.code_tva_comboBox.Name = "code_tva_comboBox";
            this.code_tva_comboBox.Size = new System.Drawing.Size(132, 28);
            this.code_tva_comboBox.TabIndex = 11;
            this.code_tva_comboBox.ValueMember = "tva_id";
            this.code_tva_comboBox.Leave += new System.EventHandler(this.Code_tva_comboBox_Leave);
            this.code_tva_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.code_tva_comboBox.TextChanged += new System.EventHandler(this.Code_tva_comboBox_TextChanged);
            // 
            // tVABindingSource
            // 
            this.tVABindingSource.DataMember = "TVA";
            this.tVABindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // puvttc_ultraMaskedEdit
            // 
            appearance66.TextHAlignAsString = "Right";
            this.puvttc_ultraMaskedEdit.Appearance = appearance66;
            this.puvttc_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.puvttc_ultraMaskedEdit.InputMask = "{double:7.2}";
            this.puvttc_ultraMaskedEdit.Location = new System.Drawing.Point(568, 160);
            this.puvttc_ultraMaskedEdit.Name = "puvttc_ultraMaskedEdit";
            this.puvttc_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.puvttc_ultraMaskedEdit.TabIndex = 14;
            this.puvttc_ultraMaskedEdit.TextChanged += new System.EventHandler(this.puvttc_ultraMaskedEdit_TextChanged);
            this.puvttc_ultraMaskedEdit.Leave += new System.EventHandler(this.puvttc_ultraMaskedEdit_Leave);
            this.puvttc_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.puvttc_ultraMaskedEdit_KeyDown);
            // 
            // coeff_ultraMaskedEdit
            // 
            appearance68.TextHAlignAsString = "Right";
            this.coeff_ultraMaskedEdit.Appearance = appearance68;
            this.coeff_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.coeff_ultraMaskedEdit.InputMask = "{double:2.4}";
            this.coeff_ultraMaskedEdit.Location = new System.Drawing.Point(568, 98);
            this.coeff_ultraMaskedEdit.Name = "coeff_ultraMaskedEdit";
            this.coeff_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.coeff_ultraMaskedEdit.TabIndex = 12;
            this.coeff_ultraMaskedEdit.TextChanged += new System.EventHandler(this.coeff_ultraMaskedEdit_TextChanged);
            this.coeff_ultraMaskedEdit.Leave += new System.EventHandler(this.coeff_ultraMaskedEdit_Leave);
            this.coeff_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // puaht_ultraMaskedEdit
            // 
            appearance69.TextHAlignAsString = "Right";
            this.puaht_ultraMaskedEdit.Appearance = appearance69;
            this.puaht_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.puaht_ultraMaskedEdit.InputMask = "{double:6.6}";
            this.puaht_ultraMaskedEdit.Location = new System.Drawing.Point(182, 95);
            this.puaht_ultraMaskedEdit.Name = "puaht_ultraMaskedEdit";
            this.puaht_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.puaht_ultraMaskedEdit.TabIndex = 10;
            this.puaht_ultraMaskedEdit.Leave += new System.EventHandler(this.puaht_ultraMaskedEdit_Leave);
            this.puaht_ultraMaskedEdit.ValueChanged += new System.EventHandler(this.puaht_ultraMaskedEdit_ValueChanged);
            this.puaht_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance72;
            this.ultraLabel8.Location = new System.Drawing.Point(51, 99);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "PUA HT Port :";
            // 
            // ultraLabel18
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance73;
            this.ultraLabel18.Location = new System.Drawing.Point(463, 103);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel18.TabIndex = 28;
            this.ultraLabel18.Text = "Coef vente :";
            // 
            // ultraLabel13
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance74;
            this.ultraLabel13.Location = new System.Drawing.Point(463, 38);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel13.TabIndex = 23;
            this.ultraLabel13.Text = "PUMP :";
            // 
            // ultraLabel7
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance75;
            this.ultraLabel7.Location = new System.Drawing.Point(463, 74);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Code TVA :";
            // 
            // ultraLabel6
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance76;
            this.ultraLabel6.Location = new System.Drawing.Point(463, 164);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "PUV TTC :";
            // 
            // stock_ultraGroupBox1
            // 
            appearance77.BackColor = System.Drawing.Color.DodgerBlue;
            appearance77.BackColor2 = System.Drawing.Color.Transparent;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance77.BorderColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance77;
            this.stock_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.stock_ultraGroupBox1.ContentPadding.Left = 6;
            this.stock_ultraGroupBox1.ContentPadding.Right = 6;
            this.stock_ultraGroupBox1.ContentPadding.Top = 6;
            this.stock_ultraGroupBox1.Controls.Add(this.ray_comboBox1);
            this.stock_ultraGroupBox1.Controls.Add(this.pack_panel);
            this.stock_ultraGroupBox1.Controls.Add(this.stock_gere_panel);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel37);
            this.stock_ultraGroupBox1.Controls.Add(this.control_ultraCheckEditor1);
            this.stock_ultraGroupBox1.Controls.Add(this.actif_ultraCheckEditor1);
            this.stock_ultraGroupBox1.Controls.Add(this.date_creation_ultraLabel);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel24);
            this.stock_ultraGroupBox1.Controls.Add(this.commande_min_ultraMaskedEdit);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.stock_ultraGroupBox1.Controls.Add(this.gestion_comboBox);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel16);
            appearance80.BackColor = System.Drawing.Color.Black;
            appearance80.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.FontData.BoldAsString = "True";
            appearance80.ForeColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance80;
            this.stock_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.stock_ultraGroupBox1.Location = new System.Drawing.Point(423, 4);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new System.Drawing.Size(300, 299);
            this.stock_ultraGroupBox1.TabIndex = 32;
            this.stock_ultraGroupBox1.Text = "Stock";
            // 
            // ray_comboBox1
            // 
            this.ray_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ray_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ray_comboBox1.DataSource = this.rayonBindingSource;
            this.ray_comboBox1.DisplayMember = "ray_libelle";
            this.ray_comboBox1.FormattingEnabled = true;
            this.ray_comboBox1.Location = new System.Drawing.Point(218, 58);
            this.ray_comboBox1.Name = "ray_comboBox1";
            this.ray_comboBox1.Size = new System.Drawing.Size(72, 28);
            this.ray_comboBox1.TabIndex = 1;
            this.ray_comboBox1.ValueMember = "ray_id";
            this.ray_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.ray_comboBox1.TextChanged += new System.EventHandler(this.ray_comboBox1_TextChanged);
            // 
            // rayonBindingSource
            // 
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
            this.pack_panel.Location = new System.Drawing.Point(274, 90);
            this.pack_panel.Name = "pack_panel";
            this.pack_panel.Size = new System.Drawing.Size(16, 182);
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
            this.ultraLabel25.Size = new System.Drawing.Size(0, 23);
            this.ultraLabel25.TabIndex = 43;
            this.ultraLabel25.Text = "Composition";
            // 
            // lot_modif_ultraButton1
            // 
            this.lot_modif_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lot_modif_ultraButton1.Location = new System.Drawing.Point(3, 158);
            this.lot_modif_ultraButton1.Name = "lot_modif_ultraButton1";
            this.lot_modif_ultraButton1.Size = new System.Drawing.Size(8, 23);
            this.lot_modif_ultraButton1.TabIndex = 31;
            this.lot_modif_ultraButton1.Text = "Modifier";
            this.lot_modif_ultraButton1.Visible = false;
            this.lot_modif_ultraButton1.Click += new System.EventHandler(this.lot_modif_ultraButton1_Click);
            // 
            // lot_ultraGrid1
            // 
            this.lot_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lot_ultraGrid1.DataSource = this.ultraDataSource2;
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.BackColor2 = System.Drawing.Color.Transparent;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.lot_ultraGrid1.DisplayLayout.Appearance = appearance78;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance79.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance79;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.lot_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.lot_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lot_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance1;
            this.lot_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Left";
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.lot_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.lot_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lot_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_ultraGrid1.Location = new System.Drawing.Point(3, 26);
            this.lot_ultraGrid1.Name = "lot_ultraGrid1";
            this.lot_ultraGrid1.Size = new System.Drawing.Size(8, 126);
            this.lot_ultraGrid1.TabIndex = 30;
            this.lot_ultraGrid1.TabStop = false;
            this.lot_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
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
            this.stock_detail_ultraButton1.Click += new System.EventHandler(this.stock_detail_ultraButton1_Click);
            // 
            // val_stock_ultraLabel
            // 
            appearance81.BackColor = System.Drawing.Color.White;
            appearance81.TextHAlignAsString = "Right";
            this.val_stock_ultraLabel.Appearance = appearance81;
            this.val_stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.val_stock_ultraLabel.Location = new System.Drawing.Point(130, 59);
            this.val_stock_ultraLabel.Name = "val_stock_ultraLabel";
            this.val_stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.val_stock_ultraLabel.TabIndex = 44;
            // 
            // stock_ultraLabel
            // 
            appearance82.BackColor = System.Drawing.Color.White;
            appearance82.TextHAlignAsString = "Right";
            this.stock_ultraLabel.Appearance = appearance82;
            this.stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.stock_ultraLabel.Location = new System.Drawing.Point(130, 29);
            this.stock_ultraLabel.Name = "stock_ultraLabel";
            this.stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.stock_ultraLabel.TabIndex = 43;
            // 
            // stock_min_ultraMaskedEdit
            // 
            appearance83.TextHAlignAsString = "Right";
            this.stock_min_ultraMaskedEdit.Appearance = appearance83;
            this.stock_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.stock_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.stock_min_ultraMaskedEdit.Location = new System.Drawing.Point(130, 1);
            this.stock_min_ultraMaskedEdit.Name = "stock_min_ultraMaskedEdit";
            this.stock_min_ultraMaskedEdit.Size = new System.Drawing.Size(131, 26);
            this.stock_min_ultraMaskedEdit.TabIndex = 32;
            this.stock_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel20
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance84;
            this.ultraLabel20.Location = new System.Drawing.Point(10, 61);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel20.TabIndex = 38;
            this.ultraLabel20.Text = "Val. Stk HT :";
            // 
            // ultraLabel19
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance85;
            this.ultraLabel19.Location = new System.Drawing.Point(10, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel19.TabIndex = 37;
            this.ultraLabel19.Text = "Stock :";
            // 
            // ultraLabel10
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance86;
            this.ultraLabel10.Location = new System.Drawing.Point(10, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 35;
            this.ultraLabel10.Text = "Stock mini :";
            // 
            // ultraLabel37
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel37.Appearance = appearance87;
            this.ultraLabel37.Location = new System.Drawing.Point(155, 61);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel37.TabIndex = 47;
            this.ultraLabel37.Text = "Rayon :";
            // 
            // control_ultraCheckEditor1
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.TextHAlignAsString = "Left";
            this.control_ultraCheckEditor1.Appearance = appearance88;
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
            appearance89.BackColor = System.Drawing.Color.Transparent;
            appearance89.TextHAlignAsString = "Left";
            this.actif_ultraCheckEditor1.Appearance = appearance89;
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
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.date_creation_ultraLabel.Appearance = appearance90;
            this.date_creation_ultraLabel.Location = new System.Drawing.Point(73, 41);
            this.date_creation_ultraLabel.Name = "date_creation_ultraLabel";
            this.date_creation_ultraLabel.Size = new System.Drawing.Size(108, 23);
            this.date_creation_ultraLabel.TabIndex = 43;
            // 
            // ultraLabel24
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance91;
            this.ultraLabel24.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel24.TabIndex = 42;
            this.ultraLabel24.Text = "Création :";
            // 
            // commande_min_ultraMaskedEdit
            // 
            appearance92.TextHAlignAsString = "Right";
            this.commande_min_ultraMaskedEdit.Appearance = appearance92;
            this.commande_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.commande_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.commande_min_ultraMaskedEdit.Location = new System.Drawing.Point(187, 121);
            this.commande_min_ultraMaskedEdit.Name = "commande_min_ultraMaskedEdit";
            this.commande_min_ultraMaskedEdit.Size = new System.Drawing.Size(81, 26);
            this.commande_min_ultraMaskedEdit.TabIndex = 31;
            this.commande_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel17
            // 
            appearance93.BackColor = System.Drawing.Color.Transparent;
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance93;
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
            this.gestion_comboBox.SelectedIndexChanged += new System.EventHandler(this.gestion_comboBox_SelectedIndexChanged);
            this.gestion_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel16
            // 
            appearance94.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance94;
            this.ultraLabel16.Location = new System.Drawing.Point(42, 96);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Gestion :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.ref_ultraGroupBox1);
            this.ultraTabPageControl2.Controls.Add(this.images_ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.pva_ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(733, 511);
            // 
            // ref_ultraGroupBox1
            // 
            appearance95.BackColor = System.Drawing.Color.DodgerBlue;
            appearance95.BackColor2 = System.Drawing.Color.Transparent;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance95.BorderColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.ContentAreaAppearance = appearance95;
            this.ref_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ref_ultraGroupBox1.ContentPadding.Left = 6;
            this.ref_ultraGroupBox1.ContentPadding.Right = 6;
            this.ref_ultraGroupBox1.ContentPadding.Top = 6;
            this.ref_ultraGroupBox1.Controls.Add(this.ean13_ultraButton1);
            this.ref_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraGrid);
            appearance96.BackColor = System.Drawing.Color.Black;
            appearance96.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance96.FontData.BoldAsString = "True";
            appearance96.ForeColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.HeaderAppearance = appearance96;
            this.ref_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ref_ultraGroupBox1.Location = new System.Drawing.Point(3, 4);
            this.ref_ultraGroupBox1.Name = "ref_ultraGroupBox1";
            this.ref_ultraGroupBox1.Size = new System.Drawing.Size(445, 282);
            this.ref_ultraGroupBox1.TabIndex = 41;
            this.ref_ultraGroupBox1.Text = "Références";
            // 
            // ean13_ultraButton1
            // 
            this.ean13_ultraButton1.Location = new System.Drawing.Point(336, 34);
            this.ean13_ultraButton1.Name = "ean13_ultraButton1";
            this.ean13_ultraButton1.Size = new System.Drawing.Size(101, 28);
            this.ean13_ultraButton1.TabIndex = 32;
            this.ean13_ultraButton1.Text = "EAN 13";
            this.ean13_ultraButton1.Visible = false;
            this.ean13_ultraButton1.Click += new System.EventHandler(this.Ean13_ultraButton1_Click);
            // 
            // ultraLabel11
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance97;
            this.ultraLabel11.Location = new System.Drawing.Point(22, 38);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 28);
            this.ultraLabel11.TabIndex = 31;
            this.ultraLabel11.Text = "Nvelle Réf :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(124, 34);
            this.ref_ultraTextEditor.MaxLength = 15;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(206, 28);
            this.ref_ultraTextEditor.TabIndex = 7;
            this.ref_ultraTextEditor.Visible = false;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ref_ultraTextEditor_KeyDown);
            // 
            // ref_ultraGrid
            // 
            this.ref_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ref_ultraGrid.ContextMenuStrip = this.ref_contextMenuStrip1;
            this.ref_ultraGrid.DataSource = this.refarticleBindingSource;
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.BackColor2 = System.Drawing.Color.Transparent;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ref_ultraGrid.DisplayLayout.Appearance = appearance98;
        }
    }
}
