namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : System.Windows.Forms.Form
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 0);
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticleMibenix));
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel46.Appearance = appearance87;
            this.ultraLabel46.Location = new System.Drawing.Point(37, 159);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel46.TabIndex = 64;
            this.ultraLabel46.Text = "Sous famille  :";
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "pers_nom";
            this.fourn_comboBox1.FormattingEnabled = true;
            this.fourn_comboBox1.Location = new System.Drawing.Point(154, 187);
            this.fourn_comboBox1.Name = "fourn_comboBox1";
            this.fourn_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.fourn_comboBox1.TabIndex = 7;
            this.fourn_comboBox1.ValueMember = "fourn_id";
            this.fourn_comboBox1.TextChanged += new System.EventHandler(this.Fourn_comboBox1_TextChanged);
            this.fourn_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm1;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel23
            // 
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            appearance91.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance91;
            this.ultraLabel23.Location = new System.Drawing.Point(8, 190);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Fournisseur :";
            // 
            // id_ultraLabel
            // 
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            appearance119.BackColor = System.Drawing.Color.White;
            appearance119.ForeColorDisabled = System.Drawing.Color.Black;
            this.id_ultraLabel.Appearance = appearance119;
            appearance119.TextVAlignAsString = "Middle";
            this.id_ultraLabel.BackColor = System.Drawing.Color.White;
            this.id_ultraLabel.Location = new System.Drawing.Point(156, 34);
            this.id_ultraLabel.MaxLength = 10;
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.ReadOnly = true;
            this.id_ultraLabel.Size = new System.Drawing.Size(233, 28);
            this.id_ultraLabel.TabIndex = 0;
            // 
            // famille_comboBox
            // 
            this.famille_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.famille_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.famille_comboBox.DataSource = this.familleBindingSource;
            this.famille_comboBox.DisplayMember = "fam_libelle";
            this.famille_comboBox.FormattingEnabled = true;
            this.famille_comboBox.Location = new System.Drawing.Point(155, 125);
            this.famille_comboBox.Name = "famille_comboBox";
            this.famille_comboBox.Size = new System.Drawing.Size(233, 28);
            this.famille_comboBox.TabIndex = 6;
            this.famille_comboBox.ValueMember = "fam_id";
            this.famille_comboBox.SelectedIndexChanged += new System.EventHandler(this.Famille_comboBox_SelectedIndexChanged);
            this.famille_comboBox.TextChanged += new System.EventHandler(this.Famille_comboBox_TextChanged);
            this.famille_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Famille_comboBox_KeyDown);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.familleBindingSource.Filter = "(fam_actif is null or fam_actif=\'O\') and fam_poste_produit is not null ";
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // type_comboBox
            // 
            this.type_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox.FormattingEnabled = true;
            this.type_comboBox.Location = new System.Drawing.Point(156, 94);
            this.type_comboBox.Name = "type_comboBox";
            this.type_comboBox.Size = new System.Drawing.Size(231, 28);
            this.type_comboBox.TabIndex = 2;
            this.type_comboBox.SelectedIndexChanged += new System.EventHandler(this.Type_comboBox_SelectedIndexChanged);
            this.type_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // libelle_ultraTextEditor
            // 
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            appearance112.ForeColorDisabled = System.Drawing.Color.Black;
            this.libelle_ultraTextEditor.Appearance = appearance112;
            this.libelle_ultraTextEditor.Location = new System.Drawing.Point(155, 64);
            this.libelle_ultraTextEditor.MaxLength = 100;
            this.libelle_ultraTextEditor.Name = "libelle_ultraTextEditor";
            this.libelle_ultraTextEditor.Size = new System.Drawing.Size(234, 28);
            this.libelle_ultraTextEditor.TabIndex = 1;
            this.libelle_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Libelle_ultraTextEditor_AfterExitEditMode);
            this.libelle_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel1
            // 
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            appearance110.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance110;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraLabel5
            // 
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            appearance113.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance113;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 96);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Type :";
            // 
            // ultraLabel4
            // 
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            appearance114.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance114;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 68);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Libellé :";
            // 
            // ultraLabel9
            // 
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            appearance108.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance108;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Famille :";
            // 
            // ref_ultraGroupBox1
            // 
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            appearance98.BackColor = System.Drawing.Color.DodgerBlue;
            appearance98.BackColor2 = System.Drawing.Color.Transparent;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance98.BorderColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.ContentAreaAppearance = appearance98;
            this.ref_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ref_ultraGroupBox1.ContentPadding.Left = 6;
            this.ref_ultraGroupBox1.ContentPadding.Right = 6;
            this.ref_ultraGroupBox1.ContentPadding.Top = 6;
            this.ref_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraGrid);
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            appearance109.BackColor = System.Drawing.Color.Black;
            appearance109.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.FontData.BoldAsString = "True";
            appearance109.ForeColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.HeaderAppearance = appearance109;
            this.ref_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ref_ultraGroupBox1.Location = new System.Drawing.Point(3, 230);
            this.ref_ultraGroupBox1.Name = "ref_ultraGroupBox1";
            this.ref_ultraGroupBox1.Size = new System.Drawing.Size(402, 113);
            this.ref_ultraGroupBox1.TabIndex = 33;
            this.ref_ultraGroupBox1.Text = "Références";
            // 
            // ultraLabel11
            // 
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            appearance121.BackColor = System.Drawing.Color.Transparent;
            appearance121.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance121;
            this.ultraLabel11.Location = new System.Drawing.Point(22, 35);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 28);
            this.ultraLabel11.TabIndex = 31;
            this.ultraLabel11.Text = "Nvelle Réf :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(124, 31);
            this.ref_ultraTextEditor.MaxLength = 30;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(233, 28);
            this.ref_ultraTextEditor.TabIndex = 7;
            this.ref_ultraTextEditor.Visible = false;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor_KeyDown);
            // 
            // ref_ultraGrid
            // 
            this.ref_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ref_ultraGrid.ContextMenuStrip = this.ref_contextMenuStrip1;
            this.ref_ultraGrid.DataSource = this.refarticleBindingSource;
            appearance99.BackColor = System.Drawing.Color.Transparent;
            appearance99.BackColor2 = System.Drawing.Color.Transparent;
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ref_ultraGrid.DisplayLayout.Appearance = appearance99;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.Caption = "Code Article";
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 45;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.Header.Caption = "Id";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 39;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.Header.Caption = "Référence(s)";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(340, 18);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 18);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Width = 94;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 42;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Width = 130;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand2.Hidden = true;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 59;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn27.Header.VisiblePosition = 14;
            ultraGridColumn28.Header.VisiblePosition = 15;
            ultraGridColumn29.Header.VisiblePosition = 16;
            ultraGridColumn30.Header.VisiblePosition = 17;
            ultraGridColumn31.Header.VisiblePosition = 18;
            ultraGridColumn32.Header.VisiblePosition = 19;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand3.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Width = 140;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridBand4.Hidden = true;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ref_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ref_ultraGrid.DisplayLayout.InterBandSpacing = 1;
            appearance100.BackColor = System.Drawing.Color.Transparent;
            this.ref_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.ForeColorDisabled = System.Drawing.Color.Black;
            this.ref_ultraGrid.DisplayLayout.Override.CellAppearance = appearance101;
            this.ref_ultraGrid.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance102.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance102.ForeColor = System.Drawing.Color.White;
            appearance102.TextHAlignAsString = "Left";
            appearance102.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ref_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance102;
            appearance103.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.Override.RowAppearance = appearance103;
            appearance104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance104.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance104;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ref_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance105.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance105.ForeColor = System.Drawing.Color.Black;
            this.ref_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance105;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ref_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ref_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ref_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ref_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ref_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ref_ultraGrid.Location = new System.Drawing.Point(9, 63);
            this.ref_ultraGrid.Name = "ref_ultraGrid";
            this.ref_ultraGrid.Size = new System.Drawing.Size(383, 42);
            this.ref_ultraGrid.TabIndex = 29;
            this.ref_ultraGrid.TabStop = false;
            this.ref_ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ref_ultraGrid.AfterCellActivate += new System.EventHandler(this.Ref_ultraGrid_AfterCellActivate);
            this.ref_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Ref_ultraGrid_AfterCellUpdate);
            this.ref_ultraGrid.AfterExitEditMode += new System.EventHandler(this.Ref_ultraGrid_AfterExitEditMode);
            this.ref_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Ref_ultraGrid_AfterRowInsert);
            this.ref_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraGrid_KeyDown);
            this.ref_ultraGrid.Leave += new System.EventHandler(this.Ref_ultraGrid_Leave);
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
            this.ref_contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.Ref_contextMenuStrip1_Opening);
            // 
            // suppr_ref_toolStripMenuItem1
            // 
            this.suppr_ref_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_ref_toolStripMenuItem1.Image")));
            this.suppr_ref_toolStripMenuItem1.Name = "suppr_ref_toolStripMenuItem1";
            this.suppr_ref_toolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.suppr_ref_toolStripMenuItem1.Text = "Supprimer la référence";
            this.suppr_ref_toolStripMenuItem1.Click += new System.EventHandler(this.Suppr_ref_toolStripMenuItem1_Click);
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
            this.modif_ref_toolStripMenuItem1.Click += new System.EventHandler(this.Modif_ref_toolStripMenuItem1_Click);
            // 
            // refarticleBindingSource
            // 
            this.refarticleBindingSource.DataMember = "ref_article";
            this.refarticleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // prix_ultraGroupBox1
            // 
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            appearance31.BackColor = System.Drawing.Color.DodgerBlue;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance31.BorderColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.ContentAreaAppearance = appearance31;
            this.prix_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.prix_ultraGroupBox1.ContentPadding.Left = 6;
            this.prix_ultraGroupBox1.ContentPadding.Right = 6;
            this.prix_ultraGroupBox1.ContentPadding.Top = 6;
            this.prix_ultraGroupBox1.Controls.Add(this.marge_brute_ultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel73);
            this.prix_ultraGroupBox1.Controls.Add(this.puvhtultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel59);
            this.prix_ultraGroupBox1.Controls.Add(this.taux_marge_ultraLabel27);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel26);
            this.prix_ultraGroupBox1.Controls.Add(this.pump_ultraLabel);
            this.prix_ultraGroupBox1.Controls.Add(this.code_tva_comboBox);
            this.prix_ultraGroupBox1.Controls.Add(this.puvttc_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.coeff_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.puaht_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            appearance51.BackColor = System.Drawing.Color.Black;
            appearance51.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.FontData.BoldAsString = "True";
            appearance51.ForeColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.HeaderAppearance = appearance51;
            this.prix_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.prix_ultraGroupBox1.Location = new System.Drawing.Point(3, 349);
            this.prix_ultraGroupBox1.Name = "prix_ultraGroupBox1";
            this.prix_ultraGroupBox1.Size = new System.Drawing.Size(301, 268);
            this.prix_ultraGroupBox1.TabIndex = 33;
            this.prix_ultraGroupBox1.Text = "Prix";
            // 
            // marge_brute_ultraMaskedEdit1
            // 
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            appearance116.ForeColorDisabled = System.Drawing.Color.Black;
            appearance116.TextHAlignAsString = "Right";
            this.marge_brute_ultraMaskedEdit1.Appearance = appearance116;
            this.marge_brute_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.marge_brute_ultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.marge_brute_ultraMaskedEdit1.Location = new System.Drawing.Point(156, 231);
            this.marge_brute_ultraMaskedEdit1.Name = "marge_brute_ultraMaskedEdit1";
            this.marge_brute_ultraMaskedEdit1.ReadOnly = true;
            this.marge_brute_ultraMaskedEdit1.Size = new System.Drawing.Size(132, 26);
            this.marge_brute_ultraMaskedEdit1.TabIndex = 57;
            this.marge_brute_ultraMaskedEdit1.TabStop = false;
            // 
            // ultraLabel73
            // 
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            appearance123.BackColor = System.Drawing.Color.Transparent;
            appearance123.TextHAlignAsString = "Right";
            this.ultraLabel73.Appearance = appearance123;
            this.ultraLabel73.Location = new System.Drawing.Point(25, 235);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel73.TabIndex = 56;
            this.ultraLabel73.Text = "Marge brute :";
            // 
            // puvhtultraMaskedEdit1
            // 
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            appearance117.ForeColorDisabled = System.Drawing.Color.Black;
            appearance117.TextHAlignAsString = "Right";
            this.puvhtultraMaskedEdit1.Appearance = appearance117;
            this.puvhtultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.puvhtultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.puvhtultraMaskedEdit1.Location = new System.Drawing.Point(156, 202);
            this.puvhtultraMaskedEdit1.Name = "puvhtultraMaskedEdit1";
            this.puvhtultraMaskedEdit1.ReadOnly = true;
            this.puvhtultraMaskedEdit1.Size = new System.Drawing.Size(132, 26);
            this.puvhtultraMaskedEdit1.TabIndex = 55;
            this.puvhtultraMaskedEdit1.TabStop = false;
            // 
            // ultraLabel59
            // 
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.TextHAlignAsString = "Right";
            this.ultraLabel59.Appearance = appearance86;
            this.ultraLabel59.Location = new System.Drawing.Point(54, 206);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel59.TabIndex = 54;
            this.ultraLabel59.Text = "PUV HT :";
            // 
            // taux_marge_ultraLabel27
            // 
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            appearance84.BackColor = System.Drawing.Color.White;
            appearance84.ForeColorDisabled = System.Drawing.Color.Black;
            appearance84.TextHAlignAsString = "Right";
            appearance84.TextVAlignAsString = "Bottom";
            this.taux_marge_ultraLabel27.Appearance = appearance84;
            this.taux_marge_ultraLabel27.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.taux_marge_ultraLabel27.Location = new System.Drawing.Point(156, 144);
            this.taux_marge_ultraLabel27.Name = "taux_marge_ultraLabel27";
            this.taux_marge_ultraLabel27.Size = new System.Drawing.Size(132, 26);
            this.taux_marge_ultraLabel27.TabIndex = 53;
            // 
            // ultraLabel26
            // 
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance85;
            this.ultraLabel26.Location = new System.Drawing.Point(25, 147);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel26.TabIndex = 51;
            this.ultraLabel26.Text = "Taux de marge :";
            // 
            // pump_ultraLabel
            // 
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.ForeColorDisabled = System.Drawing.Color.Black;
            appearance76.TextHAlignAsString = "Right";
            appearance76.TextVAlignAsString = "Bottom";
            this.pump_ultraLabel.Appearance = appearance76;
            this.pump_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            Infragistics.Win.Appearance appearance86_1 = new Infragistics.Win.Appearance();
            appearance86_1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance86_1.TextHAlignAsString = "Right";
            this.puvttc_ultraMaskedEdit.Appearance = appearance86_1;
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            this.coeff_ultraMaskedEdit.Appearance = appearance32;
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
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            appearance81.ForeColorDisabled = System.Drawing.Color.Black;
            appearance81.TextHAlignAsString = "Right";
            this.puaht_ultraMaskedEdit.Appearance = appearance81;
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
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance88;
            this.ultraLabel8.Location = new System.Drawing.Point(54, 34);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "PUA HT :";
            // 
            // ultraLabel18
            // 
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance77;
            this.ultraLabel18.Location = new System.Drawing.Point(7, 120);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel18.TabIndex = 28;
            this.ultraLabel18.Text = "Coef vente :";
            // 
            // ultraLabel13
            // 
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance40;
            this.ultraLabel13.Location = new System.Drawing.Point(54, 62);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel13.TabIndex = 23;
            this.ultraLabel13.Text = "PUMP :";
            // 
            // ultraLabel7
            // 
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance36;
            this.ultraLabel7.Location = new System.Drawing.Point(54, 90);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Code TVA :";
            // 
            // ultraLabel6
            // 
            Infragistics.Win.Appearance appearance85_1 = new Infragistics.Win.Appearance();
            appearance85_1.BackColor = System.Drawing.Color.Transparent;
            appearance85_1.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance85_1;
            this.ultraLabel6.Location = new System.Drawing.Point(54, 177);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "PUV TTC :";
            // 
            // stock_ultraGroupBox1
            // 
            Infragistics.Win.Appearance appearance91_1 = new Infragistics.Win.Appearance();
            appearance91_1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance91_1.BackColor2 = System.Drawing.Color.Transparent;
            appearance91_1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance91_1.BorderColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance91_1;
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
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            appearance128.BackColor = System.Drawing.Color.Black;
            appearance128.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance128.FontData.BoldAsString = "True";
            appearance128.ForeColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance128;
            this.stock_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.stock_ultraGroupBox1.Location = new System.Drawing.Point(310, 349);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new System.Drawing.Size(367, 308);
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
        }
        #endregion

    }
}
