namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticle
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticle));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_vente_agence", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_nom_courant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_prix");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 0);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            // 
            // image_ultraGrid1
            // 
            appearance1.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.image_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance2;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.image_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance3.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.image_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance3;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.image_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.image_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.image_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.image_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.image_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.image_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_ultraGrid1.Location = new System.Drawing.Point(12, 65);
            this.image_ultraGrid1.Name = "image_ultraGrid1";
            this.image_ultraGrid1.Size = new System.Drawing.Size(387, 77);
            this.image_ultraGrid1.TabIndex = 30;
            this.image_ultraGrid1.TabStop = false;
            this.image_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.image_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.Image_ultraGrid1_AfterRowsDeleted);
            this.image_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Image_ultraGrid1_BeforeRowsDeleted);
            this.image_ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Image_ultraGrid1_ClickCell);
            // 
            // imagearticleBindingSource
            // 
            this.imagearticleBindingSource.DataMember = "image_article";
            this.imagearticleBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pva_ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.DodgerBlue;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.ContentAreaAppearance = appearance4;
            this.pva_ultraGroupBox4.ContentPadding.Bottom = 6;
            this.pva_ultraGroupBox4.ContentPadding.Left = 6;
            this.pva_ultraGroupBox4.ContentPadding.Right = 6;
            this.pva_ultraGroupBox4.ContentPadding.Top = 6;
            this.pva_ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_valid_button1);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_ultraGrid1);
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.HeaderAppearance = appearance5;
            this.pva_ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.pva_ultraGroupBox4.Location = new System.Drawing.Point(5, 245);
            this.pva_ultraGroupBox4.Name = "pva_ultraGroupBox4";
            this.pva_ultraGroupBox4.Size = new System.Drawing.Size(411, 236);
            this.pva_ultraGroupBox4.TabIndex = 37;
            this.pva_ultraGroupBox4.Text = "Prix Agence";
            // 
            // ultraLabel41
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            this.ultraLabel41.Appearance = appearance6;
            this.ultraLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel41.Location = new System.Drawing.Point(12, 31);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(411, 35);
            this.ultraLabel41.TabIndex = 32;
            this.ultraLabel41.Text = "Laisser/mettre le prix vide si vous ne voulez pas appliquer de prix différent du prix de vente normal";
            // 
            // pva_valid_button1
            // 
            this.pva_valid_button1.Location = new System.Drawing.Point(355, 182);
            this.pva_valid_button1.Name = "pva_valid_button1";
            this.pva_valid_button1.Size = new System.Drawing.Size(46, 48);
            this.pva_valid_button1.TabIndex = 30;
            this.pva_valid_button1.Text = "OK";
            this.pva_valid_button1.UseVisualStyleBackColor = true;
            this.pva_valid_button1.Click += new System.EventHandler(this.Pva_valid_button1_Click);
            // 
            // pva_ultraGrid1
            // 
            this.pva_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pva_ultraGrid1.DataSource = this.prixventeagenceBindingSource;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.pva_ultraGrid1.DisplayLayout.Appearance = appearance7;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "N° Ag";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "Agence";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Header.Caption = "Prix";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.pva_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.pva_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pva_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.pva_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.pva_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance13.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.pva_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.pva_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.pva_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.pva_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.pva_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.pva_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pva_ultraGrid1.Location = new System.Drawing.Point(9, 72);
            this.pva_ultraGrid1.Name = "pva_ultraGrid1";
            this.pva_ultraGrid1.Size = new System.Drawing.Size(327, 158);
            this.pva_ultraGrid1.TabIndex = 29;
            this.pva_ultraGrid1.TabStop = false;
            this.pva_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // prixventeagenceBindingSource
            // 
            this.prixventeagenceBindingSource.DataMember = "prix_vente_agence";
            this.prixventeagenceBindingSource.DataSource = this.dataSet2;
            // 
            // ultraGroupBox3
            // 
            appearance14.BackColor = System.Drawing.Color.DodgerBlue;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance14;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox3.Controls.Add(this.garantie_ultraMaskedEdit1);
            appearance15.BackColor = System.Drawing.Color.Black;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance15;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox3.Location = new System.Drawing.Point(417, 479);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox3.TabIndex = 36;
            this.ultraGroupBox3.Text = "Garantie";
            // 
            // ultraLabel40
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance16;
            this.ultraLabel40.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.TabIndex = 61;
            this.ultraLabel40.Text = "Durée (mois)  :";
            // 
            // garantie_ultraMaskedEdit1
            // 
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextHAlignAsString = "Right";
            this.garantie_ultraMaskedEdit1.Appearance = appearance17;
            this.garantie_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.garantie_ultraMaskedEdit1.InputMask = "nnn";
            this.garantie_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.garantie_ultraMaskedEdit1.Name = "garantie_ultraMaskedEdit1";
            this.garantie_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.garantie_ultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox2
            // 
            appearance18.BackColor = System.Drawing.Color.DodgerBlue;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance18;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel51);
            this.ultraGroupBox2.Controls.Add(this.puvht_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel50);
            this.ultraGroupBox2.Controls.Add(this.prix_2_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel45);
            this.ultraGroupBox2.Controls.Add(this.taxe_soda_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.coeff_min_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel42);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox2.Controls.Add(this.eco_taxe_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox2.Controls.Add(this.majo_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.prix_mini_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel39);
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance19;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox2.Location = new System.Drawing.Point(418, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(292, 244);
            this.ultraGroupBox2.TabIndex = 35;
            this.ultraGroupBox2.Text = "Elements  de prix";
            // 
            // ultraLabel51
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel51.Appearance = appearance20;
            this.ultraLabel51.Location = new System.Drawing.Point(16, 203);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(138, 37);
            this.ultraLabel51.TabIndex = 68;
            this.ultraLabel51.Text = "PUVHT (vente en gros) :";
            // 
            // puvht_ultraMaskedEdit1
            // 
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Right";
            this.puvht_ultraMaskedEdit1.Appearance = appearance21;
            this.puvht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puvht_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.puvht_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 207);
            this.puvht_ultraMaskedEdit1.Name = "puvht_ultraMaskedEdit1";
            this.puvht_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.puvht_ultraMaskedEdit1.TabIndex = 67;
            // 
            // ultraLabel50
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel50.Appearance = appearance22;
            this.ultraLabel50.Location = new System.Drawing.Point(20, 182);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel50.TabIndex = 66;
            this.ultraLabel50.Text = "2ème prix :";
            // 
            // prix_2_ultraMaskedEdit1
            // 
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Right";
            this.prix_2_ultraMaskedEdit1.Appearance = appearance23;
            this.prix_2_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_2_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.prix_2_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 178);
            this.prix_2_ultraMaskedEdit1.Name = "prix_2_ultraMaskedEdit1";
            this.prix_2_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.prix_2_ultraMaskedEdit1.TabIndex = 65;
            this.prix_2_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Prix_2_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel45
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance24;
            this.ultraLabel45.Location = new System.Drawing.Point(8, 42);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel45.TabIndex = 64;
            this.ultraLabel45.Text = "dont Taxe soda :";
            // 
            // taxe_soda_ultraMaskedEdit1
            // 
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextHAlignAsString = "Right";
            this.taxe_soda_ultraMaskedEdit1.Appearance = appearance25;
            this.taxe_soda_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taxe_soda_ultraMaskedEdit1.InputMask = "{double:1.5}";
            this.taxe_soda_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 38);
            this.taxe_soda_ultraMaskedEdit1.Name = "taxe_soda_ultraMaskedEdit1";
            this.taxe_soda_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.taxe_soda_ultraMaskedEdit1.TabIndex = 63;
            // 
            // coeff_min_ultraMaskedEdit1
            // 
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextHAlignAsString = "Right";
            this.coeff_min_ultraMaskedEdit1.Appearance = appearance26;
            this.coeff_min_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_min_ultraMaskedEdit1.InputMask = "{double:1.2}";
            this.coeff_min_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 150);
            this.coeff_min_ultraMaskedEdit1.Name = "coeff_min_ultraMaskedEdit1";
            this.coeff_min_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.coeff_min_ultraMaskedEdit1.TabIndex = 39;
            // 
            // ultraLabel42
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance27;
            this.ultraLabel42.Location = new System.Drawing.Point(21, 154);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel42.TabIndex = 62;
            this.ultraLabel42.Text = "Coeff mini :";
            // 
            // ultraLabel35
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance28;
            this.ultraLabel35.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel35.TabIndex = 61;
            this.ultraLabel35.Text = "dont Ecotaxe  :";
            // 
            // eco_taxe_ultraMaskedEdit1
            // 
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            appearance29.TextHAlignAsString = "Right";
            this.eco_taxe_ultraMaskedEdit1.Appearance = appearance29;
            this.eco_taxe_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.eco_taxe_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.eco_taxe_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 66);
            this.eco_taxe_ultraMaskedEdit1.Name = "eco_taxe_ultraMaskedEdit1";
            this.eco_taxe_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.eco_taxe_ultraMaskedEdit1.TabIndex = 58;
            this.eco_taxe_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Eco_taxe_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel27
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance30;
            this.ultraLabel27.Location = new System.Drawing.Point(36, 98);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel27.TabIndex = 60;
            this.ultraLabel27.Text = "Majoration  :";
            // 
            // majo_ultraMaskedEdit1
            // 
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Right";
            this.majo_ultraMaskedEdit1.Appearance = appearance31;
            this.majo_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.majo_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.majo_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 94);
            this.majo_ultraMaskedEdit1.Name = "majo_ultraMaskedEdit1";
            this.majo_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.majo_ultraMaskedEdit1.TabIndex = 59;
            this.majo_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Majo_ultraMaskedEdit1_KeyDown);
            // 
            // prix_mini_ultraMaskedEdit1
            // 
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            this.prix_mini_ultraMaskedEdit1.Appearance = appearance32;
            this.prix_mini_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_mini_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.prix_mini_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 122);
            this.prix_mini_ultraMaskedEdit1.Name = "prix_mini_ultraMaskedEdit1";
            this.prix_mini_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.prix_mini_ultraMaskedEdit1.TabIndex = 38;
            this.prix_mini_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel39
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance33;
            this.ultraLabel39.Location = new System.Drawing.Point(47, 126);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(99, 24);
            this.ultraLabel39.TabIndex = 31;
            this.ultraLabel39.Text = "Prix mini :";
            // 
            // equiv_ultraGroupBox1
            // 
            appearance34.BackColor = System.Drawing.Color.DodgerBlue;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance34.BorderColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.ContentAreaAppearance = appearance34;
            this.equiv_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Left = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Right = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Top = 6;
            this.equiv_ultraGroupBox1.Controls.Add(this.ultraLabel38);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraTextEditor1);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraGrid1);
            appearance35.BackColor = System.Drawing.Color.Black;
            appearance35.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.FontData.BoldAsString = "True";
            appearance35.ForeColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.HeaderAppearance = appearance35;
            this.equiv_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.equiv_ultraGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.equiv_ultraGroupBox1.Name = "equiv_ultraGroupBox1";
            this.equiv_ultraGroupBox1.Size = new System.Drawing.Size(411, 236);
            this.equiv_ultraGroupBox1.TabIndex = 34;
            this.equiv_ultraGroupBox1.Text = "Produits équivalents";
            // 
            // ultraLabel38
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance = appearance36;
            this.ultraLabel38.Location = new System.Drawing.Point(12, 38);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(159, 28);
            this.ultraLabel38.TabIndex = 31;
            this.ultraLabel38.Text = "Nvelle Equivalence :";
            // 
            // equiv_ultraTextEditor1
            // 
            this.equiv_ultraTextEditor1.Location = new System.Drawing.Point(177, 34);
            this.equiv_ultraTextEditor1.MaxLength = 15;
            this.equiv_ultraTextEditor1.Name = "equiv_ultraTextEditor1";
            this.equiv_ultraTextEditor1.Size = new System.Drawing.Size(180, 28);
            this.equiv_ultraTextEditor1.TabIndex = 7;
            this.equiv_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Equiv_ultraTextEditor1_KeyDown);
            // 
            // equiv_ultraGrid1
            // 
            this.equiv_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.equiv_ultraGrid1.ContextMenuStrip = this.equiv_contextMenuStrip1;
            this.equiv_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.equiv_ultraGrid1.DisplayLayout.Appearance = appearance37;
            ultraGridColumn6.Header.Caption = "Id";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Désignation";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(224, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn1});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.equiv_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.equiv_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.equiv_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance38;
            this.equiv_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.equiv_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance39.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Left";
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.equiv_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance42.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.equiv_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.equiv_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_ultraGrid1.Location = new System.Drawing.Point(9, 68);
            this.equiv_ultraGrid1.Name = "equiv_ultraGrid1";
            this.equiv_ultraGrid1.Size = new System.Drawing.Size(392, 162);
            this.equiv_ultraGrid1.TabIndex = 29;
            this.equiv_ultraGrid1.TabStop = false;
            this.equiv_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.equiv_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Equiv_ultraGrid1_BeforeRowsDeleted);
            // 
            // equiv_contextMenuStrip1
            // 
            this.equiv_contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supp_equiv_toolStripMenuItem1});
            this.equiv_contextMenuStrip1.Name = "ref_contextMenuStrip1";
            this.equiv_contextMenuStrip1.Size = new System.Drawing.Size(214, 26);
            this.equiv_contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.Equiv_contextMenuStrip1_Opening);
            // 
            // supp_equiv_toolStripMenuItem1
            // 
            this.supp_equiv_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("supp_equiv_toolStripMenuItem1.Image")));
            this.supp_equiv_toolStripMenuItem1.Name = "supp_equiv_toolStripMenuItem1";
            this.supp_equiv_toolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.supp_equiv_toolStripMenuItem1.Text = "Supprimer l'équivalence";
            this.supp_equiv_toolStripMenuItem1.Click += new System.EventHandler(this.Supp_equiv_toolStripMenuItem1_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripButton,
            this.nvo_toolStripButton,
            this.toolStripDropDownButton2,
            this.enr_toolStripButton,
            this.annul_toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.carb_toolStripDropDownButton3,
            this.vehicules_toolStripDropDownButton3,
            this.valid_toolStripButton1,
            this.proforma_toolStripButton1,
            this.raz_toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip2_ItemClicked);
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(260, 22);
            this.modif_toolStripButton.Text = "Modifier l'article sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += new System.EventHandler(this.Modif_toolStripButton_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(172, 22);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prix_toolStripMenuItem1,
            this.etiquettesToolStripMenuItem,
            this.toolStripSeparator4,
            this.dispatchToolStripMenuItem,
            this.toolStripSeparator3,
            this.listeArticeldésactivéstoolStripMenuItem1,
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem,
            this.référenceGMVENDINGToolStripMenuItem,
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem,
            this.voirLesTaillesEtCouleursToolStripMenuItem,
            this.impressionDÉtiquettesToolStripMenuItem,
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem,
            this.supprimerLarticleToolStripMenuItem,
            this.modifierLeTypeDeLarticleToolStripMenuItem,
            this.modiferLeMenuToolStripMenuItem,
            this.listeArticlesModifsRapidesToolStripMenuItem,
            this.attributionFournisseursarticlesRapideToolStripMenuItem,
            this.commentaireArticleToolStripMenuItem,
            this.propriétésAmpouleToolStripMenuItem,
            this.stockManuelToolStripMenuItem,
            this.ficheTechniqueToolStripMenuItem,
            this.ficheProduitCadencierToolStripMenuItem,
            this.MajPrixCandeciertoolStripMenuItem1,
            this.PrixDimtoolStripMenuItem1,
            this.rubriqueSnackToolStripMenuItem,
            this.optionsSanckToolStripMenuItem,
            this.correctionValeurStockEtPUMPToolStripMenuItem,
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem,
            this.intégrationImagesArticlesToolStripMenuItem,
            this.import_art_csv_toolStripMenuItem1,
            this.description_article_toolStripMenuItem1,
            this.qrcode_toolStripMenuItem1,
            this.dupliq_toolStripMenuItem1,
            this.pbmpump_toolStripMenuItem1,
            this.code_blocage_article_toolStripMenuItem1,
            this.affect_ref_stock_autre_toolStripMenuItem1,
            this.export_ref_art,
            this.remqtetoolStripMenuItem1});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton2.Text = "Outils";
            // 
            // prix_toolStripMenuItem1
            // 
            this.prix_toolStripMenuItem1.Name = "prix_toolStripMenuItem1";
            this.prix_toolStripMenuItem1.Size = new System.Drawing.Size(442, 22);
            this.prix_toolStripMenuItem1.Text = "Mise à jour Prix en avance";
            this.prix_toolStripMenuItem1.Visible = false;
            this.prix_toolStripMenuItem1.Click += new System.EventHandler(this.Prix_toolStripMenuItem1_Click);
            // 
            // etiquettesToolStripMenuItem
            // 
            this.etiquettesToolStripMenuItem.Name = "etiquettesToolStripMenuItem";
            this.etiquettesToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.etiquettesToolStripMenuItem.Text = "Etiquettes";
            this.etiquettesToolStripMenuItem.Click += new System.EventHandler(this.EtiquettesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(439, 6);
            // 
            // dispatchToolStripMenuItem
            // 
            this.dispatchToolStripMenuItem.Name = "dispatchToolStripMenuItem";
            this.dispatchToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.dispatchToolStripMenuItem.Text = "Dispatch";
            this.dispatchToolStripMenuItem.Visible = false;
            this.dispatchToolStripMenuItem.Click += new System.EventHandler(this.DispatchToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(439, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // listeArticeldésactivéstoolStripMenuItem1
            // 
            this.listeArticeldésactivéstoolStripMenuItem1.Name = "listeArticeldésactivéstoolStripMenuItem1";
            this.listeArticeldésactivéstoolStripMenuItem1.Size = new System.Drawing.Size(442, 22);
            this.listeArticeldésactivéstoolStripMenuItem1.Text = "Liste des articles désactivés avec du stock";
            this.listeArticeldésactivéstoolStripMenuItem1.Click += new System.EventHandler(this.ListeArticeldésactivéstoolStripMenuItem1_Click);
            // 
            // listeDesArticlesLotsSansÉlémentToolStripMenuItem
            // 
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Name = "listeDesArticlesLotsSansÉlémentToolStripMenuItem";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Text = "Liste des articles lots sans élément";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Click += new System.EventHandler(this.ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click);
            // 
            // référenceGMVENDINGToolStripMenuItem
            // 
            this.référenceGMVENDINGToolStripMenuItem.Name = "référenceGMVENDINGToolStripMenuItem";
            this.référenceGMVENDINGToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.référenceGMVENDINGToolStripMenuItem.Text = "Référence GM VENDING";
            this.référenceGMVENDINGToolStripMenuItem.Click += new System.EventHandler(this.RéférenceGMVENDINGToolStripMenuItem_Click);
            // 
            // miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem
            // 
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Name = "miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Text = "Mise à jour de toutes les étiquettes électroniques";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Click += new System.EventHandler(this.MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click);
            // 
            // voirLesTaillesEtCouleursToolStripMenuItem
            // 
            this.voirLesTaillesEtCouleursToolStripMenuItem.Name = "voirLesTaillesEtCouleursToolStripMenuItem";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Size = new System.Drawing.Size(442, 22);
            this.voirLesTaillesEtCouleursToolStripMenuItem.Text = "Voir les tailles et couleurs";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;
            this.voirLesTaillesEtCouleursToolStripMenuItem.Click += new System.EventHandler(this.VoirLesTaillesEtCouleursToolStripMenuItem_Click);
            // 
            // impressionDÉtiquettesToolStripMenuItem
            // 
            this.impressionDÉtiquettesToolStripMenuItem.Name = "impressionDÉtiquettesToolStripMenuItem";
        }

        #endregion
    }
}
