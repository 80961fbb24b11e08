namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_paye
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton elements_toolStripButton;
        private System.Windows.Forms.ToolStripButton bulletins_toolStripButton;
        private System.Windows.Forms.ToolStripButton fermer_toolStripButton;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.Label nb_label;
        private System.Windows.Forms.DataGridView sal_dataGridView;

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
            this.elements_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bulletins_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fermer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.periode_label = new System.Windows.Forms.Label();
            this.nb_label = new System.Windows.Forms.Label();
            this.sal_dataGridView = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.elements_toolStripButton, this.bulletins_toolStripButton, this.fermer_toolStripButton });
            this.toolStrip1.Name = "toolStrip1";
            this.elements_toolStripButton.Name = "elements_toolStripButton";
            this.elements_toolStripButton.Text = "Eléments de paye";
            this.elements_toolStripButton.Click += new System.EventHandler(this.Elements_toolStripButton_Click);
            this.bulletins_toolStripButton.Name = "bulletins_toolStripButton";
            this.bulletins_toolStripButton.Text = "Bulletins";
            this.bulletins_toolStripButton.Click += new System.EventHandler(this.Bulletins_toolStripButton_Click);
            this.fermer_toolStripButton.Name = "fermer_toolStripButton";
            this.fermer_toolStripButton.Text = "Fermer";
            this.fermer_toolStripButton.Click += new System.EventHandler(this.Fermer_toolStripButton_Click);
            this.periode_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(700, 30);
            this.periode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nb_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nb_label.Name = "nb_label";
            this.nb_label.Size = new System.Drawing.Size(700, 22);
            this.sal_dataGridView.AllowUserToAddRows = false;
            this.sal_dataGridView.AllowUserToDeleteRows = false;
            this.sal_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sal_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sal_dataGridView.Name = "sal_dataGridView";
            this.sal_dataGridView.ReadOnly = true;
            this.sal_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sal_dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sal_dataGridView_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.sal_dataGridView);
            this.Controls.Add(this.nb_label);
            this.Controls.Add(this.periode_label);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_paye";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAYE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
