using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Fenêtre de remise de la vente : montre le montant, le prix de revient TTC et le montant
    /// remisé qui résulte de la remise saisie (en % ou en montant), en rouge sous le prix de
    /// revient. OK écrit la remise dans la grille (Appliquer), Annuler ferme.
    /// </summary>
    public partial class Form_remise_base : Form
    {
        protected decimal revient;
        protected decimal montant;

        protected Form_remise_base(decimal revient, decimal montant)
        {
            InitializeComponent();
            this.revient = revient;
            this.montant = montant;
            montant_label.Text = "Montant : " + montant.ToString("0.00");
            revient_label.Text = "Prix de revient TTC : " + revient.ToString("0.00");
            Calculer();
        }

        /// <summary>
        /// Montant après la remise saisie ; faux si elle ne se lit pas.
        /// </summary>
        protected virtual bool LireRemise(out decimal net)
        {
            net = montant;
            return true;
        }

        /// <summary>
        /// Écrit la remise saisie (lisible) dans la grille de la vente.
        /// </summary>
        protected virtual void Appliquer()
        {
        }

        void Calculer()
        {
            decimal net;
            if (!LireRemise(out net))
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
                decimal net;
                if (!LireRemise(out net))
                {
                    MessageBox.Show("Remise incorrecte");
                    return;
                }
                Appliquer();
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
