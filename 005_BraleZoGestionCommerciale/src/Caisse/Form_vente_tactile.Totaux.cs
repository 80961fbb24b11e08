/*
 * Part of the touch-screen sales form that works on the sale grid's totals. It sums each row's
 * "Montant" cell into the total label, asks for a discount type on a row, and opens a sales view
 * dialog. Calculer_total renumbers the rows, writes the total, then refreshes the customer
 * balance, the vehicle balance and the display, in that order. Each method catches its own
 * exceptions and reports them with the company name and version.
 */
using BraleZo;
using BraleZo.GestionCommerciale;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Cashlogy;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        #region Methodes

        /// <summary>
        /// commission de remise
        /// </summary>
        private void Menu_comm_remise(int index)
        {
            try
            {
                // The prompt runs only when _comm_remise is set and no customer (cli) is selected.
                if (_comm_remise && cli == null)
                {
                    // A row whose divers tag equals _solde is skipped. A null tag still gets the
                    // prompt.
                    if (vente_ultraGrid.Rows[index].Cells["divers"].Tag == null || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() != _solde)
                    {
                        remise.Form_choix_remise frm = new remise.Form_choix_remise(true);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.Rows[index].Cells["divers"].Value = frm._lib_remise;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez choisir un type de remise !");
                            // Cancelling calls this method again, so the dialog repeats until a
                            // choice is confirmed. Each cancel adds a stack frame.
                            this.Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + _version);
            }
        }
        /// <summary>
        /// calcul grille
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                decimal total = 0;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Rows are renumbered from 1 on every recalculation, so deleted rows leave no
                    // gaps.
                    row.Cells["ligne"].Value = row.Index + 1;
                    // Null or blank amounts are skipped, so amounts 10.5, blank and 4 give
                    // "14.50". Non-numeric text throws into the catch before the label is written.
                    if (row.Cells["Montant"].Value != null && row.Cells["Montant"].Value.ToString().Trim() != "")
                    {
                        total = total + Convert.ToDecimal(row.Cells["Montant"].Value.ToString());
                    }
                }
                total_ultraLabel.Text = total.ToString("0.00");
                Calcul_solde_cli();
                Calcul_solde_vehicule();
                Afficher("ligne");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + _version);
            }
        }

        /// <summary>
        /// Visualiser les ventes
        /// </summary>
        private void Visu_ventes()
        {
            try
            {
                // Class_params._reglement decides which of the two dialogs is shown modally.
                if (Class_params._reglement)
                {
                    this.visu_2.ShowDialog();
                }
                else
                {
                    this.visu.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + _version);
            }
        }
        #endregion
    }
}
