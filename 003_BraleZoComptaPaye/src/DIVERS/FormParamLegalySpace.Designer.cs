namespace BraleZo.ComptaPaye.DIVERS
{
    partial class FormParamLegalySpace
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
            this.compte_emetteur_textBox1 = new System.Windows.Forms.TextBox();
            this.util_emetteur_textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.client_id_textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.client_secret_textBox4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Compte emetteur : ";
            // 
            // compte_emetteur_textBox1
            // 
            this.compte_emetteur_textBox1.Location = new System.Drawing.Point(178, 27);
            this.compte_emetteur_textBox1.Name = "compte_emetteur_textBox1";
            this.compte_emetteur_textBox1.Size = new System.Drawing.Size(224, 26);
            this.compte_emetteur_textBox1.TabIndex = 1;
            // 
            // util_emetteur_textBox2
            // 
            this.util_emetteur_textBox2.Location = new System.Drawing.Point(178, 66);
            this.util_emetteur_textBox2.Name = "util_emetteur_textBox2";
            this.util_emetteur_textBox2.Size = new System.Drawing.Size(224, 26);
            this.util_emetteur_textBox2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Utilisateur emetteur : ";
            // 
            // client_id_textBox3
            // 
            this.client_id_textBox3.Location = new System.Drawing.Point(132, 106);
            this.client_id_textBox3.Name = "client_id_textBox3";
            this.client_id_textBox3.Size = new System.Drawing.Size(670, 26);
            this.client_id_textBox3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Client id : ";
            // 
            // client_secret_textBox4
            // 
            this.client_secret_textBox4.Location = new System.Drawing.Point(132, 147);
            this.client_secret_textBox4.Name = "client_secret_textBox4";
            this.client_secret_textBox4.Size = new System.Drawing.Size(670, 26);
            this.client_secret_textBox4.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Client secret :";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(304, 199);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 33);
            this.button1.TabIndex = 8;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // FormParamLegalySpace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(832, 260);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.client_secret_textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.client_id_textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.util_emetteur_textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.compte_emetteur_textBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormParamLegalySpace";
            this.Text = "Parametres Legaly Space";
            this.Load += new System.EventHandler(this.FormParamLegalySpace_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox compte_emetteur_textBox1;
        private System.Windows.Forms.TextBox util_emetteur_textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox client_id_textBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox client_secret_textBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
    }
}
