/*
 * Lets the user pick a month and a year, and optionally a day. Valider returns the choice in _date
 * and sets DialogResult to OK. The month list and the year start on the previous month. Maj_jours
 * keeps the day field's maximum and value equal to that month's length whenever the month or the
 * year changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Choix d'un mois (mois et année) : _date est le dernier jour du mois choisi (date de fin de
    /// mois des états de stock). Avec un jour au choix (constructeur à vrai), le jour du mois peut
    /// aussi être donné, par défaut le dernier.
    /// </summary>
    public class Form_choix_mois : Form
    {
        /// <summary>
        /// Stays today's date if the dialog is cancelled.
        /// </summary>
        public DateTime _date = DateTime.Today;
        private readonly bool _jour;

        private Label mois_label;
        private ComboBox mois_comboBox;
        private NumericUpDown annee_numericUpDown;
        private Label jour_label;
        private NumericUpDown jour_numericUpDown;
        private Button valider_button;
        private Button annuler_button;

        public Form_choix_mois(bool jour)
        {
            _jour = jour;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Previous month: in January this gives December of the year before.
            DateTime precedent = DateTime.Today.AddMonths(-1);
            for (int m = 1; m <= 12; m++)
                mois_comboBox.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m).ToUpper());
            mois_comboBox.SelectedIndex = precedent.Month - 1;
            annee_numericUpDown.Value = precedent.Year;
            jour_label.Visible = _jour;
            jour_numericUpDown.Visible = _jour;
            Maj_jours();
        }

        private void Maj_jours()
        {
            // DaysInMonth accounts for leap years, so February of a leap year gives 29. Maximum is
            // set before Value so the new value is always in range.
            int max = DateTime.DaysInMonth((int)annee_numericUpDown.Value, mois_comboBox.SelectedIndex + 1);
            jour_numericUpDown.Maximum = max;
            jour_numericUpDown.Value = max;
        }

        private void Valider()
        {
            int annee = (int)annee_numericUpDown.Value;
            int mois = mois_comboBox.SelectedIndex + 1;
            // Without the day field the month's last day is used, so a June choice gives the 30th.
            int jour = _jour ? (int)jour_numericUpDown.Value : DateTime.DaysInMonth(annee, mois);
            _date = new DateTime(annee, mois, jour);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.mois_label = new Label();
            this.mois_comboBox = new ComboBox();
            this.annee_numericUpDown = new NumericUpDown();
            this.jour_label = new Label();
            this.jour_numericUpDown = new NumericUpDown();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.annee_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_numericUpDown)).BeginInit();
            this.SuspendLayout();
            this.mois_label.Location = new Point(12, 18);
            this.mois_label.Size = new Size(60, 20);
            this.mois_label.Text = "Mois :";
            this.mois_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mois_comboBox.Location = new Point(78, 15);
            this.mois_comboBox.Size = new Size(140, 21);
            this.mois_comboBox.SelectedIndexChanged += (s, e) => { if (mois_comboBox.SelectedIndex >= 0) Maj_jours(); };
            this.annee_numericUpDown.Location = new Point(228, 15);
            this.annee_numericUpDown.Minimum = 2000;
            this.annee_numericUpDown.Maximum = 2100;
            this.annee_numericUpDown.Size = new Size(70, 20);
            this.annee_numericUpDown.ValueChanged += (s, e) => { if (mois_comboBox.SelectedIndex >= 0) Maj_jours(); };
            this.jour_label.Location = new Point(12, 52);
            this.jour_label.Size = new Size(60, 20);
            this.jour_label.Text = "Jour :";
            this.jour_numericUpDown.Location = new Point(78, 49);
            this.jour_numericUpDown.Minimum = 1;
            this.jour_numericUpDown.Size = new Size(60, 20);
            this.valider_button.Location = new Point(118, 88);
            this.valider_button.Size = new Size(90, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.annuler_button.Location = new Point(214, 88);
            this.annuler_button.Size = new Size(90, 28);
            this.annuler_button.Text = "Annuler";
            this.AcceptButton = this.valider_button;
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(316, 128);
            this.Controls.Add(this.mois_label);
            this.Controls.Add(this.mois_comboBox);
            this.Controls.Add(this.annee_numericUpDown);
            this.Controls.Add(this.jour_label);
            this.Controls.Add(this.jour_numericUpDown);
            this.Controls.Add(this.valider_button);
            this.Controls.Add(this.annuler_button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CHOIX DU MOIS";
            ((System.ComponentModel.ISupportInitialize)(this.annee_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_numericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
