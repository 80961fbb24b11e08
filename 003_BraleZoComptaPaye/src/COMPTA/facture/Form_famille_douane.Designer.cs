namespace BraleZo.ComptaPaye.COMPTA.facture
{
    partial class Form_famille_douane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton;
        private System.Windows.Forms.ToolStripButton fermer_toolStripButton;
        private System.Windows.Forms.DataGridView famille_dataGridView;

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
            this.fermer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.famille_dataGridView = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.enregistrer_toolStripButton, this.fermer_toolStripButton });
            this.toolStrip1.Name = "toolStrip1";
            this.enregistrer_toolStripButton.Name = "enregistrer_toolStripButton";
            this.enregistrer_toolStripButton.Text = "Enregistrer";
            this.enregistrer_toolStripButton.Click += new System.EventHandler(this.Enregistrer_toolStripButton_Click);
            this.fermer_toolStripButton.Name = "fermer_toolStripButton";
            this.fermer_toolStripButton.Text = "Fermer";
            this.fermer_toolStripButton.Click += new System.EventHandler(this.Fermer_toolStripButton_Click);
            this.famille_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.famille_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.famille_dataGridView.Name = "famille_dataGridView";
            this.ClientSize = new System.Drawing.Size(450, 400);
            this.Controls.Add(this.famille_dataGridView);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_famille_douane";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAMILLES DOUANIERES";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
