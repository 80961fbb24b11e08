namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old
    {
        private void InitializeComponentPart7()
        {
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(697, 531);
            // 
            // refrefartBindingSource
            // 
            this.refrefartBindingSource.DataMember = "ref_ref_art";
            this.refrefartBindingSource.DataSource = this.articleBindingSource;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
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
            // image_articleTableAdapter
            // 
            this.image_articleTableAdapter.ClearBeforeFill = true;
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
            // FormFicheArticle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormFicheArticle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE ARTICLE";
            this.Load += new System.EventHandler(this.Form_article_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_article_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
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
            this.ultraTabPageControl2.ResumeLayout(false);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
