namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_rech_salarie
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
            this.nom_label1 = new System.Windows.Forms.Label();
            this.nom_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ok_button1 = new System.Windows.Forms.Button();
            this.annuler_button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nom_label1
            // 
            this.nom_label1.AutoSize = true;
            this.nom_label1.Location = new System.Drawing.Point(12, 15);
            this.nom_label1.Name = "nom_label1";
            this.nom_label1.Text = "Nom :";
            // 
            // nom_textBox1
            // 
            this.nom_textBox1.Location = new System.Drawing.Point(60, 12);
            this.nom_textBox1.Name = "nom_textBox1";
            this.nom_textBox1.Size = new System.Drawing.Size(250, 20);
            this.nom_textBox1.TabIndex = 0;
            this.nom_textBox1.TextChanged += new System.EventHandler(this.nom_textBox1_TextChanged);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.Location = new System.Drawing.Point(12, 40);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(660, 370);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // ok_button1
            // 
            this.ok_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ok_button1.Location = new System.Drawing.Point(516, 420);
            this.ok_button1.Name = "ok_button1";
            this.ok_button1.Size = new System.Drawing.Size(75, 25);
            this.ok_button1.TabIndex = 2;
            this.ok_button1.Text = "OK";
            this.ok_button1.Click += new System.EventHandler(this.ok_button1_Click);
            // 
            // annuler_button1
            // 
            this.annuler_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.annuler_button1.Location = new System.Drawing.Point(597, 420);
            this.annuler_button1.Name = "annuler_button1";
            this.annuler_button1.Size = new System.Drawing.Size(75, 25);
            this.annuler_button1.TabIndex = 3;
            this.annuler_button1.Text = "Annuler";
            this.annuler_button1.Click += new System.EventHandler(this.annuler_button1_Click);
            // 
            // Form_rech_salarie
            // 
            this.AcceptButton = this.ok_button1;
            this.CancelButton = this.annuler_button1;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.nom_label1);
            this.Controls.Add(this.nom_textBox1);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ok_button1);
            this.Controls.Add(this.annuler_button1);
            this.Name = "Form_rech_salarie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recherche d'un salarié";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nom_label1;
        private System.Windows.Forms.TextBox nom_textBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Button ok_button1;
        private System.Windows.Forms.Button annuler_button1;
    }
}
