namespace BraleZo.GestionCommerciale.divers.transfert_usb
{
    partial class Form_transfert_caisse_serveur
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lec_textBox1 = new System.Windows.Forms.TextBox();
            this.sens_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(168, 163);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 35);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 84);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 78);
            this.label1.TabIndex = 4;
            this.label1.Text = "Insérez la clé USB , attendez que windows la détecte ,modifiez  la lettre du lect" +
    "eur donnée par windows si besoin et cliquez sur OK.";
            // 
            // lec_textBox1
            // 
            this.lec_textBox1.Location = new System.Drawing.Point(13, 167);
            this.lec_textBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lec_textBox1.MaxLength = 1;
            this.lec_textBox1.Name = "lec_textBox1";
            this.lec_textBox1.Size = new System.Drawing.Size(121, 26);
            this.lec_textBox1.TabIndex = 3;
            this.lec_textBox1.Text = "E";
            // 
            // sens_label
            // 
            this.sens_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sens_label.ForeColor = System.Drawing.Color.DarkRed;
            this.sens_label.Location = new System.Drawing.Point(13, 22);
            this.sens_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sens_label.Name = "sens_label";
            this.sens_label.Size = new System.Drawing.Size(455, 50);
            this.sens_label.TabIndex = 5;
            // 
            // Form_transfert_caisse_serveur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(501, 211);
            this.Controls.Add(this.sens_label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lec_textBox1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_transfert_caisse_serveur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TRANSFERT MAGASIN -> SERVEUR";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lec_textBox1;
        private System.Windows.Forms.Label sens_label;
    }
}
