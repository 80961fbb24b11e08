/*
 * Configures part of the article form: price and guarantee editors, an image grid bound to the
 * dataSet_stock image_article table, and the toolbar menus with their click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionFacture;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using Syncfusion.XlsIO;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticleMibenix
    {
        /// <summary>
        /// The coefficient editor rejects empty input and values below 1, and the price-elements
        /// group starts hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticleMibenix));
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");

            #region ultraLabel22

            ultraLabel22.Size = new System.Drawing.Size(140, 23);
            ultraLabel22.TabIndex = 53;
            ultraLabel22.Text = "PuaHT. Revient :";

            #endregion ultraLabel22

            #region ultraLabel15

            appearance181.BackColor = System.Drawing.Color.Transparent;
            appearance181.TextHAlignAsString = "Right";
            ultraLabel15.Appearance = appearance181;
            ultraLabel15.Location = new System.Drawing.Point(50, 108);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(96, 23);
            ultraLabel15.TabIndex = 52;
            ultraLabel15.Text = "Coeff port :";

            #endregion ultraLabel15

            #region coef_transport_ultraMaskedEdit

            appearance182.ForeColorDisabled = System.Drawing.Color.Black;
            appearance182.TextHAlignAsString = "Right";
            coef_transport_ultraMaskedEdit.Appearance = appearance182;
            coef_transport_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            coef_transport_ultraMaskedEdit.InputMask = "{double:1.4}";
            coef_transport_ultraMaskedEdit.Location = new System.Drawing.Point(152, 104);
            coef_transport_ultraMaskedEdit.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            coef_transport_ultraMaskedEdit.Name = "coef_transport_ultraMaskedEdit";
            coef_transport_ultraMaskedEdit.Nullable = false;
            coef_transport_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            coef_transport_ultraMaskedEdit.TabIndex = 51;

            #endregion coef_transport_ultraMaskedEdit

            #region ultraLabel44

            appearance183.BackColor = System.Drawing.Color.Transparent;
            appearance183.TextHAlignAsString = "Right";
            ultraLabel44.Appearance = appearance183;
            ultraLabel44.Location = new System.Drawing.Point(12, 40);
            ultraLabel44.Name = "ultraLabel44";
            ultraLabel44.Size = new System.Drawing.Size(74, 24);
            ultraLabel44.TabIndex = 33;
            ultraLabel44.Text = "Ref  :";

            #endregion ultraLabel44

            #region ultraLabel43

            appearance184.BackColor = System.Drawing.Color.Transparent;
            appearance184.TextHAlignAsString = "Right";
            ultraLabel43.Appearance = appearance184;
            ultraLabel43.Location = new System.Drawing.Point(72, 74);
            ultraLabel43.Name = "ultraLabel43";
            ultraLabel43.Size = new System.Drawing.Size(74, 24);
            ultraLabel43.TabIndex = 32;
            ultraLabel43.Text = "Prix  HT :";

            #endregion ultraLabel43

            #region ref_fourn_ultraTextEditor1

            appearance185.ForeColorDisabled = System.Drawing.Color.Black;
            ref_fourn_ultraTextEditor1.Appearance = appearance185;
            ref_fourn_ultraTextEditor1.Location = new System.Drawing.Point(104, 36);
            ref_fourn_ultraTextEditor1.MaxLength = 15;
            ref_fourn_ultraTextEditor1.Name = "ref_fourn_ultraTextEditor1";
            ref_fourn_ultraTextEditor1.Size = new System.Drawing.Size(180, 28);
            ref_fourn_ultraTextEditor1.TabIndex = 8;

            #endregion ref_fourn_ultraTextEditor1

            #region prix_fourn_ultraTextEditor1

            appearance186.ForeColorDisabled = System.Drawing.Color.Black;
            prix_fourn_ultraTextEditor1.Appearance = appearance186;
            prix_fourn_ultraTextEditor1.Location = new System.Drawing.Point(152, 70);
            prix_fourn_ultraTextEditor1.MaxLength = 15;
            prix_fourn_ultraTextEditor1.Name = "prix_fourn_ultraTextEditor1";
            prix_fourn_ultraTextEditor1.Size = new System.Drawing.Size(132, 28);
            prix_fourn_ultraTextEditor1.TabIndex = 9;

            #endregion prix_fourn_ultraTextEditor1

            #region images_ultraGroupBox5

            appearance187.BackColor = System.Drawing.Color.DodgerBlue;
            appearance187.BackColor2 = System.Drawing.Color.Transparent;
            appearance187.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance187.BorderColor = System.Drawing.Color.White;
            images_ultraGroupBox5.ContentAreaAppearance = appearance187;
            images_ultraGroupBox5.ContentPadding.Bottom = 6;
            images_ultraGroupBox5.ContentPadding.Left = 6;
            images_ultraGroupBox5.ContentPadding.Right = 6;
            images_ultraGroupBox5.ContentPadding.Top = 6;
            images_ultraGroupBox5.Controls.Add(image_ajout_button1);
            images_ultraGroupBox5.Controls.Add(image_ultraGrid1);
            appearance188.BackColor = System.Drawing.Color.Black;
            appearance188.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance188.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance188.FontData.BoldAsString = "True";
            appearance188.ForeColor = System.Drawing.Color.White;
            images_ultraGroupBox5.HeaderAppearance = appearance188;
            images_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            images_ultraGroupBox5.Location = new System.Drawing.Point(3, 337);
            images_ultraGroupBox5.Name = "images_ultraGroupBox5";
            images_ultraGroupBox5.Size = new System.Drawing.Size(411, 154);
            images_ultraGroupBox5.TabIndex = 39;
            images_ultraGroupBox5.Text = "Images";

            #endregion images_ultraGroupBox5

            #region image_ajout_button1

            image_ajout_button1.Location = new System.Drawing.Point(12, 31);
            image_ajout_button1.Name = "image_ajout_button1";
            image_ajout_button1.Size = new System.Drawing.Size(230, 28);
            image_ajout_button1.TabIndex = 31;
            image_ajout_button1.Text = "Ajouter une image";
            image_ajout_button1.UseVisualStyleBackColor = true;
            image_ajout_button1.Click += Button1_Click;

            #endregion image_ajout_button1

            #region image_ultraGrid1

            image_ultraGrid1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            image_ultraGrid1.DataSource = imagearticleBindingSource;
            appearance189.BackColor = System.Drawing.Color.Transparent;
            appearance189.BackColor2 = System.Drawing.Color.Transparent;
            appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            image_ultraGrid1.DisplayLayout.Appearance = appearance189;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Chemin d'accès";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(321, 0);
            ultraGridColumn10.Width = 87;
            ultraGridColumn11.Header.Caption = "Image";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn11.Width = 30;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            image_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            image_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            image_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance190.BackColor = System.Drawing.Color.Transparent;
            image_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance190;
            image_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance191.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance191.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance191.ForeColor = System.Drawing.Color.White;
            appearance191.TextHAlignAsString = "Left";
            appearance191.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            image_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance191;
            appearance192.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            image_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance192;
            appearance193.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance193.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance193.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            image_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance193;
            image_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            image_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance194.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance194.ForeColor = System.Drawing.Color.Black;
            image_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance194;
            image_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            image_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            image_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            image_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            image_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            image_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            image_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            image_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            image_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            image_ultraGrid1.Location = new System.Drawing.Point(12, 61);
            image_ultraGrid1.Name = "image_ultraGrid1";
            image_ultraGrid1.Size = new System.Drawing.Size(387, 87);
            image_ultraGrid1.TabIndex = 30;
            image_ultraGrid1.TabStop = false;
            image_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            image_ultraGrid1.AfterRowsDeleted += this.Image_ultraGrid1_AfterRowsDeleted;
            image_ultraGrid1.BeforeRowsDeleted += this.Image_ultraGrid1_BeforeRowsDeleted;
            image_ultraGrid1.ClickCell += this.Image_ultraGrid1_ClickCell;

            #endregion image_ultraGrid1

            #region imagearticleBindingSource

            imagearticleBindingSource.DataMember = "image_article";
            imagearticleBindingSource.DataSource = dataSet_stock;

            #endregion imagearticleBindingSource

            #region dataSet_stock

            dataSet_stock.DataSetName = "DataSet_stock";
            dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion dataSet_stock

            #region ultraGroupBox3

            appearance195.BackColor = System.Drawing.Color.DodgerBlue;
            appearance195.BackColor2 = System.Drawing.Color.Transparent;
            appearance195.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance195.BorderColor = System.Drawing.Color.White;
            ultraGroupBox3.ContentAreaAppearance = appearance195;
            ultraGroupBox3.ContentPadding.Bottom = 6;
            ultraGroupBox3.ContentPadding.Left = 6;
            ultraGroupBox3.ContentPadding.Right = 6;
            ultraGroupBox3.ContentPadding.Top = 6;
            ultraGroupBox3.Controls.Add(this.ultraLabel40);
            ultraGroupBox3.Controls.Add(garantie_ultraMaskedEdit1);
            appearance196.BackColor = System.Drawing.Color.Black;
            appearance196.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance196.FontData.BoldAsString = "True";
            appearance196.ForeColor = System.Drawing.Color.White;
            ultraGroupBox3.HeaderAppearance = appearance196;
            ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            ultraGroupBox3.Location = new System.Drawing.Point(416, 4);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(292, 72);
            ultraGroupBox3.TabIndex = 36;
            ultraGroupBox3.Text = "Garantie";

            #endregion ultraGroupBox3

            #region ultraLabel40

            appearance197.BackColor = System.Drawing.Color.Transparent;
            appearance197.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance197;
            this.ultraLabel40.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.TabIndex = 61;
            this.ultraLabel40.Text = "Durée (mois)  :";

            #endregion ultraLabel40

            #region garantie_ultraMaskedEdit1

            appearance198.ForeColorDisabled = System.Drawing.Color.Black;
            appearance198.TextHAlignAsString = "Right";
            garantie_ultraMaskedEdit1.Appearance = appearance198;
            garantie_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            garantie_ultraMaskedEdit1.InputMask = "nnn";
            garantie_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            garantie_ultraMaskedEdit1.Name = "garantie_ultraMaskedEdit1";
            garantie_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            garantie_ultraMaskedEdit1.TabIndex = 58;

            #endregion garantie_ultraMaskedEdit1

            #region ultraGroupBox2

            appearance199.BackColor = System.Drawing.Color.DodgerBlue;
            appearance199.BackColor2 = System.Drawing.Color.Transparent;
            appearance199.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance199.BorderColor = System.Drawing.Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance199;
            ultraGroupBox2.ContentPadding.Bottom = 6;
            ultraGroupBox2.ContentPadding.Left = 6;
            ultraGroupBox2.ContentPadding.Right = 6;
            ultraGroupBox2.ContentPadding.Top = 6;
            ultraGroupBox2.Controls.Add(this.ultraLabel51);
            ultraGroupBox2.Controls.Add(puvht_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(this.ultraLabel50);
            ultraGroupBox2.Controls.Add(prix_2_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(this.ultraLabel45);
            ultraGroupBox2.Controls.Add(taxe_soda_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(coeff_min_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(this.ultraLabel42);
            ultraGroupBox2.Controls.Add(this.ultraLabel35);
            ultraGroupBox2.Controls.Add(eco_taxe_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(this.ultraLabel27);
            ultraGroupBox2.Controls.Add(majo_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(prix_mini_ultraMaskedEdit1);
            ultraGroupBox2.Controls.Add(this.ultraLabel39);
            appearance200.BackColor = System.Drawing.Color.Black;
            appearance200.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance200.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance200.FontData.BoldAsString = "True";
            appearance200.ForeColor = System.Drawing.Color.White;
            ultraGroupBox2.HeaderAppearance = appearance200;
            ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            ultraGroupBox2.Location = new System.Drawing.Point(12, 614);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(292, 244);
            ultraGroupBox2.TabIndex = 35;
            ultraGroupBox2.Text = "Elements  de prix";
            ultraGroupBox2.Visible = false;

            #endregion ultraGroupBox2

            #region ultraLabel51

            appearance201.BackColor = System.Drawing.Color.Transparent;
            appearance201.TextHAlignAsString = "Right";
            this.ultraLabel51.Appearance = appearance201;
            this.ultraLabel51.Location = new System.Drawing.Point(16, 203);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(138, 37);
            this.ultraLabel51.TabIndex = 68;
            this.ultraLabel51.Text = "PUVHT (vente en gros) :";

            #endregion ultraLabel51

            #region puvht_ultraMaskedEdit1

            appearance202.ForeColorDisabled = System.Drawing.Color.Black;
            appearance202.TextHAlignAsString = "Right";
            puvht_ultraMaskedEdit1.Appearance = appearance202;
            puvht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            puvht_ultraMaskedEdit1.InputMask = "{double:7.2}";
            puvht_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 207);
            puvht_ultraMaskedEdit1.Name = "puvht_ultraMaskedEdit1";
            puvht_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            puvht_ultraMaskedEdit1.TabIndex = 67;

            #endregion puvht_ultraMaskedEdit1

            #region ultraLabel50

            appearance203.BackColor = System.Drawing.Color.Transparent;
            appearance203.TextHAlignAsString = "Right";
            this.ultraLabel50.Appearance = appearance203;
            this.ultraLabel50.Location = new System.Drawing.Point(20, 182);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel50.TabIndex = 66;
            this.ultraLabel50.Text = "2ème prix :";

            #endregion ultraLabel50

            #region prix_2_ultraMaskedEdit1

            appearance204.ForeColorDisabled = System.Drawing.Color.Black;
            appearance204.TextHAlignAsString = "Right";
            prix_2_ultraMaskedEdit1.Appearance = appearance204;
            prix_2_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            prix_2_ultraMaskedEdit1.InputMask = "{double:7.2}";
            prix_2_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 178);
            prix_2_ultraMaskedEdit1.Name = "prix_2_ultraMaskedEdit1";
            prix_2_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            prix_2_ultraMaskedEdit1.TabIndex = 65;
            prix_2_ultraMaskedEdit1.KeyDown += this.Prix_2_ultraMaskedEdit1_KeyDown;

            #endregion prix_2_ultraMaskedEdit1

            #region ultraLabel45

            appearance205.BackColor = System.Drawing.Color.Transparent;
            appearance205.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance205;
            this.ultraLabel45.Location = new System.Drawing.Point(8, 42);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel45.TabIndex = 64;
            this.ultraLabel45.Text = "dont Taxe soda :";

            #endregion ultraLabel45

            #region taxe_soda_ultraMaskedEdit1

            appearance206.ForeColorDisabled = System.Drawing.Color.Black;
            appearance206.TextHAlignAsString = "Right";
            taxe_soda_ultraMaskedEdit1.Appearance = appearance206;
            taxe_soda_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            taxe_soda_ultraMaskedEdit1.InputMask = "{double:1.5}";
            taxe_soda_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 38);
            taxe_soda_ultraMaskedEdit1.Name = "taxe_soda_ultraMaskedEdit1";
            taxe_soda_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            taxe_soda_ultraMaskedEdit1.TabIndex = 63;

            #endregion taxe_soda_ultraMaskedEdit1

            #region coeff_min_ultraMaskedEdit1

            appearance207.ForeColorDisabled = System.Drawing.Color.Black;
            appearance207.TextHAlignAsString = "Right";
            coeff_min_ultraMaskedEdit1.Appearance = appearance207;
            coeff_min_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            coeff_min_ultraMaskedEdit1.InputMask = "{double:1.2}";
            coeff_min_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 150);
            coeff_min_ultraMaskedEdit1.Name = "coeff_min_ultraMaskedEdit1";
            coeff_min_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            coeff_min_ultraMaskedEdit1.TabIndex = 39;

            #endregion coeff_min_ultraMaskedEdit1

            #region ultraLabel42

            appearance208.BackColor = System.Drawing.Color.Transparent;
            appearance208.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance208;
            this.ultraLabel42.Location = new System.Drawing.Point(21, 154);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel42.TabIndex = 62;
            this.ultraLabel42.Text = "Coeff mini :";

            #endregion ultraLabel42

            #region ultraLabel35

            appearance209.BackColor = System.Drawing.Color.Transparent;
            appearance209.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance209;
            this.ultraLabel35.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel35.TabIndex = 61;
            this.ultraLabel35.Text = "dont Ecotaxe  :";

            #endregion ultraLabel35

            #region eco_taxe_ultraMaskedEdit1

            appearance210.ForeColorDisabled = System.Drawing.Color.Black;
            appearance210.TextHAlignAsString = "Right";
            eco_taxe_ultraMaskedEdit1.Appearance = appearance210;
            eco_taxe_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            eco_taxe_ultraMaskedEdit1.InputMask = "{double:3.2}";
            eco_taxe_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 66);
            eco_taxe_ultraMaskedEdit1.Name = "eco_taxe_ultraMaskedEdit1";
            eco_taxe_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            eco_taxe_ultraMaskedEdit1.TabIndex = 58;
            eco_taxe_ultraMaskedEdit1.KeyDown += this.Eco_taxe_ultraMaskedEdit1_KeyDown;

            #endregion eco_taxe_ultraMaskedEdit1

            #region ultraLabel27

            appearance211.BackColor = System.Drawing.Color.Transparent;
            appearance211.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance211;
            this.ultraLabel27.Location = new System.Drawing.Point(36, 98);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel27.TabIndex = 60;
            this.ultraLabel27.Text = "Majoration  :";

            #endregion ultraLabel27

            #region majo_ultraMaskedEdit1

            appearance212.ForeColorDisabled = System.Drawing.Color.Black;
            appearance212.TextHAlignAsString = "Right";
            majo_ultraMaskedEdit1.Appearance = appearance212;
            majo_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            majo_ultraMaskedEdit1.InputMask = "{double:3.2}";
            majo_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 94);
            majo_ultraMaskedEdit1.Name = "majo_ultraMaskedEdit1";
            majo_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            majo_ultraMaskedEdit1.TabIndex = 59;
            majo_ultraMaskedEdit1.KeyDown += this.Majo_ultraMaskedEdit1_KeyDown;

            #endregion majo_ultraMaskedEdit1

            #region prix_mini_ultraMaskedEdit1

            appearance213.ForeColorDisabled = System.Drawing.Color.Black;
            appearance213.TextHAlignAsString = "Right";
            prix_mini_ultraMaskedEdit1.Appearance = appearance213;
            prix_mini_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            prix_mini_ultraMaskedEdit1.InputMask = "{double:7.2}";
            prix_mini_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 122);
            prix_mini_ultraMaskedEdit1.Name = "prix_mini_ultraMaskedEdit1";
            prix_mini_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            prix_mini_ultraMaskedEdit1.TabIndex = 38;
            prix_mini_ultraMaskedEdit1.KeyDown += this.Control_KeyDown;

            #endregion prix_mini_ultraMaskedEdit1

            #region ultraLabel39

            appearance214.BackColor = System.Drawing.Color.Transparent;
            appearance214.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance214;
            this.ultraLabel39.Location = new System.Drawing.Point(47, 126);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(99, 24);
            this.ultraLabel39.TabIndex = 31;
            this.ultraLabel39.Text = "Prix mini :";

            #endregion ultraLabel39

            #region dataSet_article

            dataSet_article.DataSetName = "DataSet_article";
            dataSet_article.EnforceConstraints = false;
            dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion dataSet_article

            #region dataSet_4

            dataSet_4.DataSetName = "DataSet_4";
            dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion dataSet_4

            #region garageDataset

            garageDataset.DataSetName = "garageDataset";
            garageDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion garageDataset

            #region collectionBindingSource

            collectionBindingSource.DataMember = "collection";
            collectionBindingSource.DataSource = dataSet_4;

            #endregion collectionBindingSource

            #region equiv_contextMenuStrip1

            equiv_contextMenuStrip1.Name = "equiv_contextMenuStrip1";
            equiv_contextMenuStrip1.Size = new System.Drawing.Size(61, 4);

            #endregion equiv_contextMenuStrip1

            #region supp_equiv_toolStripMenuItem1

            supp_equiv_toolStripMenuItem1.Name = "supp_equiv_toolStripMenuItem1";
            supp_equiv_toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);

            #endregion supp_equiv_toolStripMenuItem1

            #region ultraDataSource1

            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});

            #endregion ultraDataSource1

            #region toolStrip2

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
            this.toolStrip2.ItemClicked += this.ToolStrip2_ItemClicked;

            #endregion toolStrip2

            #region modif_toolStripButton

            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(260, 22);
            this.modif_toolStripButton.Text = "Modifier l\'article sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += this.Modif_toolStripButton_Click;

            #endregion modif_toolStripButton

            #region nvo_toolStripButton

            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(172, 22);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += this.Nvo_toolStripButton_Click;

            #endregion nvo_toolStripButton

            #region toolStripDropDownButton2

            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.etiquettesToolStripMenuItem,
            this.listeArticeldésactivéstoolStripMenuItem1,
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem,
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
            this.importFichierModificationsPrixDeVentesToolStripMenuItem,
            this.colisageToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton2.Text = "Outils";

            #endregion toolStripDropDownButton2

            #region etiquettesToolStripMenuItem

            this.etiquettesToolStripMenuItem.Name = "etiquettesToolStripMenuItem";
            this.etiquettesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.etiquettesToolStripMenuItem.Text = "Etiquettes";
            this.etiquettesToolStripMenuItem.Click += this.EtiquettesToolStripMenuItem_Click;

            #endregion etiquettesToolStripMenuItem

            #region listeArticeldésactivéstoolStripMenuItem1

            this.listeArticeldésactivéstoolStripMenuItem1.Name = "listeArticeldésactivéstoolStripMenuItem1";
            this.listeArticeldésactivéstoolStripMenuItem1.Size = new System.Drawing.Size(394, 22);
            this.listeArticeldésactivéstoolStripMenuItem1.Text = "Liste des articles désactivés avec du stock";
            this.listeArticeldésactivéstoolStripMenuItem1.Click += this.ListeArticeldésactivéstoolStripMenuItem1_Click;

            #endregion listeArticeldésactivéstoolStripMenuItem1

            #region listeDesArticlesLotsSansÉlémentToolStripMenuItem

            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Name = "listeDesArticlesLotsSansÉlémentToolStripMenuItem";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Text = "Liste des articles lots sans élément";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Click += this.ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click;

            #endregion listeDesArticlesLotsSansÉlémentToolStripMenuItem

            #region impressionDÉtiquettesToolStripMenuItem

            this.impressionDÉtiquettesToolStripMenuItem.Name = "impressionDÉtiquettesToolStripMenuItem";
            this.impressionDÉtiquettesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.impressionDÉtiquettesToolStripMenuItem.Text = "Impression d\' étiquettes";
            this.impressionDÉtiquettesToolStripMenuItem.Click += this.ImpressionDÉtiquettesToolStripMenuItem_Click;

            #endregion impressionDÉtiquettesToolStripMenuItem

            #region imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem

            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Name = "imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Text = "Imprimer les étiquettes de l\'article sélectionné";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Click += this.ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click;

            #endregion imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem

            #region supprimerLarticleToolStripMenuItem

            this.supprimerLarticleToolStripMenuItem.Name = "supprimerLarticleToolStripMenuItem";
            this.supprimerLarticleToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.supprimerLarticleToolStripMenuItem.Text = "Supprimer l\'article";
            this.supprimerLarticleToolStripMenuItem.Click += this.SupprimerLarticleToolStripMenuItem_Click;

            #endregion supprimerLarticleToolStripMenuItem

            #region modifierLeTypeDeLarticleToolStripMenuItem

            this.modifierLeTypeDeLarticleToolStripMenuItem.Name = "modifierLeTypeDeLarticleToolStripMenuItem";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.modifierLeTypeDeLarticleToolStripMenuItem.Text = "Modifier le type de l\'article";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Click += this.ModifierLeTypeDeLarticleToolStripMenuItem_Click;

            #endregion modifierLeTypeDeLarticleToolStripMenuItem

            #region listeArticlesModifsRapidesToolStripMenuItem

            this.listeArticlesModifsRapidesToolStripMenuItem.Name = "listeArticlesModifsRapidesToolStripMenuItem";
            this.listeArticlesModifsRapidesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.listeArticlesModifsRapidesToolStripMenuItem.Text = "Liste articles / modifs rapides";
            this.listeArticlesModifsRapidesToolStripMenuItem.Click += this.ListeArticlesModifsRapidesToolStripMenuItem_Click;

            #endregion listeArticlesModifsRapidesToolStripMenuItem

            #region attributionFournisseursarticlesRapideToolStripMenuItem

            this.attributionFournisseursarticlesRapideToolStripMenuItem.Name = "attributionFournisseursarticlesRapideToolStripMenuItem";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Text = "Attribution fournisseurs->articles rapide";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Click += this.AttributionFournisseursarticlesRapideToolStripMenuItem_Click;

            #endregion attributionFournisseursarticlesRapideToolStripMenuItem

            #region commentaireArticleToolStripMenuItem

            this.commentaireArticleToolStripMenuItem.Name = "commentaireArticleToolStripMenuItem";
            this.commentaireArticleToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.commentaireArticleToolStripMenuItem.Text = "Commentaire article";
            this.commentaireArticleToolStripMenuItem.Click += this.CommentaireArticleToolStripMenuItem_Click;

            #endregion commentaireArticleToolStripMenuItem

            #region correctionValeurStockEtPUMPToolStripMenuItem

            this.correctionValeurStockEtPUMPToolStripMenuItem.Name = "correctionValeurStockEtPUMPToolStripMenuItem";
            this.correctionValeurStockEtPUMPToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.correctionValeurStockEtPUMPToolStripMenuItem.Text = "Correction valeur stock et PUMP";
            this.correctionValeurStockEtPUMPToolStripMenuItem.Click += this.CorrectionValeurStockEtPUMPToolStripMenuItem_Click;

            #endregion correctionValeurStockEtPUMPToolStripMenuItem

            #region recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem

            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Name = "recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem";
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Text = "Recalcul du prix de revient sur période pour stats";
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Visible = false;
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Click += this.RecalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem_Click;

            #endregion recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem

            #region intégrationImagesArticlesToolStripMenuItem

            this.intégrationImagesArticlesToolStripMenuItem.Name = "intégrationImagesArticlesToolStripMenuItem";
            this.intégrationImagesArticlesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.intégrationImagesArticlesToolStripMenuItem.Text = "Intégration images articles";
            this.intégrationImagesArticlesToolStripMenuItem.Click += this.IntégrationImagesArticlesToolStripMenuItem_Click;

            #endregion intégrationImagesArticlesToolStripMenuItem

            #region import_art_csv_toolStripMenuItem1

            this.import_art_csv_toolStripMenuItem1.Name = "import_art_csv_toolStripMenuItem1";
            this.import_art_csv_toolStripMenuItem1.Size = new System.Drawing.Size(394, 22);
            this.import_art_csv_toolStripMenuItem1.Text = "Importation articles csv";
            this.import_art_csv_toolStripMenuItem1.Click += this.Import_art_csv_toolStripMenuItem1_Click;

            #endregion import_art_csv_toolStripMenuItem1

            #region description_article_toolStripMenuItem1

            this.description_article_toolStripMenuItem1.Name = "description_article_toolStripMenuItem1";
            this.description_article_toolStripMenuItem1.Size = new System.Drawing.Size(394, 22);
            this.description_article_toolStripMenuItem1.Text = "Description article";
            this.description_article_toolStripMenuItem1.Click += this.Description_article_toolStripMenuItem1_Click;

            #endregion description_article_toolStripMenuItem1

            #region qrcode_toolStripMenuItem1

            this.qrcode_toolStripMenuItem1.Name = "qrcode_toolStripMenuItem1";
            this.qrcode_toolStripMenuItem1.Size = new System.Drawing.Size(394, 22);
            this.qrcode_toolStripMenuItem1.Text = "QR Codes";
            this.qrcode_toolStripMenuItem1.Click += this.Qrcode_toolStripMenuItem1_Click;

            #endregion qrcode_toolStripMenuItem1

            #region dupliq_toolStripMenuItem1

            this.dupliq_toolStripMenuItem1.Name = "dupliq_toolStripMenuItem1";
            this.dupliq_toolStripMenuItem1.Size = new System.Drawing.Size(394, 22);
            this.dupliq_toolStripMenuItem1.Text = "Dupliquer la fiche ( ctrl+D)";
            this.dupliq_toolStripMenuItem1.Click += this.dupliq_toolStripMenuItem1_Click;

            #endregion dupliq_toolStripMenuItem1

            #region baseArticlesEtComposantsToolStripMenuItem

            this.baseArticlesEtComposantsToolStripMenuItem.Name = "baseArticlesEtComposantsToolStripMenuItem";
            this.baseArticlesEtComposantsToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.baseArticlesEtComposantsToolStripMenuItem.Text = "Base articles et composants";
            this.baseArticlesEtComposantsToolStripMenuItem.Click += this.BaseArticlesEtComposantsToolStripMenuItem_Click;

            #endregion baseArticlesEtComposantsToolStripMenuItem

            #region intégrationArticlesComposésrecetteToolStripMenuItem

            this.intégrationArticlesComposésrecetteToolStripMenuItem.Name = "intégrationArticlesComposésrecetteToolStripMenuItem";
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Text = "Intégration articles composés (recette)";
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Visible = false;
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Click += this.intégrationArticlesComposésrecetteToolStripMenuItem_Click;

            #endregion intégrationArticlesComposésrecetteToolStripMenuItem

            #region modificationsDeRéférencesToolStripMenuItem

            this.modificationsDeRéférencesToolStripMenuItem.Name = "modificationsDeRéférencesToolStripMenuItem";
            this.modificationsDeRéférencesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.modificationsDeRéférencesToolStripMenuItem.Text = "Import fichier modifications de références";
            this.modificationsDeRéférencesToolStripMenuItem.Click += this.ModificationsDeRéférencesToolStripMenuItem_Click;

            #endregion modificationsDeRéférencesToolStripMenuItem

            #region importFichierModificationsPrixDeVentesToolStripMenuItem

            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Name = "importFichierModificationsPrixDeVentesToolStripMenuItem";
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Text = "Import fichier modifications prix de ventes";
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Click += this.ImportFichierModificationsPrixDeVentesToolStripMenuItem_Click;

            #endregion importFichierModificationsPrixDeVentesToolStripMenuItem

            #region colisageToolStripMenuItem

            this.colisageToolStripMenuItem.Name = "colisageToolStripMenuItem";
            this.colisageToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.colisageToolStripMenuItem.Text = "Colisage";
            this.colisageToolStripMenuItem.Click += this.ColisageToolStripMenuItem_Click;

            #endregion colisageToolStripMenuItem

            #region enr_toolStripButton

            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += this.Enr_toolStripButton_Click;

            #endregion enr_toolStripButton

            #region annul_toolStripButton1

            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += this.Annul_toolStripButton1_Click;

            #endregion annul_toolStripButton1

            #region toolStripSeparator2

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

            #endregion toolStripSeparator2

            #region toolStripDropDownButton1

            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historiqueDesAchatsToolStripMenuItem,
            this.justificationDuStockToolStripMenuItem,
            this.rectificationsDeStockToolStripMenuItem,
            this.transfertsDeStockToolStripMenuItem,
            this.statistiquesToolStripMenuItem,
            this.prixEtRefFournisseursToolStripMenuItem,
            this.promosToolStripMenuItem,
            this.détailDesVenteSurUnPériodeToolStripMenuItem,
            this.proformasToolStripMenuItem,
            this.achatsSurUnePériodeToolStripMenuItem,
            this.historiqueDesPromosToolStripMenuItem,
            this.ventesAssociéesACeProduitToolStripMenuItem,
            this.détailStockToolStripMenuItem,
            this.suiviDesCommandesToolStripMenuItem,
            this.stockArticleToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton1.Text = "Infos";

            #endregion toolStripDropDownButton1

            #region historiqueDesAchatsToolStripMenuItem

            this.historiqueDesAchatsToolStripMenuItem.Name = "historiqueDesAchatsToolStripMenuItem";
            this.historiqueDesAchatsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesAchatsToolStripMenuItem.Text = "Historique des achats";
            this.historiqueDesAchatsToolStripMenuItem.Click += this.Histo_achat_toolStripMenuItem1_Click;

            #endregion historiqueDesAchatsToolStripMenuItem

            #region justificationDuStockToolStripMenuItem

            this.justificationDuStockToolStripMenuItem.Name = "justificationDuStockToolStripMenuItem";
            this.justificationDuStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.justificationDuStockToolStripMenuItem.Text = "Justification du stock";
            this.justificationDuStockToolStripMenuItem.Click += this.Justif_toolStripMenuItem1_Click;

            #endregion justificationDuStockToolStripMenuItem

            #region rectificationsDeStockToolStripMenuItem

            this.rectificationsDeStockToolStripMenuItem.Name = "rectificationsDeStockToolStripMenuItem";
            this.rectificationsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.rectificationsDeStockToolStripMenuItem.Text = "Rectifications de stock";
            this.rectificationsDeStockToolStripMenuItem.Click += this.RectificationsDeStockToolStripMenuItem_Click;

            #endregion rectificationsDeStockToolStripMenuItem

            #region transfertsDeStockToolStripMenuItem

            this.transfertsDeStockToolStripMenuItem.Name = "transfertsDeStockToolStripMenuItem";
            this.transfertsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.transfertsDeStockToolStripMenuItem.Text = "Transferts de stock";
            this.transfertsDeStockToolStripMenuItem.Click += this.TransfertsDeStockToolStripMenuItem_Click;

            #endregion transfertsDeStockToolStripMenuItem

            #region statistiquesToolStripMenuItem

            this.statistiquesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ventes_mois_et_annee_toolStripMenuItem1});
            this.statistiquesToolStripMenuItem.Name = "statistiquesToolStripMenuItem";
            this.statistiquesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.statistiquesToolStripMenuItem.Text = "Statistiques";

            #endregion statistiquesToolStripMenuItem

            #region ventes_mois_et_annee_toolStripMenuItem1

            this.ventes_mois_et_annee_toolStripMenuItem1.Name = "ventes_mois_et_annee_toolStripMenuItem1";
            this.ventes_mois_et_annee_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.ventes_mois_et_annee_toolStripMenuItem1.Text = "Ventes par mois et année";
            this.ventes_mois_et_annee_toolStripMenuItem1.Click += this.Ventes_mois_et_annee_toolStripMenuItem1_Click;

            #endregion ventes_mois_et_annee_toolStripMenuItem1

            #region prixEtRefFournisseursToolStripMenuItem

            this.prixEtRefFournisseursToolStripMenuItem.Name = "prixEtRefFournisseursToolStripMenuItem";
            this.prixEtRefFournisseursToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.prixEtRefFournisseursToolStripMenuItem.Text = "Prix et ref fournisseurs";
            this.prixEtRefFournisseursToolStripMenuItem.Click += this.PrixEtRefFournisseursToolStripMenuItem_Click;

            #endregion prixEtRefFournisseursToolStripMenuItem

            #region promosToolStripMenuItem

            this.promosToolStripMenuItem.Name = "promosToolStripMenuItem";
            this.promosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.promosToolStripMenuItem.Text = "Promos";
            this.promosToolStripMenuItem.Click += this.PromosToolStripMenuItem_Click;

            #endregion promosToolStripMenuItem

            #region détailDesVenteSurUnPériodeToolStripMenuItem

            this.détailDesVenteSurUnPériodeToolStripMenuItem.Name = "détailDesVenteSurUnPériodeToolStripMenuItem";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Text = "Détail des ventes sur un période";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Click += this.DétailDesVenteSurUnPériodeToolStripMenuItem_Click;

            #endregion détailDesVenteSurUnPériodeToolStripMenuItem

            #region proformasToolStripMenuItem

            this.proformasToolStripMenuItem.Name = "proformasToolStripMenuItem";
            this.proformasToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.proformasToolStripMenuItem.Text = "Proformas";
            this.proformasToolStripMenuItem.Click += this.ProformasToolStripMenuItem_Click;

            #endregion proformasToolStripMenuItem

            #region achatsSurUnePériodeToolStripMenuItem

            this.achatsSurUnePériodeToolStripMenuItem.Name = "achatsSurUnePériodeToolStripMenuItem";
            this.achatsSurUnePériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.achatsSurUnePériodeToolStripMenuItem.Text = "Achats sur une période";
            this.achatsSurUnePériodeToolStripMenuItem.Click += this.AchatsSurUnePériodeToolStripMenuItem_Click;

            #endregion achatsSurUnePériodeToolStripMenuItem

            #region historiqueDesPromosToolStripMenuItem

            this.historiqueDesPromosToolStripMenuItem.Name = "historiqueDesPromosToolStripMenuItem";
            this.historiqueDesPromosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesPromosToolStripMenuItem.Text = "Historique des promos";
            this.historiqueDesPromosToolStripMenuItem.Click += this.HistoriqueDesPromosToolStripMenuItem_Click;

            #endregion historiqueDesPromosToolStripMenuItem

            #region ventesAssociéesACeProduitToolStripMenuItem

            this.ventesAssociéesACeProduitToolStripMenuItem.Name = "ventesAssociéesACeProduitToolStripMenuItem";
            this.ventesAssociéesACeProduitToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ventesAssociéesACeProduitToolStripMenuItem.Text = "Ventes associées a ce produit";

            #endregion ventesAssociéesACeProduitToolStripMenuItem
        }
    }
}
