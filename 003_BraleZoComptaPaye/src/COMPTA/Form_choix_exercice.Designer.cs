namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_choix_exercice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox exo_listBox1;
        private System.Windows.Forms.Button valider_button1;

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
            this.exo_listBox1 = new System.Windows.Forms.ListBox();
            this.valider_button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // exo_listBox1
            // 
            this.exo_listBox1.Location = new System.Drawing.Point(12, 12);
            this.exo_listBox1.Size = new System.Drawing.Size(360, 160);
            this.exo_listBox1.DoubleClick += new System.EventHandler(this.exo_listBox1_DoubleClick);
            // 
            // valider_button1
            // 
            this.valider_button1.Location = new System.Drawing.Point(272, 182);
            this.valider_button1.Size = new System.Drawing.Size(100, 28);
            this.valider_button1.Text = "Valider";
            this.valider_button1.Click += new System.EventHandler(this.valider_button1_Click);
            // 
            // Form_choix_exercice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 222);
            this.Controls.Add(this.exo_listBox1);
            this.Controls.Add(this.valider_button1);
            this.Name = "Form_choix_exercice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHOIX DE L'EXERCICE";
            this.ResumeLayout(false);
        }
    }
}
