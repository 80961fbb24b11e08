namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_recup_cli_dravaza_xml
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
            this.envoi_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // envoi_ultraButton1
            // 
            this.envoi_ultraButton1.Location = new System.Drawing.Point(73, 31);
            this.envoi_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.envoi_ultraButton1.Name = "envoi_ultraButton1";
            this.envoi_ultraButton1.Size = new System.Drawing.Size(326, 73);
            this.envoi_ultraButton1.TabIndex = 0;
            this.envoi_ultraButton1.Text = "ENVOYER FICHES CLIENTS XML SUR USB";
            this.envoi_ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // Form_recup_cli_dravaza_xml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 259);
            this.Controls.Add(this.envoi_ultraButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_recup_cli_dravaza_xml";
            this.Text = "Form_recup_cli_dravaza_xml";
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton envoi_ultraButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
