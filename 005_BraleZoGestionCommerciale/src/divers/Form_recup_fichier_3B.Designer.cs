namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_recup_fichier_3B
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.raz_button = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(23, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "recup BD c:\\3B";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // raz_button
            // 
            this.raz_button.Location = new System.Drawing.Point(23, 94);
            this.raz_button.Name = "raz_button";
            this.raz_button.Size = new System.Drawing.Size(118, 23);
            this.raz_button.TabIndex = 1;
            this.raz_button.Text = "raz articles;clients,...";
            this.raz_button.UseVisualStyleBackColor = true;
            this.raz_button.Click += new System.EventHandler(this.raz_button_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(33, 157);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(108, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Maj stock";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Form_recup_fichier_3B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.raz_button);
            this.Controls.Add(this.button1);
            this.Name = "Form_recup_fichier_3B";
            this.Text = "Form_recup_fichier_3B";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button raz_button;
        private System.Windows.Forms.Button button2;
    }
}
