namespace BraleZo.ComptaPaye.PAYE
{
    partial class FormListeSupsensionContrat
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
            this.ajouter_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.supprimer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enregistrer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouter_toolStripButton,
            this.supprimer_toolStripButton,
            this.enregistrer_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.ajouter_toolStripButton.Name = "ajouter_toolStripButton";
            this.ajouter_toolStripButton.Text = "Ajouter";
            this.ajouter_toolStripButton.Click += new System.EventHandler(this.ajouter_toolStripButton_Click);
            this.supprimer_toolStripButton.Name = "supprimer_toolStripButton";
            this.supprimer_toolStripButton.Text = "Supprimer";
            this.supprimer_toolStripButton.Click += new System.EventHandler(this.supprimer_toolStripButton_Click);
            this.enregistrer_toolStripButton.Name = "enregistrer_toolStripButton";
            this.enregistrer_toolStripButton.Text = "Enregistrer";
            this.enregistrer_toolStripButton.Click += new System.EventHandler(this.enregistrer_toolStripButton_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 25);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(600, 325);
            this.ultraGrid1.TabIndex = 1;
            // 
            // FormListeSupsensionContrat
            // 
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormListeSupsensionContrat";
            this.Text = "Suspensions de contrat";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ajouter_toolStripButton;
        private System.Windows.Forms.ToolStripButton supprimer_toolStripButton;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
