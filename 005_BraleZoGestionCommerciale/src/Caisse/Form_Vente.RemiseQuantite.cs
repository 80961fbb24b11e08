/*
 * Helpers of the sales form that work on the rows of vente_ultraGrid. VerifRemiseQte totals one
 * article's quantity and amount over the grid. Below the offer quantity it reminds the cashier of
 * the offer, once per article through ListMessageRemise. Otherwise it rewrites row amounts so the
 * running total matches the lot price. TraiterSnack and CreerClientFidele open dialogs, then call
 * Nouvelle_ligne; RemplirCellules fills the active row from the article record, and ChercherLoto
 * parses a scanned string into an amount and an operation code. Each method catches its exceptions
 * and hands them to ClassErreur.Erreur instead of rethrowing them.
 */
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Formulaire de vente.
    /// </summary>
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Verifie la remise en fonction des quantités vendues.
        /// </summary>
        /// <param name="artid">Artid.</param>
        private void VerifRemiseQte(int artid)
        {
            try
            {
                // The filter is built by concatenating the integer id; when no offer row exists
                // for the article the method does nothing, and when several exist only the first
                // one returned by Select is used.
                if (dtRemiseArticleQte.Select("raq_article=" + artid).Length != 0)
                {
                    // Chargement de l'Article.
                    ClassArticle art = new ClassArticle(artid, false);
                    // Select is run a second time here, with the same filter as the check above.
                    DataRow foundRows = dtRemiseArticleQte.Select("raq_article=" + artid)[0];
                    // Quantité à Acheter pour RemiseLot
                    int qte_pour_promo = Convert.ToInt32(foundRows["raq_qte_promo"]);
                    // Pourcentage Remise Lot
                    int pourc_remise_lot = string.IsNullOrEmpty(foundRows["rq_pourc_promo"].ToString()) ? 0 : Convert.ToInt32(foundRows["rq_pourc_promo"]);
                    // Prix Lot
                    decimal prix_lot = string.IsNullOrEmpty(foundRows["rq_prix"].ToString()) ? 0 : Convert.ToDecimal(foundRows["rq_prix"]);
                    string libelle = foundRows["raq_libelle"].ToString();

                    // First pass: every grid row with this art_id counts, so an article split over
                    // several lines is treated as one quantity and one amount.
                    decimal nbArticles = 0;
                    decimal mt_articles = 0;
                    foreach (UltraGridRow logLigne in vente_ultraGrid.Rows)
                    {
                        if (Convert.ToInt32(logLigne.Cells["art_id"].Value) == artid)
                        {
                            nbArticles = nbArticles + Convert.ToDecimal(logLigne.Cells["Qté"].Value);
                            mt_articles = mt_articles + Convert.ToDecimal(logLigne.Cells["Montant"].Value);
                        }
                    }

                    // Si la Qté vendue est < à celle en promo.
                    if (nbArticles < qte_pour_promo)
                    {
                        // ListMessageRemise keeps the reminder from being shown again for the same
                        // article while the list keeps its entries.
                        if (!ListMessageRemise.Contains(artid))
                        {
                            // On ajoute l'article en Afficheur de message.
                            ListMessageRemise.Add(artid);
                            string s = "Pour " + qte_pour_promo + " " + art.libelle_complet + " achetés , vous ";
                            // A percentage above zero takes precedence over the lot price in the
                            // wording, matching the price calculation below.
                            if (pourc_remise_lot > 0)
                            {
                                s = s + " bénéficiez d'une remise de " + pourc_remise_lot + " % sur le " + qte_pour_promo + "eme article";
                            }
                            else
                            {
                                s = s + " ne payez que " + prix_lot + " € le " + qte_pour_promo + "eme article";
                            }
                            MessageBox.Show(s, "Rappel offre " + libelle);
                        }
                    }
                    else
                    {
                        // Calcul du montant avec remise sur Lots
                        decimal montant_Calcule = prix_lot;
                        if (pourc_remise_lot > 0)
                        {
                            montant_Calcule = Math.Round(art.art_puvttc * (100 - pourc_remise_lot) / 100, 2, MidpointRounding.AwayFromZero);
                        }

                        decimal montantArt = 0;

                        decimal qteRestante = nbArticles;
                        // Each complete lot costs (qte_pour_promo - 1) full-price units plus
                        // montant_Calcule; example: lot of 3, 7 sold, unit 2.50, last 1.75 gives
                        // two lots of 6.75 = 13.50, leaving 1 unit.
                        while (qteRestante >= qte_pour_promo)
                        {
                            // On rajoute les articles payés normalement de la charrette en cours  
                            montantArt = montantArt + ((qte_pour_promo - 1) * art.art_puvttc) + montant_Calcule;
                            qteRestante = qteRestante - qte_pour_promo;
                        }
                        // On Ajoute la quantité qu'on n'a pas atteint et qu'on Ajoute en prix normal .
                        if (qteRestante > 0)
                        {
                            // The leftover units are charged at full price; continuing the
                            // example, 13.50 + 2.50 = 16.00.
                            montantArt = montantArt + qteRestante * art.art_puvttc;
                        }

                        // Je Regarde si le montant calculé est identique au montant Ulmax
                        if (montantArt != mt_articles)
                        {
                            decimal Qte_ttl_art = 0;
                            decimal mtCumml = 0;
                            decimal mtRemise_Calcule = 0;
                            decimal qteRestAte = 0;
                            // Second pass: for each matching row, the expected amount for the
                            // cumulative quantity so far is compared with the cumulative grid
                            // amount, and the current row absorbs the difference.
                            foreach (UltraGridRow logLigne in vente_ultraGrid.Rows)
                            {
                                // Il faut recalculer les montants des lignes et ajout remise.
                                if (Convert.ToInt32(logLigne.Cells["art_id"].Value) == artid)
                                {
                                    decimal qtt = Convert.ToDecimal(logLigne.Cells["Qté"].Value);
                                    decimal mt = Convert.ToDecimal(logLigne.Cells["Montant"].Value);
                                    mtCumml = mtCumml + mt;
                                    Qte_ttl_art = Qte_ttl_art + qtt;
                                    // The lot loop restarts from the cumulative quantity on each
                                    // row, not from the remainder left by the previous row.
                                    qteRestAte = Qte_ttl_art;
                                    // Je Calcul le montant qui devrait être la valeur pour cette ligne.
                                    mtRemise_Calcule = 0;
                                    while (qteRestAte >= qte_pour_promo)
                                    {
                                        // On rajoute les articles payés normalement de la charrette en cours  
                                        mtRemise_Calcule = mtRemise_Calcule + ((qte_pour_promo - 1) * art.art_puvttc) + montant_Calcule;
                                        qteRestAte = qteRestAte - qte_pour_promo;
                                    }
                                    // On Ajoute la quantité qu'on n'a pas atteint et qu'on Ajoute en prix normal .
                                    mtRemise_Calcule = mtRemise_Calcule + qteRestAte * art.art_puvttc;
                                    // Si les qtes et Montant sont différent.
                                    if (mtCumml != mtRemise_Calcule)
                                    {
                                        // Example: rows of 2 and 1 units, lot of 3, unit 2.50,
                                        // last 1.75: row one expects 5.00 and matches; row two
                                        // expects 6.75 against 7.50, so d is 0.75 and its amount
                                        // becomes 1.75.
                                        decimal d = mtCumml - mtRemise_Calcule;
                                        // Any manual discount on the row is cleared and the divers
                                        // cell is tagged with _promo, so the lot price replaces
                                        // rather than stacks with it.
                                        logLigne.Cells["mt_remise"].Value = 0;
                                        logLigne.Cells["Remise"].Value = "";
                                        logLigne.Cells["divers"].Tag = _promo;
                                        logLigne.Cells["Montant"].Value = (mt - d);
                                        // The old row amount is swapped for the new one in the
                                        // running total, so later rows compare against the
                                        // corrected cumulative amount.
                                        mtCumml = mtCumml - mt;
                                        mtCumml = mtCumml + Convert.ToDecimal(logLigne.Cells["Montant"].Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged with the current company name and Program.maj, and the sale
                // continues with the grid left as it was at the failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the snack dialogs for the grid row at index ligne and appends comment rows under
        /// it; snack is set to true here and not reset in this method.
        /// </summary>
        private void TraiterSnack(int ligne)
        {
            try
            {
                snack = true;
                int idArt = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value);
                //form rubrique snack permet de saisir le type de sandwich.
                stocks.article.FormRubriqueSnack f = new stocks.article.FormRubriqueSnack(idArt, vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, true, true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // ajout_ligne_auto stays true while rows are added programmatically and is
                    // cleared once the dialogs are done.
                    ajout_ligne_auto = true;
                    if (f.libSel.Length > 0)
                    {
                        // Added rows are tagged "comm" and carry the source article's id and
                        // family but zero VAT id, cost, price, quantity and amount, so they add
                        // nothing to the totals.
                        UltraGridRow l2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        l2.Tag = "comm";
                        l2.Cells["art_id"].Value = idArt;
                        l2.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value); ;
                        l2.Cells["Libelle"].Value = f.libSel;
                        l2.Cells["tva_id"].Value = 0;
                        l2.Cells["art_pruht"].Value = 0;
                        l2.Cells["PU"].Value = 0;
                        l2.Cells["Qté"].Value = 0;
                        l2.Cells["Montant"].Value = 0;
                    }
                    // The options dialog is only shown when the first dialog returned OK.
                    stocks.article.FormRubriqueSnack f2 = new stocks.article.FormRubriqueSnack(idArt, vente_ultraGrid.Rows[ligne].Cells["Libelle"].Text, false, true);
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        foreach (string opt in f2.listOption)
                        {
                            // Option snack supplémentaires
                            if (opt.Length > 0)
                            {
                                // Each non-empty option becomes its own zero-priced comment row;
                                // empty strings are skipped.
                                UltraGridRow l2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                l2.Tag = "comm";
                                l2.Cells["art_id"].Value = idArt;
                                l2.Cells["Libelle"].Value = opt;
                                l2.Cells["tva_id"].Value = 0;
                                l2.Cells["art_pruht"].Value = 0;
                                l2.Cells["art_famille"].Value = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value); ;
                                l2.Cells["PU"].Value = 0;
                                l2.Cells["Qté"].Value = 0;
                                l2.Cells["Montant"].Value = 0;
                            }
                        }
                    }
                }
                // Reached whether the dialogs were confirmed or cancelled, so a fresh entry line
                // is always prepared unless an exception occurred.
                ajout_ligne_auto = false;
                Nouvelle_ligne();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Lets the cashier create a loyal customer card and attaches it to the current sale.
        /// </summary>
        private void CreerClientFidele()
        {
            try
            {
                // The dialog is disposed by the using block after its result has been read.
                using (Form_fiche_client_fidele form = new Form_fiche_client_fidele(true, true, false))
                {
                    form.cacherListe = true;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // cli_fidele and cli_fidel_nom are only overwritten on OK; a cancel keeps
                        // any customer already attached.
                        cli_fidele = form.num_cli;
                        cli_fidel_nom = form.nom_cli;
                    }
                    // Called on both OK and cancel, inside the using block.
                    Nouvelle_ligne();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Remplire cellules.
        /// </summary>
        private void RemplirCellules()
        {
            // Fills the hidden and price cells of the active row once an article id has been set
            // on it.
            try
            {
                // With this parameter on, the entered reference is copied into the divers cell.
                if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                {
                    vente_ultraGrid.ActiveRow.Cells["divers"].Value = vente_ultraGrid.ActiveRow.Cells["Référence"].Value;
                }

                int artId = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                ClassArticle art = new ClassArticle(artId, false);
                // The stock query only runs when the Stock column is visible, the article's
                // management code is not "N", and rech has not already loaded the stock.
                if (!vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden && art.art_code_gestion.ToUpper() != "N" && !rech.stock_chargé)
                {
                    vente_ultraGrid.ActiveRow.Cells["Stock"].Value = ClassArticle.DetailStockArticle(artId, Class_params.stock_vente_id);
                }
                vente_ultraGrid.ActiveRow.Cells["art_controler"].Value = art.art_controler;
                vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = 1;
                vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = rech.ra_id;
                vente_ultraGrid.ActiveRow.Cells["type"].Value = art.art_type;
                vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                // The chained assignment stores Calcul_prix_art's result in both art_puvttc and
                // PU, replacing the catalogue price written on the line before.
                vente_ultraGrid.ActiveRow.Cells["PU"].Value = vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = Calcul_prix_art(artId);
                // An article of type "E" sets ajout_ligne_auto; the flag is not cleared in this
                // method.
                if (vente_ultraGrid.ActiveRow.Cells["type"].Text == "E")
                {
                    ajout_ligne_auto = true;
                }
                // The use-by date picker only opens when the date parameter is on, DLUO is still
                // blank and ne_pas_demander_date_peremption is false; the date and available
                // quantity are only written on OK.
                if (Class_params.dateLimite && vente_ultraGrid.ActiveRow.Cells["DLUO"].Text.Trim().Length == 0 && !ne_pas_demander_date_peremption)
                {
                    using (BraleZo.GestionCommerciale.stocks.article.FormListeStockArticleDL f = new BraleZo.GestionCommerciale.stocks.article.FormListeStockArticleDL(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), vente_ultraGrid.ActiveRow.Cells["Libelle"].Text))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["DLUO"].Value = f.dateSel;
                            vente_ultraGrid.ActiveRow.Cells["qte_dispo"].Value = f.qte_dispo;
                        }
                    }
                }

                //Je vérifie si la personne a les informations pour vendre cet article.
                if (Utilisateur.Class_user._niveau > 4 && dtCodesblocagesArticles.Select("cba_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Text).Length > 0)
                {
                    int idArticle = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Text);
                    string libArticle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Text;
                    if (new stocks.article.FormCodeArticle(idArticle, libArticle).ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Code erroné, vous ne pouvez pas sélectionner cet article...");
                        // On a wrong code the focus returns to Référence and every column of band
                        // 0 is set to DBNull, emptying the row rather than deleting it.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Activate();
                        foreach (UltraGridColumn ugc in vente_ultraGrid.DisplayLayout.Bands[0].Columns)
                        {
                            vente_ultraGrid.ActiveRow.Cells[ugc.Key].Value = System.DBNull.Value;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // Analyse un code FDJ et retourne le montant et le type d'opération.
        public static bool ChercherLoto(string refer, out decimal mt, out string code)
        {
            // Both out values are set before the try, so every return path, including the catch,
            // leaves them defined as 0 and "".
            code = "";
            mt = 0;
            try
            {
                refer = refer.ToUpper();
                // Only strings longer than 30 characters that contain "FDJ" after upper-casing are
                // parsed; everything else returns false.
                if (refer.Length > 30 && refer.Contains("FDJ"))
                {
                    string att = "MEURM0M0M";
                    if (refer.Contains(att))
                    {
                        // The value is cut between the last occurrence of the marker and the last
                        // "M0M0M0", and both positions must satisfy p > 0 and d > p.
                        int p = refer.LastIndexOf(att);
                        int d = refer.LastIndexOf("M0M0M0");
                        if (p > 0 && d > p)
                        {
                            // c'est un rembo
                            string val = refer.Substring(p, d - p).Replace(att, "").Replace("M0", "");
                            // A leading "°" is turned into a minus sign so the amount can be
                            // negative.
                            if (val.StartsWith("°"))
                            {
                                val = val.Replace("°", "-");
                            }
                            mt = Convert.ToDecimal(val) / 100;
                            code = "rembfdj";
                            return true;
                        }
                        // When the first marker is present but the positions do not fit, the
                        // second pattern is not tried.
                        return false;
                    }
                    att = "MEURM";
                    int p2 = refer.LastIndexOf(att);
                    int d2 = refer.LastIndexOf("M0M0M0");
                    if (p2 > 0 && d2 > p2)
                    {
                        // Same extraction with the shorter marker: "...MEURM1250M0M0M0" gives
                        // "1250" and an amount of 12.50 with code "lotofdj".
                        string val = refer.Substring(p2, d2 - p2).Replace(att, "").Replace("M0", "");
                        if (val.StartsWith("°"))
                        {
                            val = val.Replace("°", "-");
                        }
                        mt = Convert.ToDecimal(val) / 100;
                        code = "lotofdj";
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                // A slice that Convert.ToDecimal cannot parse with the current culture ends here,
                // with mt still 0 and code still empty.
                return false;
            }
        }
    }
}
