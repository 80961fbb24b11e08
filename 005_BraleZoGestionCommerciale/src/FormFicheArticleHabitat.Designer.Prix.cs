/*
 * Lays out the article form's agency-price, equivalent-product, price-element and guarantee
 * panels, binds their grids to data sources, and wires their event handlers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        /// <summary>
        /// Every control field must already be constructed before this runs, since it only sets
        /// properties on them.
        /// </summary>
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticleHabitat));

            Appearance appearance104 = new Appearance();
            appearance104.BackColor = System.Drawing.Color.Transparent;
            this.image_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance104;
            this.image_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            Appearance appearance105 = new Appearance();
            appearance105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance105.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance105.ForeColor = System.Drawing.Color.White;
            appearance105.TextHAlignAsString = "Left";
            appearance105.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.image_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance105;
            Appearance appearance106 = new Appearance();
            appearance106.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance106;
            Appearance appearance107 = new Appearance();
            appearance107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance107.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance107;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.image_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            Appearance appearance109 = new Appearance();
            appearance109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance109.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.ForeColor = System.Drawing.Color.Black;
            this.image_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance109;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.image_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dot;
            this.image_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.image_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.image_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.image_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_ultraGrid1.Location = new System.Drawing.Point(12, 61);
            this.image_ultraGrid1.Name = "image_ultraGrid1";
            this.image_ultraGrid1.Size = new System.Drawing.Size(387, 87);
            this.image_ultraGrid1.TabIndex = 30;
            this.image_ultraGrid1.TabStop = false;
            this.image_ultraGrid1.UpdateMode = global::Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.image_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.Image_ultraGrid1_AfterRowsDeleted);
            this.image_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Image_ultraGrid1_BeforeRowsDeleted);
            this.image_ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Image_ultraGrid1_ClickCell);
            //
            // imagearticleBindingSource
            //
            this.imagearticleBindingSource.DataSource = this.dataSet_stock;
            this.imagearticleBindingSource.DataMember = "image_article";
            //
            // dataSet_stock
            //
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            Appearance appearance7 = new Appearance();
            appearance7.BackColor = System.Drawing.Color.DodgerBlue;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.ContentAreaAppearance = appearance7;
            this.pva_ultraGroupBox4.ContentPadding.Bottom = 6;
            this.pva_ultraGroupBox4.ContentPadding.Left = 6;
            this.pva_ultraGroupBox4.ContentPadding.Right = 6;
            this.pva_ultraGroupBox4.ContentPadding.Top = 6;
            this.pva_ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_valid_button1);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_ultraGrid1);
            Appearance appearance8 = new Appearance();
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.HeaderAppearance = appearance8;
            this.pva_ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.pva_ultraGroupBox4.Location = new System.Drawing.Point(2, 245);
            this.pva_ultraGroupBox4.Name = "pva_ultraGroupBox4";
            this.pva_ultraGroupBox4.Size = new System.Drawing.Size(411, 236);
            this.pva_ultraGroupBox4.TabIndex = 37;
            this.pva_ultraGroupBox4.Text = "Prix Agence";
            Appearance appearance2 = new Appearance();
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            this.ultraLabel41.Appearance = appearance2;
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
            this.pva_ultraGrid1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.pva_ultraGrid1.DataSource = this.prixventeagenceBindingSource;
            Appearance appearance4 = new Appearance();
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.pva_ultraGrid1.DisplayLayout.Appearance = appearance4;
            //
            // pva_ultraGrid1
            //
            UltraGridBand band17 = new UltraGridBand("prix_vente_agence", -1);
            UltraGridColumn column133 = new UltraGridColumn("ag_id");
            UltraGridColumn column134 = new UltraGridColumn("ag_nom_courant");
            UltraGridColumn column135 = new UltraGridColumn("pva_art");
            UltraGridColumn column136 = new UltraGridColumn("pva_prix");
            Appearance appearance100 = new Appearance();
            appearance100.TextHAlignAsString = "Right";
            column136.CellAppearance = appearance100;
            column133.CellActivation = Activation.NoEdit;
            column133.Header.Caption = "N° Ag";
            column133.Header.VisiblePosition = 0;
            column133.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            column134.CellActivation = Activation.NoEdit;
            column134.Header.Caption = "Agence";
            column134.Header.VisiblePosition = 1;
            column134.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            column135.CellActivation = Activation.NoEdit;
            column135.Header.VisiblePosition = 2;
            column135.Hidden = true;
            column136.Header.Caption = "Prix";
            column136.Header.VisiblePosition = 3;
            band17.Columns.AddRange(new object[] {
            column133,
            column134,
            column135,
            column136});
            band17.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.pva_ultraGrid1.DisplayLayout.BandsSerializer.Add(band17);
            this.pva_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pva_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            Appearance appearance16 = new Appearance();
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance16;
            this.pva_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            Appearance appearance17 = new Appearance();
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.TextHAlignAsString = "Left";
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
            Appearance appearance18 = new Appearance();
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance18;
            Appearance appearance19 = new Appearance();
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            Appearance appearance21 = new Appearance();
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.pva_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dot;
            this.pva_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.pva_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.pva_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.pva_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pva_ultraGrid1.Location = new System.Drawing.Point(9, 72);
            this.pva_ultraGrid1.Name = "pva_ultraGrid1";
            this.pva_ultraGrid1.Size = new System.Drawing.Size(327, 158);
            this.pva_ultraGrid1.TabIndex = 29;
            this.pva_ultraGrid1.TabStop = false;
            this.pva_ultraGrid1.UpdateMode = global::Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            //
            // prixventeagenceBindingSource
            //
            this.prixventeagenceBindingSource.DataSource = this.dataSet2;
            this.prixventeagenceBindingSource.DataMember = "prix_vente_agence";

            Appearance appearance10 = new Appearance();
            appearance10.BackColor = System.Drawing.Color.DodgerBlue;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance10;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox3.Controls.Add(this.garantie_ultraMaskedEdit1);
            Appearance appearance11 = new Appearance();
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.BoldAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance11;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox3.Location = new System.Drawing.Point(414, 424);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox3.TabIndex = 36;
            this.ultraGroupBox3.Text = "Garantie";
            //
            // ultraLabel40
            //
            Appearance appearance12 = new Appearance();
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance12;
            this.ultraLabel40.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.TabIndex = 61;
            this.ultraLabel40.Text = "Durée (mois)  :";
            //
            // garantie_ultraMaskedEdit1
            //
            Appearance appearance13 = new Appearance();
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Right";
            this.garantie_ultraMaskedEdit1.Appearance = appearance13;
            this.garantie_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.garantie_ultraMaskedEdit1.InputMask = "nnn";
            this.garantie_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.garantie_ultraMaskedEdit1.Name = "garantie_ultraMaskedEdit1";
            this.garantie_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.garantie_ultraMaskedEdit1.TabIndex = 58;
            Appearance appearance25 = new Appearance();
            appearance25.BackColor = System.Drawing.Color.DodgerBlue;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance25;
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
            Appearance appearance26 = new Appearance();
            appearance26.BackColor = System.Drawing.Color.Black;
            appearance26.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance26;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox2.Location = new System.Drawing.Point(415, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(292, 244);
            this.ultraGroupBox2.TabIndex = 35;
            this.ultraGroupBox2.Text = "Elements  de prix";
            //
            // ultraLabel51
            //
            Appearance appearance89 = new Appearance();
            appearance89.BackColor = System.Drawing.Color.Transparent;
            appearance89.TextHAlignAsString = "Right";
            this.ultraLabel51.Appearance = appearance89;
            this.ultraLabel51.Location = new System.Drawing.Point(16, 203);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(138, 37);
            this.ultraLabel51.TabIndex = 68;
            this.ultraLabel51.Text = "PUVHT (vente en gros) :";
            //
            // puvht_ultraMaskedEdit1
            //
            Appearance appearance90 = new Appearance();
            appearance90.ForeColorDisabled = System.Drawing.Color.Black;
            appearance90.TextHAlignAsString = "Right";
            this.puvht_ultraMaskedEdit1.Appearance = appearance90;
            this.puvht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puvht_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.puvht_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 207);
            this.puvht_ultraMaskedEdit1.Name = "puvht_ultraMaskedEdit1";
            this.puvht_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.puvht_ultraMaskedEdit1.TabIndex = 67;
            //
            // ultraLabel50
            //
            Appearance appearance91 = new Appearance();
            appearance91.BackColor = System.Drawing.Color.Transparent;
            appearance91.TextHAlignAsString = "Right";
            this.ultraLabel50.Appearance = appearance91;
            this.ultraLabel50.Location = new System.Drawing.Point(20, 182);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel50.TabIndex = 66;
            this.ultraLabel50.Text = "2ème prix :";
            //
            // prix_2_ultraMaskedEdit1
            //
            Appearance appearance92 = new Appearance();
            appearance92.ForeColorDisabled = System.Drawing.Color.Black;
            appearance92.TextHAlignAsString = "Right";
            this.prix_2_ultraMaskedEdit1.Appearance = appearance92;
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
            Appearance appearance93 = new Appearance();
            appearance93.BackColor = System.Drawing.Color.Transparent;
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance93;
            this.ultraLabel45.Location = new System.Drawing.Point(8, 42);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel45.TabIndex = 64;
            this.ultraLabel45.Text = "dont Taxe soda :";
            //
            // taxe_soda_ultraMaskedEdit1
            //
            Appearance appearance94 = new Appearance();
            appearance94.ForeColorDisabled = System.Drawing.Color.Black;
            appearance94.TextHAlignAsString = "Right";
            this.taxe_soda_ultraMaskedEdit1.Appearance = appearance94;
            this.taxe_soda_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taxe_soda_ultraMaskedEdit1.InputMask = "{double:1.5}";
            this.taxe_soda_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 38);
            this.taxe_soda_ultraMaskedEdit1.Name = "taxe_soda_ultraMaskedEdit1";
            this.taxe_soda_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.taxe_soda_ultraMaskedEdit1.TabIndex = 63;
            //
            // coeff_min_ultraMaskedEdit1
            //
            Appearance appearance95 = new Appearance();
            appearance95.ForeColorDisabled = System.Drawing.Color.Black;
            appearance95.TextHAlignAsString = "Right";
            this.coeff_min_ultraMaskedEdit1.Appearance = appearance95;
            this.coeff_min_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_min_ultraMaskedEdit1.InputMask = "{double:1.2}";
            this.coeff_min_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 150);
            this.coeff_min_ultraMaskedEdit1.Name = "coeff_min_ultraMaskedEdit1";
            this.coeff_min_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.coeff_min_ultraMaskedEdit1.TabIndex = 39;
            //
            // ultraLabel42
            //
            Appearance appearance96 = new Appearance();
            appearance96.BackColor = System.Drawing.Color.Transparent;
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance96;
            this.ultraLabel42.Location = new System.Drawing.Point(21, 154);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel42.TabIndex = 62;
            this.ultraLabel42.Text = "Coeff mini :";
            //
            // ultraLabel35
            //
            Appearance appearance497 = new Appearance();
            appearance497.BackColor = System.Drawing.Color.Transparent;
            appearance497.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance497;
            this.ultraLabel35.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel35.TabIndex = 61;
            this.ultraLabel35.Text = "dont Ecotaxe  :";
            //
            // eco_taxe_ultraMaskedEdit1
            //
            Appearance appearance99 = new Appearance();
            appearance99.ForeColorDisabled = System.Drawing.Color.Black;
            appearance99.TextHAlignAsString = "Right";
            this.eco_taxe_ultraMaskedEdit1.Appearance = appearance99;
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
            Appearance appearance101 = new Appearance();
            appearance101.BackColor = System.Drawing.Color.Transparent;
            appearance101.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance101;
            this.ultraLabel27.Location = new System.Drawing.Point(36, 98);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel27.TabIndex = 60;
            this.ultraLabel27.Text = "Majoration  :";
            //
            // majo_ultraMaskedEdit1
            //
            Appearance appearance103 = new Appearance();
            appearance103.ForeColorDisabled = System.Drawing.Color.Black;
            appearance103.TextHAlignAsString = "Right";
            this.majo_ultraMaskedEdit1.Appearance = appearance103;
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
            Appearance appearance102 = new Appearance();
            appearance102.ForeColorDisabled = System.Drawing.Color.Black;
            appearance102.TextHAlignAsString = "Right";
            this.prix_mini_ultraMaskedEdit1.Appearance = appearance102;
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
            Appearance appearance490 = new Appearance();
            appearance490.BackColor = System.Drawing.Color.Transparent;
            appearance490.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance490;
            this.ultraLabel39.Location = new System.Drawing.Point(47, 126);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(99, 24);
            this.ultraLabel39.TabIndex = 31;
            this.ultraLabel39.Text = "Prix mini :";

            Appearance appearance3006 = new Appearance();
            appearance3006.BackColor = System.Drawing.Color.DodgerBlue;
            appearance3006.BackColor2 = System.Drawing.Color.Transparent;
            appearance3006.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3006.BorderColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.ContentAreaAppearance = appearance3006;
            this.equiv_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Left = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Right = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Top = 6;
            this.equiv_ultraGroupBox1.Controls.Add(this.ultraLabel38);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraTextEditor1);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraGrid1);
            Appearance appearance3007 = new Appearance();
            appearance3007.BackColor = System.Drawing.Color.Black;
            appearance3007.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3007.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3007.FontData.BoldAsString = "True";
            appearance3007.ForeColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.HeaderAppearance = appearance3007;
            this.equiv_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.equiv_ultraGroupBox1.Location = new System.Drawing.Point(2, 3);
            this.equiv_ultraGroupBox1.Name = "equiv_ultraGroupBox1";
            this.equiv_ultraGroupBox1.Size = new System.Drawing.Size(411, 236);
            this.equiv_ultraGroupBox1.TabIndex = 34;
            this.equiv_ultraGroupBox1.Text = "Produits équivalents";

            Appearance appearance3048 = new Appearance();
            appearance3048.BackColor = System.Drawing.Color.Transparent;
            appearance3048.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance = appearance3048;
            this.ultraLabel38.Location = new System.Drawing.Point(12, 38);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(159, 28);
            this.ultraLabel38.TabIndex = 31;
            this.ultraLabel38.Text = "Nvelle Equivalence :";

            this.equiv_ultraTextEditor1.Location = new System.Drawing.Point(177, 34);
            this.equiv_ultraTextEditor1.MaxLength = 15;
            this.equiv_ultraTextEditor1.Name = "equiv_ultraTextEditor1";
            this.equiv_ultraTextEditor1.Size = new System.Drawing.Size(180, 28);
            this.equiv_ultraTextEditor1.TabIndex = 7;
            this.equiv_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Equiv_ultraTextEditor1_KeyDown);

            this.equiv_ultraGrid1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.equiv_ultraGrid1.ContextMenuStrip = this.equiv_contextMenuStrip1;
            this.equiv_ultraGrid1.DataSource = this.ultraDataSource1;
            Appearance appearance3056 = new Appearance();
            appearance3056.BackColor = System.Drawing.Color.Transparent;
            appearance3056.BackColor2 = System.Drawing.Color.Transparent;
            appearance3056.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.equiv_ultraGrid1.DisplayLayout.Appearance = appearance3056;
            UltraGridBand band18 = new UltraGridBand("Band 0", -1);
            UltraGridColumn column137 = new UltraGridColumn("art_id");
            UltraGridColumn column138 = new UltraGridColumn("art_libelle");
            UltraGridColumn column139 = new UltraGridColumn("Code", 0);
            column137.Header.Caption = "Id";
            column137.Header.VisiblePosition = 0;
            column137.RowLayoutColumnInfo.OriginX = 0;
            column137.RowLayoutColumnInfo.OriginY = 0;
            column137.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            column137.RowLayoutColumnInfo.SpanX = 2;
            column137.RowLayoutColumnInfo.SpanY = 2;
            column138.Header.Caption = "Désignation";
            column138.Header.VisiblePosition = 1;
            column138.RowLayoutColumnInfo.OriginX = 4;
            column138.RowLayoutColumnInfo.OriginY = 0;
            column138.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(224, 0);
            column138.RowLayoutColumnInfo.SpanX = 2;
            column138.RowLayoutColumnInfo.SpanY = 2;
            column139.Header.VisiblePosition = 2;
            column139.RowLayoutColumnInfo.OriginX = 2;
            column139.RowLayoutColumnInfo.OriginY = 0;
            column139.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            column139.RowLayoutColumnInfo.SpanX = 2;
            column139.RowLayoutColumnInfo.SpanY = 2;
            band18.Columns.AddRange(new object[] {
            column137,
            column138,
            column139});
            band18.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.equiv_ultraGrid1.DisplayLayout.BandsSerializer.Add(band18);
            this.equiv_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.equiv_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            Appearance appearance3059 = new Appearance();
            appearance3059.BackColor = System.Drawing.Color.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3059;
            this.equiv_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.equiv_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            Appearance appearance3060 = new Appearance();
            appearance3060.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3060.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3060.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3060.ForeColor = System.Drawing.Color.White;
            appearance3060.TextHAlignAsString = "Left";
            appearance3060.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3060;
            Appearance appearance3061 = new Appearance();
            appearance3061.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.equiv_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance3061;
            Appearance appearance3062 = new Appearance();
            appearance3062.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3062.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3062.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance3062;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            Appearance appearance3064 = new Appearance();
            appearance3064.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance3064.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance3064.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3064.ForeColor = System.Drawing.Color.Black;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance3064;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dot;
            this.equiv_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.equiv_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_ultraGrid1.Location = new System.Drawing.Point(9, 68);
            this.equiv_ultraGrid1.Name = "equiv_ultraGrid1";
            this.equiv_ultraGrid1.Size = new System.Drawing.Size(392, 162);
            this.equiv_ultraGrid1.TabIndex = 29;
            this.equiv_ultraGrid1.TabStop = false;
            this.equiv_ultraGrid1.UpdateMode = global::Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;

            this.equiv_contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supp_equiv_toolStripMenuItem1});
            this.equiv_contextMenuStrip1.Name = "ref_contextMenuStrip1";
            this.equiv_contextMenuStrip1.Size = new System.Drawing.Size(214, 26);
            this.equiv_contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.Equiv_contextMenuStrip1_Opening);

            this.supp_equiv_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("supp_equiv_toolStripMenuItem1.Image")));
            this.supp_equiv_toolStripMenuItem1.Name = "supp_equiv_toolStripMenuItem1";
            this.supp_equiv_toolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.supp_equiv_toolStripMenuItem1.Text = "Supprimer l\'équivalence";
            this.supp_equiv_toolStripMenuItem1.Click += new System.EventHandler(this.Supp_equiv_toolStripMenuItem1_Click);

            UltraDataColumn dataColumn1 = new UltraDataColumn("art_id");
            UltraDataColumn dataColumn2 = new UltraDataColumn("art_libelle");
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2});

            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripButton,
            this.nvo_toolStripButton,
            this.toolStripDropDownButton2,
            this.enr_toolStripButton,
            this.annul_toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.valid_toolStripButton1,
            this.proforma_toolStripButton1,
            this.raz_toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip2_ItemClicked);

            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(260, 22);
            this.modif_toolStripButton.Text = "Modifier l\'article sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += new System.EventHandler(this.Modif_toolStripButton_Click);

            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(172, 22);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);

            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prix_toolStripMenuItem1,
            this.etiquettesToolStripMenuItem,
            this.toolStripSeparator4,
            this.dispatchToolStripMenuItem,
            this.toolStripSeparator3,
            this.listesanssousfamtoolStripMenuItem1,
            this.listeArticeldésactivéstoolStripMenuItem1,
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem,
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem,
            this.impressionDÉtiquettesToolStripMenuItem,
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem,
            this.supprimerLarticleToolStripMenuItem,
            this.modifierLeTypeDeLarticleToolStripMenuItem,
            this.listeArticlesModifsRapidesToolStripMenuItem,
            this.attributionFournisseursarticlesRapideToolStripMenuItem,
            this.commentaireArticleToolStripMenuItem,
            this.correctionValeurStockEtPUMPToolStripMenuItem,
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem,
            this.intégrationImagesArticlesToolStripMenuItem,
            this.import_art_csv_toolStripMenuItem1,
            this.description_article_toolStripMenuItem1,
            this.qrcode_toolStripMenuItem1,
            this.dupliq_toolStripMenuItem1,
            this.baseArticlesEtComposantsToolStripMenuItem,
            this.intégrationArticlesComposésrecetteToolStripMenuItem,
            this.modificationsDeRéférencesToolStripMenuItem,
            this.importFichierModificationsPrixDeVentesToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton2.Text = "Outils";

            this.prix_toolStripMenuItem1.Name = "prix_toolStripMenuItem1";
            this.prix_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.prix_toolStripMenuItem1.Text = "Mise à jour Prix en avance";
            this.prix_toolStripMenuItem1.Visible = false;
            this.prix_toolStripMenuItem1.Click += new System.EventHandler(this.Prix_toolStripMenuItem1_Click);

            this.etiquettesToolStripMenuItem.Name = "etiquettesToolStripMenuItem";
            this.etiquettesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.etiquettesToolStripMenuItem.Text = "Etiquettes";
            this.etiquettesToolStripMenuItem.Click += new System.EventHandler(this.EtiquettesToolStripMenuItem_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(392, 6);

            this.dispatchToolStripMenuItem.Name = "dispatchToolStripMenuItem";
            this.dispatchToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.dispatchToolStripMenuItem.Text = "Dispatch";
            this.dispatchToolStripMenuItem.Visible = false;
            this.dispatchToolStripMenuItem.Click += new System.EventHandler(this.DispatchToolStripMenuItem_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(392, 6);
            this.toolStripSeparator3.Visible = false;

            this.listesanssousfamtoolStripMenuItem1.Name = "listesanssousfamtoolStripMenuItem1";
            this.listesanssousfamtoolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.listesanssousfamtoolStripMenuItem1.Text = "Liste articles sans sous familles";
            this.listesanssousfamtoolStripMenuItem1.Click += new System.EventHandler(this.ListesanssousfamtoolStripMenuItem1_Click);

            this.listeArticeldésactivéstoolStripMenuItem1.Name = "listeArticeldésactivéstoolStripMenuItem1";
            this.listeArticeldésactivéstoolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.listeArticeldésactivéstoolStripMenuItem1.Text = "Liste des articles désactivés avec du stock";
            this.listeArticeldésactivéstoolStripMenuItem1.Click += new System.EventHandler(this.ListeArticeldésactivéstoolStripMenuItem1_Click);

            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Name = "listeDesArticlesLotsSansÉlémentToolStripMenuItem";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Text = "Liste des articles lots sans élément";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Click += new System.EventHandler(this.ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click);

            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Name = "miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Text = "Mise à jour de toutes les étiquettes électroniques";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Click += new System.EventHandler(this.MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click);

            this.impressionDÉtiquettesToolStripMenuItem.Name = "impressionDÉtiquettesToolStripMenuItem";
        }
    }
}
