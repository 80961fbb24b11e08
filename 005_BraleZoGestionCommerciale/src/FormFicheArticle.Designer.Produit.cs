/*
 * Lays out article fields, dataset-bound lists, the reference grid, and the price panel.
 */
namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticle
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur", 0);
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticle));
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();

            // 
            // ultraLabel29
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance5;
            this.ultraLabel29.Location = new System.Drawing.Point(3, 33);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel29.TabIndex = 37;
            this.ultraLabel29.Text = "Editeur :";
            // 
            // auteur_comboBox2
            // 
            this.auteur_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.auteur_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.auteur_comboBox2.DataSource = this.auteurBindingSource;
            this.auteur_comboBox2.DisplayMember = "aut_nom";
            this.auteur_comboBox2.FormattingEnabled = true;
            this.auteur_comboBox2.Location = new System.Drawing.Point(149, 0);
            this.auteur_comboBox2.Name = "auteur_comboBox2";
            this.auteur_comboBox2.Size = new System.Drawing.Size(233, 28);
            this.auteur_comboBox2.TabIndex = 1;
            this.auteur_comboBox2.ValueMember = "aut_id";
            this.auteur_comboBox2.TextChanged += new System.EventHandler(this.Auteur_comboBox2_TextChanged);
            this.auteur_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Auteur_comboBox2_KeyDown);
            // 
            // auteurBindingSource
            // 
            this.auteurBindingSource.DataMember = "auteur";
            this.auteurBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel30
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel30.Appearance = appearance8;
            this.ultraLabel30.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel30.TabIndex = 36;
            this.ultraLabel30.Text = "Auteur :";
            // 
            // prop_pieceauto_piece__panel1
            // 
            this.prop_pieceauto_piece__panel1.Controls.Add(this.type_piece_comboBox1);
            this.prop_pieceauto_piece__panel1.Controls.Add(this.ultraLabel28);
            this.prop_pieceauto_piece__panel1.Location = new System.Drawing.Point(10, 189);
            this.prop_pieceauto_piece__panel1.Name = "prop_pieceauto_piece__panel1";
            this.prop_pieceauto_piece__panel1.Size = new System.Drawing.Size(97, 29);
            this.prop_pieceauto_piece__panel1.TabIndex = 34;
            this.prop_pieceauto_piece__panel1.Visible = false;
            // 
            // type_piece_comboBox1
            // 
            this.type_piece_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_piece_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_piece_comboBox1.DataSource = this.piecetypeBindingSource;
            this.type_piece_comboBox1.DisplayMember = "pt_libelle";
            this.type_piece_comboBox1.DropDownWidth = 300;
            this.type_piece_comboBox1.FormattingEnabled = true;
            this.type_piece_comboBox1.Location = new System.Drawing.Point(146, 0);
            this.type_piece_comboBox1.Name = "type_piece_comboBox1";
            this.type_piece_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.type_piece_comboBox1.TabIndex = 5;
            this.type_piece_comboBox1.ValueMember = "pt_id";
            this.type_piece_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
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
            // ultraLabel28
            // 
            appearance194.TextHAlignAsString = "Right";
            this.ultraLabel28.Appearance = appearance194;
            this.ultraLabel28.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel28.TabIndex = 14;
            this.ultraLabel28.Text = "Type de pièce :";
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "pers_nom";
            this.fourn_comboBox1.FormattingEnabled = true;
            this.fourn_comboBox1.Location = new System.Drawing.Point(156, 244);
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
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance30;
            this.ultraLabel23.Location = new System.Drawing.Point(10, 247);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Fournisseur :";
            // 
            // id_ultraLabel
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance31;
            this.id_ultraLabel.BackColor = System.Drawing.Color.White;
            this.id_ultraLabel.Location = new System.Drawing.Point(156, 34);
            this.id_ultraLabel.MaxLength = 10;
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.ReadOnly = true;
            this.id_ultraLabel.Size = new System.Drawing.Size(233, 28);
            this.id_ultraLabel.TabIndex = 0;
            // 
            // capa_ultraMaskedEdit
            // 
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            this.capa_ultraMaskedEdit.Appearance = appearance32;
            this.capa_ultraMaskedEdit.AutoSize = false;
            this.capa_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
            this.capa_ultraMaskedEdit.InputMask = "{double:4.2}";
            this.capa_ultraMaskedEdit.Location = new System.Drawing.Point(156, 154);
            this.capa_ultraMaskedEdit.Name = "capa_ultraMaskedEdit";
            this.capa_ultraMaskedEdit.Size = new System.Drawing.Size(233, 28);
            this.capa_ultraMaskedEdit.TabIndex = 4;
            this.capa_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // famille_comboBox
            // 
            this.famille_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.famille_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.famille_comboBox.DataSource = this.familleBindingSource;
            this.famille_comboBox.DisplayMember = "fam_libelle";
            this.famille_comboBox.FormattingEnabled = true;
            this.famille_comboBox.Location = new System.Drawing.Point(156, 214);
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
            // unite_comboBox
            // 
            this.unite_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.unite_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.unite_comboBox.DataSource = this.uniteBindingSource;
            this.unite_comboBox.DisplayMember = "unite_libelle";
            this.unite_comboBox.FormattingEnabled = true;
            this.unite_comboBox.Location = new System.Drawing.Point(156, 184);
            this.unite_comboBox.Name = "unite_comboBox";
            this.unite_comboBox.Size = new System.Drawing.Size(233, 28);
            this.unite_comboBox.TabIndex = 5;
            this.unite_comboBox.ValueMember = "unite_code";
            this.unite_comboBox.TextChanged += new System.EventHandler(this.Unite_comboBox_TextChanged);
            this.unite_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // uniteBindingSource
            // 
            this.uniteBindingSource.DataMember = "unite";
            this.uniteBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // conditionnement_comboBox
            // 
            this.conditionnement_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.conditionnement_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.conditionnement_comboBox.DataSource = this.conditionnementBindingSource;
            this.conditionnement_comboBox.DisplayMember = "cond_libelle";
            this.conditionnement_comboBox.FormattingEnabled = true;
            this.conditionnement_comboBox.Location = new System.Drawing.Point(156, 124);
            this.conditionnement_comboBox.Name = "conditionnement_comboBox";
            this.conditionnement_comboBox.Size = new System.Drawing.Size(233, 28);
            this.conditionnement_comboBox.TabIndex = 3;
            this.conditionnement_comboBox.ValueMember = "cond_id";
            this.conditionnement_comboBox.TextChanged += new System.EventHandler(this.Conditionnement_comboBox_TextChanged);
            this.conditionnement_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // conditionnementBindingSource
            // 
            this.conditionnementBindingSource.DataMember = "conditionnement";
            this.conditionnementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // type_comboBox
            // 
            this.type_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox.FormattingEnabled = true;
            this.type_comboBox.Location = new System.Drawing.Point(156, 94);
            this.type_comboBox.Name = "type_comboBox";
            this.type_comboBox.Size = new System.Drawing.Size(233, 28);
            this.type_comboBox.TabIndex = 2;
            this.type_comboBox.SelectedIndexChanged += new System.EventHandler(this.Type_comboBox_SelectedIndexChanged);
            this.type_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // libelle_ultraTextEditor
            // 
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.libelle_ultraTextEditor.Appearance = appearance6;
            this.libelle_ultraTextEditor.Location = new System.Drawing.Point(156, 64);
            this.libelle_ultraTextEditor.MaxLength = 30;
            this.libelle_ultraTextEditor.Name = "libelle_ultraTextEditor";
            this.libelle_ultraTextEditor.Size = new System.Drawing.Size(233, 28);
            this.libelle_ultraTextEditor.TabIndex = 1;
            this.libelle_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Libelle_ultraTextEditor_AfterExitEditMode);
            this.libelle_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraLabel5
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 102);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Type :";
            // 
            // ultraLabel4
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 68);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Libellé :";
            // 
            // ultraLabel2
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 130);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Conditionnement :";
            // 
            // ultraLabel9
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance16;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 217);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Famille :";
            // 
            // ultraLabel3
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 192);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel3.TabIndex = 13;
            this.ultraLabel3.Text = "Unité :";
            // 
            // ultraLabel12
            // 
            appearance107.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance107;
            this.ultraLabel12.Location = new System.Drawing.Point(10, 159);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel12.TabIndex = 22;
            this.ultraLabel12.Text = "Capacité :";
            // 
            // collection_ultraPanel2
            // 
            // 
            // collection_ultraPanel2.ClientArea
            // 
            this.collection_ultraPanel2.ClientArea.Controls.Add(this.collection_comboBox2);
            this.collection_ultraPanel2.ClientArea.Controls.Add(this.ultraLabel36);
            this.collection_ultraPanel2.Location = new System.Drawing.Point(7, 123);
            this.collection_ultraPanel2.Name = "collection_ultraPanel2";
            this.collection_ultraPanel2.Size = new System.Drawing.Size(390, 28);
            this.collection_ultraPanel2.TabIndex = 3;
            this.collection_ultraPanel2.TabStop = false;
            this.collection_ultraPanel2.Visible = false;
            // 
            // collection_comboBox2
            // 
            this.collection_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.collection_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.collection_comboBox2.DataSource = this.collectionBindingSource;
            this.collection_comboBox2.DisplayMember = "col_collection";
            this.collection_comboBox2.FormattingEnabled = true;
            this.collection_comboBox2.Location = new System.Drawing.Point(149, 0);
            this.collection_comboBox2.Name = "collection_comboBox2";
            this.collection_comboBox2.Size = new System.Drawing.Size(233, 28);
            this.collection_comboBox2.TabIndex = 1;
            this.collection_comboBox2.ValueMember = "col_id";
            this.collection_comboBox2.TextChanged += new System.EventHandler(this.Collection_comboBox2_TextChanged);
            this.collection_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // collectionBindingSource
            // 
            this.collectionBindingSource.DataMember = "collection";
            this.collectionBindingSource.DataSource = this.dataSet_4;
            // 
            // ultraLabel36
            // 
            appearance108.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance = appearance108;
            this.ultraLabel36.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel36.TabIndex = 36;
            this.ultraLabel36.Text = "Collection :";
            // 
            // ref_ultraGroupBox1
            // 
            appearance109.BackColor = System.Drawing.Color.DodgerBlue;
            appearance109.BackColor2 = System.Drawing.Color.Transparent;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.BorderColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.ContentAreaAppearance = appearance109;
            this.ref_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ref_ultraGroupBox1.ContentPadding.Left = 6;
            this.ref_ultraGroupBox1.ContentPadding.Right = 6;
            this.ref_ultraGroupBox1.ContentPadding.Top = 6;
            this.ref_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.ref_ultraGroupBox1.Controls.Add(this.ref_ultraGrid);
            appearance110.BackColor = System.Drawing.Color.Black;
            appearance110.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance110.FontData.BoldAsString = "True";
            appearance110.ForeColor = System.Drawing.Color.White;
            this.ref_ultraGroupBox1.HeaderAppearance = appearance110;
            this.ref_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ref_ultraGroupBox1.Location = new System.Drawing.Point(306, 284);
            this.ref_ultraGroupBox1.Name = "ref_ultraGroupBox1";
            this.ref_ultraGroupBox1.Size = new System.Drawing.Size(390, 204);
            this.ref_ultraGroupBox1.TabIndex = 33;
            this.ref_ultraGroupBox1.Text = "Références";
            // 
            // ultraLabel11
            // 
            appearance111.BackColor = System.Drawing.Color.Transparent;
            appearance111.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance111;
            this.ultraLabel11.Location = new System.Drawing.Point(22, 38);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 28);
            this.ultraLabel11.TabIndex = 31;
            this.ultraLabel11.Text = "Nvelle Réf :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(124, 34);
            this.ref_ultraTextEditor.MaxLength = 19;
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
            appearance112.BackColor = System.Drawing.Color.Transparent;
            appearance112.BackColor2 = System.Drawing.Color.Transparent;
            appearance112.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ref_ultraGrid.DisplayLayout.Appearance = appearance112;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.Caption = "Code Article";
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 45;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Header.Caption = "Id";
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Width = 39;
            ultraGridColumn40.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.Header.Caption = "Référence(s)";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(209, 18);
            ultraGridColumn40.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 18);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn40.Width = 94;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.Header.VisiblePosition = 3;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn162.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn162.Header.VisiblePosition = 4;
            ultraGridColumn162.Width = 42;
            ultraGridColumn163.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn163.Header.VisiblePosition = 5;
            ultraGridColumn163.Width = 130;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn162,
            ultraGridColumn163});
            ultraGridBand2.Hidden = true;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn164.Header.VisiblePosition = 0;
            ultraGridColumn164.Width = 59;
            ultraGridColumn165.Header.VisiblePosition = 1;
            ultraGridColumn166.Header.VisiblePosition = 2;
            ultraGridColumn167.Header.VisiblePosition = 3;
            ultraGridColumn168.Header.VisiblePosition = 4;
            ultraGridColumn169.Header.VisiblePosition = 5;
            ultraGridColumn170.Header.VisiblePosition = 6;
            ultraGridColumn171.Header.VisiblePosition = 7;
            ultraGridColumn172.Header.VisiblePosition = 8;
            ultraGridColumn173.Header.VisiblePosition = 9;
            ultraGridColumn174.Header.VisiblePosition = 10;
            ultraGridColumn175.Header.VisiblePosition = 11;
            ultraGridColumn176.Header.VisiblePosition = 12;
            ultraGridColumn177.Header.VisiblePosition = 13;
            ultraGridColumn178.Header.VisiblePosition = 14;
            ultraGridColumn179.Header.VisiblePosition = 15;
            ultraGridColumn180.Header.VisiblePosition = 16;
            ultraGridColumn181.Header.VisiblePosition = 17;
            ultraGridColumn182.Header.VisiblePosition = 18;
            ultraGridColumn183.Header.VisiblePosition = 19;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183});
            ultraGridBand3.Hidden = true;
            ultraGridColumn184.Header.VisiblePosition = 0;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.Header.VisiblePosition = 1;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 2;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.Header.VisiblePosition = 3;
            ultraGridColumn187.Width = 140;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187});
            ultraGridBand4.Hidden = true;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ref_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ref_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ref_ultraGrid.DisplayLayout.InterBandSpacing = 1;
            appearance124.BackColor = System.Drawing.Color.Transparent;
            this.ref_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance124;
            appearance125.ForeColorDisabled = System.Drawing.Color.Black;
            this.ref_ultraGrid.DisplayLayout.Override.CellAppearance = appearance125;
            this.ref_ultraGrid.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance126.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance126.ForeColor = System.Drawing.Color.White;
            appearance126.TextHAlignAsString = "Left";
            appearance126.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ref_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance126;
            appearance127.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.Override.RowAppearance = appearance127;
            appearance128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance128.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance128;
            this.ref_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ref_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance129.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance129.ForeColor = System.Drawing.Color.Black;
            this.ref_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance129;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ref_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ref_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ref_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ref_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ref_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ref_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ref_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_ultraGrid.Location = new System.Drawing.Point(9, 68);
            this.ref_ultraGrid.Name = "ref_ultraGrid";
            this.ref_ultraGrid.Size = new System.Drawing.Size(371, 130);
            this.ref_ultraGrid.TabIndex = 29;
            this.ref_ultraGrid.TabStop = false;
            this.ref_ultraGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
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
            appearance140.BackColor = System.Drawing.Color.DodgerBlue;
            appearance140.BackColor2 = System.Drawing.Color.Transparent;
            appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance140.BorderColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.ContentAreaAppearance = appearance140;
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
            appearance141.BackColor = System.Drawing.Color.Black;
            appearance141.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance141.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance141.FontData.BoldAsString = "True";
            appearance141.ForeColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.HeaderAppearance = appearance141;
            this.prix_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.prix_ultraGroupBox1.Location = new System.Drawing.Point(3, 284);
            this.prix_ultraGroupBox1.Name = "prix_ultraGroupBox1";
            this.prix_ultraGroupBox1.Size = new System.Drawing.Size(301, 268);
            this.prix_ultraGroupBox1.TabIndex = 33;
            this.prix_ultraGroupBox1.Text = "Prix";
            // 
            // marge_brute_ultraMaskedEdit1
            // 
            appearance142.ForeColorDisabled = System.Drawing.Color.Black;
            appearance142.TextHAlignAsString = "Right";
            this.marge_brute_ultraMaskedEdit1.Appearance = appearance142;
            this.marge_brute_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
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
            appearance143.BackColor = System.Drawing.Color.Transparent;
            appearance143.TextHAlignAsString = "Right";
            this.ultraLabel73.Appearance = appearance143;
            this.ultraLabel73.Location = new System.Drawing.Point(25, 235);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel73.TabIndex = 56;
            this.ultraLabel73.Text = "Marge brute :";
            // 
            // puvhtultraMaskedEdit1
            // 
            appearance144.ForeColorDisabled = System.Drawing.Color.Black;
            appearance144.TextHAlignAsString = "Right";
            this.puvhtultraMaskedEdit1.Appearance = appearance144;
            this.puvhtultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Single;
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
            appearance145.BackColor = System.Drawing.Color.Transparent;
            appearance145.TextHAlignAsString = "Right";
            this.ultraLabel59.Appearance = appearance145;
            this.ultraLabel59.Location = new System.Drawing.Point(54, 206);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel59.TabIndex = 54;
            this.ultraLabel59.Text = "PUV HT :";
            // 
            // taux_marge_ultraLabel27
            // 
            appearance146.BackColor = System.Drawing.Color.White;
            appearance146.ForeColorDisabled = System.Drawing.Color.Black;
            appearance146.TextHAlignAsString = "Right";
            appearance146.TextVAlignAsString = "Bottom";
            this.taux_marge_ultraLabel27.Appearance = appearance146;
            this.taux_marge_ultraLabel27.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.taux_marge_ultraLabel27.Location = new System.Drawing.Point(156, 144);
            this.taux_marge_ultraLabel27.Name = "taux_marge_ultraLabel27";
            this.taux_marge_ultraLabel27.Size = new System.Drawing.Size(132, 26);
            this.taux_marge_ultraLabel27.TabIndex = 53;
            // 
            // ultraLabel26
            // 
            appearance147.BackColor = System.Drawing.Color.Transparent;
            appearance147.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance147;
            this.ultraLabel26.Location = new System.Drawing.Point(7, 147);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel26.TabIndex = 51;
            this.ultraLabel26.Text = "Taux de marge :";
            // 
            // pump_ultraLabel
            // 
            appearance148.BackColor = System.Drawing.Color.White;
            appearance148.ForeColorDisabled = System.Drawing.Color.Black;
            appearance148.TextHAlignAsString = "Right";
            appearance148.TextVAlignAsString = "Bottom";
            this.pump_ultraLabel.Appearance = appearance148;
            this.pump_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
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
        }
    }
}
