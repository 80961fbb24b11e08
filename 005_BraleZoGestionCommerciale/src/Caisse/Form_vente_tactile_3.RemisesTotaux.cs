/*
 * Handles line discounts and the ticket total for the touch-screen sales grid. CalculRemise
 * applies a typed discount code (percentage or fixed amount) to the active row's Montant.
 * Calculer_remise works the other way: it derives the percentage from an edited Montant. Both
 * record the discount amount in mt_remise and share the _calc_rem flag, so a call made while
 * another is running does nothing. For "vetement" companies with no client selected, both then ask
 * for a discount type through Menu_comm_remise. Calculer_total sums Montant, renumbers lines and
 * refreshes the total, the second screen and the balances.
 */
#region using

using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Net.Mail;
using BraleZo.Printings;
using System.Data.SqlClient;
using BraleZo.BD;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using WacomSignature;
using Zen.Barcode;
using BraleZo.Variables;
using BraleZo.Cashlogy;
using Infragistics.Win.Misc;
using BraleZo.Outils;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

#endregion

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        #region Calculer remise par codification
        /// <summary>
        /// Turns the discount code rem into a new Montant for the active row. It does nothing while
        /// _calc_rem is false.
        /// </summary>
        private void CalculRemise(string rem)
        {
            if (_calc_rem == true)
            {
                try
                {
                    _calc_rem = false;

                    // An empty code leaves the row untouched, and the finally block still restores
                    // _calc_rem.
                    if (rem.Trim() == "")
                    { return; }
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != System.DBNull.Value && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        if (rem.Contains("%") == true)
                        {
                            // Percentage branch. With PU 10, Qté 3 and "10%", the amount is 30 *
                            // (100 - 10) / 100 = 27.00 before Class_params.Arrondir. A percentage
                            // that fails to convert is swallowed here, leaving Montant unchanged.
                            string taux = rem.Replace("%", "");
                            try
                            {
                                decimal taux_dec = System.Convert.ToDecimal(taux);
                                decimal the_result = Class_params.Arrondir(Math.Round(System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100 - taux_dec) / 100, 2, MidpointRounding.AwayFromZero));
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = the_result;
                            }
                            catch (Exception) { }
                        }
                        else if (rem.Contains("€") == false)
                        {
                            // A code with neither "%" nor "€" is read as a fixed amount taken off
                            // the line: PU 10, Qté 3 and "5" give 25.00. A code containing "€"
                            // reaches neither branch, so Montant keeps its value.
                            decimal taux_dec = System.Convert.ToDecimal(rem);
                            decimal the_result = Math.Round(System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - taux_dec, 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = the_result;
                        }
                        decimal mt_total_ht = Math.Round(System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        // mt_remise is only written when Montant differs from Qté × PU and that
                        // product is non-zero. For the 27.00 example it becomes 30 - 27 = 3.
                        if (mt_total_ht != System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value) && mt_total_ht != 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = mt_total_ht - System.Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value);
                        }
                        if (Class_societe._type_societe == "vetement" && cli == null)
                        { Menu_comm_remise(vente_ultraGrid.ActiveRow.Index); }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // The row index is added to the error report so the failing grid line can be
                    // identified.
                    ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return;
                }
                finally
                { _calc_rem = true; }
            }
        }

        #endregion
        #region calculer_remise
        /// <summary>
        /// Back-computes the percentage shown in Remise from the row's Montant. It is guarded by
        /// the same _calc_rem flag as CalculRemise.
        /// </summary>
        private void Calculer_remise(int index)
        {
            try
            {
                if (_calc_rem == true)
                {
                    _calc_rem = false;
                    decimal total_ht = Math.Round(
                        System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) *
                        System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value),
                        2, MidpointRounding.AwayFromZero);
                    // The total_ht != 0 test keeps the division below from dividing by zero. An
                    // unchanged Montant means there is no discount to record.
                    if (total_ht != System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) && total_ht != 0)
                    {
                        // With Qté 3, PU 10 and Montant 27: 100 - 27 * 100 / 30 = 10.0000, stored
                        // as "10.00%", and mt_remise becomes 3.
                        decimal remise = Math.Round(100 -
                            System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) * 100 / total_ht,
                            4, MidpointRounding.AwayFromZero);
                        vente_ultraGrid.Rows[index].Cells["Remise"].Value = remise.ToString("0.00") + "%";
                        vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = total_ht - System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value);
                        // menu commercial remise
                        if (Class_societe._type_societe == "vetement" && cli == null)
                        { Menu_comm_remise(index); }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            { _calc_rem = true; }
        }
        /// <summary>
        /// Forces a discount type to be picked for the row and writes its label into the divers
        /// cell. It is skipped when _comm_remise is false, when a client is selected, or when the
        /// divers Tag equals _solde.
        /// </summary>
        private void Menu_comm_remise(int index)
        {
            try
            {
                if (_comm_remise == true)
                {
                    if (cli == null)
                    {
                        if (vente_ultraGrid.Rows[index].Cells["divers"].Tag == null || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() != _solde)
                        {
                            remise.Form_choix_remise frm = new remise.Form_choix_remise(true);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.Rows[index].Cells["divers"].Value = frm._lib_remise;
                            }
                            else
                            {
                                // Cancelling the dialog reopens it through a recursive call, so
                                // the user cannot leave without choosing.
                                MessageBox.Show("Vous devez choisir un type de remise !");
                                Menu_comm_remise(index);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
        #region calculer total
        /// <summary>
        /// Recomputes the ticket total from every row's Montant and then refreshes the dependent
        /// displays in a fixed order.
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                decimal total = 0;
                foreach (UltraGridRow li in vente_ultraGrid.Rows)
                {
                    // Renumbers each line from 1 on each pass, so numbering stays continuous after
                    // rows are removed.
                    li.Cells["ligne"].Value = li.Index + 1;
                    // Rows with a null or blank Montant are left out of the sum rather than
                    // causing a conversion error.
                    if (li.Cells["Montant"].Value != null && li.Cells["Montant"].Value.ToString().Trim() != "")
                    {
                        total = total + System.Convert.ToDecimal(li.Cells["Montant"].Value.ToString());
                    }
                }
                total_ultraLabel.Text = total.ToString("0.00");

                // affichage du total au client
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.SetTotal(total.ToString("0.00"));
                }
                // The client and vehicle balances are recalculated after the new total is shown,
                // followed by Afficher("ligne").
                Calcul_solde_cli();
                
                Calcul_solde_vehicule();

                Afficher("ligne");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
        #region visu ventes
        private void Visu_ventes()
        {
            try
            {
                // Class_params._reglement selects which sales view dialog opens: visu_2 when true,
                // otherwise visu.
                if (Class_params._reglement == true)
                { visu_2.ShowDialog(); }
                else
                { visu.ShowDialog(); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
