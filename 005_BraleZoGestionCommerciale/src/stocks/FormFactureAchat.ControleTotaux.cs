/*
 * Checks the totals and quantities of a purchase invoice form before it is saved, and handles some
 * related grid and supplier actions. FinVente runs the save path in a fixed order:
 * CalculTotaux(true) fills the calculated total labels and the per-rate tab_tva table,
 * VerifierMontants compares the entered amounts against those labels, and VerifierQtes checks
 * colour/size quantities; Enregistrer runs only if all three succeed. DiffMontants shares tab_tva
 * with CalculTotaux and can rewrite the entered HT/TVA fields and one row's TTC. The other methods
 * handle article activation, deletion, row insertion, supplier creation, and the colour/size child
 * rows that ChercherRefVet adds and VerifierQtes reads.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Sets art_actif to 'O' for one article through a parameterised update on a new ClassBD
        /// connection. Any exception is passed to ClassErreur.Erreur with the company name and
        /// Program.maj. The connection is closed in finally whether or not the update ran. The
        /// method returns nothing, so the caller cannot tell whether the update succeeded.
        /// </summary>
        void ActiverArt(int artId)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                bd.Cmd.CommandText = "update article set art_actif='O' where art_id=@art_id";
                bd.AjouterParam("@art_id", artId);
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }



        /// <summary>
        /// Expects CalculTotaux to have filled the calculated labels first, because every
        /// comparison below reads them. Returns true only when the date, HT, TVA, free-goods,
        /// per-row and total checks all pass and the user then answers Yes. Each check that fails
        /// shows its own message, or relies on DiffMontants to do so, and returns false.
        /// </summary>
        private bool VerifierMontants()
        {
            bool retour = false;

            try
            {
                // No invoice may be saved on or before the accounting lock date or situation date.
                if (date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._verrou || date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._date_situation)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture a une date antérieure au verrouillage de la comptabilité ou date de situation comptable");
                    return false;
                }

                // An entered HT that differs from the calculated HT goes to DiffMontants(false).
                // That call can overwrite the entered HT and TVA fields; if the user declines, or
                // the correction fails, saving stops here.
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                {
                    if (!DiffMontants(false))
                        return false;

                }

                // This reads the TVA field after any DiffMontants correction made just above, so a
                // fix to HT can also settle the TVA difference.
                if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) != Convert.ToDecimal(tot_tva_calc_ultraLabel.Text))
                {
                    // A small gap (for example, entered 20.05 against calculated 20.00, a gap of
                    // 0.05, which is under 0.10) asks whether to spread the TVA. A larger gap (for
                    // example, 0.15) uses the general amount-correction prompt instead.
                    if (Math.Abs(Convert.ToDecimal(tva_ultraMaskedEdit1.Value) - Convert.ToDecimal(tot_tva_calc_ultraLabel.Text)) < 0.10M)
                    {
                        if (!DiffMontants(true))
                            return false;

                    }
                    else
                        if (!DiffMontants(false))
                        return false;
                }

                // In free-goods mode, the recalculated HT that CalculTotaux wrote to
                // nvo_ht_ultraLabel16 must equal the entered HT exactly.
                if (gratuites_ultraCheckEditor1.Checked && Convert.ToDecimal(nvo_ht_ultraLabel16.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                {
                    MessageBox.Show("Le nouveau montant Ht reclaculé n'est pas égal au montant ht saisi ! ");
                    return false;
                }

                //Pour etre sur d'avoir le bon calcul
                decimal totht = 0, totttc = 0;
                // Stays true unless some row has an absolute HT larger than its absolute TTC. All
                // such rows are reported before the method returns.
                bool verif = true;

                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Rows without an article id are left out of this recount.
                    if (row.Cells["art_id"].Text.Trim() != "")
                    {

                        totht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                        // Ecotaxe is added to the HT sum only in per-line TVA mode. That matches
                        // CalculTotaux, whose HT label includes ecotaxe only in that mode; in the
                        // two total modes the label comes from the tab_tva bases, which hold no
                        // ecotaxe.
                        if (tva_ligne_radioButton1.Checked && row.Cells["ea_ecotaxe"].Value != null && row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                            totht += Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value);
                        totttc += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                        // Absolute values are compared so that negative (credit) lines are checked
                        // the same way as positive ones.
                        if (Math.Abs(Convert.ToDecimal(row.Cells["Mt. HT"].Value)) > Math.Abs(Convert.ToDecimal(row.Cells["Mt. TTC"].Value)))
                       {
                            MessageBox.Show("Problème incohérence ligne " + row.Cells["ligne"].Text + " article " + row.Cells["Libelle"].Text + " montant HT > Montant TTC !!!");
                            verif = false;
                        }



                    }
                }

                if (!verif)
                    return false;

                // verif du total

                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) !=  totht)
                {
                    MessageBox.Show("Le total des lignes HT = " + totht + " est différent du total HT calculé : " + tot_ht_calc_ultraLabel.Text + "\nEnregistrement annulé !");
                    return false;
                }

                if (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) != totttc)
                {
                    MessageBox.Show("Le total des lignes TTC = " + totttc + " est différent du total TTC calculé : " + tot_ttc_calc_ultraLabel.Text + "\nEnregistrement annulé !");
                    return false;
                }

                // This is the last step. Answering No returns false without any further message.
                if (MessageBox.Show("Les montants sont exacts. Enregistrer?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    retour = true;
                else
                    retour = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                retour = false;
            }
            return retour;
        }

        /// <summary>
        /// Skips the check when band 1 (the colour/size child rows) is hidden. Otherwise, for each
        /// article row, the child Qté values must add up to the parent Qté. Example: parent 10 with
        /// children 4 and 5 gives 9, so the user sees a message, the parent Qté cell is activated,
        /// and the method returns false at this first mismatch. An article row with no child rows
        /// sums to 0, so any nonzero quantity fails while the band is shown.
        /// </summary>
        private bool VerifierQtes()
        {
            try
            {
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                    return true;
                //Verif somme des quantités taille = Qté lignes des articles
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        string art = row.Cells["Libelle"].Value.ToString();
                        decimal qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                        decimal qte_cr = 0;
                        foreach (UltraGridRow row_c in row.ChildBands[0].Rows)
                        {
                            // Child rows that carry a Tag are skipped. This excludes the TOTAL row
                            // that ChercherRefVet adds with Tag "total".
                            if (row_c.Tag == null && row_c.Cells["Qté"].Value != null && row_c.Cells["Qté"].Value != DBNull.Value)
                                qte_cr += Convert.ToDecimal(row_c.Cells["Qté"].Value);
                        }
                        if (qte_cr != qte)
                        {
                            MessageBox.Show("La somme des quantités par couleur et taille n'est pas égale à la Quantité entrée pour l'article : " + art + "\nVous devez corriger cela avant de valider !");
                            row.Cells["Qté"].Activate();
                            return false;
                        }
                    }


                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Clears tab_tva and rebuilds it from the article rows, grouped by the TVA cell text. For
        /// each group, base_ht adds up Mt. HT and tva adds up TTC minus HT. A row missing its TVA,
        /// HT or TTC cell aborts with a message. ventil_tva only selects which question is asked.
        /// The dialog receives the entered HT and TVA, the calculated HT and TVA, and the rebuilt
        /// tab_tva.
        /// </summary>
        private bool DiffMontants(bool ventil_tva)
        {
            try
            {
                //Problème sur les totaux saisis par rapport au  montant HT calculé
                /*Si montant tva correspond
                 *      Correction montant HT automatique
                 * Sinon Souhaitez vous ventiler la tva
                 *      oui ==> Ventiler dans les lignes et correction montant HT    
                 */
                tab_tva.Clear();

                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        if (row.Cells["TVA"].Value == null || row.Cells["TVA"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TVA non renseignée !");
                            return false;
                        }

                        string tva = row.Cells["TVA"].Value.ToString();
                        if (!tab_tva.ContainsKey(tva))
                            tab_tva.Add(tva, new base_tva());

                        if (row.Cells["Mt. HT"].Value == null || row.Cells["Mt. HT"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne HT non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).base_ht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);

                        if (row.Cells["Mt. TTC"].Value == null || row.Cells["Mt. TTC"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TTC non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).tva += Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value);

                    }
                }

                if (ventil_tva)
                {
                    if (MessageBox.Show("La TVA saisie est légérement différente de la TVA calculée ! Souhaitez vous ventiler la TVA ?", "VENTILATION TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }
                else
                {
                    if (MessageBox.Show("Les montants saisis sont différents des montants calculés !! Souhaitez vous modifier les montants saisis ?", "CORRECTION MONTANT", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }
                Form_fac_achat_diff_montant dial = new Form_fac_achat_diff_montant(Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value), Convert.ToDecimal(tva_ultraMaskedEdit1.Value), Convert.ToDecimal(tot_ht_calc_ultraLabel.Text), Convert.ToDecimal(tot_tva_calc_ultraLabel.Text), tab_tva);
                // When the dialog result is OK, its _ht_saisi and _tva_saisi replace the entered
                // fields. Any other result returns false.
                if (dial.DialogResult == DialogResult.OK)
                {

                    ht_saisi_ultraMaskedEdit1.Value = dial._ht_saisi;
                    tva_ultraMaskedEdit1.Value = dial._tva_saisi;

                    // If the calculated TVA still differs from the newly entered TVA, the whole
                    // gap is moved onto one grid row.
                    if (Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) != Convert.ToDecimal(tva_ultraMaskedEdit1.Value))
                    {
                        decimal ecart_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) - Convert.ToDecimal(tva_ultraMaskedEdit1.Value);
                        bool ok = false;
                        foreach (UltraGridRow row in vente_ultraGrid.Rows)
                        {
                            // Only the first row qualifies: its TVA cell must be above zero and
                            // its own tax must exceed the gap. Example: calculated 20.00 and
                            // entered 19.97 give ecart_tva 0.03, so that row's TTC drops by 0.03.
                            // A negative gap raises the TTC instead.
                            if (Convert.ToDecimal(row.Cells["TVA"].Value) > 0 && (Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value)) > Math.Abs(ecart_tva))
                            {
                                row.Cells["Mt. TTC"].Value = Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - ecart_tva;
                                ok = true;
                                break;
                            }
                        }
                        // No row had enough tax to absorb the gap, so nothing was changed in the
                        // grid and the correction is reported as failed.
                        if (!ok)
                        {
                            MessageBox.Show("La ventilation de TVA a échoué !");
                            return false;
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private void FinVente()
        {
            try
            {

                // The && short-circuits, so each step runs only if the previous one returned true.
                // CalculTotaux(true) must come first, because it applies the zero-amount checks
                // and refreshes the labels and tab_tva that VerifierMontants reads.
                if (CalculTotaux(true) && VerifierMontants() && VerifierQtes())
                    Enregistrer();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Supprimer()
        {

            try
            {

                // Deletion is offered only while the delete button is visible.
                if (suppr_toolStripButton1.Visible)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // After Supprimer, doc_id is reset to 0 and Raz is called. If Supprimer
                        // throws, the catch block runs instead and doc_id and the form keep their
                        // values.
                        Class_facture_achat ac = new Class_facture_achat(bon, "");
                        ac.id = doc_id;
                        ac.Supprimer();
                        doc_id = 0;
                        Raz();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the "prop" text for the current article (art) based on its art_type.
        /// </summary>
        private void TraiterType()
        {
            try
            {
                //Apres les actions menant à une activation de ligne (autochangecell, changecell, selection dans la liste de résultat,....)
                if (debug) MessageBox.Show("traiter type");
                string prop = "";
                switch (art.art_type.Trim())
                {
                    // Type "N" and any unrecognised type share this branch. A nonzero capacity
                    // becomes the capacity followed by the unit, for example capacity 75 and unit
                    // "cl" give "75 cl".
                    case "N":
                    default:
                        if (art.art_capacite != 0)
                            prop = prop + art.art_capacite.ToString() + " " + art.art_unite;
                        break;
                    case "C":
                        break;
                    // For type "V", colour/size child rows are loaded and prop stays empty.
                    case "V":
                        ChercherRefVet();
                        break;
                }

                // prop is written only when the active row is in the top band. A child row keeps
                // its cells unchanged.
                if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                    vente_ultraGrid.ActiveRow.Cells["prop"].Value = prop;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //Calcul des totaux
        private bool CalculTotaux(bool verif0)
        {
            // Makes one pass over every row. The pass renumbers "ligne" from 1 to n, sums
            // quantity, margin (Qté × Marge), HT plus ecotaxe, TTC, ecotaxe and "nvo ht", and
            // fills tab_tva in the two total modes. Zero-amount problems set retour to false but
            // the loop goes on, so the labels are still written. A missing TVA cell, or a missing
            // HT cell in total-HT mode, returns false at once and leaves the labels unchanged. A
            // missing TTC cell in total-TTC mode does not stop the pass.
            bool retour = true;
            try
            {
                tab_tva.Clear();

                if (debug) MessageBox.Show("calcul totaux");


                decimal totqte = 0
                    , totht = 0, totttc = 0
                    , exo_mt = 0, nvo_ht = 0,mt_marge=0;



                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    row.Cells["ligne"].Value = row.Index + 1;

                    if (row.Cells["Qté"].Text.Trim().Length > 0)
                        totqte += Convert.ToDecimal(row.Cells["Qté"].Text);

                    if (row.Cells["Qté"].Text.Trim().Length > 0 && row.Cells["Marge"].Text.Trim().Length > 0)
                        mt_marge += Convert.ToDecimal(row.Cells["Qté"].Text) * Convert.ToDecimal(row.Cells["Marge"].Text);


                    if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != DBNull.Value)
                    {
                        // A zero HT is accepted without a prompt only when free-goods mode is on
                        // and the row's gratuits equals its Qté, meaning every unit is free.
                        // Otherwise FormParamsDivers.achat_montant_0 decides: when it is true the
                        // user is asked and No gives false; when it is false the amount is
                        // refused.
                        if (verif0 && Convert.ToDecimal(row.Cells["Mt. HT"].Value) == 0)
                        {
                            if (!gratuites_ultraCheckEditor1.Checked
                                || row.Cells["gratuits"].Text.Trim().Length <= 0 ||
                                !(Convert.ToDecimal(row.Cells["gratuits"].Text) == Convert.ToDecimal(row.Cells["Qté"].Text)))
                            {
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.achat_montant_0)
                                {
                                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer un montant à 0 ! ligne " + (row.Index + 1).ToString(), "CONFIRMATION MONTANT 0", MessageBoxButtons.YesNo) == DialogResult.No)
                                        retour = false;
                                }
                                else
                                {
                                    MessageBox.Show("Vous ne devez pas enregistrer de montant = 0 ! ligne " + (row.Index + 1).ToString());
                                    retour = false;
                                }

                            }
                        }



                        totht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                    }

                    if (gratuites_ultraCheckEditor1.Checked && row.Cells["nvo ht"].Text.Trim().Length > 0)
                        nvo_ht += Convert.ToDecimal(row.Cells["nvo ht"].Value);



                    if (row.Cells["ea_ecotaxe"].Value != null && row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                    {
                        totht += Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value);
                        exo_mt += Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value);
                    }

                    if (row.Cells["Mt. TTC"].Value != null && row.Cells["Mt. TTC"].Value != DBNull.Value)
                    {
                        // A zero TTC is checked even when verif0 is false. When the setting allows
                        // zero amounts, the user is asked. When it does not, the amount is
                        // accepted only in free-goods mode with a nonzero "nvo ht". The same row
                        // can therefore be reported once for HT and once for TTC.
                        if (Convert.ToDecimal(row.Cells["Mt. TTC"].Value) == 0)
                        {
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.achat_montant_0)
                            {
                                if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer un montant à 0 ! ligne " + (row.Index + 1).ToString(), "CONFIRMATION MONTANT 0", MessageBoxButtons.YesNo) == DialogResult.No)
                                    retour = false;
                            }
                            else
                            {
                                if (!gratuites_ultraCheckEditor1.Checked
                                || row.Cells["nvo ht"].Text.Trim().Length <= 0 ||
                                !(Convert.ToDecimal(row.Cells["nvo ht"].Text) != 0))
                                {
                                    MessageBox.Show("Vous ne devez pas enregistrer de montant = 0 ! ligne " + (row.Index + 1).ToString());
                                    retour = false;
                                }

                            }
                        }

                        totttc += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);

                    }

                    // tab_tva is filled only in the total-HT and total-TTC modes. In per-line mode
                    // it stays empty after the Clear above.
                    if (tva_total_ht_radioButton1.Checked || tvatotal_ttc_radioButton1.Checked)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (row.Cells["TVA"].Value == null || row.Cells["TVA"].Value == DBNull.Value)
                            {
                                MessageBox.Show("Problème colonne TVA non renseignée !");
                                return false;
                            }

                            string tva = row.Cells["TVA"].Value.ToString();
                            if (!tab_tva.ContainsKey(tva))
                                tab_tva.Add(tva, new base_tva());


                            if (tva_total_ht_radioButton1.Checked)
                            {
                                if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != DBNull.Value)
                                    ((base_tva)tab_tva[tva]).base_ht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                else
                                {
                                    MessageBox.Show("Problème colonne HT non renseignée !");
                                    return false;
                                }
                            }
                            else
                            {
                                if (row.Cells["Mt. TTC"].Value == null || row.Cells["Mt. TTC"].Value == DBNull.Value)
                                {
                                    MessageBox.Show("Problème colonne TTC non renseignée !");
                                    retour = false;
                                }
                                else
                                    ((base_tva)tab_tva[tva]).base_ttc += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                            }
                        }
                    }

                }
                total_marge_mt_ultraLabel16.Text = mt_marge.ToString("0.00");

                // In per-line mode, TVA is computed as TTC minus HT after both label strings are
                // parsed back, so it is the difference of the two-decimal rounded totals.
                if (tva_ligne_radioButton1.Checked)
                {
                    this.tot_ht_calc_ultraLabel.Text = totht.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_ttc_calc_ultraLabel.Text = totttc.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);

                }
                //ReCalcul base Ht par tva
                else if (tva_total_ht_radioButton1.Checked)
                {
                    // The line sums are discarded here and rebuilt per rate from base_ht, so
                    // ecotaxe and the per-line TTC values do not count in this mode.
                    totht = 0;
                    totttc = 0;
                    decimal tva = 0;
                    foreach (string key in tab_tva.Keys)
                    {
                        totht += ((base_tva)tab_tva[key]).base_ht;

                        // The rate row is found by tva_id equal to the key. A key missing from the
                        // TVA table makes [0] throw, and the catch returns false. A label
                        // containing "NP", in any case, gives zero tax.
                        if (!(gestion_comm1.TVA.Select("tva_id=" + key)[0]["tva_libelle"].ToString().ToUpper().Contains("NP")))
                            tva = Math.Round(((base_tva)tab_tva[key]).base_ht * Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + key)[0]["tva_taux"]) / 100, 2, MidpointRounding.AwayFromZero);
                        else
                            tva = 0;
                        totttc += ((base_tva)tab_tva[key]).base_ht + tva;
                        ((base_tva)tab_tva[key]).base_ttc = ((base_tva)tab_tva[key]).base_ht + tva;
                        ((base_tva)tab_tva[key]).tva = tva;

                    }

                    this.tot_ht_calc_ultraLabel.Text = totht.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_ttc_calc_ultraLabel.Text = totttc.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);

                }
                else if (tvatotal_ttc_radioButton1.Checked)
                {
                    // Works backwards from the TTC per rate: base_ht is TTC / (1 + rate/100),
                    // rounded to two decimals. Example: 100.00 at 5.5 gives 94.79, leaving 5.21 as
                    // tax.
                    totttc = 0;
                    totht = 0;
                    decimal tva_l = 0;
                    foreach (string key in tab_tva.Keys)
                    {
                        totttc += ((base_tva)tab_tva[key]).base_ttc;

                        if (!(gestion_comm1.TVA.Select("tva_id=" + key)[0]["tva_libelle"].ToString().ToUpper().Contains("NP")))
                            ((base_tva)tab_tva[key]).base_ht = Math.Round(((base_tva)tab_tva[key]).base_ttc / (1 + (Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + key)[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                        else
                            ((base_tva)tab_tva[key]).base_ht = ((base_tva)tab_tva[key]).base_ttc;

                        totht += ((base_tva)tab_tva[key]).base_ht;
                        tva_l = ((base_tva)tab_tva[key]).base_ttc - ((base_tva)tab_tva[key]).base_ht;
                        ((base_tva)tab_tva[key]).tva = tva_l;
                    }

                    this.tot_ht_calc_ultraLabel.Text = totht.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_ttc_calc_ultraLabel.Text = totttc.ToString("N", CultureInfo.CurrentCulture);
                    this.tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);

                }


                // The free-goods label is refreshed only when the checkbox is ticked, so otherwise
                // it keeps its earlier value. The ecotaxe and quantity labels use the default
                // ToString, not the "N" format.
                if (gratuites_ultraCheckEditor1.Checked)
                    nvo_ht_ultraLabel16.Text = nvo_ht.ToString();
                exo_mt_ultraLabel15.Text = exo_mt.ToString();
                tot_qte_ultraLabel16.Text = totqte.ToString();
                return retour;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        //Inserer un a la position du curseur
        private void InsererLigne()
        {
            try
            {
                // Acts only when the active row is not the last row. With the last row active, or
                // with an empty grid, nothing is inserted.
                if (vente_ultraGrid.Rows.Count > 0
                    && vente_ultraGrid.ActiveRow.Index < vente_ultraGrid.Rows.Count - 1)
                {

                    int act_indx = vente_ultraGrid.ActiveRow.Index;



                    // AddNew appends the blank row at the end. The loop then moves it up one place
                    // per step. Example: 5 rows with index 1 active become 6 rows with the new row
                    // at index 5; the moves for i = 4, 3 and 2 bring it to index 2, just after the
                    // active row. Each moved row gets ligne set to its new one-based position.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    //Parcourir les ligne suivantes pour les décaler et remplir ligne
                    //parc les ligne de bas en haut
                    for (int i = vente_ultraGrid.Rows.Count - 2; i > act_indx; i--)
                    {
                        vente_ultraGrid.Rows.Move(vente_ultraGrid.Rows[i], i + 1);
                        vente_ultraGrid.Rows[i + 1].Cells["ligne"].Value = i + 2;

                    }


                    //remplir  ligne
                    vente_ultraGrid.Rows[act_indx].Selected = false;
                    vente_ultraGrid.Rows[act_indx + 1].Cells["ligne"].Value = act_indx + 2;

                    // CalculTotaux renumbers every row again and refreshes the totals. Its boolean
                    // result is not used here.
                    CalculTotaux(true);
                    //Aller sur la ligne qui a été inséré
                    vente_ultraGrid.Focus();
                    vente_ultraGrid.Rows[act_indx + 1].Cells["ligne"].Activate();
                    // The inserted row's "ligne" cell is activated and put into edit mode, ready
                    // for typing.
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CreationFourn()
        {

            try
            {

                // Offers to create a supplier only when the combo text is not empty and no
                // supplier name starts with it. Quotes are replaced by spaces so the DataTable
                // filter expression stays valid, for example "O'Neil" becomes like 'O Neil%'.
                if (fourn_comboBox.Text.Trim() != "" &&
                    gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox.Text.Trim().Replace("'", " ") + "%'").Length == 0)
                {
                    if (MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?",
                        "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_fiche_fournisseur form = new Form_fiche_fournisseur(false, true);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // The new id is read before Dispose. The table is then reloaded with
                            // FillByActif so the combo can select the new supplier by value.
                            int id_client = form._fourn_id;
                            form.Dispose();
                            fournisseurTableAdapter1.FillByActif(gestion_comm1.fournisseur);
                            fourn_comboBox.SelectedValue = id_client;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        //Fonction de recup référence couleur taille des vetements
        private void ChercherRefVet()
        {
            try
            {
                // Loads every reference of the active row's article, ordered by colour id, then
                // size order, then size id. Each reference is appended as a band-1 row carrying
                // ra_id, ra_ref, couleur and taille. DataAdapter.Fill manages opening the
                // connection itself.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                bd.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle " +
                       "from ref_article " +
                       " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                       " join taille on taille_id=pv_taille " +
                       " join couleur on pv_couleur=coul_id " +
                       " order by " +
                       " coul_id asc," +
                       "taille_ordre asc ," +
                       "taille_id asc ";
                int artId = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                bd.AjouterParam("@art", artId);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();

                    row.Cells["ra_id"].Value = dr["ra_id"];
                    row.Cells["ra_ref"].Value = dr["ra_ref"];
                    row.Cells["couleur"].Value = dr["coul_libelle"];
                    row.Cells["taille"].Value = dr["taille_libelle"];
                }

                // The trailing TOTAL row is made read-only and tagged "total". VerifierQtes uses
                // that non-null Tag to leave the row out of its quantity sum.
                UltraGridRow row2 = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                row2.Cells["ra_ref"].Value = "TOTAL";
                row2.Activation = Activation.NoEdit;
                row2.Tag = "total";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
