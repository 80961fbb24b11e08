using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    partial class raz_bd
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.clients_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fourn_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.emploi_ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.raz_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.soc_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.util_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.laisse_article_inventaire_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();

            ((System.ComponentModel.ISupportInitialize)(this.clients_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emploi_ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soc_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.util_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laisse_article_inventaire_ultraCheckEditor1)).BeginInit();

            this.SuspendLayout();

            // 
            // clients_ultraCheckEditor1
            // 
            this.clients_ultraCheckEditor1.Checked = true;
            this.clients_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clients_ultraCheckEditor1.Location = new System.Drawing.Point(13, 36);
            this.clients_ultraCheckEditor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.clients_ultraCheckEditor1.Name = "clients_ultraCheckEditor1";
            this.clients_ultraCheckEditor1.Size = new System.Drawing.Size(305, 31);
            this.clients_ultraCheckEditor1.TabIndex = 0;
            this.clients_ultraCheckEditor1.Text = "Supprimer les clients crédits";
            this.clients_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.clients_ultraCheckEditor1_CheckedChanged);
            // 
            // fourn_ultraCheckEditor2
            // 
            this.fourn_ultraCheckEditor2.Checked = true;
            this.fourn_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fourn_ultraCheckEditor2.Location = new System.Drawing.Point(13, 77);
            this.fourn_ultraCheckEditor2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fourn_ultraCheckEditor2.Name = "fourn_ultraCheckEditor2";
            this.fourn_ultraCheckEditor2.Size = new System.Drawing.Size(305, 31);
            this.fourn_ultraCheckEditor2.TabIndex = 1;
            this.fourn_ultraCheckEditor2.Text = "Supprimer les fournisseurs";
            this.fourn_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.fourn_ultraCheckEditor2_CheckedChanged);
            // 
            // emploi_ultraCheckEditor3
            // 
            this.emploi_ultraCheckEditor3.Checked = true;
            this.emploi_ultraCheckEditor3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.emploi_ultraCheckEditor3.Location = new System.Drawing.Point(13, 118);
            this.emploi_ultraCheckEditor3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.emploi_ultraCheckEditor3.Name = "emploi_ultraCheckEditor3";
            this.emploi_ultraCheckEditor3.Size = new System.Drawing.Size(305, 31);
            this.emploi_ultraCheckEditor3.TabIndex = 2;
            this.emploi_ultraCheckEditor3.Text = "Supprimer les employés";
            this.emploi_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.ultraCheckEditor3_CheckedChanged);
            // 
            // raz_ultraButton1
            // 
            this.raz_ultraButton1.Location = new System.Drawing.Point(64, 256);
            this.raz_ultraButton1.Name = "raz_ultraButton1";
            this.raz_ultraButton1.Size = new System.Drawing.Size(103, 23);
            this.raz_ultraButton1.TabIndex = 3;
            this.raz_ultraButton1.Text = "RAZ";
            this.raz_ultraButton1.Click += new System.EventHandler(this.raz_ultraButton1_Click);
            // 
            // soc_ultraCheckEditor1
            // 
            this.soc_ultraCheckEditor1.Checked = true;
            this.soc_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.soc_ultraCheckEditor1.Location = new System.Drawing.Point(344, 36);
            this.soc_ultraCheckEditor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.soc_ultraCheckEditor1.Name = "soc_ultraCheckEditor1";
            this.soc_ultraCheckEditor1.Size = new System.Drawing.Size(305, 31);
            this.soc_ultraCheckEditor1.TabIndex = 4;
            this.soc_ultraCheckEditor1.Text = "Supprimer infos  societe et params";
            // 
            // util_ultraCheckEditor1
            // 
            this.util_ultraCheckEditor1.Checked = true;
            this.util_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.util_ultraCheckEditor1.Location = new System.Drawing.Point(344, 77);
            this.util_ultraCheckEditor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.util_ultraCheckEditor1.Name = "util_ultraCheckEditor1";
            this.util_ultraCheckEditor1.Size = new System.Drawing.Size(305, 31);
            this.util_ultraCheckEditor1.TabIndex = 5;
            this.util_ultraCheckEditor1.Text = "Supprimer utilisateurs";
            // 
            // laisse_article_inventaire_ultraCheckEditor1
            // 
            this.laisse_article_inventaire_ultraCheckEditor1.Location = new System.Drawing.Point(344, 177);
            this.laisse_article_inventaire_ultraCheckEditor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laisse_article_inventaire_ultraCheckEditor1.Name = "laisse_article_inventaire_ultraCheckEditor1";
            this.laisse_article_inventaire_ultraCheckEditor1.Size = new System.Drawing.Size(433, 31);
            this.laisse_article_inventaire_ultraCheckEditor1.TabIndex = 6;
            this.laisse_article_inventaire_ultraCheckEditor1.Text = "Laisser stock articles et inventaires ( norvale)";
            this.laisse_article_inventaire_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.laisse_article_inventaire_ultraCheckEditor1_CheckedChanged);

            // 
            // raz_bd
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 319);
            this.Controls.Add(this.laisse_article_inventaire_ultraCheckEditor1);
            this.Controls.Add(this.util_ultraCheckEditor1);
            this.Controls.Add(this.soc_ultraCheckEditor1);
            this.Controls.Add(this.raz_ultraButton1);
            this.Controls.Add(this.emploi_ultraCheckEditor3);
            this.Controls.Add(this.fourn_ultraCheckEditor2);
            this.Controls.Add(this.clients_ultraCheckEditor1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "raz_bd";
            this.Text = "raz_bd";
            ((System.ComponentModel.ISupportInitialize)(this.clients_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emploi_ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soc_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.util_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laisse_article_inventaire_ultraCheckEditor1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor clients_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor fourn_ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor emploi_ultraCheckEditor3;
        private Infragistics.Win.Misc.UltraButton raz_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor soc_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor util_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor laisse_article_inventaire_ultraCheckEditor1;
    }
}
