namespace BraleZo.ComptaPaye.DIVERS.mail
{
    partial class Form_mail
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label a_label1;
        private System.Windows.Forms.Label objet_label2;
        private System.Windows.Forms.Label pj_label3;
        private System.Windows.Forms.TextBox a_textBox1;
        private System.Windows.Forms.TextBox objet_textBox2;
        private System.Windows.Forms.TextBox pj_textBox3;
        private System.Windows.Forms.TextBox texte_textBox4;
        private System.Windows.Forms.Button envoyer_button1;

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
            this.a_label1 = new System.Windows.Forms.Label();
            this.objet_label2 = new System.Windows.Forms.Label();
            this.pj_label3 = new System.Windows.Forms.Label();
            this.a_textBox1 = new System.Windows.Forms.TextBox();
            this.objet_textBox2 = new System.Windows.Forms.TextBox();
            this.pj_textBox3 = new System.Windows.Forms.TextBox();
            this.texte_textBox4 = new System.Windows.Forms.TextBox();
            this.envoyer_button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // a_label1
            // 
            this.a_label1.Location = new System.Drawing.Point(12, 15);
            this.a_label1.Size = new System.Drawing.Size(80, 20);
            this.a_label1.Text = "A :";
            // 
            // objet_label2
            // 
            this.objet_label2.Location = new System.Drawing.Point(12, 45);
            this.objet_label2.Size = new System.Drawing.Size(80, 20);
            this.objet_label2.Text = "Objet :";
            // 
            // pj_label3
            // 
            this.pj_label3.Location = new System.Drawing.Point(12, 75);
            this.pj_label3.Size = new System.Drawing.Size(80, 20);
            this.pj_label3.Text = "Pièce jointe :";
            // 
            // a_textBox1
            // 
            this.a_textBox1.Location = new System.Drawing.Point(100, 12);
            this.a_textBox1.Size = new System.Drawing.Size(460, 20);
            // 
            // objet_textBox2
            // 
            this.objet_textBox2.Location = new System.Drawing.Point(100, 42);
            this.objet_textBox2.Size = new System.Drawing.Size(460, 20);
            // 
            // pj_textBox3
            // 
            this.pj_textBox3.Location = new System.Drawing.Point(100, 72);
            this.pj_textBox3.Size = new System.Drawing.Size(460, 20);
            this.pj_textBox3.ReadOnly = true;
            // 
            // texte_textBox4
            // 
            this.texte_textBox4.Location = new System.Drawing.Point(12, 105);
            this.texte_textBox4.Multiline = true;
            this.texte_textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.texte_textBox4.Size = new System.Drawing.Size(548, 220);
            // 
            // envoyer_button1
            // 
            this.envoyer_button1.Location = new System.Drawing.Point(460, 335);
            this.envoyer_button1.Size = new System.Drawing.Size(100, 28);
            this.envoyer_button1.Text = "Envoyer";
            this.envoyer_button1.Click += new System.EventHandler(this.envoyer_button1_Click);
            // 
            // Form_mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 375);
            this.Controls.Add(this.a_label1);
            this.Controls.Add(this.objet_label2);
            this.Controls.Add(this.pj_label3);
            this.Controls.Add(this.a_textBox1);
            this.Controls.Add(this.objet_textBox2);
            this.Controls.Add(this.pj_textBox3);
            this.Controls.Add(this.texte_textBox4);
            this.Controls.Add(this.envoyer_button1);
            this.Name = "Form_mail";
            this.Text = "ENVOI D'UN MESSAGE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
