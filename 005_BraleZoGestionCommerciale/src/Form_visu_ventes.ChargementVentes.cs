/*
 * Loads the sales of a chosen date range into the grid, for one client when cli is positive or for
 * all clients otherwise. It then walks every grid row to fill the discount percentage, colour the
 * row by payment mode, fill the divers display column and tag general-expense lines. It also
 * writes a subtotal on the last row of each run of consecutive rows sharing a date and
 * delivery-note number, and sums a grand total. CalculerTotal recomputes that total over the rows
 * left visible by filtering. Choix_caisse picks a cash register through a dialog, and every caught
 * exception goes to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes : System.Windows.Forms.Form
    {
        private void ChargerVentesPeriode()
        {
            try
            {
                DateTime fete;
                DateTime jour;
                DateTime fin;
                int i;
                int blmem;
                decimal total;
                decimal total_gen;

                // The 1900 date and i = 0 open an empty group, so the first row, unless it has
                // exactly that date, starts a new group without writing a subtotal.
                fete = Convert.ToDateTime("01/01/1900");
                i = 0;
                blmem = 0;
                total = 0;
                jour = deb_ultraDateTimeEditor2.DateTime.Date;
                // The end date is pushed to the start of the next day so the range handed to the
                // fill methods covers the whole last day; the title subtracts that day again for
                // display.
                fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);

                // Client mode loads only that client's sales and hides the menu items that reverse
                // lines or change payment mode, register or sub-register.
                if (cli > 0)
                {
                    ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
                    vente_vetementTableAdapter.FillByClientPeriode(this.gestion_comm.vente_vetement, cli, jour, fin);

                    visu_fac_toolStripButton2.Visible = true;
                    contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
                    changerDeModeDeRèglementToolStripMenuItem.Visible = false;
                    changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
                    changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;

                    ventevetementBindingSource.Sort = "v_date desc";
                }
                else
                {
                    // All-clients mode also loads the period's command menus, settlements and tag
                    // transactions alongside the sales.
                    this.commande_menuTableAdapter.FillByPeriode(this.DataSet_menus.commande_menu, jour, fin);

                    if (Class_params._reglement)
                    {
                        visu_fac_toolStripButton2.Visible = true;
                        contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
                        changerDeModeDeRèglementToolStripMenuItem.Visible = false;
                        changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
                        changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
                    }
                    ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
                    vente_vetementTableAdapter.FillByPeriode(this.gestion_comm.vente_vetement, jour, fin);
                    reglementTableAdapter.FillByPeriode(this.gestion_comm.reglement, jour, fin);
                    transaction_tag_melverioTableAdapter.FillByPeriode(this.gestion_comm.transaction_tag_melverio, jour, fin);

                    // Users of level 3 or higher lose the column chooser.
                    if (BraleZo.Utilisateur.Class_user._niveau >= 3)
                    {
                        choixDesColonnesToolStripMenuItem.Visible = false;
                    }
                    ventevetementBindingSource.Sort = "v_date desc";
                }

                this.Text = "VISUALISATION DES VENTES DU " + jour.ToShortDateString() + " au " + fin.AddDays(-1).ToShortDateString() + " " + nom_cli;

                // With no rows the method stops here, so no totals are computed and the total
                // label keeps its previous text.
                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de ventes enrégistrées ... ");
                    return;
                }

                // initialiser les totaux
                total_gen = 0;
                for (int i_boucle_lignes = 0; i_boucle_lignes < ultraGrid1.Rows.Count; i_boucle_lignes++)
                {
                    decimal ttc = Convert.ToDecimal(ultraGrid1.Rows[i_boucle_lignes].Cells["TTC"].Value);

                    // Adding the discount amount back to TTC gives the price before discount; for
                    // TTC 80 and v_remise 20 this is 100, and the percentage becomes 100 - 80 =
                    // 20, shown as "20.00%".
                    decimal av_ttc = ttc + Convert.ToDecimal(ultraGrid1.Rows[i_boucle_lignes].Cells["v_remise"].Value);

                    // The positive check avoids dividing by zero, and a zero percentage leaves the
                    // Remise cell untouched.
                    if (av_ttc > 0)
                    {
                        decimal remise = 100 - Math.Round(ttc * 100 / av_ttc, 2, MidpointRounding.AwayFromZero);
                        if (remise != 0)
                        {
                            ultraGrid1.Rows[i_boucle_lignes].Cells["Remise"].Value = remise.ToString("0.00") + "%";
                        }
                    }
                    // dern_vente_date only moves forward, to the latest sale made by the current
                    // user on this station among the loaded rows.
                    if (Convert.ToDateTime(ultraGrid1.Rows[i_boucle_lignes].Cells["v_date"].Value) > dern_vente_date
                        && Convert.ToInt32(ultraGrid1.Rows[i_boucle_lignes].Cells["v_util"].Value) == BraleZo.Utilisateur.Class_user._id
                        && Convert.ToInt32(ultraGrid1.Rows[i_boucle_lignes].Cells["v_poste"].Value) == Class_params.num_poste)
                    {
                        dern_vente_date = Convert.ToDateTime(ultraGrid1.Rows[i_boucle_lignes].Cells["v_date"].Value);
                    }

                    // A row with no payment mode is light yellow and codes "2" to "8" each get
                    // their own colour; any other code leaves the back colour unchanged.
                    if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value == DBNull.Value)
                    { 
                        ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.FromArgb(255, 255, 128); 
                          
                    }
                    else 
                        if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "2") 
                        { 
                            ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.FromArgb(128, 255, 128); 
                        }
                        else 
                            if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "3") 
                            { 
                                ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.Violet; 
                            }
                            else 
                                if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "4") 
                                { 
                                    ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.MediumSlateBlue; 
                                }
                                else 
                                    if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "5") 
                                    { 
                                        ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.CornflowerBlue; 
                                    }
                                    else 
                                        if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "6") 
                                        { 
                                            ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.LightCoral; 
                                        }
                                        else 
                                            if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "7") 
                                            { 
                                                ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.GreenYellow; 
                                            }
                                            else 
                                                if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value.ToString() == "8") 
                        { 
                            ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.LightGray; 
                        }

                    // blmem holds this row's delivery-note number, or 0 when it is empty, for
                    // comparison with the current group's number in i.
                    if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value != null && ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value != DBNull.Value)
                        blmem = Convert.ToInt32(ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value);
                    else
                        blmem = 0;

                    // divers shows the trimmed v_divers text when the row has a client and a
                    // non-blank v_divers, otherwise the trimmed client text, which is empty when
                    // client is DBNull.
                    if (ultraGrid1.Rows[i_boucle_lignes].Cells["client"].Value != DBNull.Value && ultraGrid1.Rows[i_boucle_lignes].Cells["v_divers"].Value != DBNull.Value && ultraGrid1.Rows[i_boucle_lignes].Cells["v_divers"].Value.ToString().Trim() != "")
                    {
                        ultraGrid1.Rows[i_boucle_lignes].Cells["divers"].Value = ultraGrid1.Rows[i_boucle_lignes].Cells["v_divers"].Value.ToString().Trim();
                    }
                    else
                    {
                        ultraGrid1.Rows[i_boucle_lignes].Cells["divers"].Value = ultraGrid1.Rows[i_boucle_lignes].Cells["client"].Value.ToString().Trim();
                    }

                    // A row whose family exists in the famille table and that has no payment mode,
                    // delivery note or invoice is labelled as general expenses with the family's
                    // charge post. Its gold colour overrides the yellow given just above for the
                    // missing payment mode.
                    if (Class_params.data.gestion_comm1.famille.Select("fam_id=" + ultraGrid1.Rows[i_boucle_lignes].Cells["v_famille"].Value.ToString()).Length > 0 && ultraGrid1.Rows[i_boucle_lignes].Cells["v_modp"].Value == DBNull.Value && ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value == DBNull.Value
                    && ultraGrid1.Rows[i_boucle_lignes].Cells["v_fac"].Value == DBNull.Value)
                    {
                        ultraGrid1.Rows[i_boucle_lignes].Cells["mr_libelle"].Value = "FRAIS GENERAUX (" + Class_params.data.gestion_comm1.famille.Select("fam_id=" + ultraGrid1.Rows[i_boucle_lignes].Cells["v_famille"].Value.ToString())[0]["fam_poste_charge"].ToString() + ")";
                        ultraGrid1.Rows[i_boucle_lignes].Appearance.BackColor = Color.Gold;
                    }

                    // A new group starts when the full date and time or the delivery-note number
                    // differs from the current group. For rows with BL 12, 12, 13 at one time,
                    // rows 0 and 1 are summed, and at row 2 row 1 receives that sum before the
                    // total restarts from row 2's TTC.
                    if (fete != Convert.ToDateTime(ultraGrid1.Rows[i_boucle_lignes].Cells["v_date"].Value) || i != blmem)
                    {
                        if (i_boucle_lignes > 0)
                        {
                            ultraGrid1.Rows[i_boucle_lignes - 1].Cells["Total"].Value = total.ToString("0.00");
                        }
                        fete = Convert.ToDateTime(ultraGrid1.Rows[i_boucle_lignes].Cells["v_date"].Value);
                        if (ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value != null && ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value != DBNull.Value)
                            i = Convert.ToInt32(ultraGrid1.Rows[i_boucle_lignes].Cells["v_bl"].Value);
                        else
                            i = 0;
                        total = Convert.ToDecimal(ultraGrid1.Rows[i_boucle_lignes].Cells["TTC"].Value);
                    }
                    else
                    {
                        total += Convert.ToDecimal(ultraGrid1.Rows[i_boucle_lignes].Cells["TTC"].Value);
                    }
                    // The grand total adds every row, whatever group it belongs to.
                    total_gen += Convert.ToDecimal(ultraGrid1.Rows[i_boucle_lignes].Cells["TTC"].Value);
                }

                // The last group has no following break, so its subtotal is written here; the
                // earlier return guarantees at least one row.
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Total"].Value = total.ToString("0.00");
                // This total counts all loaded rows, filtered or not; CalculerTotal gives the
                // visible-only figure.
                tot_ultraLabel2.Text = total_gen.ToString("0.00");
            }
            catch (Exception ex)
            {
                // After an exception the grid can be left partly processed, with some rows
                // coloured or totalled and others not.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sums TTC over rows that are not filtered out, so the label matches what the grid
        /// currently shows.
        /// </summary>
        private void CalculerTotal()
        {
            try
            {
                decimal total;

                total = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid1.Rows)
                {
                    if (!ligne.IsFilteredOut)
                    {
                        // A TTC that cannot convert throws, and the catch below logs it and leaves
                        // the label unchanged.
                        total += Convert.ToDecimal(ligne.Cells["TTC"].Value);
                    }
                }

                tot_ultraLabel2.Text = total.ToString("0.00");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for a register by date. On OK the chosen id is stored in caisse and a movement form
        /// is built for it with the modifs setting; any other result disposes this form.
        /// </summary>
        private void Choix_caisse()
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date f1 = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_caisse_par_date(false);
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    caisse = f1._cais_id;
                    mvts = new BraleZo.GestionCommerciale.caisse.Form_visu_mvt(caisse, modifs);
                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Hides the form instead of closing it, so the instance and its loaded data remain
        /// available to be shown again.
        /// </summary>
        private void Fermer()
        {
            Hide();
        }
    }
}
