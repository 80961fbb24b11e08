/*
 * Finishes the form's layout (tabs, packaging fields, window settings), ends component
 * initialisation, then applies the list sort orders.
 */
namespace BraleZo.GestionCommerciale {
    using System;
    
    
    public partial class FormFicheArticleMibenix : System.Windows.Forms.Form {
        
        void InitializeComponentPart6() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            // 
            // ultraTabControl1
            // 
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(771, 561);
            // 
            // openFileDialog1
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
            // collectionTableAdapter1
            // 
            this.collectionTableAdapter1.ClearBeforeFill = true;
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
            // societeTableAdapter
            // 
            this.societeTableAdapter.ClearBeforeFill = true;
            // 
            // groupeTableAdapter
            // 
            this.groupeTableAdapter.ClearBeforeFill = true;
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
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.ContentPadding.Bottom = 6;
            this.ultraGroupBox4.ContentPadding.Left = 6;
            this.ultraGroupBox4.ContentPadding.Right = 6;
            this.ultraGroupBox4.ContentPadding.Top = 6;
            this.ultraGroupBox4.Controls.Add(this.qte_colis_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel36);
            this.ultraGroupBox4.Controls.Add(this.qty_colis_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel47);
            this.ultraGroupBox4.Controls.Add(this.colisage_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.ultraGroupBox4.Controls.Add(this.volume_ultraMaskedEdit1);
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 170);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(407, 161);
            this.ultraGroupBox4.TabIndex = 82;
            this.ultraGroupBox4.Text = "Autres";
            // 
            // ultraLabel41
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel41.Appearance = appearance3;
            this.ultraLabel41.Location = new System.Drawing.Point(21, 73);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel41.TabIndex = 52;
            this.ultraLabel41.Text = "Volume m3 :";
            // 
            // volume_ultraMaskedEdit1
            // 
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Right";
            this.volume_ultraMaskedEdit1.Appearance = appearance4;
            this.volume_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.volume_ultraMaskedEdit1.InputMask = "{double:1.6}";
            this.volume_ultraMaskedEdit1.Location = new System.Drawing.Point(131, 69);
            this.volume_ultraMaskedEdit1.Name = "volume_ultraMaskedEdit1";
            this.volume_ultraMaskedEdit1.Nullable = false;
            this.volume_ultraMaskedEdit1.Size = new System.Drawing.Size(92, 26);
            this.volume_ultraMaskedEdit1.TabIndex = 51;
            // 
            // colisage_comboBox1
            // 
            this.colisage_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.colisage_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.colisage_comboBox1.DisplayMember = "col_libelle";
            this.colisage_comboBox1.FormattingEnabled = true;
            this.colisage_comboBox1.Location = new System.Drawing.Point(131, 37);
            this.colisage_comboBox1.Name = "colisage_comboBox1";
            this.colisage_comboBox1.Size = new System.Drawing.Size(233, 28);
            this.colisage_comboBox1.TabIndex = 68;
            this.colisage_comboBox1.ValueMember = "col_id";
            // 
            // ultraLabel31
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel31.Appearance = appearance5;
            this.ultraLabel31.Location = new System.Drawing.Point(35, 40);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel31.TabIndex = 67;
            this.ultraLabel31.Text = "Colisage :";
            // 
            // ultraLabel47
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance6;
            this.ultraLabel47.Location = new System.Drawing.Point(21, 103);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel47.TabIndex = 69;
            this.ultraLabel47.Text = "Qty/Colis :";
            // 
            // qty_colis_ultraMaskedEdit1
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            this.qty_colis_ultraMaskedEdit1.Appearance = appearance7;
            this.qty_colis_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.qty_colis_ultraMaskedEdit1.InputMask = "nnn";
            this.qty_colis_ultraMaskedEdit1.Location = new System.Drawing.Point(131, 99);
            this.qty_colis_ultraMaskedEdit1.Name = "qty_colis_ultraMaskedEdit1";
            this.qty_colis_ultraMaskedEdit1.Nullable = false;
            this.qty_colis_ultraMaskedEdit1.Size = new System.Drawing.Size(92, 26);
            this.qty_colis_ultraMaskedEdit1.TabIndex = 70;
            // 
            // ultraLabel36
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance = appearance8;
            this.ultraLabel36.Location = new System.Drawing.Point(21, 133);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel36.TabIndex = 71;
            this.ultraLabel36.Text = "Qté Colis :";
            // 
            // qte_colis_ultraMaskedEdit1
            // 
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Right";
            this.qte_colis_ultraMaskedEdit1.Appearance = appearance9;
            this.qte_colis_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.qte_colis_ultraMaskedEdit1.InputMask = "{double:3.1}";
            this.qte_colis_ultraMaskedEdit1.Location = new System.Drawing.Point(131, 129);
            this.qte_colis_ultraMaskedEdit1.Name = "qte_colis_ultraMaskedEdit1";
            this.qte_colis_ultraMaskedEdit1.Nullable = false;
            this.qte_colis_ultraMaskedEdit1.Size = new System.Drawing.Size(92, 26);
            this.qte_colis_ultraMaskedEdit1.TabIndex = 72;
            // 
            // FormFicheArticleMibenix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(1184, 592);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormFicheArticleMibenix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE ARTICLE";
            this.Load += new System.EventHandler(this.Form_article_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_article_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_hts_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mibenix_lib_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).EndInit();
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
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.code_hts_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_hts_ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            // Sorts, and the relation member of the references list, set once the binding sources and
            // their DataSets are initialised.
            this.refrefartBindingSource.DataMember = "ref_ref_art";
            this.sousfamilleBindingSource.Sort = "soufam_libelle asc";
            this.articleBindingSource.Sort = "art_libelle asc";
            this.groupeBindingSource.Sort = "groupe_libelle";
            this.familleBindingSource1.Sort = "fam_libelle asc";
            this.collectionBindingSource.Sort = "col_collection";
            this.rayonBindingSource.Sort = "ray_libelle asc";
            this.fournisseurBindingSource.Sort = "pers_nom";
            this.familleBindingSource.Sort = "fam_libelle";
            this.refarticleBindingSource.Sort = "ra_id";
            this.tVABindingSource.Sort = "tva_libelle";
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
