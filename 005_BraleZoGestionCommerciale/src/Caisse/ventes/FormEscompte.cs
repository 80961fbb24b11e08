/*
 * Modal dialog that reads a discount percentage from a masked numeric field and exposes it in the
 * public tauxEscompte field when it closes with OK. The OK button and Enter in the field share one
 * validation path. Escape, seen at form level through KeyPreview, closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormEscompte : Form
    {
        public decimal tauxEscompte = 0;

        public FormEscompte()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.ActiveControl = escompteultraMaskedEdit1;
            this.escompteultraMaskedEdit1.SelectAll();
        }

        private void valider()
        {
            try
            {
                // The field is assigned before any check, so after a refused confirmation or a
                // zero entry it still holds the typed value even though the form stays open.
                tauxEscompte = Convert.ToDecimal(escompteultraMaskedEdit1.Value);
                if (tauxEscompte > 5)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir appliquer un taux d'escompte supérieur à 5 % ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        escompteultraMaskedEdit1.Focus();
                        return;
                    }
                }
                // Zero or negative rates close nothing and show no message. For example, 7.5
                // closes only after a Yes, while 3 closes at once.
                if (tauxEscompte > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void escompteultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valider();
            }
        }

        private void FormEscompte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
