namespace BraleZo.ComptaPaye.PAYE {
    partial class Form_bulletin_paie_2022 {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_bulletin_paie_2022));
            this.entreprise_label = new System.Windows.Forms.Label();
            this.num_sala_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.coef_label = new System.Windows.Forms.Label();
            this.cat_label = new System.Windows.Forms.Label();
            this.contrat_label = new System.Windows.Forms.Label();
            this.emlpoi_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.num_urssaf_label = new System.Windows.Forms.Label();
            this.urssaf_label = new System.Windows.Forms.Label();
            this.convention_col_label = new System.Windows.Forms.Label();
            this.ape_label = new System.Windows.Forms.Label();
            this.siret_label = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // entreprise_label
            // 
            resources.ApplyResources(this.entreprise_label, "entreprise_label");
            this.entreprise_label.BackColor = System.Drawing.Color.Transparent;
            this.entreprise_label.Name = "entreprise_label";
            // 
            // num_sala_label
            // 
            resources.ApplyResources(this.num_sala_label, "num_sala_label");
            this.num_sala_label.BackColor = System.Drawing.Color.Transparent;
            this.num_sala_label.Name = "num_sala_label";
            // 
            // periode_label
            // 
            resources.ApplyResources(this.periode_label, "periode_label");
            this.periode_label.BackColor = System.Drawing.Color.Transparent;
            this.periode_label.Name = "periode_label";
            // 
            // coef_label
            // 
            resources.ApplyResources(this.coef_label, "coef_label");
            this.coef_label.BackColor = System.Drawing.Color.Transparent;
            this.coef_label.Name = "coef_label";
            // 
            // cat_label
            // 
            resources.ApplyResources(this.cat_label, "cat_label");
            this.cat_label.BackColor = System.Drawing.Color.Transparent;
            this.cat_label.Name = "cat_label";
            // 
            // contrat_label
            // 
            resources.ApplyResources(this.contrat_label, "contrat_label");
            this.contrat_label.BackColor = System.Drawing.Color.Transparent;
            this.contrat_label.Name = "contrat_label";
            // 
            // emlpoi_label
            // 
            resources.ApplyResources(this.emlpoi_label, "emlpoi_label");
            this.emlpoi_label.BackColor = System.Drawing.Color.Transparent;
            this.emlpoi_label.Name = "emlpoi_label";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Name = "label42";
            // 
            // num_urssaf_label
            // 
            resources.ApplyResources(this.num_urssaf_label, "num_urssaf_label");
            this.num_urssaf_label.BackColor = System.Drawing.Color.Transparent;
            this.num_urssaf_label.Name = "num_urssaf_label";
            // 
            // urssaf_label
            // 
            resources.ApplyResources(this.urssaf_label, "urssaf_label");
            this.urssaf_label.BackColor = System.Drawing.Color.Transparent;
            this.urssaf_label.Name = "urssaf_label";
            // 
            // convention_col_label
            // 
            resources.ApplyResources(this.convention_col_label, "convention_col_label");
            this.convention_col_label.BackColor = System.Drawing.Color.Transparent;
            this.convention_col_label.Name = "convention_col_label";
            // 
            // ape_label
            // 
            resources.ApplyResources(this.ape_label, "ape_label");
            this.ape_label.BackColor = System.Drawing.Color.Transparent;
            this.ape_label.Name = "ape_label";
            // 
            // siret_label
            // 
            resources.ApplyResources(this.siret_label, "siret_label");
            this.siret_label.BackColor = System.Drawing.Color.Transparent;
            this.siret_label.Name = "siret_label";
            // 
            // printDialog1
            // 
            resources.ApplyResources(this.printDialog1, "printDialog1");
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_bulletin_paie_2022
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.siret_label);
            this.Controls.Add(this.ape_label);
            this.Controls.Add(this.convention_col_label);
            this.Controls.Add(this.urssaf_label);
            this.Controls.Add(this.num_urssaf_label);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.emlpoi_label);
            this.Controls.Add(this.contrat_label);
            this.Controls.Add(this.cat_label);
            this.Controls.Add(this.coef_label);
            this.Controls.Add(this.periode_label);
            this.Controls.Add(this.num_sala_label);
            this.Controls.Add(this.entreprise_label);
            this.Margin = new System.Windows.Forms.Padding(4, 70, 4, 70);
            this.Name = "Form_bulletin_paie_2022";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label entreprise_label;
        private System.Windows.Forms.Label num_sala_label;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.Label coef_label;
        private System.Windows.Forms.Label cat_label;
        private System.Windows.Forms.Label contrat_label;
        private System.Windows.Forms.Label emlpoi_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label num_urssaf_label;
        private System.Windows.Forms.Label urssaf_label;
        private System.Windows.Forms.Label convention_col_label;
        private System.Windows.Forms.Label ape_label;
        private System.Windows.Forms.Label siret_label;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
