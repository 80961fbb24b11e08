namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_virt_bancaire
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
            this.imprimer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.entreprise_label = new System.Windows.Forms.Label();
            this.titre_label = new System.Windows.Forms.Label();
            this.total_label = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprimer_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(820, 25);
            this.imprimer_toolStripButton.Name = "imprimer_toolStripButton";
            this.imprimer_toolStripButton.Text = "Imprimer";
            this.imprimer_toolStripButton.Click += new System.EventHandler(this.imprimer_toolStripButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 1100);
            // 
            // entreprise_label
            // 
            this.entreprise_label.Location = new System.Drawing.Point(20, 40);
            this.entreprise_label.Name = "entreprise_label";
            this.entreprise_label.Size = new System.Drawing.Size(400, 90);
            this.panel1.Controls.Add(this.entreprise_label);
            // 
            // 
            // 
            // titre_label
            // 
            this.titre_label.Location = new System.Drawing.Point(20, 140);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new System.Drawing.Size(760, 30);
            this.titre_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.titre_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel1.Controls.Add(this.titre_label);
            // 
            // 
            // 
            // total_label
            // 
            this.total_label.Location = new System.Drawing.Point(20, 730);
            this.total_label.Name = "total_label";
            this.total_label.Size = new System.Drawing.Size(760, 25);
            this.panel1.Controls.Add(this.total_label);
            // 
            // 
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new System.Drawing.Point(20, 180);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(760, 540);
            this.panel1.Controls.Add(this.ultraGrid1);
            // 
            // Form_virt_bancaire
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(820, 760);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_virt_bancaire";
            this.Text = "Ordre de virement";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprimer_toolStripButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label entreprise_label;
        private System.Windows.Forms.Label titre_label;
        private System.Windows.Forms.Label total_label;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
