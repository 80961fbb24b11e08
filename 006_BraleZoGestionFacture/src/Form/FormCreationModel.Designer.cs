namespace BraleZo.GestionFacture.Form
{
    partial class FormCreationModel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COLONNES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CORRESPONDANCES");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COLONNES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CORRESPONDANCES");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COLONNES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CORRESPONDANCES");
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.info_label2 = new System.Windows.Forms.Label();
            this.valider_bouton = new System.Windows.Forms.Button();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grille_facture = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.intitulé_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.totalTVA_label = new System.Windows.Forms.Label();
            this.totalTVA_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.totalTTC_label = new System.Windows.Forms.Label();
            this.totalTTC_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.totalHT_label = new System.Windows.Forms.Label();
            this.totalHT_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numFacture_label = new System.Windows.Forms.Label();
            this.numFacture_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_label = new System.Windows.Forms.Label();
            this.date_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fournisseur_label = new System.Windows.Forms.Label();
            this.fournisseur_textbox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grille_facture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intitulé_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTVA_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTTC_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalHT_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFacture_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur_textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.info_label2);
            this.ultraGroupBox2.Controls.Add(this.valider_bouton);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 529);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // info_label2
            // 
            this.info_label2.AutoSize = true;
            this.info_label2.BackColor = System.Drawing.Color.Transparent;
            this.info_label2.Location = new System.Drawing.Point(564, 259);
            this.info_label2.Name = "info_label2";
            this.info_label2.Size = new System.Drawing.Size(422, 20);
            this.info_label2.TabIndex = 67;
            this.info_label2.Text = "nb : Toutes les colonnes ne sont pas forcément à mapper. ";
            // 
            // valider_bouton
            // 
            this.valider_bouton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valider_bouton.Location = new System.Drawing.Point(744, 471);
            this.valider_bouton.Name = "valider_bouton";
            this.valider_bouton.Size = new System.Drawing.Size(152, 38);
            this.valider_bouton.TabIndex = 66;
            this.valider_bouton.Text = "Valider";
            this.valider_bouton.UseVisualStyleBackColor = true;
            this.valider_bouton.Click += new System.EventHandler(this.Valider_ultraButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGroupBox3.Appearance = appearance2;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.grille_facture);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance3;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(12, 196);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(534, 323);
            this.ultraGroupBox3.TabIndex = 65;
            this.ultraGroupBox3.Text = "Informations des articles";
            // 
            // grille_facture
            // 
            this.grille_facture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grille_facture.DataSource = this.ultraDataSource2;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.grille_facture.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 216;
            ultraGridColumn2.Header.Caption = "CORRESPONDANCES MODELE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 273;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.grille_facture.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grille_facture.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grille_facture.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.grille_facture.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.grille_facture.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grille_facture.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.grille_facture.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grille_facture.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.grille_facture.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grille_facture.DisplayLayout.Override.RowSelectorWidth = 12;
            this.grille_facture.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.grille_facture.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.grille_facture.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.grille_facture.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.grille_facture.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.grille_facture.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grille_facture.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grille_facture.Location = new System.Drawing.Point(10, 36);
            this.grille_facture.Name = "grille_facture";
            this.grille_facture.Size = new System.Drawing.Size(513, 277);
            this.grille_facture.TabIndex = 67;
            this.grille_facture.Click += new System.EventHandler(this.grille_facture_Click);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraGroupBox1
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGroupBox1.Appearance = appearance10;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.intitulé_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.totalTVA_label);
            this.ultraGroupBox1.Controls.Add(this.totalTVA_textbox);
            this.ultraGroupBox1.Controls.Add(this.totalTTC_label);
            this.ultraGroupBox1.Controls.Add(this.totalTTC_textbox);
            this.ultraGroupBox1.Controls.Add(this.totalHT_label);
            this.ultraGroupBox1.Controls.Add(this.totalHT_textbox);
            this.ultraGroupBox1.Controls.Add(this.numFacture_label);
            this.ultraGroupBox1.Controls.Add(this.numFacture_textbox);
            this.ultraGroupBox1.Controls.Add(this.date_label);
            this.ultraGroupBox1.Controls.Add(this.date_textbox);
            this.ultraGroupBox1.Controls.Add(this.fournisseur_label);
            this.ultraGroupBox1.Controls.Add(this.fournisseur_textbox);
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.BoldAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance11;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 19);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 171);
            this.ultraGroupBox1.TabIndex = 64;
            this.ultraGroupBox1.Text = "Informations de la facture";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Intitulé (LIBRE) :";
            // 
            // intitulé_ultraTextEditor1
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.Black;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance12.BackColorDisabled = System.Drawing.Color.Black;
            appearance12.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance12.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.intitulé_ultraTextEditor1.Appearance = appearance12;
            this.intitulé_ultraTextEditor1.BackColor = System.Drawing.Color.White;
            this.intitulé_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.intitulé_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.intitulé_ultraTextEditor1.Location = new System.Drawing.Point(143, 33);
            this.intitulé_ultraTextEditor1.MaxLength = 40;
            this.intitulé_ultraTextEditor1.Name = "intitulé_ultraTextEditor1";
            appearance13.BackColor = System.Drawing.Color.Black;
            appearance13.BackColor2 = System.Drawing.Color.Black;
            appearance13.BackColorDisabled = System.Drawing.Color.Black;
            this.intitulé_ultraTextEditor1.NullTextAppearance = appearance13;
            this.intitulé_ultraTextEditor1.Size = new System.Drawing.Size(275, 26);
            this.intitulé_ultraTextEditor1.TabIndex = 25;
            // 
            // totalTVA_label
            // 
            this.totalTVA_label.AutoSize = true;
            this.totalTVA_label.BackColor = System.Drawing.Color.Transparent;
            this.totalTVA_label.Location = new System.Drawing.Point(489, 109);
            this.totalTVA_label.Name = "totalTVA_label";
            this.totalTVA_label.Size = new System.Drawing.Size(150, 20);
            this.totalTVA_label.TabIndex = 24;
            this.totalTVA_label.Text = "Montant total TVA : ";
            this.totalTVA_label.Click += new System.EventHandler(this.TotalTVA_label_Click);
            // 
            // totalTVA_textbox
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.Black;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BackColorDisabled = System.Drawing.Color.Black;
            appearance14.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance14.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.totalTVA_textbox.Appearance = appearance14;
            this.totalTVA_textbox.BackColor = System.Drawing.Color.White;
            this.totalTVA_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.totalTVA_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.totalTVA_textbox.Location = new System.Drawing.Point(645, 106);
            this.totalTVA_textbox.MaxLength = 40;
            this.totalTVA_textbox.Name = "totalTVA_textbox";
            appearance15.BackColor = System.Drawing.Color.Black;
            appearance15.BackColor2 = System.Drawing.Color.Black;
            appearance15.BackColorDisabled = System.Drawing.Color.Black;
            this.totalTVA_textbox.NullTextAppearance = appearance15;
            this.totalTVA_textbox.Size = new System.Drawing.Size(275, 26);
            this.totalTVA_textbox.TabIndex = 23;
            this.totalTVA_textbox.ValueChanged += new System.EventHandler(this.TotalTVA_textbox_ValueChanged);
            // 
            // totalTTC_label
            // 
            this.totalTTC_label.AutoSize = true;
            this.totalTTC_label.BackColor = System.Drawing.Color.Transparent;
            this.totalTTC_label.Location = new System.Drawing.Point(494, 141);
            this.totalTTC_label.Name = "totalTTC_label";
            this.totalTTC_label.Size = new System.Drawing.Size(148, 20);
            this.totalTTC_label.TabIndex = 22;
            this.totalTTC_label.Text = "Montant total TTC : ";
            this.totalTTC_label.Click += new System.EventHandler(this.TotalTTC_label_Click);
            // 
            // totalTTC_textbox
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.Black;
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance16.BackColorDisabled = System.Drawing.Color.Black;
            appearance16.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance16.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.totalTTC_textbox.Appearance = appearance16;
            this.totalTTC_textbox.BackColor = System.Drawing.Color.White;
            this.totalTTC_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.totalTTC_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.totalTTC_textbox.Location = new System.Drawing.Point(645, 138);
            this.totalTTC_textbox.MaxLength = 40;
            this.totalTTC_textbox.Name = "totalTTC_textbox";
            appearance17.BackColor = System.Drawing.Color.Black;
            appearance17.BackColor2 = System.Drawing.Color.Black;
            appearance17.BackColorDisabled = System.Drawing.Color.Black;
            this.totalTTC_textbox.NullTextAppearance = appearance17;
            this.totalTTC_textbox.Size = new System.Drawing.Size(275, 26);
            this.totalTTC_textbox.TabIndex = 21;
            this.totalTTC_textbox.ValueChanged += new System.EventHandler(this.TotalTTC_textbox_ValueChanged);
            // 
            // totalHT_label
            // 
            this.totalHT_label.AutoSize = true;
            this.totalHT_label.BackColor = System.Drawing.Color.Transparent;
            this.totalHT_label.Location = new System.Drawing.Point(503, 77);
            this.totalHT_label.Name = "totalHT_label";
            this.totalHT_label.Size = new System.Drawing.Size(136, 20);
            this.totalHT_label.TabIndex = 20;
            this.totalHT_label.Text = "Montant total HT :";
            this.totalHT_label.Click += new System.EventHandler(this.TotalHT_label_Click);
            // 
            // totalHT_textbox
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.Black;
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance18.BackColorDisabled = System.Drawing.Color.Black;
            appearance18.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance18.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.totalHT_textbox.Appearance = appearance18;
            this.totalHT_textbox.BackColor = System.Drawing.Color.White;
            this.totalHT_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.totalHT_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.totalHT_textbox.Location = new System.Drawing.Point(645, 74);
            this.totalHT_textbox.MaxLength = 40;
            this.totalHT_textbox.Name = "totalHT_textbox";
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.Black;
            appearance19.BackColorDisabled = System.Drawing.Color.Black;
            this.totalHT_textbox.NullTextAppearance = appearance19;
            this.totalHT_textbox.Size = new System.Drawing.Size(275, 26);
            this.totalHT_textbox.TabIndex = 19;
            this.totalHT_textbox.ValueChanged += new System.EventHandler(this.TotalHT_textbox_ValueChanged);
            // 
            // numFacture_label
            // 
            this.numFacture_label.AutoSize = true;
            this.numFacture_label.BackColor = System.Drawing.Color.Transparent;
            this.numFacture_label.Location = new System.Drawing.Point(13, 112);
            this.numFacture_label.Name = "numFacture_label";
            this.numFacture_label.Size = new System.Drawing.Size(153, 20);
            this.numFacture_label.TabIndex = 18;
            this.numFacture_label.Text = "Numéro de  facture :";
            // 
            // numFacture_textbox
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.Black;
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance20.BackColorDisabled = System.Drawing.Color.Black;
            appearance20.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance20.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance20.ForeColor = System.Drawing.Color.Black;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.numFacture_textbox.Appearance = appearance20;
            this.numFacture_textbox.BackColor = System.Drawing.Color.White;
            this.numFacture_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.numFacture_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.numFacture_textbox.Location = new System.Drawing.Point(174, 109);
            this.numFacture_textbox.MaxLength = 40;
            this.numFacture_textbox.Name = "numFacture_textbox";
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.Black;
            appearance21.BackColorDisabled = System.Drawing.Color.Black;
            this.numFacture_textbox.NullTextAppearance = appearance21;
            this.numFacture_textbox.Size = new System.Drawing.Size(275, 26);
            this.numFacture_textbox.TabIndex = 17;
            // 
            // date_label
            // 
            this.date_label.AutoSize = true;
            this.date_label.BackColor = System.Drawing.Color.Transparent;
            this.date_label.Location = new System.Drawing.Point(114, 80);
            this.date_label.Name = "date_label";
            this.date_label.Size = new System.Drawing.Size(52, 20);
            this.date_label.TabIndex = 16;
            this.date_label.Text = "Date :";
            // 
            // date_textbox
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.Black;
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance22.BackColorDisabled = System.Drawing.Color.Black;
            appearance22.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance22.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance22.ForeColor = System.Drawing.Color.Black;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            this.date_textbox.Appearance = appearance22;
            this.date_textbox.BackColor = System.Drawing.Color.White;
            this.date_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.date_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.date_textbox.Location = new System.Drawing.Point(174, 77);
            this.date_textbox.MaxLength = 40;
            this.date_textbox.Name = "date_textbox";
            appearance23.BackColor = System.Drawing.Color.Black;
            appearance23.BackColor2 = System.Drawing.Color.Black;
            appearance23.BackColorDisabled = System.Drawing.Color.Black;
            this.date_textbox.NullTextAppearance = appearance23;
            this.date_textbox.Size = new System.Drawing.Size(275, 26);
            this.date_textbox.TabIndex = 15;
            // 
            // fournisseur_label
            // 
            this.fournisseur_label.AutoSize = true;
            this.fournisseur_label.BackColor = System.Drawing.Color.Transparent;
            this.fournisseur_label.Location = new System.Drawing.Point(446, 36);
            this.fournisseur_label.Name = "fournisseur_label";
            this.fournisseur_label.Size = new System.Drawing.Size(245, 20);
            this.fournisseur_label.TabIndex = 14;
            this.fournisseur_label.Text = "Fournisseur (reconnu par l'OCR) :";
            // 
            // fournisseur_textbox
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.Black;
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance24.BackColorDisabled = System.Drawing.Color.Black;
            appearance24.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance24.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance24.ForeColor = System.Drawing.Color.Black;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            this.fournisseur_textbox.Appearance = appearance24;
            this.fournisseur_textbox.BackColor = System.Drawing.Color.White;
            this.fournisseur_textbox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.fournisseur_textbox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.fournisseur_textbox.Location = new System.Drawing.Point(699, 33);
            this.fournisseur_textbox.MaxLength = 40;
            this.fournisseur_textbox.Name = "fournisseur_textbox";
            appearance25.BackColor = System.Drawing.Color.Black;
            appearance25.BackColor2 = System.Drawing.Color.Black;
            appearance25.BackColorDisabled = System.Drawing.Color.Black;
            this.fournisseur_textbox.NullTextAppearance = appearance25;
            this.fournisseur_textbox.Size = new System.Drawing.Size(275, 26);
            this.fournisseur_textbox.TabIndex = 12;
            this.fournisseur_textbox.ValueChanged += new System.EventHandler(this.fournisseur_textbox_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // FormCreationModel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 529);
            this.Controls.Add(this.ultraGroupBox2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCreationModel";
            this.Text = "Création du modèle";
            this.Load += new System.EventHandler(this.FormCreationModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grille_facture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intitulé_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTVA_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTTC_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalHT_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFacture_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur_textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label fournisseur_label;
        private System.Windows.Forms.Label date_label;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor date_textbox;
        private System.Windows.Forms.Label totalHT_label;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor totalHT_textbox;
        private System.Windows.Forms.Label numFacture_label;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor numFacture_textbox;
        private System.Windows.Forms.Label totalTTC_label;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor totalTTC_textbox;
        private System.Windows.Forms.Label totalTVA_label;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor totalTVA_textbox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grille_facture;
        private System.Windows.Forms.Button valider_bouton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fournisseur_textbox;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor intitulé_ultraTextEditor1;
        private System.Windows.Forms.Label info_label2;
    }
}
