using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Remise sur une ligne de vente : la remise saisie, en % (« 10% ») ou en montant, est écrite
    /// dans la cellule « Remise » de la ligne, dont la grille recalcule le montant. La fenêtre
    /// montre le montant de la ligne, son prix de revient TTC et le montant remisé qui en
    /// résulte, en rouge sous le prix de revient.
    /// </summary>
    public partial class Form_remise_article : Form
    {
        UltraGridCell cell;
        decimal revient;
        decimal montant;

        public Form_remise_article(ref UltraGridCell cell, decimal revient, decimal montant)
        {
            InitializeComponent();
            this.cell = cell;
            this.revient = revient;
            this.montant = montant;
            montant_label.Text = "Montant : " + montant.ToString("0.00");
            revient_label.Text = "Prix de revient TTC : " + revient.ToString("0.00");
            Calculer();
        }

        public Form_remise_article(ref UltraGridCell cell, decimal revient, decimal montant, string libelle) : this(ref cell, revient, montant)
        {
            Text = "REMISE : " + libelle.Trim();
        }

        /// <summary>
        /// Montant après la remise saisie ; -1 si elle ne se lit pas.
        /// </summary>
        decimal MontantRemise()
        {
            string rem = remise_textBox.Text.Trim().Replace(".", ",");
            decimal val;
            if (rem.Length == 0) return montant;
            if (rem.Contains("%"))
            {
                if (!decimal.TryParse(rem.Replace("%", ""), out val)) return -1;
                return Math.Round(montant * (100 - val) / 100, 2, MidpointRounding.AwayFromZero);
            }
            if (!decimal.TryParse(rem, out val)) return -1;
            return montant - val;
        }

        void Calculer()
        {
            decimal net = MontantRemise();
            if (net < 0)
            {
                net_label.Text = "Remise incorrecte";
                return;
            }
            net_label.Text = "Montant remisé : " + net.ToString("0.00");
            net_label.ForeColor = net < revient ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        private void Remise_textBox_TextChanged(object sender, EventArgs e)
        {
            Calculer();
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (MontantRemise() < 0)
                {
                    MessageBox.Show("Remise incorrecte");
                    return;
                }
                cell.Row.Activate();
                cell.Row.Cells["Remise"].Value = remise_textBox.Text.Trim();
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
