/*
 * Manages the sale lines of a touch-screen till, held in vente_ultraGrid. A reference typed into
 * ref_ultraTextEditor1 is resolved to an article, either directly or through a clothing, family or
 * search dialog, and that article's data is written into the active grid row. Comments and snack
 * options are added as zero-priced rows tagged "comm", which the vehicle family check skips.
 * VerifRemiseQte recomputes the Montant of every line of one article so that quantity promotions
 * apply across all of its rows. Most methods catch any exception and pass its text, the current
 * company name and the application version to ClassErreur.Erreur instead of rethrowing.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Applies the quantity promotion stored in dtRemiseArticleQte to every grid line of one
        /// article, or shows a one-time reminder of the offer while the quantity is still below its
        /// threshold.
        /// </summary>
        private void VerifRemiseQte(int artid)
        {
            try
            {

                // Articles with no promotion row are left untouched, and only the first matching
                // promotion row is used.
                if (dtRemiseArticleQte.Select("raq_article=" + artid.ToString()).Length != 0)
                {
                    // The article object supplies the full label for the reminder and the unit
                    // price art_puvttc used in every expected-amount calculation.
                    ClassArticle cl = new ClassArticle(artid, false, null);
                    DataRow dr = dtRemiseArticleQte.Select("raq_article=" + artid.ToString())[0];
                    int qtepromo = Convert.ToInt32(dr["raq_qte_promo"]);
                    // An empty or DBNull database value converts to an empty string here, so a
                    // missing percentage or price counts as 0. A percentage above 0 takes priority
                    // over the fixed promo price.
                    int remisere = string.IsNullOrEmpty(dr["rq_pourc_promo"].ToString()) ? 0 : Convert.ToInt32(dr["rq_pourc_promo"]);
                    decimal mt_promo = string.IsNullOrEmpty(dr["rq_prix"].ToString()) ? 0 : Convert.ToDecimal(dr["rq_prix"]);
                    string libelle = dr["raq_libelle"].ToString();

                    decimal qted = 0;
                    decimal montantd = 0;
                    // Sums quantity and amount over every row of this article, because the same
                    // article can be entered on several lines.
                    foreach (UltraGridRow ug in vente_ultraGrid.Rows)
                    {
                        if (Convert.ToInt32(ug.Cells["art_id"].Value) == artid)
                        {
                            qted = qted + Convert.ToDecimal(ug.Cells["Qté"].Value);
                            montantd = montantd + Convert.ToDecimal(ug.Cells["Montant"].Value);

                        }
                    }
                    if (qted < qtepromo)
                    {
                        // ListMessageRemise records articles already reminded, so the message box
                        // appears at most once per article until that list is cleared elsewhere.
                        if (!ListMessageRemise.Contains(artid))
                        {
                            ListMessageRemise.Add(artid);
                            string s = "Pour " + qtepromo + " " + cl.libelle_complet + " achetés , vous ";
                            if (remisere > 0)
                                s += " bénéficiez d'une remise de " + remisere.ToString() + " % sur le " + qtepromo + "eme article";
                            else
                                s += " ne payez que " + mt_promo + " € le " + qtepromo + "eme article";
                            MessageBox.Show(s, "Rappel offre " + libelle);
                        }
                    }
                    else
                    {
                        // The discounted item costs either the fixed promo price or the unit price
                        // reduced by the percentage. For example, 12.99 at 15 % gives 12.99 × 85 /
                        // 100 = 11.0415, which is rounded to 11.04.
                        decimal prix_promo = mt_promo;
                        if (remisere > 0)
                            prix_promo = Math.Round(cl.art_puvttc * (100 - remisere) / 100, 2, MidpointRounding.AwayFromZero);
                        decimal mt = 0;

                        decimal qteart = qted;
                        // Each complete group of qtepromo items is charged (qtepromo − 1) full
                        // prices plus one promo price, and leftover items are charged at full
                        // price. With qtepromo 3, unit price 10 and promo price 5, a quantity of 4
                        // gives 2 × 10 + 5 + 10 = 35.
                        while (qteart >= qtepromo)
                        {
                            mt = mt + ((qtepromo - 1) * cl.art_puvttc) + prix_promo;
                            qteart = qteart - qtepromo;

                        }
                        if (qteart > 0)
                            mt = mt + qteart * cl.art_puvttc;
                        // Lines are rewritten only when the amounts already in the grid differ
                        // from the expected total. This avoids applying the discount twice when
                        // the method runs again.
                        if (mt != montantd)
                        {
                            decimal montantr = 0;
                            decimal montantta = 0;
                            decimal resteprime = 0;
                            decimal qterestante = 0;
                            // Walks the rows in grid order while keeping running totals. Despite
                            // its name, montantr accumulates quantity, and resteprime is the
                            // expected amount for that running quantity.
                            foreach (UltraGridRow ug in vente_ultraGrid.Rows)
                            {
                                if (Convert.ToInt32(ug.Cells["art_id"].Value) == artid)
                                {
                                    decimal qte = Convert.ToDecimal(ug.Cells["Qté"].Value);
                                    decimal montant = Convert.ToDecimal(ug.Cells["Montant"].Value);
                                    montantta = montantta + montant;
                                    montantr = montantr + qte;
                                    qterestante = qterestante + qte;
                                    resteprime = 0;
                                    decimal qteartr = montantr;
                                    while (qteartr >= qtepromo)
                                    {
                                        resteprime = resteprime + ((qtepromo - 1) * cl.art_puvttc) + prix_promo;
                                        qteartr = qteartr - qtepromo;

                                    }
                                    // Compares the actual running amount with the expected running
                                    // amount. Any excess is taken off the current row, so the row
                                    // that completes a group carries the discount.
                                    resteprime = resteprime + (qteartr * cl.art_puvttc);
                                    if (montantta != resteprime)
                                    {
                                        // Example with qtepromo 3, unit price 10 and promo price
                                        // 5, and two rows of quantity 2 at 20 each. At the first
                                        // row the running quantity is 2, the expected amount 20
                                        // and the actual 20, so nothing changes. At the second row
                                        // the running quantity is 4, the expected 35 and the
                                        // actual 40, so sc_promo is 5 and that row becomes 15.
                                        decimal sc_promo = montantta - resteprime;
                                        // Clears any manual discount on the row and tags its
                                        // divers cell with _promo, marking the new amount as
                                        // coming from the promotion.
                                        ug.Cells["mt_remise"].Value = 0;
                                        ug.Cells["Remise"].Value = "";
                                        ug.Cells["divers"].Tag = _promo;
                                        ug.Cells["Montant"].Value = montant - sc_promo;
                                        montantd = montantd - montant;
                                        montantd = montantd + Convert.ToDecimal(ug.Cells["Montant"].Value);
                                        // The running actual amount is lowered by the same
                                        // difference so that later rows compare against the
                                        // corrected total.
                                        montantta = montantta - sc_promo;
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Copies family, control flag, management code, purchase price, VAT id, type and selling
        /// price from the search form's rech_article row into the active row. It has no exception
        /// handler, so a missing art_id match throws to the caller.
        /// </summary>
        private void RemplirCellules()
        {

            // Each cell repeats the same Select on art_id, and the first matching row is used
            // every time.
            vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_controler"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
            vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_famille"].ToString();
            vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_pruht"];
            vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_tva"];

            // The chained assignment gives both art_puvttc and ref_id the value of rech.ra_id.
            // art_puvttc is then overwritten below with the article's selling price.
            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.ra_id;
            vente_ultraGrid.ActiveRow.Cells["type"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_type"];
            vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
            vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];

        }
        /// <summary>
        /// Removes lines whose product family is not authorised for the customer's current vehicle.
        /// It does nothing unless both num_cli and _vc_id are above 0.
        /// </summary>
        private void Verif_famille_parc_auto()
        {
            try
            {
                if (num_cli > 0)
                {
                    if (_vc_id > 0)
                    {
                        foreach (UltraGridRow ug in vente_ultraGrid.Rows.GetAllNonGroupByRows())
                        {
                            if (ug.Cells["art_id"].Value != null)
                            {
                                if (ug.Cells["art_id"].Value != DBNull.Value)
                                {
                                    // Comment and option rows tagged "comm" are skipped.
                                    if (ug.Tag == null || ug.Tag.ToString() != "comm")
                                    {
                                        // A row whose reference matches the vehicle's _vc_carb
                                        // value, ignoring case and surrounding spaces, is always
                                        // accepted.
                                        if (ug.Cells["Référence"].Value.ToString().ToUpper() != _vc_carb.Trim().ToUpper())
                                        {
                                            // Rows are also accepted when _vc_carb is "T" and the
                                            // row's family is 1.
                                            if (!(_vc_carb.Trim().ToUpper() == "T" && Convert.ToInt32(ug.Cells["art_famille"].Value) == 1))
                                            {
                                                // verif famille pour electro tout marche
                                                if (dataset_2.famille_aut_vehicul.Select("fav_famille=999 and fav_vehicule=" + _vc_id).Length == 0)
                                                {
                                                    // An entry with family 999 for the vehicle skips
                                                    // this check, so every family is accepted. Otherwise
                                                    // the vehicle needs an entry for the row's own
                                                    // family.
                                                    if (dataset_2.famille_aut_vehicul.Select("fav_famille=" + ug.Cells["art_famille"].Text + " and fav_vehicule=" + _vc_id).Length == 0)
                                                    {
                                                        MessageBox.Show(ug.Cells["Libelle"].Text + " : Famille de produit non autorisée pour ce véhicule !");
                                                        // When the refused row is the last one, an empty row
                                                        // is added after deleting it so the grid keeps a row
                                                        // for the next entry.
                                                        if (ug.Index == vente_ultraGrid.Rows.Count - 1)
                                                        {
                                                            vente_ultraGrid.Rows[ug.Index].Delete(false);
                                                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                                                        }
                                                        else
                                                            vente_ultraGrid.Rows[ug.Index].Delete(false);
                                                        // Clears the quantity and reference editors and
                                                        // moves focus back to the reference editor.
                                                        qte_ultraTextEditor1.Text = "";
                                                        ref_ultraTextEditor1.Text = "";
                                                        ref_ultraTextEditor1.Focus();

                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Adds a comment row for an article, if comments exist, after its line. It returns true
        /// when there is no comment or a comment was added. It returns false when the user cancels
        /// the choice or an error occurs.
        /// </summary>
        private bool Commentaire_art(int art)
        {
            try
            {
                ClassArticle a = new ClassArticle(art, false, null);
                // Comments are read in ca_ordre order. A single comment is added without asking,
                // and several open a picker dialog.
                DataRow[] drs = DataSet_article.commentaire_article.Select("ca_art=" + art.ToString(), "ca_ordre asc");
                if (drs.Length != 0)
                {
                    if (drs.Length == 1)
                    {
                        // A comment row carries the article id and family but zero VAT, price,
                        // quantity and amount, so it leaves the total unchanged. Its "comm" tag
                        // lets other checks skip it.
                        UltraGridRow ult = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ult.Tag = "comm";
                        ult.Cells["art_famille"].Value = a.art_famille;
                        ult.Cells["tva_id"].Value = 0;
                        ult.Cells["art_id"].Value = art;
                        ult.Cells["Libelle"].Value = drs[0]["ca_commentaire"].ToString();
                        ult.Cells["PU"].Value = 0;
                        ult.Cells["art_puvttc"].Value = 0;
                        ult.Cells["Qté"].Value = 0;
                        ult.Cells["Montant"].Value = 0;
                        return true;
                    }
                    else
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_commentaire_tactiles commg = new BraleZo.GestionCommerciale.stocks.article.Form_commentaire_tactiles(drs);
                        if (commg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            UltraGridRow ult = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            ult.Tag = "comm";
                            ult.Cells["art_famille"].Value = a.art_famille;
                            ult.Cells["tva_id"].Value = 0;
                            ult.Cells["art_id"].Value = art;
                            ult.Cells["Libelle"].Value = commg._commentaire;
                            ult.Cells["PU"].Value = 0;
                            ult.Cells["art_puvttc"].Value = 0;
                            ult.Cells["Qté"].Value = 0;
                            ult.Cells["Montant"].Value = 0;
                            // Makes the row above the new comment active again, which is usually
                            // the article line it belongs to.
                            if (ult.Index > 0)
                                vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[ult.Index - 1];
                            return true;
                        }
                        else
                        {
                            // Cancelling the picker deletes the last grid row and adds a fresh
                            // empty one. It then resets the editors and locks the amount field, so
                            // the sale goes back to waiting for a reference.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                            ref_ultraTextEditor1.Text = "";
                            qte_ultraTextEditor1.Text = "";
                            mt_ultraTextEditor2.ReadOnly = true;
                            ref_ultraTextEditor1.Focus();
                            return false;
                        }
                    }
                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
                return false;
            }
        }
        /// <summary>
        /// Resolves the typed reference through the clothing search. Exactly one match on rv_ref
        /// goes straight to Cherche_coul. No match or several matches open the search dialog,
        /// prefilled with the text.
        /// </summary>
        private void Chercher_code_vet()
        {
            try
            {
                // The search form is reused between calls, so its state is reset before each
                // lookup.
                rech_vet.raz();
                string ref_art = ref_ultraTextEditor1.Text.Trim();
                if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + ref_art + "'").Length == 1)
                {
                    Int32 art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + ref_art + "'")[0]["art_id"]);
                    Cherche_coul(art_id);
                }
                else
                {
                    rech_vet.rech_ultraTextEditor.Text = ref_art;
                    if (rech_vet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Int32 art_id = rech_vet._art_id;
                        Cherche_coul(art_id);
                    }
                    else
                        Retour_grille();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Fills the active row for an article. Articles whose type is not "V" are written
        /// directly, and type "V" articles first need a colour and size chosen in a dialog.
        /// </summary>
        private void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle a = new ClassArticle(art_id, null);
                String Libelle = a.art_libelle;
                if (a.art_type != "V")
                {
                    String lib = Libelle;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = lib;
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = a.art_puvttc;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = a.ref0;
                    // Non-"V" articles use their main reference ref0 and a ref_id of 0, with a
                    // default quantity of 1.
                    vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    qte_ultraTextEditor1.Focus();
                    // A zero selling price unlocks the amount editor so the cashier can type the
                    // price.
                    if (a.art_puvttc == 0)
                        mt_ultraTextEditor2.ReadOnly = false;
                }
                else
                {
                    using (BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur coul = new BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur(art_id, Libelle, true))
                    {
                        if (coul.ShowDialog() == DialogResult.OK)
                        {
                            String col_libelle = coul._coul_libelle;
                            String taille_libelle = coul._taille_libelle;
                            // For example, a base label followed by the chosen colour and size
                            // forms the line label. The reference and ref_id come from the chosen
                            // variant, not from the base article.
                            string lib = Libelle + " " + col_libelle + " " + taille_libelle;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = lib;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = a.art_puvttc;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = coul._ra_ref;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = coul._ra_id;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            qte_ultraTextEditor1.Text = "1";
                            qte_ultraTextEditor1.Focus();
                        }
                        else
                            Retour_grille();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Returns focus to the reference editor so the cashier can type the next reference.
        /// </summary>
        private void Retour_grille()
        {
            try
            {
                ref_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        private void Chercher_piece_datachee()
        {
        }
        /// <summary>
        /// Opens the list form without a modal dialog, so the sale screen stays usable while the
        /// list is open.
        /// </summary>
        private void Affiche_liste_noire()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_liste_noire liste_noire = new BraleZo.ComptaPaye.COMPTA.Form_liste_noire();
                liste_noire.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Lets the user pick options for the snack article on row ligne and adds each choice as a
        /// zero-priced "comm" row after it. It then starts a new line.
        /// </summary>
        private void TraiterSnack(int ligne)
        {
            try
            {
                // snack is set here and is not reset by this method.
                snack = true;
                int art_id = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value);
                // The first dialog, opened with third argument true, returns one selection in
                // libSel. The options dialog below, opened with false, is shown only if this first
                // dialog returns OK.
                stocks.article.FormRubriqueSnack snkgroupe = new stocks.article.FormRubriqueSnack(art_id, vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, true, true);
                if (snkgroupe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // ajout_ligne_auto stays true while rows are added by code and is set back to
                    // false before Nouvelle_ligne runs. This happens even when the first dialog is
                    // cancelled and no row is added.
                    ajout_ligne_auto = true;
                    if (snkgroupe.libSel.Length > 0)
                    {
                        UltraGridRow ult = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ult.Tag = "comm";
                        ult.Cells["art_id"].Value = art_id;
                        ult.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);
                        ult.Cells["Libelle"].Value = snkgroupe.libSel;
                        ult.Cells["tva_id"].Value = 0;
                        ult.Cells["art_pruht"].Value = 0;
                        ult.Cells["PU"].Value = 0;
                        ult.Cells["Qté"].Value = 0;
                        ult.Cells["Montant"].Value = 0;

                    }
                    //snack
                    stocks.article.FormRubriqueSnack supp = new stocks.article.FormRubriqueSnack(art_id, vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, false, true);
                    if (supp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Empty option strings are skipped, and each remaining option becomes its
                        // own row carrying the snack's art_id and family.
                        foreach (String s in supp.listOption)
                        {
                            if (s.Length > 0)
                            {
                                UltraGridRow ult = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ult.Tag = "comm";
                                ult.Cells["art_id"].Value = art_id;
                                ult.Cells["Libelle"].Value = s;
                                ult.Cells["tva_id"].Value = 0;
                                ult.Cells["art_pruht"].Value = 0;
                                ult.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);
                                ult.Cells["PU"].Value = 0;
                                ult.Cells["Qté"].Value = 0;
                                ult.Cells["Montant"].Value = 0;
                            }
                        }
                    }
                }
                ajout_ligne_auto = false;

                Nouvelle_ligne();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Opens a repair order form for this till and sub-till, but only while the garage toolbar
        /// button is enabled.
        /// </summary>
        private void Garage()
        {
            try
            {

                if (gar_toolStripButton1.Enabled == true)
                {
                    BraleZo.GestionCommerciale.garage.Form_ordre_reparation rep = new BraleZo.GestionCommerciale.garage.Form_ordre_reparation(this.caisse, sous_caisse);
                    // The new form is shown only if it has not already been disposed after
                    // construction. It joins this form's MDI parent when there is one.
                    if (!rep.IsDisposed)
                    {
                        if (this.MdiParent != null)
                            rep.MdiParent = this.MdiParent;
                        rep.Show();
                    }
                }



            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);

            }
        }
        /// <summary>
        /// Returns the name typed in the name dialog, or an empty string if the dialog is cancelled
        /// or fails.
        /// </summary>
        private string Demander_nom()
        {
            string ch_nom = "";
            try
            {
                BraleZo.GestionCommerciale.caisse.Form_demande_nom nom = new Form_demande_nom(true);
                if (nom.ShowDialog() == DialogResult.OK)
                {
                    ch_nom = nom._nom;
                }
                return ch_nom;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
                return ch_nom;
            }
        }
        /// <summary>
        /// Puts the article's first reference from ref_article into the reference editor and runs
        /// ChercherArt, so the article is added exactly as if its reference had been typed.
        /// </summary>
        private void Ajouter_ligne_art(int art_id)
        {
            try
            {

                // A new row is added only when the last row already has both an article and a
                // quantity. A partly filled last row is reused.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                ref_ultraTextEditor1.Text = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + art_id.ToString())[0]["ra_ref"].ToString();
                ChercherArt();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
        /// <summary>
        /// Resolves the reference through the family and article dialog fam_art. When an
        /// unknown-article id is configured, text of the form quantity*price creates a free line in
        /// a chosen family instead.
        /// </summary>
        private void Chercher_fam_art()
        {
            try
            {
                if (Class_params.id_article_inconnu > 0)
                {
                    if (ref_ultraTextEditor1.Text.Contains("*"))
                    {
                        try
                        {
                            // For example, "2*3.50" gives quantity 2 and price 3.50. Dots are
                            // replaced by commas before Convert.ToDecimal, which parses with the
                            // current culture.
                            string[] arr = ref_ultraTextEditor1.Text.Trim().Split(new Char[] { '*' });
                            decimal qte = Convert.ToDecimal(arr[0].Replace(".", ","));
                            decimal prix = Convert.ToDecimal(arr[1].Replace(".", ","));
                            // Setting text_ref to "*" before the dialog opens it for a free label.
                            // After OK, text_ref holds the typed label and is cleared for the next
                            // use.
                            fam_art.text_ref = "*";
                            if (fam_art.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                int famille = fam_art._fam_id;
                                string libelle = fam_art.text_ref;
                                fam_art.text_ref = "";
                                // The free line uses the unknown article id, an empty reference,
                                // ref_id 0, control and management flags "N", a zero purchase
                                // price and the typed price as both unit and selling price.
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = Class_params.id_article_inconnu;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = "";
                                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = (0);
                                vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = libelle;
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = prix;
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte;
                                vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = "N";
                                vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = (1);
                                vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = "N";
                                vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = famille;
                                vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = 0;
                                vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = 0;
                                // The family's default VAT is used when it is 0 or more. Otherwise
                                // the VAT dialog is shown, and cancelling it leaves the VAT id at
                                // 0.
                                if (fam_art.id_tva_defaut >= 0)
                                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = fam_art.id_tva_defaut;
                                else
                                    if (choixTVA.ShowDialog() == DialogResult.OK)
                                    vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = choixTVA.tva_id;
                                vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = prix;
                                vente_ultraGrid.ActiveRow.Cells["type"].Value = "";
                                Nouvelle_ligne();
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A malformed quantity*price entry is logged here, and execution then
                            // continues to the ordinary family dialog below.
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
                        }
                    }
                }
                {
                    // Reached when there is no free-line entry, when parsing fails or when the
                    // first dialog is cancelled. Choosing an article adds it through
                    // Ajouter_ligne_art, and cancelling returns focus to the reference editor.
                    if (fam_art.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Int32 art_id = fam_art._art_id;
                        Ajouter_ligne_art(art_id);
                        return;
                    }
                    ref_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + versions.VERSION_APPLICATION);
            }
        }
    }
}
