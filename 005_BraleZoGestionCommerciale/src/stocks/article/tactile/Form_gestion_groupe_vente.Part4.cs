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
            // ultraGrid
            // 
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
