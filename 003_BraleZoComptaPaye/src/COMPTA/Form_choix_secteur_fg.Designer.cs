namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_choix_secteur_fg
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bailleur_button;
        private System.Windows.Forms.Button assujetti_button;
        private System.Windows.Forms.Button mixte_button;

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
            this.bailleur_button = new System.Windows.Forms.Button();
            this.assujetti_button = new System.Windows.Forms.Button();
            this.mixte_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.bailleur_button.Location = new System.Drawing.Point(12, 12);
            this.bailleur_button.Size = new System.Drawing.Size(110, 40);
            this.bailleur_button.Text = "1 - BAILLEUR";
            this.bailleur_button.Click += new System.EventHandler(this.Bailleur_button_Click);
            this.assujetti_button.Location = new System.Drawing.Point(128, 12);
            this.assujetti_button.Size = new System.Drawing.Size(110, 40);
            this.assujetti_button.Text = "2 - ASSUJETTI";
            this.assujetti_button.Click += new System.EventHandler(this.Assujetti_button_Click);
            this.mixte_button.Location = new System.Drawing.Point(244, 12);
            this.mixte_button.Size = new System.Drawing.Size(110, 40);
            this.mixte_button.Text = "3 - MIXTE";
            this.mixte_button.Click += new System.EventHandler(this.Mixte_button_Click);
            this.ClientSize = new System.Drawing.Size(366, 64);
            this.Controls.Add(this.bailleur_button);
            this.Controls.Add(this.assujetti_button);
            this.Controls.Add(this.mixte_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_choix_secteur_fg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SECTEUR";
            this.ResumeLayout(false);
        }
    }
}
