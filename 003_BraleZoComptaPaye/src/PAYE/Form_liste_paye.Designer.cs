namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_liste_paye
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton refaire_toolStripButton;
        private System.Windows.Forms.ToolStripButton fermer_toolStripButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView paye_dataGridView;
        private System.Windows.Forms.DataGridView bulletin_dataGridView;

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
            this.refaire_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fermer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.paye_dataGridView = new System.Windows.Forms.DataGridView();
            this.bulletin_dataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.refaire_toolStripButton, this.fermer_toolStripButton });
            this.toolStrip1.Name = "toolStrip1";
            this.refaire_toolStripButton.Name = "refaire_toolStripButton";
            this.refaire_toolStripButton.Text = "Refaire le bulletin";
            this.refaire_toolStripButton.Click += new System.EventHandler(this.Refaire_toolStripButton_Click);
            this.fermer_toolStripButton.Name = "fermer_toolStripButton";
            this.fermer_toolStripButton.Text = "Fermer";
            this.fermer_toolStripButton.Click += new System.EventHandler(this.Fermer_toolStripButton_Click);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.paye_dataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.bulletin_dataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(700, 475);
            this.splitContainer1.SplitterDistance = 200;
            this.paye_dataGridView.AllowUserToAddRows = false;
            this.paye_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.paye_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paye_dataGridView.MultiSelect = false;
            this.paye_dataGridView.Name = "paye_dataGridView";
            this.paye_dataGridView.ReadOnly = true;
            this.paye_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.paye_dataGridView.SelectionChanged += new System.EventHandler(this.Paye_dataGridView_SelectionChanged);
            this.bulletin_dataGridView.AllowUserToAddRows = false;
            this.bulletin_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.bulletin_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bulletin_dataGridView.MultiSelect = false;
            this.bulletin_dataGridView.Name = "bulletin_dataGridView";
            this.bulletin_dataGridView.ReadOnly = true;
            this.bulletin_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_liste_paye";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REFAIRE UN BULLETIN";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
