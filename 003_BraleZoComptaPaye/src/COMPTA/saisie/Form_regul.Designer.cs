namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    partial class Form_regul
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label compte_label;
        private System.Windows.Forms.Label date_label;
        private System.Windows.Forms.DateTimePicker date_dateTimePicker;
        private System.Windows.Forms.Label montant_label;
        private System.Windows.Forms.TextBox montant_textBox;
        private System.Windows.Forms.ComboBox sens_comboBox;
        private System.Windows.Forms.Label lib_label;
        private System.Windows.Forms.TextBox lib_textBox;
        private System.Windows.Forms.Label contrepartie_label;
        private System.Windows.Forms.TextBox contrepartie_textBox;
        private System.Windows.Forms.Button contrepartie_button;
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
            this.compte_label = new System.Windows.Forms.Label();
            this.date_label = new System.Windows.Forms.Label();
            this.date_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.montant_label = new System.Windows.Forms.Label();
            this.montant_textBox = new System.Windows.Forms.TextBox();
            this.sens_comboBox = new System.Windows.Forms.ComboBox();
            this.lib_label = new System.Windows.Forms.Label();
            this.lib_textBox = new System.Windows.Forms.TextBox();
            this.contrepartie_label = new System.Windows.Forms.Label();
            this.contrepartie_textBox = new System.Windows.Forms.TextBox();
            this.contrepartie_button = new System.Windows.Forms.Button();
            this.ok_button = new System.Windows.Forms.Button();
            this.annuler_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.compte_label.Location = new System.Drawing.Point(12, 12);
            this.compte_label.Size = new System.Drawing.Size(300, 20);
            this.date_label.Location = new System.Drawing.Point(12, 42);
            this.date_label.Size = new System.Drawing.Size(90, 20);
            this.date_label.Text = "Date";
            this.date_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_dateTimePicker.Location = new System.Drawing.Point(110, 40);
            this.date_dateTimePicker.Size = new System.Drawing.Size(110, 20);
            this.montant_label.Location = new System.Drawing.Point(12, 72);
            this.montant_label.Size = new System.Drawing.Size(90, 20);
            this.montant_label.Text = "Montant";
            this.montant_textBox.Location = new System.Drawing.Point(110, 70);
            this.montant_textBox.Size = new System.Drawing.Size(110, 20);
            this.sens_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sens_comboBox.Items.AddRange(new object[] { "Débit", "Crédit" });
            this.sens_comboBox.Location = new System.Drawing.Point(230, 70);
            this.sens_comboBox.Size = new System.Drawing.Size(90, 21);
            this.lib_label.Location = new System.Drawing.Point(12, 102);
            this.lib_label.Size = new System.Drawing.Size(90, 20);
            this.lib_label.Text = "Libellé";
            this.lib_textBox.Location = new System.Drawing.Point(110, 100);
            this.lib_textBox.MaxLength = 30;
            this.lib_textBox.Size = new System.Drawing.Size(210, 20);
            this.contrepartie_label.Location = new System.Drawing.Point(12, 132);
            this.contrepartie_label.Size = new System.Drawing.Size(90, 20);
            this.contrepartie_label.Text = "Contrepartie";
            this.contrepartie_textBox.Location = new System.Drawing.Point(110, 130);
            this.contrepartie_textBox.Size = new System.Drawing.Size(110, 20);
            this.contrepartie_button.Location = new System.Drawing.Point(230, 128);
            this.contrepartie_button.Size = new System.Drawing.Size(90, 24);
            this.contrepartie_button.Text = "Plan...";
            this.contrepartie_button.Click += new System.EventHandler(this.Contrepartie_button_Click);
            this.ok_button.Location = new System.Drawing.Point(150, 166);
            this.ok_button.Size = new System.Drawing.Size(80, 26);
            this.ok_button.Text = "Enregistrer";
            this.ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            this.annuler_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annuler_button.Location = new System.Drawing.Point(240, 166);
            this.annuler_button.Size = new System.Drawing.Size(80, 26);
            this.annuler_button.Text = "Annuler";
            this.CancelButton = this.annuler_button;
            this.ClientSize = new System.Drawing.Size(334, 204);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.compte_label, this.date_label, this.date_dateTimePicker, this.montant_label, this.montant_textBox, this.sens_comboBox, this.lib_label, this.lib_textBox, this.contrepartie_label, this.contrepartie_textBox, this.contrepartie_button, this.ok_button, this.annuler_button });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_regul";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REGULARISATION";
            this.ResumeLayout(false);
        }
    }
}
