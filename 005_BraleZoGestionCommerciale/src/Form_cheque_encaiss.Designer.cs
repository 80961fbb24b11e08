namespace BraleZo.GestionCommerciale
{
    partial class Form_cheque_encaiss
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
            this.nom_label = new System.Windows.Forms.Label();
            this.nom_textBox = new System.Windows.Forms.TextBox();
            this.banq_label = new System.Windows.Forms.Label();
            this.banq_textBox = new System.Windows.Forms.TextBox();
            this.num_label = new System.Windows.Forms.Label();
            this.num_textBox = new System.Windows.Forms.TextBox();
            this.echeance_label = new System.Windows.Forms.Label();
            this.echeance_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.montant_label = new System.Windows.Forms.Label();
            this.montant_textBox = new System.Windows.Forms.TextBox();
            this.echange_checkBox = new System.Windows.Forms.CheckBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.annuler_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nom_label
            // 
            this.nom_label.Location = new System.Drawing.Point(12, 15);
            this.nom_label.Size = new System.Drawing.Size(100, 20);
            this.nom_label.Text = "Nom";
            // 
            // nom_textBox
            // 
            this.nom_textBox.Location = new System.Drawing.Point(120, 12);
            this.nom_textBox.Name = "nom_textBox";
            this.nom_textBox.Size = new System.Drawing.Size(220, 20);
            this.nom_textBox.TabIndex = 0;
            // 
            // banq_label
            // 
            this.banq_label.Location = new System.Drawing.Point(12, 41);
            this.banq_label.Size = new System.Drawing.Size(100, 20);
            this.banq_label.Text = "Banque";
            // 
            // banq_textBox
            // 
            this.banq_textBox.Location = new System.Drawing.Point(120, 38);
            this.banq_textBox.Name = "banq_textBox";
            this.banq_textBox.Size = new System.Drawing.Size(220, 20);
            this.banq_textBox.TabIndex = 1;
            // 
            // num_label
            // 
            this.num_label.Location = new System.Drawing.Point(12, 67);
            this.num_label.Size = new System.Drawing.Size(100, 20);
            this.num_label.Text = "N° chèque";
            // 
            // num_textBox
            // 
            this.num_textBox.Location = new System.Drawing.Point(120, 64);
            this.num_textBox.Name = "num_textBox";
            this.num_textBox.Size = new System.Drawing.Size(220, 20);
            this.num_textBox.TabIndex = 2;
            // 
            // echeance_label
            // 
            this.echeance_label.Location = new System.Drawing.Point(12, 93);
            this.echeance_label.Size = new System.Drawing.Size(100, 20);
            this.echeance_label.Text = "Echéance";
            // 
            // echeance_dateTimePicker
            // 
            this.echeance_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.echeance_dateTimePicker.Location = new System.Drawing.Point(120, 90);
            this.echeance_dateTimePicker.Name = "echeance_dateTimePicker";
            this.echeance_dateTimePicker.Size = new System.Drawing.Size(120, 20);
            this.echeance_dateTimePicker.TabIndex = 3;
            // 
            // montant_label
            // 
            this.montant_label.Location = new System.Drawing.Point(12, 119);
            this.montant_label.Size = new System.Drawing.Size(100, 20);
            this.montant_label.Text = "Montant";
            // 
            // montant_textBox
            // 
            this.montant_textBox.Location = new System.Drawing.Point(120, 116);
            this.montant_textBox.Name = "montant_textBox";
            this.montant_textBox.Size = new System.Drawing.Size(120, 20);
            this.montant_textBox.TabIndex = 4;
            // 
            // echange_checkBox
            // 
            this.echange_checkBox.Location = new System.Drawing.Point(120, 142);
            this.echange_checkBox.Name = "echange_checkBox";
            this.echange_checkBox.Size = new System.Drawing.Size(220, 20);
            this.echange_checkBox.TabIndex = 5;
            this.echange_checkBox.Text = "Chèque à échanger";
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(184, 172);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 25);
            this.ok_button.TabIndex = 6;
            this.ok_button.Text = "OK";
            this.ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // annuler_button
            // 
            this.annuler_button.Location = new System.Drawing.Point(265, 172);
            this.annuler_button.Name = "annuler_button";
            this.annuler_button.Size = new System.Drawing.Size(75, 25);
            this.annuler_button.TabIndex = 7;
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Click += new System.EventHandler(this.Annuler_button_Click);
            // 
            // Form_cheque_encaiss
            // 
            this.AcceptButton = this.ok_button;
            this.CancelButton = this.annuler_button;
            this.ClientSize = new System.Drawing.Size(354, 209);
            this.Controls.Add(this.nom_label);
            this.Controls.Add(this.nom_textBox);
            this.Controls.Add(this.banq_label);
            this.Controls.Add(this.banq_textBox);
            this.Controls.Add(this.num_label);
            this.Controls.Add(this.num_textBox);
            this.Controls.Add(this.echeance_label);
            this.Controls.Add(this.echeance_dateTimePicker);
            this.Controls.Add(this.montant_label);
            this.Controls.Add(this.montant_textBox);
            this.Controls.Add(this.echange_checkBox);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.annuler_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_cheque_encaiss";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CHEQUE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nom_label;
        private System.Windows.Forms.TextBox nom_textBox;
        private System.Windows.Forms.Label banq_label;
        private System.Windows.Forms.TextBox banq_textBox;
        private System.Windows.Forms.Label num_label;
        private System.Windows.Forms.TextBox num_textBox;
        private System.Windows.Forms.Label echeance_label;
        private System.Windows.Forms.DateTimePicker echeance_dateTimePicker;
        private System.Windows.Forms.Label montant_label;
        private System.Windows.Forms.TextBox montant_textBox;
        private System.Windows.Forms.CheckBox echange_checkBox;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button annuler_button;
    }
}
