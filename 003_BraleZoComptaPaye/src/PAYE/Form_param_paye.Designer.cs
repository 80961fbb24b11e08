namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_param_paye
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
            this.enregistrer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.anciennete_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.coeffs_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.retraite_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fermer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enregistrer_toolStripButton,
            this.anciennete_toolStripButton,
            this.coeffs_toolStripButton,
            this.retraite_toolStripButton,
            this.fermer_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.enregistrer_toolStripButton.Name = "enregistrer_toolStripButton";
            this.enregistrer_toolStripButton.Text = "Enregistrer";
            this.enregistrer_toolStripButton.Click += new System.EventHandler(this.enregistrer_toolStripButton_Click);
            this.anciennete_toolStripButton.Name = "anciennete_toolStripButton";
            this.anciennete_toolStripButton.Text = "Grille d'ancienneté";
            this.anciennete_toolStripButton.Click += new System.EventHandler(this.anciennete_toolStripButton_Click);
            this.coeffs_toolStripButton.Name = "coeffs_toolStripButton";
            this.coeffs_toolStripButton.Text = "Coefficients conventionnels";
            this.coeffs_toolStripButton.Click += new System.EventHandler(this.coeffs_toolStripButton_Click);
            this.retraite_toolStripButton.Name = "retraite_toolStripButton";
            this.retraite_toolStripButton.Text = "Retraites complémentaires";
            this.retraite_toolStripButton.Click += new System.EventHandler(this.retraite_toolStripButton_Click);
            this.fermer_toolStripButton.Name = "fermer_toolStripButton";
            this.fermer_toolStripButton.Text = "Fermer";
            this.fermer_toolStripButton.Click += new System.EventHandler(this.fermer_toolStripButton_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 25);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(900, 475);
            this.ultraGrid1.TabIndex = 1;
            // 
            // Form_param_paye
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_param_paye";
            this.Text = "Paramètrage de la paye";
            this.Load += new System.EventHandler(this.Form_param_paye_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton;
        private System.Windows.Forms.ToolStripButton anciennete_toolStripButton;
        private System.Windows.Forms.ToolStripButton coeffs_toolStripButton;
        private System.Windows.Forms.ToolStripButton retraite_toolStripButton;
        private System.Windows.Forms.ToolStripButton fermer_toolStripButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
