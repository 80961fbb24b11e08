/*
 * Builds the article search panel: styles the result grid, configures family and packaging
 * dropdowns, filter fields and tabs, and wires their events to handlers.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win;
using System.Data.OleDb;
using System.Drawing;
using BraleZo.RecupErreur;
using static BraleZo.GestionCommerciale.FormFicheArticle;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle
    {
        /// <summary>
        /// The article source starts filtered to art_actif='O', matching the initially checked
        /// "Actifs uniquement" box.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticle));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_fam", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("conditionnement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cond_id", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cond_libelle");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance37;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            appearance38.TextHAlignAsString = "Left";
            appearance38.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance39.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance40;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance41.BackColor = System.Drawing.Color.Orange;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance41.FontData.BoldAsString = "True";
            appearance41.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance41;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.rech_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 253);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(470, 280);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Rech_ultraGrid_AfterSelectChange);
            this.rech_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Rech_ultraGrid_ClickCell);
            this.rech_ultraGrid.SizeChanged += new System.EventHandler(this.Rech_ultraGrid_SizeChanged);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
           
            this.articleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.articleBindingSource.Filter = "art_actif='O'";

            this.ultraPanel1.ClientArea.Controls.Add(this.calc_stock_fiche_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.fam_ultraDropDown1);
            this.ultraPanel1.ClientArea.Controls.Add(this.cond_ultraDropDown1);
            this.ultraPanel1.ClientArea.Controls.Add(this.stock_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.button1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel58);
            this.ultraPanel1.ClientArea.Controls.Add(this.groupecomboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.id_ultraMaskedEdit1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel53);
            this.ultraPanel1.ClientArea.Controls.Add(this.ref_ent_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.montre_actif_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel48);
            this.ultraPanel1.ClientArea.Controls.Add(this.fam_filtre_comboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel1.ClientArea.Controls.Add(this.recherche_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.rech_ref_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel21);

            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(470, 253);
            this.ultraPanel1.TabIndex = 18;
            // 
            // calc_stock_fiche_ultraCheckEditor1
            // 
            this.calc_stock_fiche_ultraCheckEditor1.Checked = true;
            this.calc_stock_fiche_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.calc_stock_fiche_ultraCheckEditor1.Location = new System.Drawing.Point(237, 200);
            this.calc_stock_fiche_ultraCheckEditor1.Name = "calc_stock_fiche_ultraCheckEditor1";
            this.calc_stock_fiche_ultraCheckEditor1.Size = new System.Drawing.Size(159, 20);
            this.calc_stock_fiche_ultraCheckEditor1.TabIndex = 53;
            this.calc_stock_fiche_ultraCheckEditor1.Text = "Calcul Stock fiche";
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fam_ultraDropDown1.DisplayLayout.Appearance = appearance42;
            ultraGridColumn119.Header.VisiblePosition = 0;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.Caption = "Libelle";
            ultraGridColumn120.Header.VisiblePosition = 1;
            ultraGridColumn121.Header.VisiblePosition = 2;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 3;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 4;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 5;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 6;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 7;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 8;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 9;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 10;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 11;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 12;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 13;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 14;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133});
            ultraGridColumn134.Header.VisiblePosition = 0;
            ultraGridColumn135.Header.VisiblePosition = 1;
            ultraGridColumn136.Header.VisiblePosition = 2;
            ultraGridColumn137.Header.VisiblePosition = 3;
            ultraGridColumn138.Header.VisiblePosition = 4;
            ultraGridColumn139.Header.VisiblePosition = 5;
            ultraGridColumn140.Header.VisiblePosition = 6;
            ultraGridColumn141.Header.VisiblePosition = 7;
            ultraGridColumn142.Header.VisiblePosition = 8;
            ultraGridColumn143.Header.VisiblePosition = 9;
            ultraGridColumn144.Header.VisiblePosition = 10;
            ultraGridColumn145.Header.VisiblePosition = 11;
            ultraGridColumn146.Header.VisiblePosition = 12;
            ultraGridColumn147.Header.VisiblePosition = 13;
            ultraGridColumn148.Header.VisiblePosition = 14;
            ultraGridColumn149.Header.VisiblePosition = 15;
            ultraGridColumn150.Header.VisiblePosition = 16;
            ultraGridColumn151.Header.VisiblePosition = 17;
            ultraGridColumn152.Header.VisiblePosition = 18;
            ultraGridColumn153.Header.VisiblePosition = 19;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153});
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance48;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance50.BackColor2 = System.Drawing.SystemColors.Control;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance50;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance51;
            appearance52.BackColor = System.Drawing.SystemColors.Highlight;
            appearance52.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance52;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            appearance54.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance54;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance45;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(313, 110);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fam_ultraDropDown1.TabIndex = 52;
            this.fam_ultraDropDown1.Text = "ultraDropDown1";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // cond_ultraDropDown1
            // 
            this.cond_ultraDropDown1.DataSource = this.conditionnementBindingSource;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cond_ultraDropDown1.DisplayLayout.Appearance = appearance55;
            ultraGridColumn154.Header.VisiblePosition = 0;
            ultraGridColumn155.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn154,
            ultraGridColumn155});
            this.cond_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.cond_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cond_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.cond_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance56;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cond_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance57;
            this.cond_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance58.BackColor2 = System.Drawing.SystemColors.Control;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cond_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
            this.cond_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.cond_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cond_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance59;
            appearance60.BackColor = System.Drawing.SystemColors.Highlight;
            appearance60.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cond_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance60;
            this.cond_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cond_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            this.cond_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance61;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cond_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance62;
            this.cond_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cond_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance63.BackColor = System.Drawing.SystemColors.Control;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.cond_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance63;
            appearance64.TextHAlignAsString = "Left";
            this.cond_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.cond_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cond_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            this.cond_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance65;
            this.cond_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cond_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance66;
            this.cond_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cond_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cond_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cond_ultraDropDown1.DisplayMember = "cond_libelle";
            this.cond_ultraDropDown1.Location = new System.Drawing.Point(168, 15);
            this.cond_ultraDropDown1.Name = "cond_ultraDropDown1";
            this.cond_ultraDropDown1.Size = new System.Drawing.Size(273, 80);
            this.cond_ultraDropDown1.TabIndex = 51;
            this.cond_ultraDropDown1.Text = "ultraDropDown1";
            this.cond_ultraDropDown1.ValueMember = "cond_id";
            this.cond_ultraDropDown1.Visible = false;
            // 
            // stock_ultraCheckEditor1
            // 
            this.stock_ultraCheckEditor1.Location = new System.Drawing.Point(237, 227);
            this.stock_ultraCheckEditor1.Name = "stock_ultraCheckEditor1";
            this.stock_ultraCheckEditor1.Size = new System.Drawing.Size(99, 20);
            this.stock_ultraCheckEditor1.TabIndex = 29;
            this.stock_ultraCheckEditor1.Text = "Stock grille";
            this.stock_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Stock_ultraCheckEditor1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(200, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // ultraLabel58
            // 
            appearance70.Image = ((object)(resources.GetObject("appearance104.Image")));
            this.ultraLabel58.Appearance = appearance70;
            this.ultraLabel58.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel58.TabIndex = 26;
            this.ultraLabel58.Text = "Filtrer sur groupe :";
            this.ultraLabel58.Visible = false;
            // 
            // groupecomboBox1
            // 
            this.groupecomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.groupecomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.groupecomboBox1.DataSource = this.groupeBindingSource;
            this.groupecomboBox1.DisplayMember = "groupe_libelle";
            this.groupecomboBox1.FormattingEnabled = true;
            this.groupecomboBox1.Location = new System.Drawing.Point(1, 21);
            this.groupecomboBox1.Name = "groupecomboBox1";
            this.groupecomboBox1.Size = new System.Drawing.Size(212, 26);
            this.groupecomboBox1.TabIndex = 25;
            this.groupecomboBox1.ValueMember = "groupe_id";
            this.groupecomboBox1.Visible = false;
            this.groupecomboBox1.SelectedIndexChanged += new System.EventHandler(this.GroupecomboBox1_SelectedIndexChanged);
            // 
            // groupeBindingSource
            // 
            this.groupeBindingSource.DataMember = "groupe";
            
            this.groupeBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // id_ultraMaskedEdit1
            // 
            this.id_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int;
            this.id_ultraMaskedEdit1.InputMask = "nnnnnnnn";
            this.id_ultraMaskedEdit1.Location = new System.Drawing.Point(135, 196);
            this.id_ultraMaskedEdit1.Name = "id_ultraMaskedEdit1";
            this.id_ultraMaskedEdit1.Size = new System.Drawing.Size(78, 24);
            this.id_ultraMaskedEdit1.TabIndex = 24;
            this.id_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel53
            // 
            appearance71.Image = ((object)(resources.GetObject("appearance105.Image")));
            this.ultraLabel53.Appearance = appearance71;
            this.ultraLabel53.Location = new System.Drawing.Point(3, 199);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(137, 18);
            this.ultraLabel53.TabIndex = 23;
            this.ultraLabel53.Text = "Recherche / ID :";
            // 
            // ref_ent_ultraCheckEditor1
            // 
            this.ref_ent_ultraCheckEditor1.Location = new System.Drawing.Point(182, 97);
            this.ref_ent_ultraCheckEditor1.Name = "ref_ent_ultraCheckEditor1";
            this.ref_ent_ultraCheckEditor1.Size = new System.Drawing.Size(188, 20);
            this.ref_ent_ultraCheckEditor1.TabIndex = 21;
            this.ref_ent_ultraCheckEditor1.Text = "mot entier";
            this.ref_ent_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Ref_ent_ultraCheckEditor1_CheckedChanged);
            // 
            // montre_actif_ultraCheckEditor1
            // 
            this.montre_actif_ultraCheckEditor1.Checked = true;
            this.montre_actif_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.montre_actif_ultraCheckEditor1.Location = new System.Drawing.Point(1, 225);
            this.montre_actif_ultraCheckEditor1.Name = "montre_actif_ultraCheckEditor1";
            this.montre_actif_ultraCheckEditor1.Size = new System.Drawing.Size(188, 20);
            this.montre_actif_ultraCheckEditor1.TabIndex = 20;
            this.montre_actif_ultraCheckEditor1.Text = "Actifs uniquement";
            this.montre_actif_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Montre_actif_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel48
            // 
            appearance72.Image = ((object)(resources.GetObject("appearance106.Image")));
            this.ultraLabel48.Appearance = appearance72;
            this.ultraLabel48.Location = new System.Drawing.Point(3, 51);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel48.TabIndex = 19;
            this.ultraLabel48.Text = "Filtrer sur famille :";
            this.ultraLabel48.Click += new System.EventHandler(this.UltraLabel48_Click);
            // 
            // fam_filtre_comboBox1
            // 
            this.fam_filtre_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_filtre_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_filtre_comboBox1.DataSource = this.familleBindingSource1;
            this.fam_filtre_comboBox1.DisplayMember = "fam_libelle";
            this.fam_filtre_comboBox1.FormattingEnabled = true;
            this.fam_filtre_comboBox1.Location = new System.Drawing.Point(1, 69);
            this.fam_filtre_comboBox1.Name = "fam_filtre_comboBox1";
            this.fam_filtre_comboBox1.Size = new System.Drawing.Size(212, 26);
            this.fam_filtre_comboBox1.TabIndex = 18;
            this.fam_filtre_comboBox1.ValueMember = "fam_id";
            this.fam_filtre_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Fam_filtre_comboBox1_SelectedIndexChanged);
            // 
            // familleBindingSource1
            // 
            this.familleBindingSource1.DataMember = "famille";
            this.familleBindingSource1.DataSource = this.gestion_comm1;
            this.familleBindingSource1.Filter = "";
            // 
            // ultraLabel14
            // 
            appearance73.Image = ((object)(resources.GetObject("appearance107.Image")));
            this.ultraLabel14.Appearance = appearance73;
            this.ultraLabel14.Location = new System.Drawing.Point(1, 97);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(185, 18);
            this.ultraLabel14.TabIndex = 17;
            this.ultraLabel14.Text = "Recherche / référence :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(0, 165);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(213, 26);
            this.recherche_ultraTextEditor.TabIndex = 2;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ref_ultraTextEditor
            // 
            this.rech_ref_ultraTextEditor.Location = new System.Drawing.Point(1, 117);
            this.rech_ref_ultraTextEditor.MaxLength = 25;
            this.rech_ref_ultraTextEditor.Name = "rech_ref_ultraTextEditor";
            this.rech_ref_ultraTextEditor.Size = new System.Drawing.Size(212, 26);
            this.rech_ref_ultraTextEditor.TabIndex = 1;
            this.rech_ref_ultraTextEditor.TextChanged += new System.EventHandler(this.Rech_ref_ultraTextEditor_TextChanged);
            this.rech_ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rech_ref_ultraTextEditor_KeyDown);
            // 
            // ultraLabel21
            // 
            appearance74.Image = ((object)(resources.GetObject("appearance108.Image")));
            this.ultraLabel21.Appearance = appearance74;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 146);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // ultraTabControl1
            // 
            appearance75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance75.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.ultraTabControl1.Appearance = appearance75;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(704, 533);
            appearance36.FontData.SizeInPoints = 14F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance36;
            this.ultraTabControl1.TabIndex = 19;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowWithScrollButtons;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTopVertical;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacing;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(676, 531);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // recherche_timer
            // 
            this.recherche_timer.Interval = 1000;
            this.recherche_timer.Tick += new System.EventHandler(this.Recherche_timer_Tick);
            // 
            // refrefartBindingSource
            // 
            this.refrefartBindingSource.DataSource = this.articleBindingSource;
            this.refrefartBindingSource.DataMember = "ref_ref_art";
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // rayonTableAdapter
            // 
            this.rayonTableAdapter.ClearBeforeFill = true;
            
            // piece_typeTableAdapter
            // 
            this.piece_typeTableAdapter.ClearBeforeFill = true;
            // 
            // auteurTableAdapter
            // 
            this.auteurTableAdapter.ClearBeforeFill = true;
            // 
            // editeurTableAdapter
            // 
            this.editeurTableAdapter.ClearBeforeFill = true;
            // 
            // pneu_marqueTableAdapter
            // 
            this.pneu_marqueTableAdapter.ClearBeforeFill = true;
            // 
            // pneu_tailleTableAdapter
            // 
            this.pneu_tailleTableAdapter.ClearBeforeFill = true;
            // 
            // pneu_indice_vitesseTableAdapter
            // 
            this.pneu_indice_vitesseTableAdapter.ClearBeforeFill = true;
            // 
            // pneu_dessinTableAdapter
            // 
            this.pneu_dessinTableAdapter.ClearBeforeFill = true;
            // 
            // collectionTableAdapter1
            // 
            this.collectionTableAdapter1.ClearBeforeFill = true;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
        }
    }
}
