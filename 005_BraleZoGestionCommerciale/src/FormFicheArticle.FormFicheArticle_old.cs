/*
 * Sets up part of the article form: the price, warranty and equivalents panels, the equivalents
 * grid and its menu, and the toolbar menus with their handlers.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toolbar and menu images are loaded from FormFicheArticle's resources, not from this
        /// class's own.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticle));
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 0);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            this.pva_ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.pva_ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            this.pva_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pva_ultraGrid1.Location = new System.Drawing.Point(9, 72);
            this.pva_ultraGrid1.Name = "pva_ultraGrid1";
            this.pva_ultraGrid1.Size = new System.Drawing.Size(327, 158);
            this.pva_ultraGrid1.TabIndex = 29;
            this.pva_ultraGrid1.TabStop = false;
            this.pva_ultraGrid1.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.prixventeagenceBindingSource.DataMember = "prix_vente_agence";
            this.prixventeagenceBindingSource.DataSource = this.dataSet2;
            // 
            // ultraGroupBox3
            // 
            appearance102.BackColor = System.Drawing.Color.DodgerBlue;
            appearance102.BackColor2 = System.Drawing.Color.Transparent;
            appearance102.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance102.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance102;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox3.Controls.Add(this.garantie_ultraMaskedEdit1);
            appearance103.BackColor = System.Drawing.Color.Black;
            appearance103.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance103.BackGradientStyle = GradientStyle.Vertical;
            appearance103.FontData.BoldAsString = "True";
            appearance103.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance103;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox3.Location = new System.Drawing.Point(415, 424);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox3.TabIndex = 36;
            this.ultraGroupBox3.Text = "Garantie";
            // 
            // ultraLabel40
            // 
            appearance99.BackColor = System.Drawing.Color.Transparent;
            appearance99.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance99;
            this.ultraLabel40.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.TabIndex = 61;
            this.ultraLabel40.Text = "Durée (mois)  :";
            // 
            // garantie_ultraMaskedEdit1
            // 
            appearance96.ForeColorDisabled = System.Drawing.Color.Black;
            appearance96.TextHAlignAsString = "Right";
            this.garantie_ultraMaskedEdit1.Appearance = appearance96;
            this.garantie_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.garantie_ultraMaskedEdit1.InputMask = "nnn";
            this.garantie_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.garantie_ultraMaskedEdit1.Name = "garantie_ultraMaskedEdit1";
            this.garantie_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.garantie_ultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox2
            // 
            appearance95.BackColor = System.Drawing.Color.DodgerBlue;
            appearance95.BackColor2 = System.Drawing.Color.Transparent;
            appearance95.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance95.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance95;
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
            appearance104.BackColor = System.Drawing.Color.Black;
            appearance104.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance104.BackGradientStyle = GradientStyle.Vertical;
            appearance104.FontData.BoldAsString = "True";
            appearance104.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance104;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox2.Location = new System.Drawing.Point(416, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(292, 244);
            this.ultraGroupBox2.TabIndex = 35;
            this.ultraGroupBox2.Text = "Elements  de prix";
            // 
            // ultraLabel51
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel51.Appearance = appearance97;
            this.ultraLabel51.Location = new System.Drawing.Point(16, 203);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(138, 37);
            this.ultraLabel51.TabIndex = 68;
            this.ultraLabel51.Text = "PUVHT (vente en gros) :";
            // 
            // puvht_ultraMaskedEdit1
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Right";
            this.puvht_ultraMaskedEdit1.Appearance = appearance1;
            this.puvht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puvht_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.puvht_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 207);
            this.puvht_ultraMaskedEdit1.Name = "puvht_ultraMaskedEdit1";
            this.puvht_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.puvht_ultraMaskedEdit1.TabIndex = 67;
            // 
            // ultraLabel50
            // 
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel50.Appearance = appearance98;
            this.ultraLabel50.Location = new System.Drawing.Point(20, 182);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel50.TabIndex = 66;
            this.ultraLabel50.Text = "2ème prix :";
            // 
            // prix_2_ultraMaskedEdit1
            // 
            appearance100.ForeColorDisabled = System.Drawing.Color.Black;
            appearance100.TextHAlignAsString = "Right";
            this.prix_2_ultraMaskedEdit1.Appearance = appearance100;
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
            appearance105.BackColor = System.Drawing.Color.Transparent;
            appearance105.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance105;
            this.ultraLabel45.Location = new System.Drawing.Point(8, 42);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel45.TabIndex = 64;
            this.ultraLabel45.Text = "dont Taxe soda :";
            // 
            // taxe_soda_ultraMaskedEdit1
            // 
            appearance101.ForeColorDisabled = System.Drawing.Color.Black;
            appearance101.TextHAlignAsString = "Right";
            this.taxe_soda_ultraMaskedEdit1.Appearance = appearance101;
            this.taxe_soda_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taxe_soda_ultraMaskedEdit1.InputMask = "{double:1.5}";
            this.taxe_soda_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 38);
            this.taxe_soda_ultraMaskedEdit1.Name = "taxe_soda_ultraMaskedEdit1";
            this.taxe_soda_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.taxe_soda_ultraMaskedEdit1.TabIndex = 63;
            // 
            // coeff_min_ultraMaskedEdit1
            // 
            appearance93.ForeColorDisabled = System.Drawing.Color.Black;
            appearance93.TextHAlignAsString = "Right";
            this.coeff_min_ultraMaskedEdit1.Appearance = appearance93;
            this.coeff_min_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_min_ultraMaskedEdit1.InputMask = "{double:1.2}";
            this.coeff_min_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 150);
            this.coeff_min_ultraMaskedEdit1.Name = "coeff_min_ultraMaskedEdit1";
            this.coeff_min_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.coeff_min_ultraMaskedEdit1.TabIndex = 39;
            // 
            // ultraLabel42
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance8;
            this.ultraLabel42.Location = new System.Drawing.Point(21, 154);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(125, 24);
            this.ultraLabel42.TabIndex = 62;
            this.ultraLabel42.Text = "Coeff mini :";
            // 
            // ultraLabel35
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance6;
            this.ultraLabel35.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel35.TabIndex = 61;
            this.ultraLabel35.Text = "dont Ecotaxe  :";
            // 
            // eco_taxe_ultraMaskedEdit1
            // 
            appearance92.ForeColorDisabled = System.Drawing.Color.Black;
            appearance92.TextHAlignAsString = "Right";
            this.eco_taxe_ultraMaskedEdit1.Appearance = appearance92;
            this.eco_taxe_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.eco_taxe_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.eco_taxe_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 66);
            this.eco_taxe_ultraMaskedEdit1.Name = "eco_taxe_ultraMaskedEdit1";
            this.eco_taxe_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.eco_taxe_ultraMaskedEdit1.TabIndex = 58;
            this.eco_taxe_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Eco_taxe_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel27
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            appearance91.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance91;
            this.ultraLabel27.Location = new System.Drawing.Point(36, 98);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel27.TabIndex = 60;
            this.ultraLabel27.Text = "Majoration  :";
            // 
            // majo_ultraMaskedEdit1
            // 
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Right";
            this.majo_ultraMaskedEdit1.Appearance = appearance4;
            this.majo_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.majo_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.majo_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 94);
            this.majo_ultraMaskedEdit1.Name = "majo_ultraMaskedEdit1";
            this.majo_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.majo_ultraMaskedEdit1.TabIndex = 59;
            this.majo_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Majo_ultraMaskedEdit1_KeyDown);
            // 
            // prix_mini_ultraMaskedEdit1
            // 
            appearance106.ForeColorDisabled = System.Drawing.Color.Black;
            appearance106.TextHAlignAsString = "Right";
            this.prix_mini_ultraMaskedEdit1.Appearance = appearance106;
            this.prix_mini_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_mini_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.prix_mini_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 122);
            this.prix_mini_ultraMaskedEdit1.Name = "prix_mini_ultraMaskedEdit1";
            this.prix_mini_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.prix_mini_ultraMaskedEdit1.TabIndex = 38;
            this.prix_mini_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel39
            // 
            appearance107.BackColor = System.Drawing.Color.Transparent;
            appearance107.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance107;
            this.ultraLabel39.Location = new System.Drawing.Point(47, 126);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(99, 24);
            this.ultraLabel39.TabIndex = 31;
            this.ultraLabel39.Text = "Prix mini :";
            // 
            // equiv_ultraGroupBox1
            // 
            appearance108.BackColor = System.Drawing.Color.DodgerBlue;
            appearance108.BackColor2 = System.Drawing.Color.Transparent;
            appearance108.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance108.BorderColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.ContentAreaAppearance = appearance108;
            this.equiv_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Left = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Right = 6;
            this.equiv_ultraGroupBox1.ContentPadding.Top = 6;
            this.equiv_ultraGroupBox1.Controls.Add(this.ultraLabel38);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraTextEditor1);
            this.equiv_ultraGroupBox1.Controls.Add(this.equiv_ultraGrid1);
            appearance109.BackColor = System.Drawing.Color.Black;
            appearance109.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance109.BackGradientStyle = GradientStyle.Vertical;
            appearance109.FontData.BoldAsString = "True";
            appearance109.ForeColor = System.Drawing.Color.White;
            this.equiv_ultraGroupBox1.HeaderAppearance = appearance109;
            this.equiv_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.equiv_ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.equiv_ultraGroupBox1.Name = "equiv_ultraGroupBox1";
            this.equiv_ultraGroupBox1.Size = new System.Drawing.Size(411, 236);
            this.equiv_ultraGroupBox1.TabIndex = 34;
            this.equiv_ultraGroupBox1.Text = "Produits équivalents";
            // 
            // ultraLabel38
            // 
            appearance110.BackColor = System.Drawing.Color.Transparent;
            appearance110.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance = appearance110;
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
            this.equiv_ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.equiv_ultraGrid1.ContextMenuStrip = this.equiv_contextMenuStrip1;
            this.equiv_ultraGrid1.DataSource = this.ultraDataSource1;
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.BackColor2 = System.Drawing.Color.Transparent;
            appearance57.BackGradientStyle = GradientStyle.BackwardDiagonal;
            this.equiv_ultraGrid1.DisplayLayout.Appearance = appearance57;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Désignation";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(224, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn5});
            ultraGridBand2.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.equiv_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.equiv_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.equiv_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance58.BackColor = System.Drawing.Color.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance58;
            this.equiv_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.equiv_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.equiv_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.equiv_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = GradientStyle.Vertical;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.equiv_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance27.BackGradientStyle = GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.equiv_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.equiv_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.equiv_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.equiv_ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            this.equiv_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_ultraGrid1.Location = new System.Drawing.Point(9, 68);
            this.equiv_ultraGrid1.Name = "equiv_ultraGrid1";
            this.equiv_ultraGrid1.Size = new System.Drawing.Size(392, 162);
            this.equiv_ultraGrid1.TabIndex = 29;
            this.equiv_ultraGrid1.TabStop = false;
            this.equiv_ultraGrid1.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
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
            this.supp_equiv_toolStripMenuItem1.Text = "Supprimer l\'équivalence";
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
            this.enr_toolStripButton,
            this.toolStripDropDownButton2,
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
            this.toolStrip2.Size = new System.Drawing.Size(1008, 25);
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
            this.modif_toolStripButton.Text = "Modifier l\'article sélectionné (ctrl+M)";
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prix_toolStripMenuItem1,
            this.etiquettesToolStripMenuItem,
            this.toolStripSeparator4,
            this.dispatchToolStripMenuItem,
            this.toolStripSeparator3,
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
            this.ficheTechniqueToolStripMenuItem,
            this.propriétésAmpouleToolStripMenuItem,
            this.stockManuelToolStripMenuItem,
            this.ficheProduitCadencierToolStripMenuItem,
            this.PrixDimtoolStripMenuItem1,
            this.rubriqueSnackToolStripMenuItem,
            this.optionsSanckToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton2.Text = "Outils";
            // 
            // prix_toolStripMenuItem1
            // 
            this.prix_toolStripMenuItem1.Name = "prix_toolStripMenuItem1";
            this.prix_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.prix_toolStripMenuItem1.Text = "Mise à jour Prix en avance";
            this.prix_toolStripMenuItem1.Visible = false;
            this.prix_toolStripMenuItem1.Click += new System.EventHandler(this.Prix_toolStripMenuItem1_Click);
            // 
            // etiquettesToolStripMenuItem
            // 
            this.etiquettesToolStripMenuItem.Name = "etiquettesToolStripMenuItem";
            this.etiquettesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.etiquettesToolStripMenuItem.Text = "Etiquettes";
            this.etiquettesToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(392, 6);
            // 
            // dispatchToolStripMenuItem
            // 
            this.dispatchToolStripMenuItem.Name = "dispatchToolStripMenuItem";
            this.dispatchToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.dispatchToolStripMenuItem.Text = "Dispatch";
            this.dispatchToolStripMenuItem.Visible = false;
            this.dispatchToolStripMenuItem.Click += new System.EventHandler(this.DispatchToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(392, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // listeDesArticlesLotsSansÉlémentToolStripMenuItem
            // 
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Name = "listeDesArticlesLotsSansÉlémentToolStripMenuItem";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Text = "Liste des articles lots sans élément";
            this.listeDesArticlesLotsSansÉlémentToolStripMenuItem.Click += new System.EventHandler(this.ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click);
            // 
            // référenceGMVENDINGToolStripMenuItem
            // 
            this.référenceGMVENDINGToolStripMenuItem.Name = "référenceGMVENDINGToolStripMenuItem";
            this.référenceGMVENDINGToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.référenceGMVENDINGToolStripMenuItem.Text = "Référence GM VENDING";
            this.référenceGMVENDINGToolStripMenuItem.Click += new System.EventHandler(this.RéférenceGMVENDINGToolStripMenuItem_Click);
            // 
            // miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem
            // 
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Name = "miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Text = "Mise à jour de toutes les étiquettes électroniques";
            this.miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem.Click += new System.EventHandler(this.MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click);
            // 
            // voirLesTaillesEtCouleursToolStripMenuItem
            // 
            this.voirLesTaillesEtCouleursToolStripMenuItem.Name = "voirLesTaillesEtCouleursToolStripMenuItem";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.voirLesTaillesEtCouleursToolStripMenuItem.Text = "Voir les tailles et couleurs";
            this.voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;
            this.voirLesTaillesEtCouleursToolStripMenuItem.Click += new System.EventHandler(this.VoirLesTaillesEtCouleursToolStripMenuItem_Click);
            // 
            // impressionDÉtiquettesToolStripMenuItem
            // 
            this.impressionDÉtiquettesToolStripMenuItem.Name = "impressionDÉtiquettesToolStripMenuItem";
            this.impressionDÉtiquettesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.impressionDÉtiquettesToolStripMenuItem.Text = "Impression d\' étiquettes";
            this.impressionDÉtiquettesToolStripMenuItem.Click += new System.EventHandler(this.ImpressionDÉtiquettesToolStripMenuItem_Click);
            // 
            // imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem
            // 
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Name = "imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Text = "Imprimer les étiquettes de l\'article sélectionné";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Click += new System.EventHandler(this.ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click);
            // 
            // supprimerLarticleToolStripMenuItem
            // 
            this.supprimerLarticleToolStripMenuItem.Name = "supprimerLarticleToolStripMenuItem";
            this.supprimerLarticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.supprimerLarticleToolStripMenuItem.Text = "Supprimer l\'article";
            this.supprimerLarticleToolStripMenuItem.Click += new System.EventHandler(this.SupprimerLarticleToolStripMenuItem_Click);
            // 
            // modifierLeTypeDeLarticleToolStripMenuItem
            // 
            this.modifierLeTypeDeLarticleToolStripMenuItem.Name = "modifierLeTypeDeLarticleToolStripMenuItem";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.modifierLeTypeDeLarticleToolStripMenuItem.Text = "Modifier le type de l\'article";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Click += new System.EventHandler(this.ModifierLeTypeDeLarticleToolStripMenuItem_Click);
            // 
            // modiferLeMenuToolStripMenuItem
            // 
            this.modiferLeMenuToolStripMenuItem.Name = "modiferLeMenuToolStripMenuItem";
            this.modiferLeMenuToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.modiferLeMenuToolStripMenuItem.Text = "Modifer le menu";
            this.modiferLeMenuToolStripMenuItem.Visible = false;
            this.modiferLeMenuToolStripMenuItem.Click += new System.EventHandler(this.ModiferLeMenuToolStripMenuItem_Click);
            // 
            // listeArticlesModifsRapidesToolStripMenuItem
            // 
            this.listeArticlesModifsRapidesToolStripMenuItem.Name = "listeArticlesModifsRapidesToolStripMenuItem";
            this.listeArticlesModifsRapidesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.listeArticlesModifsRapidesToolStripMenuItem.Text = "Liste articles / modifs rapides";
            this.listeArticlesModifsRapidesToolStripMenuItem.Click += new System.EventHandler(this.ListeArticlesModifsRapidesToolStripMenuItem_Click);
            // 
            // attributionFournisseursarticlesRapideToolStripMenuItem
            // 
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Name = "attributionFournisseursarticlesRapideToolStripMenuItem";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Text = "Attribution fournisseurs->articles rapide";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Click += new System.EventHandler(this.AttributionFournisseursarticlesRapideToolStripMenuItem_Click);
            // 
            // commentaireArticleToolStripMenuItem
            // 
            this.commentaireArticleToolStripMenuItem.Name = "commentaireArticleToolStripMenuItem";
            this.commentaireArticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.commentaireArticleToolStripMenuItem.Text = "Commentaire article";
            this.commentaireArticleToolStripMenuItem.Click += new System.EventHandler(this.CommentaireArticleToolStripMenuItem_Click);
            // 
            // ficheTechniqueToolStripMenuItem
            // 
            this.ficheTechniqueToolStripMenuItem.Name = "ficheTechniqueToolStripMenuItem";
            this.ficheTechniqueToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.ficheTechniqueToolStripMenuItem.Text = "Fiche technique";
            this.ficheTechniqueToolStripMenuItem.Click += new System.EventHandler(this.FicheTechniqueToolStripMenuItem_Click);
            // 
            // propriétésAmpouleToolStripMenuItem
            // 
            this.propriétésAmpouleToolStripMenuItem.Name = "propriétésAmpouleToolStripMenuItem";
            this.propriétésAmpouleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.propriétésAmpouleToolStripMenuItem.Text = "Propriétés Ampoule";
            this.propriétésAmpouleToolStripMenuItem.Click += new System.EventHandler(this.PropriétésAmpouleToolStripMenuItem_Click);
            // 
            // stockManuelToolStripMenuItem
            // 
            this.stockManuelToolStripMenuItem.Name = "stockManuelToolStripMenuItem";
            this.stockManuelToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.stockManuelToolStripMenuItem.Text = "Stock manuel";
            this.stockManuelToolStripMenuItem.Visible = false;
            this.stockManuelToolStripMenuItem.Click += new System.EventHandler(this.StockManuelToolStripMenuItem_Click);
            // 
            // ficheProduitCadencierToolStripMenuItem
            // 
            this.ficheProduitCadencierToolStripMenuItem.Name = "ficheProduitCadencierToolStripMenuItem";
            this.ficheProduitCadencierToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.ficheProduitCadencierToolStripMenuItem.Text = "Fiche Produit Cadencier";
            this.ficheProduitCadencierToolStripMenuItem.Click += new System.EventHandler(this.FicheProduitCadencierToolStripMenuItem_Click);
            // 
            // PrixDimtoolStripMenuItem1
            // 
            this.PrixDimtoolStripMenuItem1.Name = "PrixDimtoolStripMenuItem1";
            this.PrixDimtoolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.PrixDimtoolStripMenuItem1.Text = "Prix Dimensions";
            this.PrixDimtoolStripMenuItem1.Visible = false;
            this.PrixDimtoolStripMenuItem1.Click += new System.EventHandler(this.PrixDimtoolStripMenuItem1_Click);
            // 
            // rubriqueSnackToolStripMenuItem
            // 
            this.rubriqueSnackToolStripMenuItem.Name = "rubriqueSnackToolStripMenuItem";
            this.rubriqueSnackToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.rubriqueSnackToolStripMenuItem.Text = "Rubriques Snack";
            this.rubriqueSnackToolStripMenuItem.Visible = false;
            this.rubriqueSnackToolStripMenuItem.Click += new System.EventHandler(this.RubriqueSnackToolStripMenuItem_Click);
            // 
            // optionsSanckToolStripMenuItem
            // 
            this.optionsSanckToolStripMenuItem.Name = "optionsSanckToolStripMenuItem";
            this.optionsSanckToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.optionsSanckToolStripMenuItem.Text = "Options Snack";
            this.optionsSanckToolStripMenuItem.Visible = false;
            this.optionsSanckToolStripMenuItem.Click += new System.EventHandler(this.OptionsSanckToolStripMenuItem_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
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
            this.listeDesValidationsDeRecusToolStripMenuItem,
            this.historiqueDesPromosToolStripMenuItem,
            this.DLtoolStripMenuItem1,
            this.ventesAssociéesACeProduitToolStripMenuItem,
            this.détailStockToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton1.Text = "Infos";
            // 
            // historiqueDesAchatsToolStripMenuItem
            // 
            this.historiqueDesAchatsToolStripMenuItem.Name = "historiqueDesAchatsToolStripMenuItem";
            this.historiqueDesAchatsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesAchatsToolStripMenuItem.Text = "Historique des achats";
            this.historiqueDesAchatsToolStripMenuItem.Click += new System.EventHandler(this.Histo_achat_toolStripMenuItem1_Click);
            // 
            // justificationDuStockToolStripMenuItem
            // 
            this.justificationDuStockToolStripMenuItem.Name = "justificationDuStockToolStripMenuItem";
            this.justificationDuStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.justificationDuStockToolStripMenuItem.Text = "Justification du stock";
            this.justificationDuStockToolStripMenuItem.Click += new System.EventHandler(this.Justif_toolStripMenuItem1_Click);
            // 
            // rectificationsDeStockToolStripMenuItem
            // 
            this.rectificationsDeStockToolStripMenuItem.Name = "rectificationsDeStockToolStripMenuItem";
            this.rectificationsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.rectificationsDeStockToolStripMenuItem.Text = "Rectifications de stock";
            this.rectificationsDeStockToolStripMenuItem.Click += new System.EventHandler(this.RectificationsDeStockToolStripMenuItem_Click);
            // 
            // transfertsDeStockToolStripMenuItem
            // 
            this.transfertsDeStockToolStripMenuItem.Name = "transfertsDeStockToolStripMenuItem";
            this.transfertsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.transfertsDeStockToolStripMenuItem.Text = "Transferts de stock";
            this.transfertsDeStockToolStripMenuItem.Click += new System.EventHandler(this.TransfertsDeStockToolStripMenuItem_Click);
            // 
            // statistiquesToolStripMenuItem
            // 
            this.statistiquesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ventes_mois_et_annee_toolStripMenuItem1});
            this.statistiquesToolStripMenuItem.Name = "statistiquesToolStripMenuItem";
            this.statistiquesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.statistiquesToolStripMenuItem.Text = "Statistiques";
            // 
            // ventes_mois_et_annee_toolStripMenuItem1
            // 
            this.ventes_mois_et_annee_toolStripMenuItem1.Name = "ventes_mois_et_annee_toolStripMenuItem1";
            this.ventes_mois_et_annee_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.ventes_mois_et_annee_toolStripMenuItem1.Text = "Ventes par mois et année";
            this.ventes_mois_et_annee_toolStripMenuItem1.Click += new System.EventHandler(this.Ventes_mois_et_annee_toolStripMenuItem1_Click);
            // 
            // prixEtRefFournisseursToolStripMenuItem
            // 
            this.prixEtRefFournisseursToolStripMenuItem.Name = "prixEtRefFournisseursToolStripMenuItem";
            this.prixEtRefFournisseursToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.prixEtRefFournisseursToolStripMenuItem.Text = "Prix et ref fournisseurs";
            this.prixEtRefFournisseursToolStripMenuItem.Click += new System.EventHandler(this.PrixEtRefFournisseursToolStripMenuItem_Click);
            // 
            // promosToolStripMenuItem
            // 
            this.promosToolStripMenuItem.Name = "promosToolStripMenuItem";
            this.promosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.promosToolStripMenuItem.Text = "Promos";
            this.promosToolStripMenuItem.Click += new System.EventHandler(this.PromosToolStripMenuItem_Click);
            // 
            // détailDesVenteSurUnPériodeToolStripMenuItem
            // 
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Name = "détailDesVenteSurUnPériodeToolStripMenuItem";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Text = "Détail des ventes sur un période";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Click += new System.EventHandler(this.DétailDesVenteSurUnPériodeToolStripMenuItem_Click);
            // 
            // proformasToolStripMenuItem
            // 
            this.proformasToolStripMenuItem.Name = "proformasToolStripMenuItem";
            this.proformasToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.proformasToolStripMenuItem.Text = "Proformas";
            this.proformasToolStripMenuItem.Click += new System.EventHandler(this.ProformasToolStripMenuItem_Click);
            // 
            // achatsSurUnePériodeToolStripMenuItem
            // 
            this.achatsSurUnePériodeToolStripMenuItem.Name = "achatsSurUnePériodeToolStripMenuItem";
            this.achatsSurUnePériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.achatsSurUnePériodeToolStripMenuItem.Text = "Achats sur une période";
            this.achatsSurUnePériodeToolStripMenuItem.Click += new System.EventHandler(this.AchatsSurUnePériodeToolStripMenuItem_Click);
            // 
            // listeDesValidationsDeRecusToolStripMenuItem
            // 
            this.listeDesValidationsDeRecusToolStripMenuItem.Name = "listeDesValidationsDeRecusToolStripMenuItem";
            this.listeDesValidationsDeRecusToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.listeDesValidationsDeRecusToolStripMenuItem.Text = "Liste des validations de recus";
            this.listeDesValidationsDeRecusToolStripMenuItem.Click += new System.EventHandler(this.ListeDesValidationsDeRecusToolStripMenuItem_Click);
            // 
            // historiqueDesPromosToolStripMenuItem
            // 
            this.historiqueDesPromosToolStripMenuItem.Name = "historiqueDesPromosToolStripMenuItem";
            this.historiqueDesPromosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesPromosToolStripMenuItem.Text = "Historique des promos";
            this.historiqueDesPromosToolStripMenuItem.Click += new System.EventHandler(this.HistoriqueDesPromosToolStripMenuItem_Click);
            // 
            // DLtoolStripMenuItem1
            // 
            this.DLtoolStripMenuItem1.Name = "DLtoolStripMenuItem1";
            this.DLtoolStripMenuItem1.Size = new System.Drawing.Size(286, 22);
            this.DLtoolStripMenuItem1.Text = "Dates limites";
            this.DLtoolStripMenuItem1.Click += new System.EventHandler(this.DLtoolStripMenuItem1_Click);
            // 
            // ventesAssociéesACeProduitToolStripMenuItem
            // 
            this.ventesAssociéesACeProduitToolStripMenuItem.Name = "ventesAssociéesACeProduitToolStripMenuItem";
            this.ventesAssociéesACeProduitToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ventesAssociéesACeProduitToolStripMenuItem.Text = "Ventes associées a ce produit";
            this.ventesAssociéesACeProduitToolStripMenuItem.Click += new System.EventHandler(this.VentesAssociéesACeProduitToolStripMenuItem_Click);
            // 
            // détailStockToolStripMenuItem
            // 
            this.détailStockToolStripMenuItem.Name = "détailStockToolStripMenuItem";
            this.détailStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailStockToolStripMenuItem.Text = "Détail stock";
            this.détailStockToolStripMenuItem.Click += new System.EventHandler(this.DétailStockToolStripMenuItem_Click);
            // 
            // carb_toolStripDropDownButton3
            // 
            this.carb_toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cuv_toolStripMenuItem1});
            this.carb_toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("carb_toolStripDropDownButton3.Image")));
            this.carb_toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.carb_toolStripDropDownButton3.Name = "carb_toolStripDropDownButton3";
            this.carb_toolStripDropDownButton3.Size = new System.Drawing.Size(138, 22);
            this.carb_toolStripDropDownButton3.Text = "Infos carburant";
            this.carb_toolStripDropDownButton3.Visible = false;
            // 
            // cuv_toolStripMenuItem1
            // 
            this.cuv_toolStripMenuItem1.Name = "cuv_toolStripMenuItem1";
            this.cuv_toolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.cuv_toolStripMenuItem1.Text = "Cuve";
            this.cuv_toolStripMenuItem1.Click += new System.EventHandler(this.Cuv_toolStripMenuItem1_Click);
            // 
            // vehicules_toolStripDropDownButton3
            // 
            this.vehicules_toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("vehicules_toolStripDropDownButton3.Image")));
            this.vehicules_toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.vehicules_toolStripDropDownButton3.Name = "vehicules_toolStripDropDownButton3";
            this.vehicules_toolStripDropDownButton3.Size = new System.Drawing.Size(96, 22);
            this.vehicules_toolStripDropDownButton3.Text = "Véhicules";
            this.vehicules_toolStripDropDownButton3.Visible = false;
            this.vehicules_toolStripDropDownButton3.Click += new System.EventHandler(this.Vehicules_toolStripDropDownButton3_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(142, 22);
            this.valid_toolStripButton1.Text = "Valider l\'article (F12)";
            this.valid_toolStripButton1.Click += new System.EventHandler(this.Valid_toolStripButton1_Click);
            // 
            // proforma_toolStripButton1
            // 
            this.proforma_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.proforma_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("proforma_toolStripButton1.Image")));
            this.proforma_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.proforma_toolStripButton1.Name = "proforma_toolStripButton1";
        }
    }
}
