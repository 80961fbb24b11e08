/*
 * Recomputes the amounts and discounts of the lines in a touch-screen sale grid and totals the
 * sale. CalculRemise starts from a discount typed in the Remise column and rewrites Montant and
 * mt_remise; Calculer_remise goes the other way, turning an edited Montant into a percentage. Both
 * use the shared _calc_rem flag as a re-entry guard: they clear it while they write cells and set
 * it again in finally. For a "vetement" company with no cli, both then call Menu_comm_remise to
 * make the user pick a discount type. Calculer_total sums every row and refreshes the labels, the
 * second screen and the balances.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using System.Net.Http;
using System.Security.Cryptography;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        #region Evenements
        /// <summary>
        /// Calcul de la remise et du montant en fonction de la remise mise à jour dans la colonne Remise de la grille
        /// </summary>
        /// <param name="rem">Remise</param>
        private void CalculRemise(string rem)
        {
            // When _calc_rem is false, another discount update is already writing cells, so this
            // call does nothing.
            if (_calc_rem)
            {
                try
                {
                    _calc_rem = false;
                    // A blank discount returns here, and the finally block still sets the guard
                    // back to true.
                    if (rem.Trim() == "") return;
                    if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != System.DBNull.Value &&
                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        if (rem.Contains("%"))
                        {
                            // Example: "10%" with PU 12.50 and Qté 2 gives 25.00 * 90 / 100 =
                            // 22.50, rounded to two places and then passed to
                            // Class_params.Arrondir. If the number can't be parsed, the inner
                            // catch swallows it and Montant stays as it was.
                            string val = rem.Replace("%", "");
                            try
                            {
                                //controle si chiffre bien écrie
                                decimal chiffre = Convert.ToDecimal(val);
                                //recalcul du montant de la ligne en fonction du pourcentage
                                decimal mt = Class_params.Arrondir(Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value) *
                                    Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100 - chiffre) / 100, 2, MidpointRounding.AwayFromZero));
                                //on arrondit en fonction des paramètres de la caisse 5 ou 2 chiffres après la virgule 
                                this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = mt;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (!rem.Contains("€"))
                        {
                            // Any text without "%" or "€" counts as a flat amount. Example: "3"
                            // with PU 12.50 and Qté 2 gives 22.00. This branch skips Arrondir, and
                            // a parse failure goes to the outer catch, so mt_remise is not
                            // updated. Text that contains "€" leaves Montant as it is.
                            decimal chiffre = Convert.ToDecimal(rem);
                            decimal mt = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value) *
                                Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - chiffre, 2, MidpointRounding.AwayFromZero);
                            this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = mt;
                        }

                        // The gross line value before any discount, used to derive mt_remise.
                        decimal total = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) *
                            Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        // mt_remise is written whenever the gross total is non-zero (zero when
                        // the line has no discount); otherwise the previous mt_remise is left
                        // untouched.
                        if (total != 0)
                        {
                            // Example: gross 25.00 minus Montant 22.50 stores 2.50.
                            this.vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = total - Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value);
                        }

                        if (Class_societe._type_societe == "vetement" && cli == null)
                        {
                            Menu_comm_remise(vente_ultraGrid.ActiveRow.Index);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The logged message includes the active row index to locate the faulty line.
                    ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    _calc_rem = true;
                }
            }
        }

        /// <summary>
        /// Calcul de la remise en fonction de la modification du montant dans la grille
        /// </summary>
        /// <param name="index">Index ligne</param>
        private void Calculer_remise(int index)
        {
            try
            {
                if (_calc_rem)
                {
                    // Cleared so that the Remise and mt_remise cells written below don't start
                    // another discount calculation.
                    _calc_rem = false;
                    decimal total = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[index].Cells["Qté"].Value) *
                        Convert.ToDecimal(this.vente_ultraGrid.Rows[index].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                    // Only a Montant that differs from the gross value is treated as a discount,
                    // and a zero gross is excluded so the division below can't fail.
                    if (total != Convert.ToDecimal(this.vente_ultraGrid.Rows[index].Cells["Montant"].Value) && total != 0)
                    {
                        // Example: gross 25.00 and Montant 20.00 give 100 - 2000 / 25 = 20.0000,
                        // shown as "20.00%". The value is kept to four places, then formatted to
                        // two.
                        decimal pourc = Math.Round(100 - Convert.ToDecimal(this.vente_ultraGrid.Rows[index].Cells["Montant"].Value) * 100 / total, 4, MidpointRounding.AwayFromZero);
                        //reformat
                        this.vente_ultraGrid.Rows[index].Cells["Remise"].Value = pourc.ToString("0.00") + "%";
                        // Keeps the discount amount in step with the new percentage, here 25.00 -
                        // 20.00 = 5.00.
                        this.vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = total - Convert.ToDecimal(this.vente_ultraGrid.Rows[index].Cells["Montant"].Value);
                        if (Class_societe._type_societe == "vetement" && cli == null)
                        {
                            Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                _calc_rem = true;
            }
        }

        /// <summary>
        /// Formulaire de choix d'une remise si on utilise cette fonction
        /// </summary>
        /// <param name="index">index ligne en cours</param>
        private void Menu_comm_remise(int index)
        {
            try
            {
                // _comm_remise turns this prompt on, and it applies only when no cli is set.
                if (_comm_remise && cli == null)
                {
                    // Rows whose divers tag equals _solde are left without a discount type.
                    if (this.vente_ultraGrid.Rows[index].Cells["divers"].Tag == null || this.vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() != _solde)
                    {
                        remise.Form_choix_remise choix_remise = new remise.Form_choix_remise(true);
                        if (choix_remise.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen discount label is written into the divers cell of that
                            // row.
                            this.vente_ultraGrid.Rows[index].Cells["divers"].Value = choix_remise._lib_remise;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez choisir un type de remise !");
                            // A cancelled dialog shows the message and calls this method again, so
                            // the dialog reopens until the user confirms a choice.
                            Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul du total de la vente, des qtité vendue
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                decimal total;
                total = 0;
                int qte = 0;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Renumbers the lines from 1 in grid order, so deleted rows leave no gaps.
                    row.Cells["ligne"].Value = row.Index + 1;
                    // Rows with an empty Montant add nothing to the total.
                    if (row.Cells["Montant"].Value != null && row.Cells["Montant"].Value.ToString().Trim() != "")
                    {
                        total += Convert.ToDecimal(row.Cells["Montant"].Value.ToString());
                    }
                    if (row.Cells["Qté"].Value != null && row.Cells["Qté"].Value.ToString().Trim() != "")
                    {
                        // A quantity with a comma, or an article whose art_type in the rech data
                        // set is "C", counts as one item. Example: Qté 2, Qté "1,5" and a type C
                        // article with Qté 3 give 2 + 1 + 1 = 4.
                        if (row.Cells["Qté"].Value.ToString().Contains(",") || rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                        {
                            qte += 1;
                        }
                        else
                        {
                            qte += Convert.ToInt32(row.Cells["Qté"].Value.ToString());
                        }
                    }
                }
                qte_ultraLabel.Text = qte.ToString();
                // The total is shown with two decimals, the same format sent to the second screen.
                total_ultraLabel.Text = total.ToString("0.00");
                // The second customer screen is optional, so it is updated only when present.
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.SetTotal(total.ToString("0.00"));
                }
                // The client and vehicle balances are recalculated after the labels, then the line
                // display is refreshed.
                Calcul_solde_cli();
                Calcul_solde_vehicule();
                Afficher("ligne");

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Liste des ventes en cours et derniers règlements pris sur le terminal
        /// </summary>
        private void Visu_ventes()
        {
            try
            {
                // Class_params._reglement decides which list is shown modally: visu_2 when it is
                // set, otherwise visu.
                if (Class_params._reglement)
                {
                    visu_2.ShowDialog();
                }
                else
                {
                    visu.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
