/*
 * Loads the sales of the current till into a grid, then annotates each row with a discount
 * percentage, a payment-mode colour, a customer label and a general-expense label where they
 * apply. Consecutive rows sharing the same date and delivery-note number are summed into a
 * subtotal written on the group's last row, and a grand total goes to a label. The period button
 * instead delegates loading to ChargerVentesPeriode, and a menu entry filters the bound rows down
 * to negative sales. Handlers report any exception through ClassErreur.Erreur, tagged with the
 * current company name and Program.maj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes : Form
    {
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the period load is caught below rather than reaching the UI
                // thread.
                ChargerVentesPeriode();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ToutesVentestoolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime d3;
                int c = 0;
                int n = 0;
                decimal tot = 0;
                // The grid is read right after this fill, so the empty check and the loop below
                // work on the freshly loaded rows of this till.
                this.vente_vetementTableAdapter.FillBycaisse(this.gestion_comm.vente_vetement, this.caisse);
                // Starting date for group detection; it makes the first row open a new group
                // unless its v_date is exactly this value.
                d3 = Convert.ToDateTime("01/01/1900");
                // Returning here also protects the final subtotal write after the loop, which
                // indexes the last row.
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de ventes enrégistrées ... ");
                    return;
                }
                decimal tot_gen = 0;
                foreach (UltraGridRow row in this.ultraGrid1.Rows)
                {
                    // la remise
                    decimal rem = Convert.ToDecimal(row.Cells["TTC"].Value);
                    // Amount before discount: the paid TTC plus the v_remise amount.
                    decimal rem_tot = Convert.ToDecimal(rem + Convert.ToDecimal(row.Cells["v_remise"].Value));
                    if (rem_tot > 0)
                    {
                        // Discount as a share of the pre-discount amount, e.g. TTC 90 and v_remise
                        // 10 give 90*100/100 = 90, so 100 - 90 = 10 and the cell shows "10.00%"; a
                        // zero result leaves the Remise cell untouched.
                        decimal rem100 = 100 - Math.Round(rem * 100 / rem_tot, 2, MidpointRounding.AwayFromZero);
                        if (rem100 != 0)
                        {
                            row.Cells["Remise"].Value = rem100.ToString("0.00") + "%";
                        }
                    }
                    // dern_vente_date only ever moves forward here, keeping the latest sale made
                    // by the logged-in user on this workstation.
                    if (Convert.ToDateTime(row.Cells["v_date"].Value) > dern_vente_date && Convert.ToInt32(row.Cells["v_util"].Value) == Class_user._id && Convert.ToInt32(row.Cells["v_poste"].Value) == Class_params.num_poste)
                    {
                        dern_vente_date = Convert.ToDateTime(row.Cells["v_date"].Value);
                    }
                    // A null payment mode is shaded light yellow, codes 2 to 8 each get their own
                    // colour, and any other code keeps the default appearance.
                    if (row.Cells["v_modp"].Value == DBNull.Value)
                    {
                        row.Appearance.BackColor = Color.FromArgb(255, 255, 128);
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "2")
                    {
                        row.Appearance.BackColor = Color.FromArgb(128, 255, 128);
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "3")
                    {
                        row.Appearance.BackColor = Color.Violet;
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "4")
                    {
                        row.Appearance.BackColor = Color.MediumSlateBlue;
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "5")
                    {
                        row.Appearance.BackColor = Color.CornflowerBlue;
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "6")
                    {
                        row.Appearance.BackColor = Color.LightCoral;
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "7")
                    {
                        row.Appearance.BackColor = Color.GreenYellow;
                    }
                    else if (row.Cells["v_modp"].Value.ToString() == "8")
                    {
                        row.Appearance.BackColor = Color.LightGray;
                    }

                    // n is this row's delivery-note number, 0 when none, and is compared with the
                    // current group's number c below.
                    if (row.Cells["v_bl"].Value != null && row.Cells["v_bl"].Value != DBNull.Value)
                    {
                        n = Convert.ToInt32(row.Cells["v_bl"].Value);
                    }
                    else
                    {
                        n = 0;
                    }

                    // A non-blank v_divers label is preferred only when a client is also present;
                    // otherwise the trimmed client value is shown.
                    if (row.Cells["client"].Value != DBNull.Value && row.Cells["v_divers"].Value != DBNull.Value && row.Cells["v_divers"].Value.ToString().Trim() != "")
                    {
                        row.Cells["divers"].Value = row.Cells["v_divers"].Value.ToString().Trim();
                    }
                    else
                    {
                        row.Cells["divers"].Value = row.Cells["client"].Value.ToString().Trim();
                    }


                    // Rows whose family exists in the famille table and that have no payment mode,
                    // delivery note or invoice are labelled as general expenses with the family's
                    // charge account; the gold colour replaces the yellow set above for the null
                    // payment mode.
                    if (Class_params.data.gestion_comm1.famille.Select("fam_id=" + row.Cells["v_famille"].Value.ToString()).Length > 0
                        && row.Cells["v_modp"].Value == DBNull.Value
                        && row.Cells["v_bl"].Value == DBNull.Value
                        && row.Cells["v_fac"].Value == DBNull.Value)
                    {
                        row.Cells["mr_libelle"].Value = "FRAIS GENERAUX ("
                            + Class_params.data.gestion_comm1.famille.Select("fam_id=" + row.Cells["v_famille"].Value.ToString())[0]["fam_poste_charge"].ToString()
                            + ")";
                        row.Appearance.BackColor = Color.Gold;
                    }


                    // A change of exact date-time or of delivery-note number closes the running
                    // group, e.g. rows (D, 5, 10), (D, 5, 20), (D, 6, 7) put "30.00" on the second
                    // row and start a new total of 7.
                    if (d3 != Convert.ToDateTime(row.Cells["v_date"].Value) || c != n)
                    {
                        // The first row has no previous row to receive a subtotal.
                        if (row.Index > 0)
                        {
                            this.ultraGrid1.Rows[row.Index - 1].Cells["Total"].Value = tot.ToString("0.00");
                        }

                        d3 = Convert.ToDateTime(row.Cells["v_date"].Value);

                        if (row.Cells["v_bl"].Value != null && row.Cells["v_bl"].Value != DBNull.Value)
                        {
                            c = Convert.ToInt32(row.Cells["v_bl"].Value);
                        }
                        else
                        {
                            c = 0;
                        }

                        tot = Convert.ToDecimal(row.Cells["TTC"].Value);
                    }
                    else
                    {
                        tot = tot + Convert.ToDecimal(row.Cells["TTC"].Value);
                    }
                    // The grand total adds every row's TTC regardless of grouping.
                    tot_gen = tot_gen + Convert.ToDecimal(row.Cells["TTC"].Value);
                }
                // The last group is never closed inside the loop, so its subtotal is written here.
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Total"].Value = tot.ToString("0.00");
                tot_ultraLabel2.Text = tot_gen.ToString("0.00");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

        }

        private void NeVoirQueLesVentesNégativesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows with a negative quantity or negative pre-tax amount stay visible until
                // the filter is changed.
                this.ventevetementBindingSource.Filter = "v_qte<0 or v_ht<0";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
