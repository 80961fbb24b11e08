/*
 * Lays out and styles the price, stock and article-detail controls, and wires their event
 * handlers.
 */
namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticleHabitat
    {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.taux_marge_ultraLabel27.TabIndex = 53;
            // 
            // ultraLabel26
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance1;
            this.ultraLabel26.Location = new System.Drawing.Point(25, 147);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel26.TabIndex = 51;
            this.ultraLabel26.Text = "Taux de marge :";
            // 
            // pump_ultraLabel
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Bottom";
            this.pump_ultraLabel.Appearance = appearance2;
            this.pump_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.pump_ultraLabel.Location = new System.Drawing.Point(156, 59);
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
            this.code_tva_comboBox.Location = new System.Drawing.Point(156, 87);
            this.code_tva_comboBox.Name = "code_tva_comboBox";
            this.code_tva_comboBox.Size = new System.Drawing.Size(132, 28);
            this.code_tva_comboBox.TabIndex = 35;
            this.code_tva_comboBox.ValueMember = "tva_id";
            this.code_tva_comboBox.SelectedIndexChanged += new System.EventHandler(this.Code_tva_comboBox_SelectedIndexChanged);
            this.code_tva_comboBox.TextChanged += new System.EventHandler(this.Code_tva_comboBox_TextChanged);
            this.code_tva_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.code_tva_comboBox.Leave += new System.EventHandler(this.Code_tva_comboBox_Leave);
            // 
            // tVABindingSource
            // 
            this.tVABindingSource.DataMember = "TVA";
            this.tVABindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // puvttc_ultraMaskedEdit
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Right";
            this.puvttc_ultraMaskedEdit.Appearance = appearance3;
            this.puvttc_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puvttc_ultraMaskedEdit.InputMask = "{double:-7.2}";
            this.puvttc_ultraMaskedEdit.Location = new System.Drawing.Point(156, 173);
            this.puvttc_ultraMaskedEdit.Name = "puvttc_ultraMaskedEdit";
            this.puvttc_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.puvttc_ultraMaskedEdit.TabIndex = 37;
            this.puvttc_ultraMaskedEdit.ValueChanged += new System.EventHandler(this.Puvttc_ultraMaskedEdit_ValueChanged);
            this.puvttc_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Puvttc_ultraMaskedEdit_KeyDown);
            this.puvttc_ultraMaskedEdit.Leave += new System.EventHandler(this.Puvttc_ultraMaskedEdit_Leave);
            // 
            // coeff_ultraMaskedEdit
            // 
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Right";
            this.coeff_ultraMaskedEdit.Appearance = appearance4;
            this.coeff_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_ultraMaskedEdit.InputMask = "{double:2.4}";
            this.coeff_ultraMaskedEdit.Location = new System.Drawing.Point(156, 116);
            this.coeff_ultraMaskedEdit.Name = "coeff_ultraMaskedEdit";
            this.coeff_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.coeff_ultraMaskedEdit.TabIndex = 36;
            this.coeff_ultraMaskedEdit.TextChanged += new System.EventHandler(this.Coeff_ultraMaskedEdit_TextChanged);
            this.coeff_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.coeff_ultraMaskedEdit.Leave += new System.EventHandler(this.Coeff_ultraMaskedEdit_Leave);
            // 
            // puaht_ultraMaskedEdit
            // 
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Right";
            this.puaht_ultraMaskedEdit.Appearance = appearance5;
            this.puaht_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puaht_ultraMaskedEdit.InputMask = "{double:6.6}";
            this.puaht_ultraMaskedEdit.Location = new System.Drawing.Point(156, 31);
            this.puaht_ultraMaskedEdit.Name = "puaht_ultraMaskedEdit";
            this.puaht_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.puaht_ultraMaskedEdit.TabIndex = 33;
            this.puaht_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.puaht_ultraMaskedEdit.Leave += new System.EventHandler(this.Puaht_ultraMaskedEdit_Leave);
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.Location = new System.Drawing.Point(54, 34);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "PUA HT :";
            // 
            // ultraLabel18
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance7;
            this.ultraLabel18.Location = new System.Drawing.Point(7, 120);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel18.TabIndex = 28;
            this.ultraLabel18.Text = "Coef vente :";
            // 
            // ultraLabel13
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance8;
            this.ultraLabel13.Location = new System.Drawing.Point(54, 62);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel13.TabIndex = 23;
            this.ultraLabel13.Text = "PUMP :";
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(54, 90);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Code TVA :";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(54, 177);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "PUV TTC :";
            // 
            // stock_ultraGroupBox1
            // 
            appearance11.BackColor = System.Drawing.Color.DodgerBlue;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapAround;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance11;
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
            appearance12.BackColor = System.Drawing.Color.Black;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance12;
            this.stock_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftEdge;
            this.stock_ultraGroupBox1.Location = new System.Drawing.Point(402, 4);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new System.Drawing.Size(294, 279);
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
            this.ray_comboBox1.TextChanged += new System.EventHandler(this.Ray_comboBox1_TextChanged);
            this.ray_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapAround;
            this.lot_ultraGrid1.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance14;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.lot_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.lot_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lot_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.CellAppearance = appearance16;
            this.lot_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.lot_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance20.ForeColor = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.lot_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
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
            ultraDataColumn6.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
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
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Right";
            this.val_stock_ultraLabel.Appearance = appearance21;
            this.val_stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.val_stock_ultraLabel.Location = new System.Drawing.Point(130, 59);
            this.val_stock_ultraLabel.Name = "val_stock_ultraLabel";
            this.val_stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.val_stock_ultraLabel.TabIndex = 44;
            // 
            // stock_ultraLabel
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            appearance22.TextHAlignAsString = "Right";
            this.stock_ultraLabel.Appearance = appearance22;
            this.stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.stock_ultraLabel.Location = new System.Drawing.Point(130, 29);
            this.stock_ultraLabel.Name = "stock_ultraLabel";
            this.stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.stock_ultraLabel.TabIndex = 43;
            // 
            // stock_min_ultraMaskedEdit
            // 
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Right";
            this.stock_min_ultraMaskedEdit.Appearance = appearance23;
            this.stock_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.stock_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.stock_min_ultraMaskedEdit.Location = new System.Drawing.Point(130, 1);
            this.stock_min_ultraMaskedEdit.Name = "stock_min_ultraMaskedEdit";
            this.stock_min_ultraMaskedEdit.Size = new System.Drawing.Size(131, 26);
            this.stock_min_ultraMaskedEdit.TabIndex = 32;
            this.stock_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel20
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance24;
            this.ultraLabel20.Location = new System.Drawing.Point(10, 61);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel20.TabIndex = 38;
            this.ultraLabel20.Text = "Val. Stk HT :";
            // 
            // ultraLabel19
            // 
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance25;
            this.ultraLabel19.Location = new System.Drawing.Point(10, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel19.TabIndex = 37;
            this.ultraLabel19.Text = "Stock :";
            // 
            // ultraLabel10
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance26;
            this.ultraLabel10.Location = new System.Drawing.Point(10, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 35;
            this.ultraLabel10.Text = "Stock mini :";
            // 
            // ultraLabel37
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel37.Appearance = appearance27;
            this.ultraLabel37.Location = new System.Drawing.Point(155, 61);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel37.TabIndex = 47;
            this.ultraLabel37.Text = "Rayon :";
            // 
            // control_ultraCheckEditor1
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            appearance28.TextHAlignAsString = "Left";
            this.control_ultraCheckEditor1.Appearance = appearance28;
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
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            appearance29.TextHAlignAsString = "Left";
            this.actif_ultraCheckEditor1.Appearance = appearance29;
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
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.date_creation_ultraLabel.Appearance = appearance30;
            this.date_creation_ultraLabel.Location = new System.Drawing.Point(73, 41);
            this.date_creation_ultraLabel.Name = "date_creation_ultraLabel";
            this.date_creation_ultraLabel.Size = new System.Drawing.Size(108, 23);
            this.date_creation_ultraLabel.TabIndex = 43;
            // 
            // ultraLabel24
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel24.Appearance = appearance31;
            this.ultraLabel24.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel24.TabIndex = 42;
            this.ultraLabel24.Text = "Création :";
            // 
            // commande_min_ultraMaskedEdit
            // 
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            this.commande_min_ultraMaskedEdit.Appearance = appearance32;
            this.commande_min_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.commande_min_ultraMaskedEdit.InputMask = "nnnnn";
            this.commande_min_ultraMaskedEdit.Location = new System.Drawing.Point(187, 121);
            this.commande_min_ultraMaskedEdit.Name = "commande_min_ultraMaskedEdit";
            this.commande_min_ultraMaskedEdit.Size = new System.Drawing.Size(81, 26);
            this.commande_min_ultraMaskedEdit.TabIndex = 31;
            this.commande_min_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel17
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance33;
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
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance34;
            this.ultraLabel16.Location = new System.Drawing.Point(42, 96);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Gestion :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl2.Controls.Add(this.images_ultraGroupBox5);
            this.ultraTabPageControl2.Controls.Add(this.pva_ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Controls.Add(this.equiv_ultraGroupBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(703, 561);
            // 
            // ultraGroupBox9
            // 
            appearance35.BackColor = System.Drawing.Color.DodgerBlue;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapAround;
            appearance35.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance35;
            this.ultraGroupBox9.ContentPadding.Bottom = 6;
            this.ultraGroupBox9.ContentPadding.Left = 6;
            this.ultraGroupBox9.ContentPadding.Right = 6;
            this.ultraGroupBox9.ContentPadding.Top = 6;
            this.ultraGroupBox9.Controls.Add(this.description_textBox1);
            appearance36.BackColor = System.Drawing.Color.Black;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox9.HeaderAppearance = appearance36;
            this.ultraGroupBox9.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftEdge;
            this.ultraGroupBox9.Location = new System.Drawing.Point(413, 853);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(292, 444);
            this.ultraGroupBox9.TabIndex = 45;
            this.ultraGroupBox9.Text = "Description";
            // 
            // description_textBox1
            // 
            this.description_textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description_textBox1.Location = new System.Drawing.Point(7, 38);
            this.description_textBox1.Multiline = true;
            this.description_textBox1.Name = "description_textBox1";
            this.description_textBox1.Size = new System.Drawing.Size(277, 394);
            this.description_textBox1.TabIndex = 0;
            // 
            // ultraGroupBox7
            // 
            appearance37.BackColor = System.Drawing.Color.DodgerBlue;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapAround;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance37;
            this.ultraGroupBox7.ContentPadding.Bottom = 6;
            this.ultraGroupBox7.ContentPadding.Left = 6;
            this.ultraGroupBox7.ContentPadding.Right = 6;
            this.ultraGroupBox7.ContentPadding.Top = 6;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel62);
            this.ultraGroupBox7.Controls.Add(this.achatMultcomboBox1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel61);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel60);
            this.ultraGroupBox7.Controls.Add(this.achatQtéultraMaskedEdit1);
            appearance38.BackColor = System.Drawing.Color.Black;
            appearance38.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox7.HeaderAppearance = appearance38;
            this.ultraGroupBox7.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftEdge;
            this.ultraGroupBox7.Location = new System.Drawing.Point(413, 712);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(292, 135);
            this.ultraGroupBox7.TabIndex = 44;
            this.ultraGroupBox7.Text = "Multiplicateur Qtés achats";
            // 
            // ultraLabel62
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Left";
            this.ultraLabel62.Appearance = appearance39;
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
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel61.Appearance = appearance40;
            this.ultraLabel61.Location = new System.Drawing.Point(7, 64);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel61.TabIndex = 62;
            this.ultraLabel61.Text = "Multiplicateur :";
            // 
            // ultraLabel60
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel60.Appearance = appearance41;
            this.ultraLabel60.Location = new System.Drawing.Point(86, 92);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(45, 23);
            this.ultraLabel60.TabIndex = 61;
            this.ultraLabel60.Text = "Qté :";
            // 
            // achatQtéultraMaskedEdit1
            // 
            appearance42.TextHAlignAsString = "Right";
            this.achatQtéultraMaskedEdit1.Appearance = appearance42;
            this.achatQtéultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.achatQtéultraMaskedEdit1.InputMask = "nnnn";
            this.achatQtéultraMaskedEdit1.Location = new System.Drawing.Point(137, 88);
            this.achatQtéultraMaskedEdit1.Name = "achatQtéultraMaskedEdit1";
            this.achatQtéultraMaskedEdit1.Size = new System.Drawing.Size(49, 26);
            this.achatQtéultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox6
            // 
            appearance43.BackColor = System.Drawing.Color.DodgerBlue;
            appearance43.BackColor2 = System.Drawing.Color.Transparent;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWrapAround;
            appearance43.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance43;
            this.ultraGroupBox6.ContentPadding.Bottom = 6;
            this.ultraGroupBox6.ContentPadding.Left = 6;
            this.ultraGroupBox6.ContentPadding.Right = 6;
            this.ultraGroupBox6.ContentPadding.Top = 6;
            this.ultraGroupBox6.Controls.Add(this.temps_montage_ultraMaskedEdit1);
            this.ultraGroupBox6.Controls.Add(this.poids_ultraMaskedEdit1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel75);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel74);
            this.ultraGroupBox6.Controls.Add(this.imitationcomboBox9);
            this.ultraGroupBox6.Controls.Add(this.styleCopiecomboBox8);
            this.ultraGroupBox6.Controls.Add(this.cuirTypeFinitioncomboBox7);
            this.ultraGroupBox6.Controls.Add(this.cuirEtatSurfacecomboBox6);
            this.ultraGroupBox6.Controls.Add(this.cuirAnimalcomboBox5);
            this.ultraGroupBox6.Controls.Add(this.textilecomboBox4);
            this.ultraGroupBox6.Controls.Add(this.natureFinitioncomboBox3);
            this.ultraGroupBox6.Controls.Add(this.procedecomboBox2);
            this.ultraGroupBox6.Controls.Add(this.specifiquecomboBox1);
            this.ultraGroupBox6.Controls.Add(this.dimAprTransfoultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel72);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel71);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel70);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel69);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel68);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel67);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel66);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel65);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel64);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel63);
            this.ultraGroupBox6.Controls.Add(this.code_ecomobilier_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel52);
            this.ultraGroupBox6.Controls.Add(this.a_monter_ultraCheckEditor1);
            this.ultraGroupBox6.Controls.Add(this.materiau_ultraTextEditor1);
            this.ultraGroupBox6.Controls.Add(this.ecomeuble_ultraMaskedEdit2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel54);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel55);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel56);
            this.ultraGroupBox6.Controls.Add(this.dim_ultraTextEditor1);
            appearance44.BackColor = System.Drawing.Color.Black;
            appearance44.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSharp;
            appearance44.FontData.BoldAsString = "True";
            appearance44.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox6.HeaderAppearance = appearance44;
            this.ultraGroupBox6.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftEdge;
            this.ultraGroupBox6.Location = new System.Drawing.Point(2, 647);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(410, 650);
            this.ultraGroupBox6.TabIndex = 43;
            this.ultraGroupBox6.Text = FormFicheArticleHabitat.meuble;
            this.ultraGroupBox6.Click += new System.EventHandler(this.UltraGroupBox6_Click);
            // 
            // temps_montage_ultraMaskedEdit1
            // 
            appearance45.ForeColorDisabled = System.Drawing.Color.Black;
            appearance45.TextHAlignAsString = "Right";
            this.temps_montage_ultraMaskedEdit1.Appearance = appearance45;
        }
    }
}
