/*
 * Checks the fields needed to enter a back-dated invoice or purchase order before the sale form
 * goes on. The checks run in order: the old date, then the old number, then a Yes/No confirmation.
 * The method returns true only when every check passes and the user answers Yes. Each failed check
 * shows a message, moves focus to the field at fault and returns false.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using System.Data.SqlClient;

using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;

using BraleZo.Data.Modele;

using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : Form
    {
        /// <summary>
        /// fac only changes the wording of the messages (invoice when true, purchase order when
        /// false); both document kinds get the same checks.
        /// </summary>
        private bool VerifAncien(bool fac)
        {
            try
            {
                // Only the date part is compared, so today at any hour or any later date is
                // rejected, while yesterday passes.
                if (this.ancienne_date_ultraDateTimeEditor2.DateTime.Date >= DateTime.Today)
                {
                    MessageBox.Show("Vous êtes sur le point de saisir un ancien document avec la date du jour !!!\nVous devez entrer l'ancienne date");
                    this.ancienne_date_ultraDateTimeEditor2.Focus();
                    return false;
                }
                // A number made only of spaces counts as empty; no other format check is made on
                // it.
                if (this.anc_num_bc_textBox1.Text.Trim().Length == 0)
                {
                    if (fac)
                    {
                        MessageBox.Show("Vous êtes sur le point de saisir une ancienne facture !!!\nVous devez entrer l'ancien numéro de facture ");
                    }
                    else
                    {
                        MessageBox.Show("Vous êtes sur le point de saisir un ancien bon de commande  !!!\nVous devez entrer l'ancien numéro de bon de commande ");
                    }
                    this.anc_num_bc_textBox1.Focus();
                    return false;
                }
                // The prompt shows the number untrimmed and the date in the current culture's
                // short format; answering No returns false.
                if (fac)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir saisir la facture n° " + this.anc_num_bc_textBox1.Text + "\n en date du " + this.ancienne_date_ultraDateTimeEditor2.DateTime.ToShortDateString() + " ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    return false;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir saisir le bon de commande n° " + this.anc_num_bc_textBox1.Text + "\n en date du " + this.ancienne_date_ultraDateTimeEditor2.DateTime.ToShortDateString() + " ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is logged with the current company name and Program.maj, then
                // treated as a failed check, so the caller gets false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
