namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    partial class Form_echange_cipher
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.titre_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.fichier_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.recevoir_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.valider_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.annuler_ultraButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.titre_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.fichier_ultraLabel);
            this.ultraGroupBox1.Controls.Add(this.recevoir_ultraButton);
            this.ultraGroupBox1.Controls.Add(this.valider_ultraButton);
            this.ultraGroupBox1.Controls.Add(this.annuler_ultraButton);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(464, 171);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // titre_ultraLabel
            // 
            this.titre_ultraLabel.Location = new System.Drawing.Point(12, 12);
            this.titre_ultraLabel.Name = "titre_ultraLabel";
            this.titre_ultraLabel.Size = new System.Drawing.Size(440, 40);
            this.titre_ultraLabel.Text = "Récupération des lectures du terminal d'inventaire CIPHERLAB";
            // 
            // fichier_ultraLabel
            // 
            this.fichier_ultraLabel.Location = new System.Drawing.Point(12, 58);
            this.fichier_ultraLabel.Name = "fichier_ultraLabel";
            this.fichier_ultraLabel.Size = new System.Drawing.Size(440, 24);
            // 
            // recevoir_ultraButton
            // 
            this.recevoir_ultraButton.Location = new System.Drawing.Point(12, 110);
            this.recevoir_ultraButton.Name = "recevoir_ultraButton";
            this.recevoir_ultraButton.Size = new System.Drawing.Size(180, 40);
            this.recevoir_ultraButton.TabIndex = 0;
            this.recevoir_ultraButton.Text = "Recevoir du terminal";
            this.recevoir_ultraButton.Click += new System.EventHandler(this.recevoir_ultraButton_Click);
            // 
            // valider_ultraButton
            // 
            this.valider_ultraButton.Location = new System.Drawing.Point(200, 110);
            this.valider_ultraButton.Name = "valider_ultraButton";
            this.valider_ultraButton.Size = new System.Drawing.Size(120, 40);
            this.valider_ultraButton.TabIndex = 1;
            this.valider_ultraButton.Text = "Valider";
            this.valider_ultraButton.Click += new System.EventHandler(this.valider_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new System.Drawing.Point(332, 110);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new System.Drawing.Size(120, 40);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new System.EventHandler(this.annuler_ultraButton_Click);
            // 
            // Form_echange_cipher
            // 
            this.ClientSize = new System.Drawing.Size(464, 171);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "Form_echange_cipher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ECHANGE AVEC LE TERMINAL D'INVENTAIRE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel fichier_ultraLabel;
        private Infragistics.Win.Misc.UltraButton recevoir_ultraButton;
        private Infragistics.Win.Misc.UltraButton valider_ultraButton;
        private Infragistics.Win.Misc.UltraButton annuler_ultraButton;
    }
}
