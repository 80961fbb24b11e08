/*
 * Collects one cheque's drawer, bank, number, due date, amount and exchange flag in a dialog. The
 * caller passes the amount, and optionally earlier values for the boxes. Ok_button_Click checks
 * the amount, copies the trimmed entries into the public fields and closes with OK. On Annuler the
 * fields keep the constructor amount and their defaults.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Saisie d'un chèque encaissé : tireur, banque, numéro, échéance, montant, et s'il est à
    /// échanger. Les valeurs se lisent après OK.
    /// </summary>
    public partial class Form_cheque_encaiss : Form
    {
        public string nom = "";
        public string banq = "";
        public string num_cheq = "";
        public DateTime echeance = DateTime.Today;
        public decimal montant;
        public bool echange;

        public Form_cheque_encaiss(decimal montant)
        {
            InitializeComponent();
            this.montant = montant;
            // The amount is shown with two decimals, so 12.5 appears as 12.50.
            montant_textBox.Text = montant.ToString("0.00");
            echeance_dateTimePicker.Value = DateTime.Today;
        }

        /// <summary>
        /// Les valeurs du chèque précédent (tireur, banque, numéro suivant) sont proposées.
        /// </summary>
        public Form_cheque_encaiss(decimal montant, string nom, string banq, string num_cheq) : this(montant)
        {
            // These only fill the boxes; the public nom, banq and num_cheq stay empty until OK.
            nom_textBox.Text = nom;
            banq_textBox.Text = banq;
            num_textBox.Text = num_cheq;
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            try
            {
                decimal mt;
                // An amount that does not parse keeps the dialog open and leaves every field
                // unchanged.
                if (!decimal.TryParse(montant_textBox.Text.Trim(), out mt))
                {
                    MessageBox.Show("Montant incorrect");
                    return;
                }
                nom = nom_textBox.Text.Trim();
                banq = banq_textBox.Text.Trim();
                num_cheq = num_textBox.Text.Trim();
                // Date drops any time part.
                echeance = echeance_dateTimePicker.Value.Date;
                montant = mt;
                echange = echange_checkBox.Checked;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Annuler_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
