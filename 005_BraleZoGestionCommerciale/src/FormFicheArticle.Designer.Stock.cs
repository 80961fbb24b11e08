/*
 * Sets layout, input masks and styling for the article form's price editors, the Stock group, the
 * read-only composition grid and the second tab's group boxes, and wires their events to form
 * handlers.
 */
namespace BraleZo.GestionCommerciale
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinChart;
    using BraleZo.Outils;
    using BraleZo.Data.Modele;
    using BraleZo.Variables;
    using Appearance = Infragistics.Win.Appearance;

    public partial class FormFicheArticle : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigns properties to controls it never creates, so those fields must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Article");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Qté");
            Appearance appearance10 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Appearance appearance44 = new Appearance();
            Appearance appearance45 = new Appearance();
            Appearance appearance46 = new Appearance();
            Appearance appearance47 = new Appearance();
            Appearance appearance48 = new Appearance();
            Appearance appearance49 = new Appearance();
            Appearance appearance50 = new Appearance();
            Appearance appearance51 = new Appearance();
            Appearance appearance52 = new Appearance();
            Appearance appearance53 = new Appearance();
            Appearance appearance54 = new Appearance();
            Appearance appearance55 = new Appearance();
            Appearance appearance56 = new Appearance();
            Appearance appearance57 = new Appearance();
            Appearance appearance58 = new Appearance();

            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            this.puvttc_ultraMaskedEdit.Appearance = appearance10;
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
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Right";
            this.coeff_ultraMaskedEdit.Appearance = appearance13;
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
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Right";
            this.puaht_ultraMaskedEdit.Appearance = appearance14;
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
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance15;
            this.ultraLabel8.Location = new System.Drawing.Point(54, 34);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "PUA HT :";
            // 
            // ultraLabel18
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance16;
            this.ultraLabel18.Location = new System.Drawing.Point(7, 120);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel18.TabIndex = 28;
            this.ultraLabel18.Text = "Coef vente :";
            // 
            // ultraLabel13
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance17;
            this.ultraLabel13.Location = new System.Drawing.Point(54, 62);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel13.TabIndex = 23;
            this.ultraLabel13.Text = "PUMP :";
            // 
            // ultraLabel7
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance18;
            this.ultraLabel7.Location = new System.Drawing.Point(54, 90);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Code TVA :";
            // 
            // ultraLabel6
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance19;
            this.ultraLabel6.Location = new System.Drawing.Point(54, 177);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "PUV TTC :";
            // 
            // stock_ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.Color.DodgerBlue;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.stock_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.stock_ultraGroupBox1.ContentPadding.Left = 6;
            this.stock_ultraGroupBox1.ContentPadding.Right = 6;
            this.stock_ultraGroupBox1.ContentPadding.Top = 6;
            this.stock_ultraGroupBox1.Controls.Add(this.util_creation_ultraLabel74);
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
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance21;
            this.stock_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.stock_ultraGroupBox1.Location = new System.Drawing.Point(402, 4);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new System.Drawing.Size(294, 279);
            this.stock_ultraGroupBox1.TabIndex = 32;
            this.stock_ultraGroupBox1.Text = "Stock";
            // 
            // util_creation_ultraLabel74
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.util_creation_ultraLabel74.Appearance = appearance22;
            this.util_creation_ultraLabel74.Location = new System.Drawing.Point(197, 32);
            this.util_creation_ultraLabel74.Name = "util_creation_ultraLabel74";
            this.util_creation_ultraLabel74.Size = new System.Drawing.Size(64, 23);
            this.util_creation_ultraLabel74.TabIndex = 48;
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
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lot_ultraGrid1.DisplayLayout.Appearance = appearance23;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance24;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.lot_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.lot_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lot_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.CellAppearance = appearance26;
            this.lot_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.lot_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.lot_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.lot_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.lot_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.lot_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.lot_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.lot_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_ultraGrid1.Location = new System.Drawing.Point(3, 26);
            this.lot_ultraGrid1.Name = "lot_ultraGrid1";
            this.lot_ultraGrid1.Size = new System.Drawing.Size(281, 124);
            this.lot_ultraGrid1.TabIndex = 30;
            this.lot_ultraGrid1.TabStop = false;
            this.lot_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // ultraDataSource2
            // 
            ultraDataColumn12.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12});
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
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Right";
            this.val_stock_ultraLabel.Appearance = appearance31;
            this.val_stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.val_stock_ultraLabel.Location = new System.Drawing.Point(130, 59);
            this.val_stock_ultraLabel.Name = "val_stock_ultraLabel";
            this.val_stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.val_stock_ultraLabel.TabIndex = 44;
            // 
            // stock_ultraLabel
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            this.stock_ultraLabel.Appearance = appearance32;
            this.stock_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.stock_ultraLabel.Location = new System.Drawing.Point(130, 29);
            this.stock_ultraLabel.Name = "stock_ultraLabel";
            this.stock_ultraLabel.Size = new System.Drawing.Size(131, 26);
            this.stock_ultraLabel.TabIndex = 43;
            // 
            // stock_min_ultraMaskedEdit
            // 
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            appearance33.TextHAlignAsString = "Right";
            this.stock_min_ultraMaskedEdit.Appearance = appearance33;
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
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance34;
            this.ultraLabel20.Location = new System.Drawing.Point(10, 61);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel20.TabIndex = 38;
            this.ultraLabel20.Text = "Val. Stk HT :";
            // 
            // ultraLabel19
            // 
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance35;
            this.ultraLabel19.Location = new System.Drawing.Point(10, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel19.TabIndex = 37;
            this.ultraLabel19.Text = "Stock :";
            // 
            // ultraLabel10
            // 
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance36;
            this.ultraLabel10.Location = new System.Drawing.Point(10, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 35;
            this.ultraLabel10.Text = "Stock mini :";
            // 
            // ultraLabel37
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel37.Appearance = appearance37;
            this.ultraLabel37.Location = new System.Drawing.Point(155, 61);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel37.TabIndex = 47;
            this.ultraLabel37.Text = "Rayon :";
            // 
            // control_ultraCheckEditor1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColorDisabled = System.Drawing.Color.Black;
            appearance38.TextHAlignAsString = "Left";
            this.control_ultraCheckEditor1.Appearance = appearance38;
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
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColorDisabled = System.Drawing.Color.Black;
            appearance39.TextHAlignAsString = "Left";
            this.actif_ultraCheckEditor1.Appearance = appearance39;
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
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.date_creation_ultraLabel.Appearance = appearance40;
            this.date_creation_ultraLabel.Location = new System.Drawing.Point(73, 41);
            this.date_creation_ultraLabel.Name = "date_creation_ultraLabel";
            this.date_creation_ultraLabel.Size = new System.Drawing.Size(108, 23);
            this.date_creation_ultraLabel.TabIndex = 43;
            // 
            // ultraLabel24
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel24.Appearance = appearance41;
            this.ultraLabel24.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel24.TabIndex = 42;
            this.ultraLabel24.Text = "Création :";
            // 
            // commande_min_ultraMaskedEdit
            // 
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            appearance42.TextHAlignAsString = "Right";
            this.commande_min_ultraMaskedEdit.Appearance = appearance42;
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
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance43;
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
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance44;
            this.ultraLabel16.Location = new System.Drawing.Point(42, 96);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Gestion :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox10);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox8);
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
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(676, 531);
            appearance45.BackColor = System.Drawing.Color.DodgerBlue;
            appearance45.BackColor2 = System.Drawing.Color.Transparent;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance45;
            this.ultraGroupBox10.ContentPadding.Bottom = 6;
            this.ultraGroupBox10.ContentPadding.Left = 6;
            this.ultraGroupBox10.ContentPadding.Right = 6;
            this.ultraGroupBox10.ContentPadding.Top = 6;
            this.ultraGroupBox10.Controls.Add(this.duree_appro_jours_ultraMaskedEdit1);
            this.ultraGroupBox10.Controls.Add(this.ultraLabel76);
            appearance46.BackColor = System.Drawing.Color.Black;
            appearance46.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.FontData.BoldAsString = "True";
            appearance46.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox10.HeaderAppearance = appearance46;
            this.ultraGroupBox10.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox10.Location = new System.Drawing.Point(417, 427);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(292, 48);
            this.ultraGroupBox10.TabIndex = 69;
            // 
            // duree_appro_jours_ultraMaskedEdit1
            // 
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            appearance47.TextHAlignAsString = "Right";
            this.duree_appro_jours_ultraMaskedEdit1.Appearance = appearance47;
            this.duree_appro_jours_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.duree_appro_jours_ultraMaskedEdit1.InputMask = "nnnn";
            this.duree_appro_jours_ultraMaskedEdit1.Location = new System.Drawing.Point(231, 10);
            this.duree_appro_jours_ultraMaskedEdit1.Name = "duree_appro_jours_ultraMaskedEdit1";
            this.duree_appro_jours_ultraMaskedEdit1.Size = new System.Drawing.Size(54, 26);
            this.duree_appro_jours_ultraMaskedEdit1.TabIndex = 59;
            // 
            // ultraLabel76
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel76.Appearance = appearance48;
            this.ultraLabel76.Location = new System.Drawing.Point(10, 15);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel76.TabIndex = 58;
            this.ultraLabel76.Text = "Durée approvisionnement :";
            // 
            // ultraGroupBox8
            // 
            appearance49.BackColor = System.Drawing.Color.DodgerBlue;
            appearance49.BackColor2 = System.Drawing.Color.Transparent;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance49;
            this.ultraGroupBox8.ContentPadding.Bottom = 6;
            this.ultraGroupBox8.ContentPadding.Left = 6;
            this.ultraGroupBox8.ContentPadding.Right = 6;
            this.ultraGroupBox8.ContentPadding.Top = 6;
            this.ultraGroupBox8.Controls.Add(this.url_image_ultraTextEditor1);
            appearance50.BackColor = System.Drawing.Color.Black;
            appearance50.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.FontData.BoldAsString = "True";
            appearance50.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox8.HeaderAppearance = appearance50;
            this.ultraGroupBox8.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox8.Location = new System.Drawing.Point(494, 910);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox8.TabIndex = 45;
            this.ultraGroupBox8.Text = "Url image";
            // 
            // url_image_ultraTextEditor1
            // 
            appearance51.ForeColorDisabled = System.Drawing.Color.Black;
            this.url_image_ultraTextEditor1.Appearance = appearance51;
            this.url_image_ultraTextEditor1.Location = new System.Drawing.Point(7, 37);
            this.url_image_ultraTextEditor1.MaxLength = 200;
            this.url_image_ultraTextEditor1.Name = "url_image_ultraTextEditor1";
            this.url_image_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.url_image_ultraTextEditor1.TabIndex = 62;
            // 
            // ultraGroupBox7
            // 
            appearance52.BackColor = System.Drawing.Color.DodgerBlue;
            appearance52.BackColor2 = System.Drawing.Color.Transparent;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance52;
            this.ultraGroupBox7.ContentPadding.Bottom = 6;
            this.ultraGroupBox7.ContentPadding.Left = 6;
            this.ultraGroupBox7.ContentPadding.Right = 6;
            this.ultraGroupBox7.ContentPadding.Top = 6;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel62);
            this.ultraGroupBox7.Controls.Add(this.achatMultcomboBox1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel61);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel60);
            this.ultraGroupBox7.Controls.Add(this.achatQtéultraMaskedEdit1);
            appearance53.BackColor = System.Drawing.Color.Black;
            appearance53.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.FontData.BoldAsString = "True";
            appearance53.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox7.HeaderAppearance = appearance53;
            this.ultraGroupBox7.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox7.Location = new System.Drawing.Point(418, 769);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(292, 135);
            this.ultraGroupBox7.TabIndex = 44;
            this.ultraGroupBox7.Text = "Multiplicateur Qtés achats";
            // 
            // ultraLabel62
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.TextHAlignAsString = "Left";
            this.ultraLabel62.Appearance = appearance54;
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
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.TextHAlignAsString = "Right";
            this.ultraLabel61.Appearance = appearance55;
            this.ultraLabel61.Location = new System.Drawing.Point(7, 64);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel61.TabIndex = 62;
            this.ultraLabel61.Text = "Multiplicateur :";
            // 
            // ultraLabel60
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.TextHAlignAsString = "Right";
            this.ultraLabel60.Appearance = appearance56;
            this.ultraLabel60.Location = new System.Drawing.Point(86, 92);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(45, 23);
            this.ultraLabel60.TabIndex = 61;
            this.ultraLabel60.Text = "Qté :";
            // 
            // achatQtéultraMaskedEdit1
            // 
            appearance57.TextHAlignAsString = "Right";
            this.achatQtéultraMaskedEdit1.Appearance = appearance57;
            this.achatQtéultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.achatQtéultraMaskedEdit1.InputMask = "nnnn";
            this.achatQtéultraMaskedEdit1.Location = new System.Drawing.Point(137, 88);
            this.achatQtéultraMaskedEdit1.Name = "achatQtéultraMaskedEdit1";
            this.achatQtéultraMaskedEdit1.Size = new System.Drawing.Size(49, 26);
            this.achatQtéultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox6
            // 
            appearance58.BackColor = System.Drawing.Color.DodgerBlue;
            appearance58.BackColor2 = System.Drawing.Color.Transparent;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance58;
            this.ultraGroupBox6.ContentPadding.Bottom = 6;
            this.ultraGroupBox6.ContentPadding.Left = 6;
            this.ultraGroupBox6.ContentPadding.Right = 6;
            this.ultraGroupBox6.ContentPadding.Top = 6;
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
        }
    }
}
