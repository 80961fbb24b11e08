using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_gestion_groupe_vente : Form
    {
        /// <summary>
        /// Dernière partie de la mise en page : liste des familles, grille des groupes de vente
        /// (groupe_vente et ses lignes), menu contextuel, fenêtre.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Location = new System.Drawing.Point(24, 104);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fam_ultraDropDown1.TabIndex = 50;
            this.fam_ultraDropDown1.Visible = false;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraGrid : les groupes et, sous chacun, ses articles (libellé non enregistré,
            // art_lib), familles, fournisseurs, rayons et sous-rayons
            // 
            Infragistics.Win.UltraWinGrid.UltraGridBand groupe = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_vente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gv_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gv_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gv_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gv_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gv_couleur");
            gv_id.Hidden = true;
            gv_libelle.Header.Caption = "Groupe";
            gv_libelle.Width = 300;
            gv_couleur.Hidden = true;
            groupe.Columns.AddRange(new object[] { gv_id, gv_libelle, gv_couleur });
            Infragistics.Win.UltraWinGrid.UltraGridBand produits = new Infragistics.Win.UltraWinGrid.UltraGridBand("prod_groupe_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pg_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pg_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn art_lib = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_lib", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn pg_position = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pg_position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pg_groupe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pg_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pg_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pg_couleur");
            pg_art.Hidden = true;
            art_lib.Header.Caption = "Article";
            art_lib.Width = 300;
            art_lib.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            pg_position.Header.Caption = "Position";
            pg_groupe.Hidden = true;
            pg_couleur.Hidden = true;
            produits.Columns.AddRange(new object[] { pg_art, art_lib, pg_position, pg_groupe, pg_couleur });
            Infragistics.Win.UltraWinGrid.UltraGridBand familles = new Infragistics.Win.UltraWinGrid.UltraGridBand("fam_groupe_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_fam = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_position = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_groupe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_couleur");
            fg_fam.Header.Caption = "Famille";
            fg_fam.Width = 300;
            fg_fam.ValueList = this.fam_ultraDropDown1;
            fg_position.Header.Caption = "Position";
            fg_groupe.Hidden = true;
            fg_couleur.Hidden = true;
            familles.Columns.AddRange(new object[] { fg_fam, fg_position, fg_groupe, fg_couleur });
            Infragistics.Win.UltraWinGrid.UltraGridBand fournisseurs = new Infragistics.Win.UltraWinGrid.UltraGridBand("fourn_groupe_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_fourn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_position_fourn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fg_groupe_fourn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fg_groupe");
            fg_fourn.Header.Caption = "Fournisseur";
            fg_fourn.Width = 300;
            fg_fourn.ValueList = this.fourn_ultraDropDown1;
            fg_position_fourn.Header.Caption = "Position";
            fg_groupe_fourn.Hidden = true;
            fournisseurs.Columns.AddRange(new object[] { fg_fourn, fg_position_fourn, fg_groupe_fourn });
            Infragistics.Win.UltraWinGrid.UltraGridBand autres = new Infragistics.Win.UltraWinGrid.UltraGridBand("autre_groupe_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_type = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_position = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ag_groupe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_groupe");
            ag_id.Header.Caption = "Rayon / sous-rayon";
            ag_id.Width = 300;
            ag_type.Header.Caption = "Type";
            ag_type.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ag_position.Header.Caption = "Position";
            ag_groupe.Hidden = true;
            autres.Columns.AddRange(new object[] { ag_id, ag_type, ag_position, ag_groupe });
            Infragistics.Win.UltraWinGrid.UltraGridBand panneaux = new Infragistics.Win.UltraWinGrid.UltraGridBand("conf_panle_vente_ref_groupe", 0);
            panneaux.Hidden = true;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(groupe);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(produits);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(familles);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(fournisseurs);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(autres);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(panneaux);
            this.ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid.DataSource = this.groupeventeBindingSource;
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 0;
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid_BeforeRowsDeleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajout_art_toolStripMenuItem1,
            this.suppr_art_toolStripMenuItem1,
            this.suppr_groupe_toolStripMenuItem1,
            this.modifierLaCouleurToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            this.ajout_art_toolStripMenuItem1.Name = "ajout_art_toolStripMenuItem1";
            this.ajout_art_toolStripMenuItem1.Text = "Ajouter un article";
            this.ajout_art_toolStripMenuItem1.Click += new System.EventHandler(this.Ajout_art_toolStripButton1_Click);
            this.suppr_art_toolStripMenuItem1.Name = "suppr_art_toolStripMenuItem1";
            this.suppr_art_toolStripMenuItem1.Text = "Supprimer la ligne";
            this.suppr_art_toolStripMenuItem1.Click += new System.EventHandler(this.Suppr_art_toolStripMenuItem1_Click);
            this.suppr_groupe_toolStripMenuItem1.Name = "suppr_groupe_toolStripMenuItem1";
            this.suppr_groupe_toolStripMenuItem1.Text = "Supprimer le groupe";
            this.suppr_groupe_toolStripMenuItem1.Click += new System.EventHandler(this.suppr_groupe_toolStripMenuItem1_Click);
            this.modifierLaCouleurToolStripMenuItem.Name = "modifierLaCouleurToolStripMenuItem";
            this.modifierLaCouleurToolStripMenuItem.Text = "Modifier la couleur";
            this.modifierLaCouleurToolStripMenuItem.Click += new System.EventHandler(this.modif_coul_toolStripMenuItem1_Click);
            // 
            // groupeventeBindingSource
            // 
            this.groupeventeBindingSource.DataMember = "groupe_vente";
            this.groupeventeBindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            // 
            // Form_gestion_groupe_vente
            // 
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "Form_gestion_groupe_vente";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "GROUPES DE VENTE (écran tactile)";
            this.Load += new System.EventHandler(this.Form_gestion_groupe_vente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_gestion_groupe_vente_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sous_rayon_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sousrayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayon_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rayonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupeventeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
