/*
 * Finishes the article form's setup: it places the two search editors and a label, builds a
 * two-tab control, sets table adapters and binding sources, wires search and menu events, then
 * ends initialization and resumes layout.
 */
namespace BraleZo.GestionCommerciale
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using BraleZo.Utilisateur;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTabs;
    using Infragistics.Win.UltraWinToolbars;

    #endregion

    public partial class Form_fiche_article_vet : System.Windows.Forms.Form
    {
        #region ultraTabPageControl1

        /// <summary>
        /// It ends batch initialization and resumes layout for many controls, so it belongs at the
        /// close of form setup. The three Sort values are set only after their binding sources
        /// finish EndInit.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_article_vet));
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraLabel14.Text = "Recherche / référence :";
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(3, 126);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 26);
            this.recherche_ultraTextEditor.TabIndex = 2;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ref_ultraTextEditor
            // 
            this.rech_ref_ultraTextEditor.Location = new System.Drawing.Point(3, 75);
            this.rech_ref_ultraTextEditor.MaxLength = 25;
            this.rech_ref_ultraTextEditor.Name = "rech_ref_ultraTextEditor";
            this.rech_ref_ultraTextEditor.Size = new System.Drawing.Size(189, 26);
            this.rech_ref_ultraTextEditor.TabIndex = 1;
            this.rech_ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ref_ultraTextEditor_KeyDown);
            // 
            // ultraLabel21
            // 
            appearance106.BackColor = System.Drawing.Color.Transparent;
            appearance106.Image = ((object)(resources.GetObject("appearance106.Image")));
            this.ultraLabel21.Appearance = appearance106;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 106);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 19);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // ultraTabControl1
            // 
            appearance107.BackColor = System.Drawing.Color.Transparent;
            appearance107.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.ultraTabControl1.Appearance = appearance107;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(761, 513);
            appearance108.FontData.SizeInPoints = 14F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance108;
            this.ultraTabControl1.TabIndex = 19;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixedWithSizing;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.HorizontalLeftAligned;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(733, 511);
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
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
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // tailleTableAdapter1
            // 
            this.tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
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
            // refrefartBindingSource
            // 
            this.refrefartBindingSource.DataSource = this.articleBindingSource;
            this.refrefartBindingSource.DataMember = "ref_ref_art";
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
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
            // calculCodesEAN13ToolStripMenuItem
            // 
            this.calculCodesEAN13ToolStripMenuItem.Name = "calculCodesEAN13ToolStripMenuItem";
            this.calculCodesEAN13ToolStripMenuItem.Size = new System.Drawing.Size(460, 22);
            this.calculCodesEAN13ToolStripMenuItem.Text = "Calcul codes EAN 13";
            this.calculCodesEAN13ToolStripMenuItem.Click += new System.EventHandler(this.CalculCodesEAN13ToolStripMenuItem_Click);
            // 
            // Form_fiche_article_vet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(992, 542);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_article_vet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE ARTICLE";
            this.Load += new System.EventHandler(this.Form_article_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_article_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousfamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libelle_ultraTextEditor)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGroupBox1)).EndInit();
            this.ref_ultraGroupBox1.ResumeLayout(false);
            this.ref_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraGrid)).EndInit();
            this.ref_contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refarticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images_ultraGroupBox5)).EndInit();
            this.images_ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagearticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGroupBox4)).EndInit();
            this.pva_ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pva_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prixventeagenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pneudessinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneuindicevitesseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneutailleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pneumarqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auteurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piecetypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionnementBindingSource)).EndInit();
            this.equiv_contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_lib_enter_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equivalenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refrefartBindingSource)).EndInit();
            this.fournisseurBindingSource.Sort = "pers_nom";
            this.familleBindingSource.Sort = "fam_libelle";
            this.tVABindingSource.Sort = "tva_libelle";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
