namespace BraleZo.GestionCommerciale.clients.credit
{
    partial class FormLettreDeChange
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.titre_label = new System.Windows.Forms.Label();
            this.texte_label = new System.Windows.Forms.Label();
            this.tireur_titre_label = new System.Windows.Forms.Label();
            this.tireur_label = new System.Windows.Forms.Label();
            this.tire_titre_label = new System.Windows.Forms.Label();
            this.tire_label = new System.Windows.Forms.Label();
            this.montant_titre_label = new System.Windows.Forms.Label();
            this.montant_label = new System.Windows.Forms.Label();
            this.echeance_label = new System.Windows.Forms.Label();
            this.creation_label = new System.Windows.Forms.Label();
            this.reference_label = new System.Windows.Forms.Label();
            this.banque_label = new System.Windows.Forms.Label();
            this.acceptation_label = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // fond_panel
            // 
            this.fond_panel.BackColor = System.Drawing.Color.White;
            this.fond_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fond_panel.Controls.Add(this.titre_label);
            this.fond_panel.Controls.Add(this.texte_label);
            this.fond_panel.Controls.Add(this.tireur_titre_label);
            this.fond_panel.Controls.Add(this.tireur_label);
            this.fond_panel.Controls.Add(this.tire_titre_label);
            this.fond_panel.Controls.Add(this.tire_label);
            this.fond_panel.Controls.Add(this.montant_titre_label);
            this.fond_panel.Controls.Add(this.montant_label);
            this.fond_panel.Controls.Add(this.echeance_label);
            this.fond_panel.Controls.Add(this.creation_label);
            this.fond_panel.Controls.Add(this.reference_label);
            this.fond_panel.Controls.Add(this.banque_label);
            this.fond_panel.Controls.Add(this.acceptation_label);
            this.fond_panel.Location = new System.Drawing.Point(10, 35);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(770, 400);
            // 
            // titre_label
            // 
            this.titre_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.titre_label.Location = new System.Drawing.Point(10, 10);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new System.Drawing.Size(745, 28);
            this.titre_label.Text = "LETTRE DE CHANGE";
            this.titre_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // texte_label
            // 
            this.texte_label.Location = new System.Drawing.Point(10, 45);
            this.texte_label.Name = "texte_label";
            this.texte_label.Size = new System.Drawing.Size(745, 34);
            this.texte_label.Text = "Contre cette LETTRE DE CHANGE stipulée SANS FRAIS, veuillez payer la somme indiquée ci-dessous à l\'ordre du tireur.";
            // 
            // tireur_titre_label
            // 
            this.tireur_titre_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tireur_titre_label.Location = new System.Drawing.Point(10, 85);
            this.tireur_titre_label.Name = "tireur_titre_label";
            this.tireur_titre_label.Size = new System.Drawing.Size(360, 18);
            this.tireur_titre_label.Text = "TIREUR";
            // 
            // tireur_label
            // 
            this.tireur_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tireur_label.Location = new System.Drawing.Point(10, 105);
            this.tireur_label.Name = "tireur_label";
            this.tireur_label.Size = new System.Drawing.Size(360, 95);
            // 
            // tire_titre_label
            // 
            this.tire_titre_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tire_titre_label.Location = new System.Drawing.Point(395, 85);
            this.tire_titre_label.Name = "tire_titre_label";
            this.tire_titre_label.Size = new System.Drawing.Size(360, 18);
            this.tire_titre_label.Text = "TIRÉ";
            // 
            // tire_label
            // 
            this.tire_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tire_label.Location = new System.Drawing.Point(395, 105);
            this.tire_label.Name = "tire_label";
            this.tire_label.Size = new System.Drawing.Size(360, 95);
            // 
            // montant_titre_label
            // 
            this.montant_titre_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.montant_titre_label.Location = new System.Drawing.Point(10, 215);
            this.montant_titre_label.Name = "montant_titre_label";
            this.montant_titre_label.Size = new System.Drawing.Size(150, 24);
            this.montant_titre_label.Text = "MONTANT";
            this.montant_titre_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // montant_label
            // 
            this.montant_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.montant_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.montant_label.Location = new System.Drawing.Point(160, 215);
            this.montant_label.Name = "montant_label";
            this.montant_label.Size = new System.Drawing.Size(210, 24);
            this.montant_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // echeance_label
            // 
            this.echeance_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.echeance_label.Location = new System.Drawing.Point(395, 215);
            this.echeance_label.Name = "echeance_label";
            this.echeance_label.Size = new System.Drawing.Size(360, 24);
            this.echeance_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // creation_label
            // 
            this.creation_label.Location = new System.Drawing.Point(10, 250);
            this.creation_label.Name = "creation_label";
            this.creation_label.Size = new System.Drawing.Size(360, 20);
            // 
            // reference_label
            // 
            this.reference_label.Location = new System.Drawing.Point(395, 250);
            this.reference_label.Name = "reference_label";
            this.reference_label.Size = new System.Drawing.Size(360, 20);
            // 
            // banque_label
            // 
            this.banque_label.Location = new System.Drawing.Point(10, 280);
            this.banque_label.Name = "banque_label";
            this.banque_label.Size = new System.Drawing.Size(745, 20);
            // 
            // acceptation_label
            // 
            this.acceptation_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.acceptation_label.Location = new System.Drawing.Point(395, 310);
            this.acceptation_label.Name = "acceptation_label";
            this.acceptation_label.Size = new System.Drawing.Size(360, 75);
            this.acceptation_label.Text = "Acceptation ou aval\n\nSignature du tiré :";
            // 
            // FormLettreDeChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.fond_panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormLettreDeChange";
            this.Text = "LETTRE DE CHANGE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label titre_label;
        private System.Windows.Forms.Label texte_label;
        private System.Windows.Forms.Label tireur_titre_label;
        private System.Windows.Forms.Label tireur_label;
        private System.Windows.Forms.Label tire_titre_label;
        private System.Windows.Forms.Label tire_label;
        private System.Windows.Forms.Label montant_titre_label;
        private System.Windows.Forms.Label montant_label;
        private System.Windows.Forms.Label echeance_label;
        private System.Windows.Forms.Label creation_label;
        private System.Windows.Forms.Label reference_label;
        private System.Windows.Forms.Label banque_label;
        private System.Windows.Forms.Label acceptation_label;
    }
}
