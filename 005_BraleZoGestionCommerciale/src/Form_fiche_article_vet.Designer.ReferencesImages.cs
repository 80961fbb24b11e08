namespace BraleZo.GestionCommerciale {
    public partial class Form_fiche_article_vet : System.Windows.Forms.Form {
        private void InitializeComponentPart3() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_article_vet));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_vente_agence", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_nom_courant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_prix");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "Code Article";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 45;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "Id";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 39;
            ultraGridColumn22.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "Référence(s)";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(170, 18);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 18);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Width = 94;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.Width = 42;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn31.Width = 130;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand4.Hidden = true;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Width = 59;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridColumn44.Header.VisiblePosition = 12;
            ultraGridColumn45.Header.VisiblePosition = 13;
            ultraGridColumn46.Header.VisiblePosition = 14;
            ultraGridColumn47.Header.VisiblePosition = 15;
            ultraGridColumn48.Header.VisiblePosition = 16;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridColumn50.Header.VisiblePosition = 18;
            ultraGridColumn51.Header.VisiblePosition = 19;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridBand5.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn55.Width = 140;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55});
            ultraGridBand6.Hidden = true;
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ref_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ref_ultraGrid.DisplayLayout.InterBandSpacing = 1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ref_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ref_ultraGrid.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ref_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ref_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ref_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ref_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Detailed;
            this.ref_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ref_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ref_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ref_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_ultraGrid.Location = new System.Drawing.Point(9, 68);
            this.ref_ultraGrid.Name = "ref_ultraGrid";
            this.ref_ultraGrid.Size = new System.Drawing.Size(426, 208);
            this.ref_ultraGrid.TabIndex = 29;
            this.ref_ultraGrid.TabStop = false;
            this.ref_ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ref_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ref_ultraGrid_AfterRowInsert);
            // 
            // ref_contextMenuStrip1
            // 
            this.ref_contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suppr_ref_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.modif_ref_toolStripMenuItem1});
            this.ref_contextMenuStrip1.Name = "ref_contextMenuStrip1";
            this.ref_contextMenuStrip1.Size = new System.Drawing.Size(210, 54);
            this.ref_contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ref_contextMenuStrip1_Opening);
            // 
            // suppr_ref_toolStripMenuItem1
            // 
            this.suppr_ref_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_ref_toolStripMenuItem1.Image")));
            this.suppr_ref_toolStripMenuItem1.Name = "suppr_ref_toolStripMenuItem1";
            this.suppr_ref_toolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.suppr_ref_toolStripMenuItem1.Text = "Supprimer la référence";
            this.suppr_ref_toolStripMenuItem1.Click += new System.EventHandler(this.suppr_ref_toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // modif_ref_toolStripMenuItem1
            // 
            this.modif_ref_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("modif_ref_toolStripMenuItem1.Image")));
            this.modif_ref_toolStripMenuItem1.Name = "modif_ref_toolStripMenuItem1";
            this.modif_ref_toolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.modif_ref_toolStripMenuItem1.Text = "Modifier la référence";
            this.modif_ref_toolStripMenuItem1.Click += new System.EventHandler(this.modif_ref_toolStripMenuItem1_Click);
            // 
            // refarticleBindingSource
            // 
            this.refarticleBindingSource.DataMember = "ref_article";
            this.refarticleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // images_ultraGroupBox5
            // 
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.ContentAreaAppearance = appearance2;
            this.images_ultraGroupBox5.ContentPadding.Bottom = 6;
            this.images_ultraGroupBox5.ContentPadding.Left = 6;
            this.images_ultraGroupBox5.ContentPadding.Right = 6;
            this.images_ultraGroupBox5.ContentPadding.Top = 6;
            this.images_ultraGroupBox5.Controls.Add(this.image_ajout_button1);
            this.images_ultraGroupBox5.Controls.Add(this.image_ultraGrid1);
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.HeaderAppearance = appearance1;
            this.images_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftFull;
            this.images_ultraGroupBox5.Location = new System.Drawing.Point(454, 174);
            this.images_ultraGroupBox5.Name = "images_ultraGroupBox5";
            this.images_ultraGroupBox5.Size = new System.Drawing.Size(276, 167);
            this.images_ultraGroupBox5.TabIndex = 39;
            this.images_ultraGroupBox5.Text = "Images";
            // 
            // image_ajout_button1
            // 
            this.image_ajout_button1.Location = new System.Drawing.Point(12, 34);
            this.image_ajout_button1.Name = "image_ajout_button1";
            this.image_ajout_button1.Size = new System.Drawing.Size(230, 28);
            this.image_ajout_button1.TabIndex = 31;
            this.image_ajout_button1.Text = "Ajouter une image";
            this.image_ajout_button1.UseVisualStyleBackColor = true;
            this.image_ajout_button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // image_ultraGrid1
            // 
            this.image_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.image_ultraGrid1.DataSource = this.imagearticleBindingSource;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.image_ultraGrid1.DisplayLayout.Appearance = appearance25;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Chemin d\'accès";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(218, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.image_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.image_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.image_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.image_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance26;
            this.image_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.image_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance27;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance3;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.image_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.image_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.image_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Detailed;
            this.image_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.image_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.image_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.image_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_ultraGrid1.Location = new System.Drawing.Point(12, 65);
            this.image_ultraGrid1.Name = "image_ultraGrid1";
            this.image_ultraGrid1.Size = new System.Drawing.Size(252, 90);
            this.image_ultraGrid1.TabIndex = 30;
            this.image_ultraGrid1.TabStop = false;
            this.image_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.image_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.image_ultraGrid1_BeforeRowsDeleted);
            this.image_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.image_ultraGrid1_AfterRowsDeleted);
            this.image_ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.image_ultraGrid1_ClickCell);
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
            appearance30.BackColor = System.Drawing.Color.DodgerBlue;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance30.BorderColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.ContentAreaAppearance = appearance30;
            this.pva_ultraGroupBox4.ContentPadding.Bottom = 6;
            this.pva_ultraGroupBox4.ContentPadding.Left = 6;
            this.pva_ultraGroupBox4.ContentPadding.Right = 6;
            this.pva_ultraGroupBox4.ContentPadding.Top = 6;
            this.pva_ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_valid_button1);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_ultraGrid1);
            appearance31.BackColor = System.Drawing.Color.Black;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.FontData.BoldAsString = "True";
            appearance31.ForeColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.HeaderAppearance = appearance31;
            this.pva_ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftFull;
            this.pva_ultraGroupBox4.Location = new System.Drawing.Point(2, 292);
            this.pva_ultraGroupBox4.Name = "pva_ultraGroupBox4";
            this.pva_ultraGroupBox4.Size = new System.Drawing.Size(445, 218);
            this.pva_ultraGroupBox4.TabIndex = 37;
            this.pva_ultraGroupBox4.Text = "Prix Agence";
            this.pva_ultraGroupBox4.Click += new System.EventHandler(this.pva_ultraGroupBox4_Click);
            // 
            // ultraLabel41
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.TextHAlignAsString = "Left";
            this.ultraLabel41.Appearance = appearance54;
            this.ultraLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel41.Location = new System.Drawing.Point(12, 31);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(411, 35);
            this.ultraLabel41.TabIndex = 32;
            this.ultraLabel41.Text = "Laisser/mettre le prix vide si vous ne voulez pas appliquer de prix différent du p" +
    "rix de vente normal";
            // 
            // pva_valid_button1
            // 
            this.pva_valid_button1.Location = new System.Drawing.Point(387, 164);
            this.pva_valid_button1.Name = "pva_valid_button1";
            this.pva_valid_button1.Size = new System.Drawing.Size(46, 48);
            this.pva_valid_button1.TabIndex = 30;
            this.pva_valid_button1.Text = "OK";
            this.pva_valid_button1.UseVisualStyleBackColor = true;
            this.pva_valid_button1.Click += new System.EventHandler(this.pva_valid_button1_Click);
            // 
            // pva_ultraGrid1
            // 
            this.pva_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pva_ultraGrid1.DataSource = this.prixventeagenceBindingSource;
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Transparent;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.pva_ultraGrid1.DisplayLayout.Appearance = appearance53;
            ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn77.Header.Caption = "N° Ag";
            ultraGridColumn77.Header.VisiblePosition = 0;
            ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn78.Header.Caption = "Agence";
            ultraGridColumn78.Header.VisiblePosition = 1;
            ultraGridColumn78.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn79.Header.VisiblePosition = 2;
            ultraGridColumn79.Hidden = true;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance52;
            ultraGridColumn16.Header.Caption = "Prix";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn16});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.pva_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.pva_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pva_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance33;
            this.pva_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.TextHAlignAsString = "Left";
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.pva_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance34;
            appearance44.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance44;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.pva_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Detailed;
            this.pva_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.pva_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.pva_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.pva_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pva_ultraGrid1.Location = new System.Drawing.Point(9, 72);
            this.pva_ultraGrid1.Name = "pva_ultraGrid1";
            this.pva_ultraGrid1.Size = new System.Drawing.Size(361, 140);
            this.pva_ultraGrid1.TabIndex = 29;
            this.pva_ultraGrid1.TabStop = false;
            this.pva_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // prixventeagenceBindingSource
            // 
            this.prixventeagenceBindingSource.DataMember = "prix_vente_agence";
            this.prixventeagenceBindingSource.DataSource = this.dataSet2;
            // 
            // ultraGroupBox2
            // 
            appearance32.BackColor = System.Drawing.Color.DodgerBlue;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance32.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance32;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.coeff_min_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel42);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox2.Controls.Add(this.eco_taxe_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox2.Controls.Add(this.majo_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.prix_mini_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel39);
            appearance45.BackColor = System.Drawing.Color.Black;
            appearance45.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.FontData.BoldAsString = "True";
            appearance45.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance45;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoftFull;
            this.ultraGroupBox2.Location = new System.Drawing.Point(454, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(276, 164);
            this.ultraGroupBox2.TabIndex = 35;
            this.ultraGroupBox2.Text = "Elements  de prix";
            // 
            // coeff_min_ultraMaskedEdit1
            // 
            appearance46.TextHAlignAsString = "Right";
            this.coeff_min_ultraMaskedEdit1.Appearance = appearance46;
            this.coeff_min_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coeff_min_ultraMaskedEdit1.InputMask = "{double:1.2}";
            this.coeff_min_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 128);
            this.coeff_min_ultraMaskedEdit1.Name = "coeff_min_ultraMaskedEdit1";
            this.coeff_min_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.coeff_min_ultraMaskedEdit1.TabIndex = 39;
            // 
            // ultraLabel42
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance50;
            this.ultraLabel42.Location = new System.Drawing.Point(21, 132);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(111, 24);
            this.ultraLabel42.TabIndex = 62;
            this.ultraLabel42.Text = "Coeff mini :";
            // 
            // ultraLabel35
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance51;
            this.ultraLabel35.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel35.TabIndex = 61;
            this.ultraLabel35.Text = "dont Ecotaxe  :";
            // 
            // eco_taxe_ultraMaskedEdit1
            // 
            appearance58.TextHAlignAsString = "Right";
            this.eco_taxe_ultraMaskedEdit1.Appearance = appearance58;
            this.eco_taxe_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.eco_taxe_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.eco_taxe_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.eco_taxe_ultraMaskedEdit1.Name = "eco_taxe_ultraMaskedEdit1";
            this.eco_taxe_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.eco_taxe_ultraMaskedEdit1.TabIndex = 58;
            this.eco_taxe_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eco_taxe_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel27
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance55;
            this.ultraLabel27.Location = new System.Drawing.Point(36, 73);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel27.TabIndex = 60;
            this.ultraLabel27.Text = "Majoration  :";
            // 
            // majo_ultraMaskedEdit1
            // 
            appearance56.TextHAlignAsString = "Right";
            this.majo_ultraMaskedEdit1.Appearance = appearance56;
            this.majo_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.majo_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.majo_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 69);
            this.majo_ultraMaskedEdit1.Name = "majo_ultraMaskedEdit1";
            this.majo_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.majo_ultraMaskedEdit1.TabIndex = 59;
            this.majo_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.majo_ultraMaskedEdit1_KeyDown);
            // 
            // prix_mini_ultraMaskedEdit1
            // 
            appearance57.TextHAlignAsString = "Right";
            this.prix_mini_ultraMaskedEdit1.Appearance = appearance57;
            this.prix_mini_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_mini_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.prix_mini_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 98);
            this.prix_mini_ultraMaskedEdit1.Name = "prix_mini_ultraMaskedEdit1";
            this.prix_mini_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.prix_mini_ultraMaskedEdit1.TabIndex = 38;
            this.prix_mini_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel39
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance59;
            this.ultraLabel39.Location = new System.Drawing.Point(47, 102);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(85, 24);
            this.ultraLabel39.TabIndex = 31;
            this.ultraLabel39.Text = "Prix mini :";
            // 
            // pneudessinBindingSource
            // 
            this.pneudessinBindingSource.DataMember = "pneu_dessin";
            this.pneudessinBindingSource.DataSource = this.dataSet_4;
            // 
            // pneuindicevitesseBindingSource
            // 
            this.pneuindicevitesseBindingSource.DataMember = "pneu_indice_vitesse";
            this.pneuindicevitesseBindingSource.DataSource = this.dataSet_4;
            // 
            // pneutailleBindingSource
            // 
            this.pneutailleBindingSource.DataMember = "pneu_taille";
            this.pneutailleBindingSource.DataSource = this.dataSet_4;
            // 
            // pneumarqueBindingSource
            // 
            this.pneumarqueBindingSource.DataMember = "pneu_marque";
            this.pneumarqueBindingSource.DataSource = this.dataSet_4;
            // 
            // editeurBindingSource
            // 
            this.editeurBindingSource.DataMember = "editeur";
            this.editeurBindingSource.DataSource = this.dataSet_4;
            // 
            // auteurBindingSource
            // 
            this.auteurBindingSource.DataMember = "auteur";
            this.auteurBindingSource.DataSource = this.dataSet_4;
            // 
            // piecetypeBindingSource
            // 
            this.piecetypeBindingSource.DataMember = "piece_type";
            this.piecetypeBindingSource.DataSource = this.garageDataset;
            // 
            // garageDataset
            // 
            this.garageDataset.DataSetName = "garageDataset";
            this.garageDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // uniteBindingSource
            // 
            this.uniteBindingSource.DataMember = "unite";
            this.uniteBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // conditionnementBindingSource
            // 
            this.conditionnementBindingSource.DataMember = "conditionnement";
            this.conditionnementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // equiv_contextMenuStrip1
            // 
            this.equiv_contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equiv_contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supp_equiv_toolStripMenuItem1});
            this.equiv_contextMenuStrip1.Name = "ref_contextMenuStrip1";
            this.equiv_contextMenuStrip1.Size = new System.Drawing.Size(214, 26);
            // 
            // supp_equiv_toolStripMenuItem1
            // 
            this.supp_equiv_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("supp_equiv_toolStripMenuItem1.Image")));
            this.supp_equiv_toolStripMenuItem1.Name = "supp_equiv_toolStripMenuItem1";
            this.supp_equiv_toolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.supp_equiv_toolStripMenuItem1.Text = "Supprimer l\'équivalence";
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
            this.annul_toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.valid_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(992, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(260, 22);
            this.modif_toolStripButton.Text = "Modifier l\'article sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += new System.EventHandler(this.modif_toolStripButton_Click);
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
            this.historiqueDesPromotionsToolStripMenuItem});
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
        }
    }
}
