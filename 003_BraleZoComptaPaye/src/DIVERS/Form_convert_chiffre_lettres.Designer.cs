namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_convert_chiffre_lettres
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
            this.label1 = new System.Windows.Forms.Label();
            this.nb_textBox1 = new System.Windows.Forms.TextBox();
            this.let_label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Entrez un nombre :";
            // 
            // nb_textBox1
            // 
            this.nb_textBox1.Location = new System.Drawing.Point(162, 40);
            this.nb_textBox1.Name = "nb_textBox1";
            this.nb_textBox1.Size = new System.Drawing.Size(130, 26);
            this.nb_textBox1.TabIndex = 1;
            this.nb_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nb_textBox1_KeyDown);
            // 
            // let_label2
            // 
            this.let_label2.AutoSize = true;
            this.let_label2.Location = new System.Drawing.Point(22, 86);
            this.let_label2.Name = "let_label2";
            this.let_label2.Size = new System.Drawing.Size(67, 20);
            this.let_label2.TabIndex = 2;
            this.let_label2.Text = "reponse";
            // 
            // Form_convert_chiffre_lettres
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(759, 140);
            this.Controls.Add(this.let_label2);
            this.Controls.Add(this.nb_textBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_convert_chiffre_lettres";
            this.Text = "Form_convert_chiffre_lettres";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nb_textBox1;
        private System.Windows.Forms.Label let_label2;
    }
}
