/*
 * A modal dialog that gathers a billing name, two address lines and a date; the caller reads _nom,
 * _adr1, _adr2 and _date after an OK result. ok_button_Click is the only path to OK: it needs a
 * non-blank name, trims each text and copies the picker's date. Enter triggers it through
 * AcceptButton. Escape or Annuler close with Cancel through CancelButton, which leaves the fields
 * at their starting values, with _date still the date passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Demande le nom et l'adresse (deux lignes) à porter sur une facture, et sa date : _nom,
    /// _adr1, _adr2, _date. Les longueurs données bornent la saisie ; le nom est obligatoire.
    /// </summary>
    public class Form_demande_nom_adresse_date : Form
    {
        public string _nom = "";
        public string _adr1 = "";
        public string _adr2 = "";
        public DateTime _date;
        private Label nom_label;
        private TextBox nom_textBox;
        private Label adr_label;
        private TextBox adr1_textBox;
        private TextBox adr2_textBox;
        private Label date_label;
        private DateTimePicker date_dateTimePicker;
        private Button ok_button;
        private Button annuler_button;

        /// <summary>
        /// Longueurs ordinaires : 40 pour le nom et la seconde ligne d'adresse, 50 pour la première.
        /// </summary>
        public Form_demande_nom_adresse_date(bool est_fod, DateTime date)
            : this(est_fod, date, 40, 50, 40, true)
        {
        }

        /// <summary>
        /// afficher_date only hides the date controls; on OK, _date still takes the picker's value,
        /// which stays the given date.
        /// </summary>
        public Form_demande_nom_adresse_date(bool est_fod, DateTime date, int long_nom, int long_adr1, int long_adr2, bool afficher_date)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _date = date;
            date_dateTimePicker.Value = date;
            nom_textBox.MaxLength = long_nom;
            adr1_textBox.MaxLength = long_adr1;
            adr2_textBox.MaxLength = long_adr2;
            date_label.Visible = date_dateTimePicker.Visible = afficher_date;
            ActiveControl = nom_textBox;
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            if (nom_textBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Vous devez entrer le nom !");
                nom_textBox.Focus();
                return;
            }
            _nom = nom_textBox.Text.Trim();
            // The address lines are optional and may come back empty.
            _adr1 = adr1_textBox.Text.Trim();
            _adr2 = adr2_textBox.Text.Trim();
            _date = date_dateTimePicker.Value;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            nom_label = new Label();
            nom_textBox = new TextBox();
            adr_label = new Label();
            adr1_textBox = new TextBox();
            adr2_textBox = new TextBox();
            date_label = new Label();
            date_dateTimePicker = new DateTimePicker();
            ok_button = new Button();
            annuler_button = new Button();
            SuspendLayout();
            nom_label.Text = "Nom :";
            nom_label.Location = new Point(12, 15);
            nom_label.AutoSize = true;
            nom_textBox.Location = new Point(90, 12);
            nom_textBox.Size = new Size(320, 20);
            nom_textBox.Name = "nom_textBox";
            adr_label.Text = "Adresse :";
            adr_label.Location = new Point(12, 45);
            adr_label.AutoSize = true;
            adr1_textBox.Location = new Point(90, 42);
            adr1_textBox.Size = new Size(320, 20);
            adr1_textBox.Name = "adr1_textBox";
            adr2_textBox.Location = new Point(90, 68);
            adr2_textBox.Size = new Size(320, 20);
            adr2_textBox.Name = "adr2_textBox";
            date_label.Text = "Date :";
            date_label.Location = new Point(12, 101);
            date_label.AutoSize = true;
            date_dateTimePicker.Location = new Point(90, 98);
            date_dateTimePicker.Size = new Size(200, 20);
            date_dateTimePicker.Format = DateTimePickerFormat.Short;
            date_dateTimePicker.Name = "date_dateTimePicker";
            ok_button.Text = "OK";
            ok_button.Location = new Point(234, 132);
            ok_button.Size = new Size(85, 30);
            ok_button.Click += ok_button_Click;
            annuler_button.Text = "Annuler";
            annuler_button.Location = new Point(325, 132);
            annuler_button.Size = new Size(85, 30);
            annuler_button.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(424, 174);
            Controls.AddRange(new Control[] { nom_label, nom_textBox, adr_label, adr1_textBox, adr2_textBox, date_label, date_dateTimePicker, ok_button, annuler_button });
            AcceptButton = ok_button;
            CancelButton = annuler_button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NOM ET ADRESSE";
            Name = "Form_demande_nom_adresse_date";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
