 /*
  * Lays out the article search panel and tabs, then finishes initialising every component and
  * applies list sorts.
  */
 namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : System.Windows.Forms.Form
    {
        #region Code généré par le Concepteur Windows Forms
        void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticleHabitat));
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();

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
            this.ultraPanel1.Size = new System.Drawing.Size(443, 253);
            this.ultraPanel1.TabIndex = 18;
            this.stock_ultraCheckEditor1.Location = new System.Drawing.Point(195, 225);
            this.stock_ultraCheckEditor1.Name = "stock_ultraCheckEditor1";
            this.stock_ultraCheckEditor1.Size = new System.Drawing.Size(99, 20);
            this.stock_ultraCheckEditor1.TabIndex = 29;
            this.stock_ultraCheckEditor1.Text = "Stock";
            this.stock_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Stock_ultraCheckEditor1_CheckedChanged);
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
            appearance90.Image = ((object)(resources.GetObject("appearance104.Image")));
            this.ultraLabel58.Appearance = appearance90;
            this.ultraLabel58.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel58.TabIndex = 26;
            this.ultraLabel58.Text = "Filtrer sur groupe :";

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
            this.groupecomboBox1.SelectedIndexChanged += new System.EventHandler(this.GroupecomboBox1_SelectedIndexChanged);
            // 
            // groupeBindingSource
            // 
            this.groupeBindingSource.DataMember = "groupe";
            this.groupeBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // id_ultraMaskedEdit1
            // 
            this.id_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.id_ultraMaskedEdit1.InputMask = "nnnnnnnn";
            this.id_ultraMaskedEdit1.Location = new System.Drawing.Point(135, 196);
            this.id_ultraMaskedEdit1.Name = "id_ultraMaskedEdit1";
            this.id_ultraMaskedEdit1.Size = new System.Drawing.Size(78, 24);
            this.id_ultraMaskedEdit1.TabIndex = 24;
            this.id_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel53
            // 
            appearance91.Image = ((object)(resources.GetObject("appearance105.Image")));
            this.ultraLabel53.Appearance = appearance91;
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
            appearance92.Image = ((object)(resources.GetObject("appearance106.Image")));
            this.ultraLabel48.Appearance = appearance92;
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
            appearance93.Image = ((object)(resources.GetObject("appearance107.Image")));
            this.ultraLabel14.Appearance = appearance93;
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
            appearance94.Image = ((object)(resources.GetObject("appearance108.Image")));
            this.ultraLabel21.Appearance = appearance94;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 146);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche / libellé :";

            // ultraTabControl1
            // 
            appearance96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance96.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.ultraTabControl1.Appearance = appearance96;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(731, 563);
            appearance95.FontData.SizeInPoints = 14F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance95;
            this.ultraTabControl1.TabIndex = 19;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixedSize;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacing;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(703, 561);
            // 
            //openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";

            //
            // refrefartBindingSource
            //            
            this.refrefartBindingSource.DataSource = this.articleBindingSource;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;

            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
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
            // equivalenceTableAdapter
            // 
            this.equivalenceTableAdapter.ClearBeforeFill = true;
            // 
            // prix_vente_agenceTableAdapter
            // 
            this.prix_vente_agenceTableAdapter.ClearBeforeFill = true;
            // 
            // rayonTableAdapter
            // 
            this.rayonTableAdapter.ClearBeforeFill = true;
            // 
            // sous_familleTableAdapter
            // 
            this.sous_familleTableAdapter.ClearBeforeFill = true;
            // 
            // categorieTableAdapter
            // 
            this.categorieTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // marqueTableAdapter
            // 
            this.marqueTableAdapter.ClearBeforeFill = true;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // conditionnementTableAdapter1
            // 
            this.conditionnementTableAdapter1.ClearBeforeFill = true;
            // 
            // couleurTableAdapter1
            // 
            this.couleurTableAdapter1.ClearBeforeFill = true;
            // 
            // familleTableAdapter1
            // 
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // ref_articleTableAdapter1
            // 
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // stock_articleTableAdapter1
            // 
            this.stock_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // tailleTableAdapter1
            // 
            this.tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // uniteTableAdapter1
            // 
            this.uniteTableAdapter1.ClearBeforeFill = true;
            // 
            // prop_vetementTableAdapter1
            // 
            this.prop_vetementTableAdapter1.ClearBeforeFill = true;
            // 
            // societeTableAdapter
            // 
            this.societeTableAdapter.ClearBeforeFill = true;
            // 
            // groupeTableAdapter
            // 
            this.groupeTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_specifiqueTableAdapter
            // 
            this.meuble_specifiqueTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_procede_mise_oeuvreTableAdapter
            // 
            this.meuble_procede_mise_oeuvreTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_nature_finitionTableAdapter
            // 
            this.meuble_nature_finitionTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_textileTableAdapter
            // 
            this.meuble_textileTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_cuir_animalTableAdapter
            // 
            this.meuble_cuir_animalTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_cuir_etat_surfaceTableAdapter
            // 
            this.meuble_cuir_etat_surfaceTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_cuir_type_finitionTableAdapter
            // 
            this.meuble_cuir_type_finitionTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_style_copieTableAdapter
            // 
            this.meuble_style_copieTableAdapter.ClearBeforeFill = true;
            // 
            // meuble_imitationTableAdapter
            // 
            this.meuble_imitationTableAdapter.ClearBeforeFill = true;
            // 
            // image_articleTableAdapter
            // 
            this.image_articleTableAdapter.ClearBeforeFill = true;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // equivalenceBindingSource
            // 
            this.equivalenceBindingSource.DataMember = "equivalence";
            this.equivalenceBindingSource.DataSource = this.dataSet1;
            //
            // ultraGroupBox10
            //
            appearance80.BackColor = System.Drawing.Color.DodgerBlue;
            appearance80.BackColor2 = System.Drawing.Color.Transparent;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance80.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance80;
            this.ultraGroupBox10.ContentPadding.Bottom = 6;
            this.ultraGroupBox10.ContentPadding.Left = 6;
            this.ultraGroupBox10.ContentPadding.Right = 6;
            this.ultraGroupBox10.ContentPadding.Top = 6;
            this.ultraGroupBox10.Controls.Add(this.duree_appro_jours_ultraMaskedEdit1);
            this.ultraGroupBox10.Controls.Add(this.ultraLabel76);
            appearance81.BackColor = System.Drawing.Color.Black;
            appearance81.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance81.FontData.BoldAsString = "True";
            appearance81.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox10.HeaderAppearance = appearance81;
            this.ultraGroupBox10.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPCaption;
            this.ultraGroupBox10.Location = new System.Drawing.Point(3, 548);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(301, 42);
            this.ultraGroupBox10.TabIndex = 44;

            appearance82.ForeColorDisabled = System.Drawing.Color.Black;
            appearance82.TextHAlignAsString = "Right";
            this.duree_appro_jours_ultraMaskedEdit1.Appearance = appearance82;
            this.duree_appro_jours_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.duree_appro_jours_ultraMaskedEdit1.InputMask = "nnnn";
            this.duree_appro_jours_ultraMaskedEdit1.Location = new System.Drawing.Point(234, 11);
            this.duree_appro_jours_ultraMaskedEdit1.Name = "duree_appro_jours_ultraMaskedEdit1";
            this.duree_appro_jours_ultraMaskedEdit1.ReadOnly = true;
            this.duree_appro_jours_ultraMaskedEdit1.Size = new System.Drawing.Size(54, 26);
            this.duree_appro_jours_ultraMaskedEdit1.TabIndex = 59;
            this.duree_appro_jours_ultraMaskedEdit1.TabStop = false;

            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.TextHAlignAsString = "Right";
            this.ultraLabel76.Appearance = appearance83;
            this.ultraLabel76.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel76.TabIndex = 58;
            this.ultraLabel76.Text = "Durée approvisionnement :";

            // 
            // FormFicheArticleHabitat
            //            
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(1184, 592);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormFicheArticleHabitat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE ARTICLE";
            this.Load += new System.EventHandler(this.Form_article_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_article_KeyDown);
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            this.pneu_ultraPanel1.ClientArea.ResumeLayout(false);
            this.pneu_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pneudessinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneuindicevitesseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneutailleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneumarqueBindingSource)).EndInit();
            this.livre_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auteurBindingSource)).EndInit();
            this.prop_pieceauto_piece__panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.piecetypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionnementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).EndInit();

            this.collection_ultraPanel2.ClientArea.ResumeLayout(false);
            this.collection_ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGroupBox1)).EndInit();
            this.ref_ultraGroupBox1.ResumeLayout(false);
            this.ref_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGrid)).EndInit();
            this.ref_contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refarticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_ultraGroupBox1)).EndInit();
            this.prix_ultraGroupBox1.ResumeLayout(false);
            this.prix_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tVABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraGroupBox1)).EndInit();
            this.stock_ultraGroupBox1.ResumeLayout(false);
            this.stock_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            this.pack_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lot_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.stock_gere_panel.ResumeLayout(false);
            this.stock_gere_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.control_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actif_ultraCheckEditor1)).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meubleimitationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublestylecopieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuirtypefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiretatsurfaceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiranimalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubletextileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublenaturefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublespecifiqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimAprTransfoultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ecomobilier_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_monter_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materiau_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_ultraTextEditor1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_fourn_ultraTextEditor1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.images_ultraGroupBox5)).EndInit();
            this.images_ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagearticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGroupBox4)).EndInit();
            this.pva_ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prixventeagenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraGroupBox1)).EndInit();
            this.equiv_ultraGroupBox1.ResumeLayout(false);
            this.equiv_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equiv_ultraGrid1)).EndInit();
            this.equiv_contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();

            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();

            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ent_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.montre_actif_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ref_ultraTextEditor)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.refrefartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equivalenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            // Sorts, and the relation member of the references list, set once the binding sources and
            // their DataSets are initialised.
            this.refrefartBindingSource.DataMember = "ref_ref_art";
            this.groupeBindingSource.Sort = "groupe_libelle";
            this.familleBindingSource1.Sort = "fam_libelle asc";
            this.articleBindingSource.Sort = "art_libelle asc";
            this.tVABindingSource.Sort = "tva_libelle";
            this.rayonBindingSource.Sort = "ray_libelle asc";
            this.marqueBindingSource.Sort = "m_libelle";
            this.categorieBindingSource.Sort = "cat_libelle asc";
            this.sousfamilleBindingSource.Sort = "soufam_libelle asc";
            this.fournisseurBindingSource.Sort = "pers_nom";
            this.familleBindingSource.Sort = "fam_libelle";
            this.uniteBindingSource.Sort = "unite_libelle";
            this.conditionnementBindingSource.Sort = "cond_libelle";
            this.collectionBindingSource.Sort = "col_collection";
            this.refarticleBindingSource.Sort = "ra_id";
            this.ultraGroupBox10.ResumeLayout(false);
            this.ultraGroupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
