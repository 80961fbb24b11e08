/*
 * Checks and updates article prices while a purchase invoice is being entered in a grid, and
 * handles the form's date, supplier, toolbar and column-visibility events. controler_prix_unitaire
 * works on the active top-band row. It derives a unit purchase price from the line total, quantity
 * and ecotax, then computes margin and coefficient against the article's selling price. When that
 * price differs from the stored one, it fills the mod_achat and mod_vente dialogs. Depending on
 * import mode and user rights, it saves the new purchase price and average cost, and optionally a
 * new selling price. The helpers share form fields (art, pu_calc, nvo_pump, nvo_pv, taxe_u,
 * modif_prix), so they rely on controler_prix_unitaire having set pu_calc and loaded art for the
 * row first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data.SqlClient;
using BraleZo.DefautMail;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Excel;
using BraleZo.Outils;
using BraleZo.GestionCommerciale.stocks.facture;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {
        /// <summary>
        /// Enter in the VAT field moves focus to the OK button; as in every handler here,
        /// exceptions are logged through ClassErreur with the current company name and the fixed
        /// number 585.
        /// </summary>
        private void tva_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ok_ultraButton.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Runs only in entry mode (neither viewing nor modifying) and only for a row of band 0;
        /// art must already describe the article of the active row.
        /// </summary>
        private void controler_prix_unitaire()
        {
            if (!_visu&&!_modif&&vente_ultraGrid.ActiveRow.Band.Index == 0)
            {
                try
                {
                    // Articles whose management code is "N" and rows with no art_id get no price
                    // check at all.
                    if (art.art_code_gestion != "N" && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        // on contrôle les prix actuels de la grille entrée
                        decimal pua_c = Math.Round(art.art_puaht, 4, MidpointRounding.AwayFromZero);
                        decimal pump_c = Math.Round(art.art_pruht, 5, MidpointRounding.AwayFromZero);
                        // For type "C" articles both reference prices come from art_puaht at 5
                        // decimals, so the stored cost art_pruht is ignored for them.
                        if (art.art_type == "C")
                        {
                            pua_c = Math.Round(art.art_puaht, 5, MidpointRounding.AwayFromZero);
                            pump_c = Math.Round(art.art_puaht, 5, MidpointRounding.AwayFromZero);
                        }
                        // qte_c starts at 1 so the divisions below stay valid when Qté is zero;
                        // with Qté 0 and Mt. HT 12 the unit price becomes 12.
                        decimal qte_c = 1;
                        decimal taxeV = 0;

                        // calcul du prix unitaire et contrôle si différent
                        if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                        {
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) != 0.0m)
                            {
                                qte_c = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                // A type "C" article with quantity exactly 1 leaves the method
                                // here, before any price, margin or dialog work.
                                if (qte_c == 1 && art.art_type == "C")
                                {
                                    return;
                                }
                            }


                            // The ecotax cell holds the line total; taxe_u is its per-unit share
                            // at 4 decimals, so 1.20 over 3 units gives 0.4000.
                            if ((vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value != null) && (vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value != DBNull.Value))
                            {
                                taxeV = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value);
                                taxe_u = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value) / qte_c, 4, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                taxeV = 0;
                                taxe_u = 0;
                            }
                            // Type "C" unit price excludes ecotax and keeps 5 decimals; other
                            // types add the ecotax total first, so Mt. HT 10, ecotax 2 and
                            // quantity 4 give (10+2)/4 = 3.0000.
                            if (art.art_type == "C")
                            {
                                pu_calc = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / qte_c, 5, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                pu_calc = Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) + taxeV) / qte_c, 4, MidpointRounding.AwayFromZero);
                            }

                            // The margin is the selling price without VAT minus pu_calc. The VAT
                            // rate is looked up in the TVA table by art_tva, and Select()[0]
                            // throws if no row matches, which the catch logs. With a TTC price of
                            // 12 at 20 % the HT price is 10, so pu_calc 7.50 gives a margin of
                            // 2.50.
                            decimal marge = Math.Round((art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100.0m) - pu_calc), 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Marge"].Value = marge;
                            // The coefficient is skipped when pu_calc is zero to avoid dividing by
                            // zero; 10 / 7.50 gives 1.33.
                            if (pu_calc != 0)
                            {
                                decimal coef = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100.0m) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                vente_ultraGrid.ActiveRow.Cells["Coeff"].Value = coef;
                            }
                            // The new average cost defaults to the new unit price; the Stock test
                            // below can replace it.
                            nvo_pump = pu_calc;
                        }
                        else
                        {
                            // Without a quantity nothing is computed or shown, and the fields keep
                            // their previous values.
                            return;
                        }
                        // With no stock or a negative stock, or for type "C", the new cost is
                        // simply the unit price; otherwise it is a weighted average. When the
                        // Stock cell is empty, the default set above stays.
                        if (vente_ultraGrid.ActiveRow.Cells["Stock"].Value != DBNull.Value)
                        {
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Stock"].Value) <= 0 || art.art_type == "C")
                            {
                                nvo_pump = pu_calc;
                            }
                            else
                            {
                                nvo_pump = calculer_nvo_pump();
                            }
                        }
                        // Ordinary articles need a change of at least 0.01, while type "C" reacts
                        // to any difference. For example, 3.0000 against 3.0050 triggers only for
                        // type "C".
                        if (Math.Abs(pu_calc - pua_c) >= 0.01m || (art.art_type == "C" && pu_calc != pua_c))
                        {
                            // modif_prix stays true until one of the dialog paths below resets it.
                            modif_prix = true;
                            mod_achat.anc_puaht_ultraLabel19.Text = pua_c.ToString("0.00000");
                            mod_achat.nvo_puaht_ultraLabel14.Text = pu_calc.ToString("0.00000");
                            mod_achat.anc_pump_ultraLabel12.Text = pump_c.ToString("0.00000");
                            mod_achat.nvo_pump_ultraLabel10.Text = nvo_pump.ToString("0.00000");
                            mod_achat.taxe_ultraLabel2.Text = taxe_u.ToString("0.00000");
                            mod_vente.anc_pv_ultraLabel13.Text = art.art_puvttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            // The old coefficient is measured against the stored cost art_pruht
                            // and pre-fills both the old and new coefficient fields of the sale
                            // dialog.
                            decimal coef_c = calculer_ancien_coeff();
                            mod_vente.anc_coeff_ultraLabel11.Text = coef_c.ToString("0.0000");
                            mod_vente.nvo_coeff_ultraMaskedEdit1.Text = coef_c.ToString("0.0000");
                            // This coefficient divides the HT selling price by the new unit price
                            // pu_calc, which is also handed to the sale dialog.
                            decimal pvtt_c = calculer_ancien_coef_puaht();
                            mod_vente.puaht = pu_calc;
                            mod_vente.anc_coef_pua_ultraLabel3.Text = pvtt_c.ToString("0.0000");
                            mod_vente.nvo_coef_puaht_ultraMaskedEdit1.Text = pvtt_c.ToString("0.0000");
                            // The proposed selling price keeps the old coefficient but applies it
                            // to the new average cost.
                            nvo_pv = calculer_nvo_pv(nvo_pump, coef_c);
                            mod_vente.nvo_prix_vente_ultraMaskedEdit1.Text = nvo_pv.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            mod_achat.prix_achat_ultraGroupBox1.Text = "MODIFICATION DU PRIX D'ACHAT : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                            mod_vente.prix_vente_ultraGroupBox1.Text = "MODIFICATION DU PRIX DE VENTE : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();

                            // In import mode the purchase price is saved without any dialog, the
                            // selling price is not touched, and modif_prix is left set.
                            if (IMPORT)
                            {
                                enregistrer_prix_achat();
                            }
                            else
                            {
                                // A zero unit price saves nothing; the flag is cleared and focus
                                // returns to the grid.
                                if (pu_calc != 0)
                                {
                                    //NORMATIVE 1/2017
                                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stock_stock_entree_modif_achat"])
                                    {
                                        enregistrer_prix_achat();
                                    }
                                    else
                                    {
                                        //fin
                                        if (mod_achat.ShowDialog() == DialogResult.OK)
                                        {
                                            enregistrer_prix_achat();
                                            modif_prix = false;
                                            // The sale dialog receives the VAT id, new cost and
                                            // proposed price before it opens.
                                            mod_vente.tva = art.art_tva.ToString();
                                            mod_vente.nvo_pump = nvo_pump;
                                            mod_vente.nvo_pv = nvo_pv;
                                            mod_vente.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                            //NORMATIVE 1/2017
                                            if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stock_stock_entree_modif_vente"])
                                            {

                                                // The sale dialog opens only for users who also hold
                                                // the sale-modification right.
                                                if (mod_vente.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    // The price confirmed in the dialog replaces the
                                                    // computed one before it is saved; in both outcomes
                                                    // the form is reactivated and the grid refocused.
                                                    nvo_pv = mod_vente.nvo_pv;
                                                    modif_prix = false;
                                                    enregistrer_prix_vente();
                                                    this.Activate();
                                                    vente_ultraGrid.Focus();

                                                }
                                                else
                                                {
                                                    modif_prix = false;
                                                    this.Activate();
                                                    vente_ultraGrid.Focus();
                                                }
                                            }//fin norm 1/2017
                                        }
                                        else
                                        {
                                            modif_prix = false;
                                            this.Activate();
                                            vente_ultraGrid.Focus();
                                        }
                                    }
                                }
                                else
                                {
                                    modif_prix = false;
                                    this.Activate();
                                    vente_ultraGrid.Focus();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                }
            }
        }

        /// <summary>
        /// Computes a weighted average cost: (stock value + line total) / (total stock + quantity),
        /// at 5 decimals. With 10 units valued at 50 and an entry of 5 for 40, the result is 90/15
        /// = 6.00000. It returns 0 when Qté is null or DBNull.
        /// </summary>
        private decimal calculer_nvo_pump()
        {
            decimal nvo_pump=0;
            try
            {
                if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != null && vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                {
                    // When stock plus quantity is zero, for example stock -5 and quantity 5, the
                    // cost falls back to line total divided by quantity. If the quantity is also
                    // zero, the division throws and the catch returns 0.
                    if (art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) == 0)
                    {
                        nvo_pump = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value), 5, MidpointRounding.AwayFromZero);

                    }
                    else
                    {
                        nvo_pump = Math.Round((art.art_valeur_stk + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value)) / (art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value)), 5, MidpointRounding.AwayFromZero);
                    }
                }

                 return nvo_pump;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return nvo_pump;
            }
        }

        /// <summary>
        /// Divides the HT selling price by the stored cost art_pruht, at 4 decimals: a TTC price of
        /// 12 at 20 % over a cost of 8 gives 1.2500. A zero cost throws, and the method then logs
        /// and returns 0.
        /// </summary>
        private decimal calculer_ancien_coeff()
        {
            decimal vcoeff=0;
            try
            {
                // on calcul le coef de départ
              vcoeff = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100.0m) / art.art_pruht, 4, MidpointRounding.AwayFromZero);
              return vcoeff;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return vcoeff;

            }
        }

        /// <summary>
        /// Same ratio as calculer_ancien_coeff, but against the new unit price pu_calc. A zero
        /// pu_calc gives the value 100 instead of dividing.
        /// </summary>
        private decimal calculer_ancien_coef_puaht()
        {
            decimal vcoef=0;
            try
            {
                // on calcul le coef de départ par rapport au prix d'achat unitaire
                if (pu_calc != 0)
                {
                    vcoef = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100.0m) / pu_calc, 4, MidpointRounding.AwayFromZero);
                }
                else
                {
                    vcoef = 100.0m;
                }
                return vcoef;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return vcoef;

            }
        }

        /// <summary>
        /// Rebuilds a TTC price as cost × coefficient × (1 + VAT rate / 100), at 2 decimals: 6 ×
        /// 1.25 × 1.20 gives 9.00. On error it logs and returns 0.
        /// </summary>
        private decimal calculer_nvo_pv(decimal nvo_pump,decimal coeff)
         {
            decimal nvo_pv=0;
            try
            {
                nvo_pv = Math.Round(nvo_pump * coeff * (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100.0m), 2, MidpointRounding.AwayFromZero);
                return nvo_pv;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return nvo_pv;
            }
        }

        /// <summary>
        /// Writes pu_calc and nvo_pump into the art object, the grid's PU cell and the article row
        /// of the in-memory dataset. It then persists them with taxe_u through
        /// ClassArticle.EnregistrerPuaht. The in-memory updates happen before that call, and a
        /// false result only shows a message.
        /// </summary>
        private void enregistrer_prix_achat()
        {
            try
            {
                // on enregistre les nouveaux prix dans la table article du dataset
                art.art_puaht = pu_calc;
                 //NORMATIVE 1/2017
                ((UltraGrid)vente_ultraGrid).ActiveRow.Cells["PU"].Value = pu_calc;
                //fin
                Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id.ToString())[0]["art_puaht"] = pu_calc;
                // The article row is looked up again by art_id; Select()[0] throws if the article
                // is absent from the dataset, and the catch logs it.
                Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id.ToString())[0]["art_pruht"] = nvo_pump;
                //on sauvegarde dans la base de données la table article uniquement
                if (!ClassArticle.EnregistrerPuaht(art.art_id, pu_calc, nvo_pump, taxe_u))
                {
                    MessageBox.Show("Probleme enregistrement nouveau prix d'achat annulé !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Stores nvo_pv in the dataset's article row and persists it through
        /// ClassArticle.EnregistrerPvttc; it must run after nvo_pv holds the confirmed price.
        /// </summary>
        private void enregistrer_prix_vente()
        {
            try
            {
                // on enregistre les nouveaux prix dans la table article du dataset
                Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id.ToString())[0]["art_puvttc"] = nvo_pv;
                //on sauvegarde dans la base de données la table article uniquement
                if (!ClassArticle.EnregistrerPvttc(art.art_id, nvo_pv))
                {
                    MessageBox.Show("Probleme enregistrement nouveau prix de vente annulé !");
                }
                else
                {
                    //e-label
                    if (Class_params.adresse_etiquettes_electroniques.ToString().Trim() != "" || Class_params.ses_adresse.Trim().Length>0)
                    {
                        // RunWorkerAsync throws InvalidOperationException if the worker is still
                        // busy with a previous article; the catch below logs it.
                        backgroundWorker1.RunWorkerAsync(art.art_id);
                    }

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Hands Excel invoice recovery to RecupererExcel.
        /// </summary>
        private void récupérationFactureExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecupererExcel();
        }

        /// <summary>
        /// On leaving the date field, a future date is reported, MaxDate is capped at the current
        /// time and focus goes back to the field.
        /// </summary>
        private void date_ultraDateTimeEditor1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (date_ultraDateTimeEditor1.DateTime.Date > System.DateTime.Today)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture dont la date est supérieure  à la date du jour");
                    date_ultraDateTimeEditor1.MaxDate = System.DateTime.Now;
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Runs on a background thread and passes the article id given to RunWorkerAsync to the
        /// electronic-label update.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BraleZo.GestionCommerciale.stocks.stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Argument));
        }

        /// <summary>
        /// Every text change in the supplier combo calls CreationFourn, so it runs once per
        /// keystroke.
        /// </summary>
        private void fourn_comboBox_TextChanged(object sender, EventArgs e)
        {

            try
            {
                CreationFourn();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerGrille();
        }

        /// <summary>
        /// Before a cell leaves edit mode, its background returns to coul_cell_prec. This is
        /// skipped when the grid is disposed or has no rows.
        /// </summary>
        private void vente_ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {

            try
            {
                if (!vente_ultraGrid.IsDisposed && vente_ultraGrid.Rows.Count > 0)
                {

                    vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_prec;

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void import_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImportProforma();
        }

        private void récupérationDeLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RetourDonnées();
        }

        private void traitementDesDonnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TraitementDonnees();
        }

        /// <summary>
        /// After a supplier is selected, delivery notes are checked first, then the supplier text
        /// is copied into the text editor.
        /// </summary>
        private void fourn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                VerifBlsNonRapp();
                fourn_ultraTextEditor1.Text = fourn_comboBox.Text;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void fourn_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Checks run in order: start of the current financial year, then the lock date, then a
        /// previous-year confirmation. The first two reset the date to today and raise MinDate.
        /// Focus is sent back with Focus() instead of setting e.Cancel.
        /// </summary>
        private void date_ultraDateTimeEditor1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date < BraleZo.ComptaPaye.Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au début de l'exercice !");
                    date_ultraDateTimeEditor1.MinDate = BraleZo.ComptaPaye.Class_societe._date_deb_exo_courant;
                    date_ultraDateTimeEditor1.Value = DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();

                }
                else
                {
                    if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au verrouillage !");
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        date_ultraDateTimeEditor1.Value = DateTime.Today;
                        date_ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        // lorsque l'on sort d'un exercice pour un autre
                        if (DateTime.Today.Year > Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date.Year)
                        {

                            if (MessageBox.Show("Voulez vous saisir des écritures pour l'exercice antérieur ?", "EXERCICE PRECEDANT", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                date_ultraDateTimeEditor1.Value = DateTime.Today;
                                date_ultraDateTimeEditor1.Focus();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Enter in the supplier text field moves focus to the stock combo.
        /// </summary>
        private void fourn_ultraTextEditor1_KeyDown_1(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    stock_comboBox.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void commande_toolStripButton1_Click(object sender, EventArgs e)
        {
            BonCommande();
        }

        private void récupérationFichierCipherlabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Every change of the discount percentage calls Remiser.
        /// </summary>
        private void pourc_remise_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            Remiser();
        }

        private void Form_facture_achat_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The ecotax checkbox sets _taxe_exo and shows or hides the ecotax column of band 0 to
        /// match.
        /// </summary>
        private void taxe_exo_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (taxe_exo_ultraCheckEditor1.Checked)
                {
                    _taxe_exo = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = false;
                }
                else
                {
                    _taxe_exo = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = true;
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// The stock checkbox sets _calc_stock and shows or hides the Stock column that
        /// controler_prix_unitaire reads.
        /// </summary>
        private void calc_stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (calc_stock_ultraCheckEditor1.Checked)
                {
                    _calc_stock = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                }
                else
                {
                    _calc_stock = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose call, not
            // during finalization; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
