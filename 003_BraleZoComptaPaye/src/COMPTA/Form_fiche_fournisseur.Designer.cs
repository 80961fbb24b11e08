namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_fiche_fournisseur
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label nom_label;
        private System.Windows.Forms.TextBox nom_textBox;
        private System.Windows.Forms.Label adr_label;
        private System.Windows.Forms.TextBox adr_textBox;
        private System.Windows.Forms.Label cpost_label;
        private System.Windows.Forms.TextBox cpost_textBox;
        private System.Windows.Forms.Label ville_label;
        private System.Windows.Forms.TextBox ville_textBox;
        private System.Windows.Forms.Label tel_label;
        private System.Windows.Forms.TextBox tel_textBox;
        private System.Windows.Forms.Label email_label;
        private System.Windows.Forms.TextBox email_textBox;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button annuler_button;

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
            this.SuspendLayout();
            this.nom_label = new System.Windows.Forms.Label();
            this.nom_label.Location = new System.Drawing.Point(12, 14);
            this.nom_label.Size = new System.Drawing.Size(90, 20);
            this.nom_label.Text = "Nom";
            this.nom_textBox = new System.Windows.Forms.TextBox();
            this.nom_textBox.Location = new System.Drawing.Point(110, 12);
            this.nom_textBox.Size = new System.Drawing.Size(250, 20);
            this.nom_textBox.Name = "nom_textBox";
            this.Controls.Add(this.nom_label);
            this.Controls.Add(this.nom_textBox);
            this.adr_label = new System.Windows.Forms.Label();
            this.adr_label.Location = new System.Drawing.Point(12, 44);
            this.adr_label.Size = new System.Drawing.Size(90, 20);
            this.adr_label.Text = "Adresse";
            this.adr_textBox = new System.Windows.Forms.TextBox();
            this.adr_textBox.Location = new System.Drawing.Point(110, 42);
            this.adr_textBox.Size = new System.Drawing.Size(250, 20);
            this.adr_textBox.Name = "adr_textBox";
            this.Controls.Add(this.adr_label);
            this.Controls.Add(this.adr_textBox);
            this.cpost_label = new System.Windows.Forms.Label();
            this.cpost_label.Location = new System.Drawing.Point(12, 74);
            this.cpost_label.Size = new System.Drawing.Size(90, 20);
            this.cpost_label.Text = "Code postal";
            this.cpost_textBox = new System.Windows.Forms.TextBox();
            this.cpost_textBox.Location = new System.Drawing.Point(110, 72);
            this.cpost_textBox.Size = new System.Drawing.Size(250, 20);
            this.cpost_textBox.Name = "cpost_textBox";
            this.Controls.Add(this.cpost_label);
            this.Controls.Add(this.cpost_textBox);
            this.ville_label = new System.Windows.Forms.Label();
            this.ville_label.Location = new System.Drawing.Point(12, 104);
            this.ville_label.Size = new System.Drawing.Size(90, 20);
            this.ville_label.Text = "Ville";
            this.ville_textBox = new System.Windows.Forms.TextBox();
            this.ville_textBox.Location = new System.Drawing.Point(110, 102);
            this.ville_textBox.Size = new System.Drawing.Size(250, 20);
            this.ville_textBox.Name = "ville_textBox";
            this.Controls.Add(this.ville_label);
            this.Controls.Add(this.ville_textBox);
            this.tel_label = new System.Windows.Forms.Label();
            this.tel_label.Location = new System.Drawing.Point(12, 134);
            this.tel_label.Size = new System.Drawing.Size(90, 20);
            this.tel_label.Text = "Téléphone";
            this.tel_textBox = new System.Windows.Forms.TextBox();
            this.tel_textBox.Location = new System.Drawing.Point(110, 132);
            this.tel_textBox.Size = new System.Drawing.Size(250, 20);
            this.tel_textBox.Name = "tel_textBox";
            this.Controls.Add(this.tel_label);
            this.Controls.Add(this.tel_textBox);
            this.email_label = new System.Windows.Forms.Label();
            this.email_label.Location = new System.Drawing.Point(12, 164);
            this.email_label.Size = new System.Drawing.Size(90, 20);
            this.email_label.Text = "E-mail";
            this.email_textBox = new System.Windows.Forms.TextBox();
            this.email_textBox.Location = new System.Drawing.Point(110, 162);
            this.email_textBox.Size = new System.Drawing.Size(250, 20);
            this.email_textBox.Name = "email_textBox";
            this.Controls.Add(this.email_label);
            this.Controls.Add(this.email_textBox);
            this.nom_textBox.MaxLength = 30;
            this.ok_button = new System.Windows.Forms.Button();
            this.ok_button.Location = new System.Drawing.Point(190, 196);
            this.ok_button.Size = new System.Drawing.Size(80, 26);
            this.ok_button.Text = "Enregistrer";
            this.ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            this.annuler_button = new System.Windows.Forms.Button();
            this.annuler_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annuler_button.Location = new System.Drawing.Point(280, 196);
            this.annuler_button.Size = new System.Drawing.Size(80, 26);
            this.annuler_button.Text = "Annuler";
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.annuler_button);
            this.CancelButton = this.annuler_button;
            this.ClientSize = new System.Drawing.Size(374, 232);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_fiche_fournisseur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE FOURNISSEUR";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
