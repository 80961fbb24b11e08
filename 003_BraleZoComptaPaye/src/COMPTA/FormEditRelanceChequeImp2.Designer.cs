namespace BraleZo.ComptaPaye.COMPTA
{
    partial class FormEditRelanceChequeImp2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label societe_label;
        private System.Windows.Forms.Label client_label;
        private System.Windows.Forms.Label date_label;
        private System.Windows.Forms.Label texte_label;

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
            this.societe_label = new System.Windows.Forms.Label();
            this.client_label = new System.Windows.Forms.Label();
            this.date_label = new System.Windows.Forms.Label();
            this.texte_label = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.impr_toolStripButton1 });
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            this.societe_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.societe_label.Location = new System.Drawing.Point(40, 50);
            this.societe_label.Size = new System.Drawing.Size(300, 24);
            this.client_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.client_label.Location = new System.Drawing.Point(420, 120);
            this.client_label.Size = new System.Drawing.Size(300, 60);
            this.date_label.Location = new System.Drawing.Point(420, 200);
            this.date_label.Size = new System.Drawing.Size(300, 20);
            this.texte_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.texte_label.Location = new System.Drawing.Point(40, 260);
            this.texte_label.Size = new System.Drawing.Size(680, 360);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 700);
            this.Controls.Add(this.texte_label);
            this.Controls.Add(this.date_label);
            this.Controls.Add(this.client_label);
            this.Controls.Add(this.societe_label);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormEditRelanceChequeImp2";
            this.Text = "RELANCE CHEQUE IMPAYE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
