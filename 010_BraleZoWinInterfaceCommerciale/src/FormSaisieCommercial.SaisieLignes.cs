/*
 * Drives the entry of a sales document on this form. It takes a deposit through a cash-register
 * dialog and a payment-mode dialog, and picks the client, contact and delivery address from lookup
 * dialogs. It also builds a two-level grid: objects sit in band 0 and priced lines or comments in
 * band 1. Line prices are kept consistent between unit price, discount, TTC amount and HT amount,
 * and the results are summed into the totals labels. The fields `clientC`, `rech`, `cont` and
 * `init` are shared across these methods. `RemplirClient` must succeed before lines can be
 * entered, because it is what enables the grid and creates the article search form `rech` that
 * `ChercherArt` reuses.
 */
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.clients.credit;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        #region Méthodes

        /// <summary>
        /// Records a deposit in two dialogs. The first picks the cash register and sub-register.
        /// The second picks the payment mode and amount. Cancelling either dialog stops the entry
        /// with a message. A register number of 0 or below also stops it, leaving
        /// `sous_caisse_accompte` and the payment fields untouched.
        /// </summary>
        private void Accompte()
        {
            try
            {
                using (Form_grille_caisse_2 frm = new Form_grille_caisse_2())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        caisse_accompte = frm._caisse;
                        if (caisse_accompte <= 0) { MessageBox.Show("Enregistrement annulé caisse=0 !"); return; }
                        sous_caisse_accompte = frm._sous_caisse;
                    }
                    else
                    {
                        MessageBox.Show("Enregistrement annulé !"); return;
                    }
                }
                // Only the first entry of `tab_regl` is read, so a deposit carries a single
                // payment mode and amount.
                using (var frm = new Form_grille_mode_reglement(false, 0, ref ultraGrid))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mt_accompte = frm.tab_regl[0].montant;
                        mode_accompte = frm.tab_regl[0].mode;
                        lib_accompte = frm.tab_regl[0].libelle;
                        // Mode 2 opens the cheque form pre-filled with the deposit amount. For
                        // every other mode, and when the cheque form is cancelled, `cheq_info` is
                        // reset to null so stale cheque details from an earlier deposit are not
                        // kept.
                        if (mode_accompte == 2)
                        {
                            var frm1 = new BraleZo.GestionCommerciale.Form_cheque_encaiss(mt_accompte);
                            if (frm1.ShowDialog() == DialogResult.OK)
                            {
                                cheq_info = new Class_cheq_encaiss(frm1.nom, frm1.banq, frm1.num_cheq, frm1.echeance, frm1.montant, 0, 0, frm1.echange);
                            }
                            else
                            {
                                cheq_info = null;
                            }
                        }
                        else
                        {
                            cheq_info = null;
                        }

                        // The deposit labels show today's date and the amount with a euro sign.
                        // They are only updated when the payment dialog is confirmed.
                        accompte_date_ultraLabel16.Text = DateTime.Today.ToShortDateString();
                        accompte_mt_ultraLabel16.Text = mt_accompte.ToString() + " €";
                    }
                    else
                    {
                        MessageBox.Show("Enregistrement annulé !");
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; they are passed to the error handler with the
                // current company name and `Program.maj`, as in every method of this form.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the credit-client file in selection mode and reloads the chosen client by id.
        /// `personne` and `type_client` are loaded with it because `RemplirClient` and
        /// `ChercherArt` read both.
        /// </summary>
        private void ChoixClient()
        {
            try
            {
                using (var frm = new Form_fiche_client_credit(true, 1))
                {
                    frm.WindowState = FormWindowState.Maximized;
                    frm.toutDroits = true;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        int cliId = frm.num_cli;
                        // FirstOrDefault yields null when no client has that id. `RemplirClient`
                        // then fails on its first dereference, and that exception goes to its own
                        // error handler.
                        clientC =
                            cont.client_credit.Include("personne").Include("type_client").Where(c => c.cc_id == cliId).
                                FirstOrDefault();
                        RemplirClient();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows the selected client and unlocks the entry tools. A client with no type is refused
        /// before anything is enabled, because the article search and its prices depend on `tc_id`.
        /// </summary>
        private void RemplirClient()
        {
            try
            {
                if (clientC.type_client == null)
                {
                    MessageBox.Show(
                        "Le client sélectionné n'a pas de type. Vous devez absolument lui en attribuer un.\nVous devez modifier sa fiche et relancer le programme de saisie.");

                    return;
                }
                cliUltraLabel.Text = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom + "\n" + clientC.personne.pers_adr1;
                if (clientC.personne.pers_adr2.Trim().Length > 0)
                    cliUltraLabel.Text += "\n" + clientC.personne.pers_adr2;
                cliUltraLabel.Text += "\n" + clientC.personne.pers_cpost.ToString() + " " + clientC.personne.pers_BDIS;

                // A new search form is created for each client so that searches start with that
                // client's type. `ChercherArt` still resets `typeCli` before each search.
                rech = new FormRechercheArticleLed(false, clientC.type_client.tc_id);
                typeclientultraLabel.Text = clientC.type_client.tc_libelle;
                // Enabling the grid is what `NvoObjet`, `NvoLigne` and `NvoCommentaire` check
                // before adding rows, so nothing can be entered until a typed client is loaded.
                ultraGrid.Enabled = true;
                objetToolStripButton.Visible = true;
                ligneToolStripButton.Visible = true;
                commentaireToolStripButton1.Visible = true;

                enr_toolStripButton.Visible = true;
                impr_toolStripButton1.Visible = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick one of the current client's contacts. If nothing is picked, the
        /// contact is cleared and the label goes back to its prompt. The method refuses to open
        /// without a client, since the dialog needs its id and name.
        /// </summary>
        private void ChargerContact()
        {
            try
            {
                if (clientC != null)
                {
                    using (var frm = new GestionCommerciale.clients.credit.FormContactClient((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            int id = frm.SelPers;
                            // First() throws when the id matches no person; that exception ends up
                            // in the error handler and leaves the previous contact in place.
                            contact = cont.personne.Where(c => c.pers_id == id).First();
                            RemplirContact();
                        }
                        else
                        {
                            contact = null;
                            contactCliUltraLabel.Text = "Veuillez cliquer sur la case pour sélectionner un contact";
                        }
                    }
                }
                else
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Same flow as `ChargerContact`, but for the delivery address. The selected person record
        /// becomes `adrlivr`, and cancelling clears it and restores the prompt text.
        /// </summary>
        private void ChargerAdresseL()
        {
            try
            {
                if (clientC != null)
                {
                    using (var frm = new GestionCommerciale.clients.credit.FormAdresseLivraison((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            int id = frm.SelPers;
                            adrlivr = cont.personne.Where(c => c.pers_id == id).First();
                            RemplirAdrl();
                        }
                        else
                        {
                            adrlivr = null;
                            adrLivrUltraLabel.Text = "Veuillez cliquer sur la case pour sélectionner une adresse de livraison";

                        }
                    }
                }
                else
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void RemplirAdrl()
        {
            try
            {
                adrLivrUltraLabel.Text = adrlivr.pers_nom + " " + adrlivr.pers_prenom + "\n" + adrlivr.pers_adr1;

                if (adrlivr.pers_adr2.Trim().Length > 0)
                    adrLivrUltraLabel.Text += "\n" + adrlivr.pers_adr2.Trim();
                adrLivrUltraLabel.Text += "\n" + adrlivr.pers_cpost.ToString().Trim() + " " + adrlivr.pers_BDIS.Trim();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Puts name, phone, mobile and email into the contact label. Empty fields still leave
        /// their separators, such as " - " between the two numbers.
        /// </summary>
        private void RemplirContact()
        {
            try
            {
                contactCliUltraLabel.Text = contact.pers_nom + " " + contact.pers_prenom + "\nTel : " + contact.pers_tel + " - " + contact.pers_gsm + "\nMail : " + contact.pers_email;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Adds an object row to band 0. Its number is `multligne` times its index, so each object
        /// owns a block of numbers for its lines. For example, with `multligne` at 100 the third
        /// object (index 2) is numbered 200.
        /// </summary>
        private void NvoObjet()
        {
            try
            {
                if (ultraGrid.Enabled)
                {
                    UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rw.Cells["num"].Value = multligne * rw.Index;
                    ultraGrid.Focus();
                    rw.Cells["OBJET"].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Adds a priced line in band 1. The active row must be an object, a line that already has
        /// an article, or a band 2 row. A band 1 row with a blank `art_id` does not allow a new
        /// line.
        /// </summary>
        private void NvoLigne()
        {
            try
            {
                if (ultraGrid.Enabled)
                {
                    if (ultraGrid.ActiveRow == null)
                        MessageBox.Show("Pas assez de context pour ajouter une ligne, vous devez d'abord vous placer sur la grille");
                    else if (ultraGrid.ActiveRow.Band.Index == 0 ||
                             (ultraGrid.ActiveRow.Band.Index == 1 && ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0) ||
                             ultraGrid.ActiveRow.Band.Index == 2)
                    {
                        UltraGridRow rw = ultraGrid.DisplayLayout.Bands[1].AddNew();
                        // A line number is the parent object's base plus the line's 1-based
                        // position. With `multligne` at 100, the second line (index 1) under
                        // object index 2 gets 100*2+1+1 = 202.
                        rw.Cells["num"].Value = multligne * rw.ParentRow.Index + rw.Index + 1;
                        ultraGrid.Focus();
                        // Focus goes to `art_id` so typing starts on the article of the new line.
                        rw.Cells["art_id"].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Adds a band 1 row used as a free-text comment. It is numbered like a normal line but
        /// marked by `TagComm` before numbering.
        /// </summary>
        private void NvoCommentaire()
        {
            try
            {
                if (ultraGrid.Enabled)
                {
                    UltraGridRow rw = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    TagComm(rw);
                    rw.Cells["num"].Value = multligne * rw.ParentRow.Index + rw.Index + 1;
                    ultraGrid.Focus();
                    rw.Cells["art_id"].Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Marks a row as a comment. The quantity, price, discount and amount cells are hidden and
        /// the row gets the comment colour. `art_id` is set to 0 on the grid's active row;
        /// `CalculHT` and `CalculTTC` skip any row whose `art_id` is "0".
        /// </summary>
        private void TagComm(UltraGridRow rw)
        {
            try
            {
                rw.Cells["Qté"].Hidden = true;
                rw.Cells["PU TTC"].Hidden = true;
                rw.Cells["Montant"].Hidden = true;
                rw.Cells["Remise"].Hidden = true;
                rw.Cells["PU HT"].Hidden = true;
                rw.Cells["Montant HT"].Hidden = true;
                ultraGrid.ActiveRow.Cells["art_id"].Value = 0;
                rw.Appearance.BackColor = coul_comm;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Runs the article search with the client's type and the text already typed in
        /// `art_libelle` as the query. On confirmation it fills the active line from the chosen
        /// article.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                rech.typeCli = clientC.type_client.tc_id;
                rech.rech = ultraGrid.ActiveRow.Cells["art_libelle"].Text;
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    currentArticle = rech.SelectedArticle;
                    // The whole article object is kept in the `rechart` cell. `CalculTotal`,
                    // `VerifMini`, `CalculHT` and `CalculTTC` later cast it back to read the
                    // public price, minimum price and VAT.
                    ultraGrid.ActiveRow.Cells["rechart"].Value = currentArticle;
                    ultraGrid.ActiveRow.Cells["art_id"].Value = currentArticle.ArtId;
                    ultraGrid.ActiveRow.Cells["art_libelle"].Value = currentArticle.ArtLibelle;
                    // The unit price is the discounted price, or the public price when
                    // `affichePrixPublic` is set. PU HT divides it by 1 + rate/100, rounded to
                    // cents, unless the VAT label contains "NP", in which case HT equals TTC.
                    // Example: a price of 12.00 at 20 % gives 12/1.2 = 10.00.
                    if (affichePrixPublic == false)
                    {
                        ultraGrid.ActiveRow.Cells["PU TTC"].Value = currentArticle.PrixRemise;
                        ultraGrid.ActiveRow.Cells["PU HT"].Value = currentArticle.TvaLib.ToUpper().Contains("NP")
                            ? currentArticle.PrixRemise
                            : Math.Round(currentArticle.PrixRemise/(1 + currentArticle.TvaTaux/100), 2,
                                MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ultraGrid.ActiveRow.Cells["PU TTC"].Value = currentArticle.PrixPublic;
                        ultraGrid.ActiveRow.Cells["PU HT"].Value = currentArticle.TvaLib.ToUpper().Contains("NP")
                            ? currentArticle.PrixPublic
                            : Math.Round(currentArticle.PrixPublic/(1 + currentArticle.TvaTaux/100), 2,
                                MidpointRounding.AwayFromZero);
                    }
                    // The quantity is set to 1 and `Montant` is always seeded from `PrixRemise`,
                    // whichever price was shown. Tab then moves to the next cell.
                    ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    ultraGrid.ActiveRow.Cells["Montant"].Value = currentArticle.PrixRemise;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Recomputes the document totals while `init` is false. For each object it sums the TTC
        /// amounts of its lines into that object's "Sous Total". It also adds public price times
        /// quantity across all lines to get the undiscounted total.
        /// </summary>
        private void CalculTotal()
        {
            try
            {
                if (init == false)
                {
                    decimal sanrem = 0;
                    decimal total = 0;
                    decimal stotal = 0;
                    foreach (UltraGridRow rwo in ultraGrid.Rows)
                    {
                        stotal = 0;
                        foreach (UltraGridRow rw in rwo.ChildBands[0].Rows)
                        {
                            // Lines without an amount or without an article object in `rechart`
                            // are skipped, so comment rows count in neither total.
                            if (rw.Cells["Montant"].Text.Trim().Length > 0 && rw.Cells["rechart"].Value != null && rw.Cells["rechart"].Value != DBNull.Value)
                            {
                                sanrem = sanrem + Convert.ToDecimal(((RechercheArticle)rw.Cells["rechart"].Value).PrixPublic) * Convert.ToDecimal(rw.Cells["Qté"].Text);
                                // Dots are replaced by commas before conversion, so amounts typed
                                // with either separator parse the same under a comma-decimal
                                // culture.
                                decimal ttc = Convert.ToDecimal(rw.Cells["Montant"].Text.Replace(".", ","));
                                stotal += ttc;
                                total += ttc;
                            }
                        }
                        rwo.Cells["Sous Total"].Value = stotal.ToString("0.00");
                    }
                    totSansRemiseUltraLabel.Text = sanrem.ToString("0.00");
                    totalUltraLabel.Text = total.ToString("0.00");
                    // The global discount is 1 - total/undiscounted, as a percentage. For example
                    // 85.00 against 100.00 gives (1-0.85)*100 = 15.00 %. When the undiscounted
                    // total is zero the label is emptied, which avoids a division by zero.
                    if (sanrem != 0)
                    {
                        totRemiseuUltraLabel.Text = (Math.Round((1 - (total / sanrem)) * 100, 2, MidpointRounding.AwayFromZero) + " %");
                    }
                    else
                    {
                        totRemiseuUltraLabel.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Checks the line's effective unit price, `Montant` divided by `Qté` and rounded to cents,
        /// against the article's minimum. When `init` is set, no check is made and true is
        /// returned.
        /// </summary>
        private bool VerifMini(UltraGridRow rw)
        {
            try
            {
                bool res = true;
                if (init == false)
                {
                    decimal PUttc = Math.Round(Convert.ToDecimal(rw.Cells["Montant"].Text) / Convert.ToDecimal(rw.Cells["Qté"].Text), 2, MidpointRounding.AwayFromZero);
                    decimal PrixMini = Convert.ToDecimal(((RechercheArticle)rw.Cells["rechart"].Value).PrixMini);
                    // Below the minimum, users with `_niveau` 4 or higher are blocked. The amount
                    // is reset to minimum times quantity and false is returned. For example, 18.00
                    // for 2 items is 9.00 a unit; with a minimum of 10.00 the amount becomes
                    // 20.00. Lower levels only get a warning and the method still returns true.
                    if (PUttc < PrixMini)
                    {
                        if (Class_user._niveau >= 4)
                        {
                            MessageBox.Show("Vous ne pouvez pas fixer un prix unitaire de vente ttc inférieur au prix mini ! (" + PrixMini + " €)");
                            rw.Cells["Montant"].Value = Math.Round(PrixMini * Convert.ToDecimal(rw.Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                            res = false;
                        }
                        else
                        {
                            MessageBox.Show("Attention prix unitaire de vente ttc inférieur au prix minimum !!!");
                        }
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // Any failure, such as a zero or empty quantity, counts as a failed check so
                // callers stop their calculation.
                return false;
            }
        }

        /// <summary>
        /// Derives the discount percentage from the amount the user entered, as 1 - Montant/(Qté*PU
        /// TTC). For example 45.00 for 5 items at 10.00 gives 10.00 %. It runs only when the
        /// minimum-price check passes.
        /// </summary>
        private void CalculRemiseLigne(UltraGridRow rw)
        {
            try
            {
                if (VerifMini(rw) == false) return;

                decimal calc =
                    Math.Round(
                        (1 -
                         Convert.ToDecimal(rw.Cells["Montant"].Value) /
                         (Convert.ToDecimal(rw.Cells["Qté"].Value) * Convert.ToDecimal(rw.Cells["PU TTC"].Value))) * 100,
                        2, MidpointRounding.AwayFromZero);
                // A zero result empties the discount cell. Otherwise the cell is written only when
                // its text differs from the new value.
                if (calc == 0)
                {
                    rw.Cells["Remise"].Value = "";
                }
                else
                {
                    string result = calc + "%";
                    if (rw.Cells["Remise"].Text.Trim() != result)
                        rw.Cells["Remise"].Value = result;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Computes `Montant` from the unit price, the quantity and the `Remise` cell in one of
        /// three ways: no discount, a percentage when the text contains "%", or otherwise a fixed
        /// amount. Quantity is read as an integer here, so a fractional quantity fails the
        /// conversion.
        /// </summary>
        private void CalculMontantLigne(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["Remise"].Text.Trim().Length == 0)
                {
                    decimal montant = Math.Round(Convert.ToDecimal(rw.Cells["PU TTC"].Text) * Convert.ToInt32(rw.Cells["Qté"].Text), 2, MidpointRounding.AwayFromZero);
                    // The amount is replaced only when empty or off by more than 0.1. A value
                    // within that margin, such as a hand-rounded total, is kept.
                    if (rw.Cells["Montant"].Text.Trim().Length == 0 || Math.Abs(Convert.ToDecimal(rw.Cells["Montant"].Text.Trim()) - montant) > 0.1M)
                        rw.Cells["Montant"].Value = montant;
                }
                else
                {
                    if (rw.Cells["Remise"].Text.Contains("%"))
                    {
                        try
                        {
                            // Percentage case: for 3 items at 10.00 with 10% the amount is 30*0.9
                            // = 27.00. A `suremise` of 5 % is then applied on top of the
                            // discounted total, giving 27*0.95 = 25.65.
                            decimal remise = Convert.ToDecimal(rw.Cells["Remise"].Text.Replace("%", "").Replace(".", ","));
                            decimal montant = Convert.ToDecimal(rw.Cells["PU TTC"].Text) * Convert.ToInt32(rw.Cells["Qté"].Text);
                            decimal taux = 1 - (remise / 100);
                            decimal total = Math.Round(montant * taux, 2, MidpointRounding.AwayFromZero);
                            if (rw.Cells["suremise"].Text.Trim().Length > 0)
                            {
                                decimal sup = Convert.ToDecimal(rw.Cells["suremise"].Text.Replace("%", "").Replace(".", ","));
                                decimal taux2 = 1 - (sup / 100);
                                total = Math.Round(total * taux2, 2, MidpointRounding.AwayFromZero);
                            }

                            if (rw.Cells["Montant"].Text.Trim().Length == 0 || Math.Abs(Convert.ToDecimal(rw.Cells["Montant"].Text.Trim()) - total) > 0.1M)
                                rw.Cells["Montant"].Value = total;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le taux de remise saisi n'est pas dans un format correct ! ");
                            return;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Fixed-amount case: the discount is subtracted from the gross total
                            // before any `suremise` applies. For example 30.00 - 4.00 = 26.00,
                            // then 5 % gives 24.70.
                            decimal remmont = Convert.ToDecimal(rw.Cells["Remise"].Text.Replace(".", ","));
                            decimal total =
                                Math.Round(
                                    Convert.ToDecimal(rw.Cells["PU TTC"].Text) * Convert.ToInt32(rw.Cells["Qté"].Text) -
                                    remmont, 2, MidpointRounding.AwayFromZero);
                            if (rw.Cells["suremise"].Text.Trim().Length > 0)
                            {
                                decimal sup = Convert.ToDecimal(rw.Cells["suremise"].Text.Replace("%", "").Replace(".", ","));
                                decimal taux2 = 1 - (sup / 100);
                                total = Math.Round(total * taux2, 2, MidpointRounding.AwayFromZero);
                            }
                            if (rw.Cells["Montant"].Text.Trim().Length == 0 || Math.Abs(Convert.ToDecimal(rw.Cells["Montant"].Text.Trim()) - total) > 0.1M)
                                rw.Cells["Montant"].Value = total;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le montant de remise saisi n'est pas dans un format correct ! ");
                            return;
                        }
                    }
                    // The minimum-price check runs after a discount has been applied, and may
                    // reset the amount for users with `_niveau` 4 or higher.
                    VerifMini(rw);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Derives the HT amount from the TTC amount by dividing by 1 + rate/100; for example
        /// 120.00 at 20 % gives 100.00. Comment rows (`art_id` "0") and lines without an article
        /// are left alone. A VAT label containing "NP" means no tax, so HT equals TTC.
        /// </summary>
        private void CalculHT(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["Montant"].Text.Trim().Length > 0 && rw.Cells["art_id"].Text.Trim().Length > 0 && rw.Cells["art_id"].Text != "0")
                {
                    decimal tva = ((RechercheArticle)rw.Cells["rechart"].Value).TvaTaux;
                    if (((RechercheArticle)rw.Cells["rechart"].Value).TvaLib.ToUpper().Contains("NP"))
                    {
                        tva = 0;
                    }
                    decimal montant = Math.Round(Convert.ToDecimal(rw.Cells["Montant"].Text) / (1 + (tva / 100)), 2, MidpointRounding.AwayFromZero);
                    // Like the TTC side, the HT cell is overwritten only when empty or more than
                    // 0.1 away. This keeps a manual HT entry from being replaced by its own
                    // rounded recomputation.
                    if (rw.Cells["Montant HT"].Text.Trim().Length == 0 || Math.Abs(Convert.ToDecimal(rw.Cells["Montant HT"].Text) - montant) > 0.1M)
                        rw.Cells["Montant HT"].Value = montant;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Inverse of `CalculHT`: the TTC amount is HT times 1 + rate/100, so 100.00 at 20 % gives
        /// 120.00. The same skip rules, the "NP" rule and the 0.1 margin apply, and a null row is
        /// accepted and ignored.
        /// </summary>
        private void CalculTTC(UltraGridRow rw)
        {
            try
            {
                if (rw != null && rw.Cells["Montant HT"].Text.Trim().Length > 0 && rw.Cells["art_id"].Text.Trim().Length > 0 && rw.Cells["art_id"].Text != "0")
                {
                    decimal tva = ((RechercheArticle)rw.Cells["rechart"].Value).TvaTaux;
                    if (((RechercheArticle)rw.Cells["rechart"].Value).TvaLib.ToUpper().Contains("NP"))
                    {
                        tva = 0;
                    }
                    decimal montant = Math.Round(Convert.ToDecimal(rw.Cells["Montant HT"].Text) * (1 + (tva / 100)), 2, MidpointRounding.AwayFromZero);
                    if (rw.Cells["Montant"].Text.Trim().Length == 0 || Math.Abs(Convert.ToDecimal(rw.Cells["Montant"].Text) - montant) > 0.1M)
                        rw.Cells["Montant"].Value = montant;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The form starts from the state set by `Raz` each time it loads.
        /// </summary>
        private void FormSaisieCommercial_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Keyboard shortcuts: F1 adds an object, Ctrl+S saves and Ctrl+P prints, passing true to
        /// `Imprimer`.
        /// </summary>
        private void FormSaisieCommercial_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    NvoObjet();
                }
                else if (e.Control == true && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
                else if (e.Control == true && e.KeyCode == Keys.P)
                {
                    Imprimer(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void CommentaireToolStripButton1_Click(object sender, EventArgs e)
        {
            NvoCommentaire();
        }

        private void LigneToolStripButton_Click(object sender, EventArgs e)
        {
            NvoLigne();
        }

        private void ObjetToolStripButton_Click(object sender, EventArgs e)
        {
            NvoObjet();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void RaztoolStripButton1_Click(object sender, EventArgs e)
        {
            ViderForm();
        }

        /// <summary>
        /// Clicking the client, delivery-address or contact label opens the matching selection
        /// dialog; the labels act as buttons.
        /// </summary>
        private void CliUltraLabel_Click(object sender, EventArgs e)
        {
            ChoixClient();
        }

        private void AdrLivrUltraLabel_Click(object sender, EventArgs e)
        {
            ChargerAdresseL();
        }

        private void ContactCliUltraLabel_Click(object sender, EventArgs e)
        {
            ChargerContact();
        }

        /// <summary>
        /// Enter on a filled observation line moves to the next line, or adds one when on the last
        /// line. The grid is capped at five rows: at four rows a fifth can still be added, and at
        /// five only a message is shown. Enter on an empty line does nothing.
        /// </summary>
        private void ObservationUltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (observationUltraGrid.Rows.Count < 5)
                    {
                        if (observationUltraGrid.ActiveRow != null && observationUltraGrid.ActiveRow.Cells["lib"].Text.Trim().Length > 0)
                        {
                            if (observationUltraGrid.ActiveRow.Index == observationUltraGrid.Rows.Count - 1)
                            {
                                UltraGridRow rw = observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                                // Observation numbers are 1-based, so the first added row after
                                // the initial one gets its index plus 1.
                                rw.Cells["num"].Value = rw.Index + 1;
                                rw.Cells["num"].Activate();
                            }
                            else
                            {
                                observationUltraGrid.Rows[observationUltraGrid.ActiveRow.Index + 1].Cells["num"].Activate();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir plus de 5 lignes d'observations !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Each activated observation cell goes straight into edit mode. Cells that cannot be
        /// edited are skipped with a Tab so the cursor lands on an editable one.
        /// </summary>
        private void ObservationUltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {

                if (observationUltraGrid.ActiveCell.CanEnterEditMode)
                {
                    observationUltraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion
    }
}
