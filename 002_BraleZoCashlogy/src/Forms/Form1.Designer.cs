namespace BraleZo.Cashlogy.Forms
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lancer_vente_btn = new System.Windows.Forms.Button();
			this.annuler_vente_btn = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.mt_textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dossier_textBox1 = new System.Windows.Forms.TextBox();
			this.test_panel1 = new System.Windows.Forms.Panel();
			this.test_panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lancer_vente_btn
			// 
			this.lancer_vente_btn.Location = new System.Drawing.Point(568, 41);
			this.lancer_vente_btn.Name = "lancer_vente_btn";
			this.lancer_vente_btn.Size = new System.Drawing.Size(127, 39);
			this.lancer_vente_btn.TabIndex = 0;
			this.lancer_vente_btn.Text = "Lancer reglement";
			this.lancer_vente_btn.UseVisualStyleBackColor = true;
			this.lancer_vente_btn.Click += new System.EventHandler(this.lancer_vente_btn_Click);
			// 
			// annuler_vente_btn
			// 
			this.annuler_vente_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.annuler_vente_btn.Location = new System.Drawing.Point(236, 169);
			this.annuler_vente_btn.Name = "annuler_vente_btn";
			this.annuler_vente_btn.Size = new System.Drawing.Size(272, 39);
			this.annuler_vente_btn.TabIndex = 1;
			this.annuler_vente_btn.Text = "Annuler Réglement";
			this.annuler_vente_btn.UseVisualStyleBackColor = true;
			this.annuler_vente_btn.Click += new System.EventHandler(this.annuler_vente_btn_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(81, 105);
			this.progressBar1.MarqueeAnimationSpeed = 50;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(626, 23);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 2;
			// 
			// mt_textBox1
			// 
			this.mt_textBox1.Location = new System.Drawing.Point(438, 51);
			this.mt_textBox1.Name = "mt_textBox1";
			this.mt_textBox1.Size = new System.Drawing.Size(100, 20);
			this.mt_textBox1.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(380, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Montant :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(104, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Dossier :";
			// 
			// dossier_textBox1
			// 
			this.dossier_textBox1.Location = new System.Drawing.Point(162, 3);
			this.dossier_textBox1.Name = "dossier_textBox1";
			this.dossier_textBox1.Size = new System.Drawing.Size(204, 20);
			this.dossier_textBox1.TabIndex = 5;
			this.dossier_textBox1.Text = global::BraleZo.Cashlogy.Properties.Settings.Default.dossier_cashlogy;
			// 
			// test_panel1
			// 
			this.test_panel1.Controls.Add(this.dossier_textBox1);
			this.test_panel1.Controls.Add(this.label2);
			this.test_panel1.Controls.Add(this.lancer_vente_btn);
			this.test_panel1.Controls.Add(this.mt_textBox1);
			this.test_panel1.Controls.Add(this.label1);
			this.test_panel1.Location = new System.Drawing.Point(12, 7);
			this.test_panel1.Name = "test_panel1";
			this.test_panel1.Size = new System.Drawing.Size(776, 82);
			this.test_panel1.TabIndex = 7;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 285);
			this.Controls.Add(this.test_panel1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.annuler_vente_btn);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Connexion CASHLOGY";
			this.test_panel1.ResumeLayout(false);
			this.test_panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button lancer_vente_btn;
        private System.Windows.Forms.Button annuler_vente_btn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox mt_textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dossier_textBox1;
        private System.Windows.Forms.Panel test_panel1;
    }
}
