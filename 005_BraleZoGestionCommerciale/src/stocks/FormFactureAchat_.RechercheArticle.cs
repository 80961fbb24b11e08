/*
 * Resolves the article typed into a purchase-invoice grid row and fills that row, then checks the
 * invoice totals and either saves or deletes the invoice. ChercherArt picks one of three lookup
 * paths from Class_societe._type_societe. Each path resolves the reference by an exact match in a
 * search form's ref_article table or, failing that, through the form's dialog, rejects types P, M
 * and R, and writes libellé, référence and TVA into the active row. Unless the management code is
 * N, it also writes price, stock and quantity, then tabs on. FinVente runs CalculTotaux, then
 * VerifierMontants (which may call DiffMontants to reconcile entered and calculated totals) and
 * VerifierQtes, and saves only if all pass. The methods share the art field, the active row of
 * vente_ultraGrid and tab_tva, and every method logs its exceptions through ClassErreur instead of
 * rethrowing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Printings;
using Infragistics.Win.UltraWinEditors;

using BraleZo.Variables;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        #region METHODES
        #region LECTURE SAISIE GRID

        /// <summary>
        /// méthode permettant de chercher un article sur demande dans le datagridview
        /// </summary>
        private void ChercherArt()
        {
            // Any exception, including a DataTable Select that finds no row and is then indexed
            // with [0], lands in the catch at the end; the row stays filled as far as the code got
            // before the failure.
            try
            {
                #region pieces_detachees

                // The path is chosen by exact comparison of the company type string, and any value
                // other than the two tested falls to the general search form rech.
                if (Class_societe._type_societe == "pieces detachees")
                {
                    // Only this path reloads its search form's article data before the lookup.
                    rech2.charger_art();
                    // Single quotes in the typed text are doubled so the filter remains a valid
                    // string literal, e.g. D'AB becomes 'D''AB'. Only a filter that returns
                    // exactly one row counts as a direct hit; zero or several matches open the
                    // search dialog instead.
                    if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'").Length == 1)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value =
                            rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'")[0]["ra_ref"];
                        // art_id is read back through the reference that was just written, so both
                        // cells come from the same ref_article row.
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value =
                            rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'")[0]["ra_art"];
                        this.art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value),
                        _calc_stock);
                    }
                    else
                    {
                        // Seeds the dialog's search box with the typed text before showing it.
                        rech2.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech2.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;
                            this.art = new ClassArticle(rech2.art_id, _calc_stock);
                        }
                        else
                        {
                            // On cancel the row keeps its previous values, and focus goes back to
                            // the ligne cell.
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    // This path tests rech2.type, the type held by the search form, while the
                    // other two paths test art.art_type.
                    switch (rech2.type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\n" +
                           "Il faut sélectionner l'article unitaire");
                            // Clearing Référence, ref_id and art_id leaves the row without an
                            // article, so DiffMontants and VerifierQtes skip it.
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                    }

                    // Libellé and TVA come from the shared article table in Class_params.data and
                    // are indexed with [0], so an art_id missing from that table throws into the
                    // catch.
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = BraleZo.ComptaPaye
        .Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]
                        ["art_libelle"];
                    // The reference is re-read by article id, so when an article has several
                    // references the first ref_article row returned for it replaces the typed
                    // text.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value =
                        rech2.gestion_commercialeDataSet1.ref_article
                        .Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]
                        ["ra_ref"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = BraleZo.ComptaPaye
        .Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]
                        ["art_tva"];
                    // Price, stock and a default quantity are written only when the management
                    // code is not N; for N the row keeps whatever PU, Stock and Qté it already
                    // had.
                    if (art.art_code_gestion != "N")
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = BraleZo.ComptaPaye
        .Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]
                        ["art_puaht"];

                        //calcul du stock (si l'article a passé le test précédent)

                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.qte;

                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    }
                    // Fills the prop cell from the article's capacity and unit, or runs
                    // ChercherRefVet for type V.
                    TraiterType();

                    // Sends a TAB keystroke to the focused control so the grid moves to the next
                    // cell once the row is filled.
                    SendKeys.Send("{TAB}");

                    #endregion pieces_detachees
                }
                else 
                if (Class_societe._type_societe == "vetement")
                {
                    // This branch builds a new ClassArticle once the reference is resolved, and the
                    // art fields used below come from it.
                    if (rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'").Length == 1)
                    {
                        // Resolution follows the same exact-match-or-dialog rule as above, but
                        // against rech_gen, whose data is not reloaded first.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value =
                            rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'")[0]["ra_ref"];
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value =
                            rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'")[0]["ra_art"];
                    }
                    else
                    {
                        // Seeds rech_gen's search box with the typed text; a cancel returns focus
                        // to ligne and leaves the row unchanged.
                        rech_gen.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech_gen.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen.reference;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen.art_id;
                        }
                        else
                        {
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    this.art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value),
                        _calc_stock);
                    // The type comes from the newly built article and is trimmed, so padded codes
                    // still match the cases.
                    switch (art.art_type.Trim())
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\n" +
                           "Il faut sélectionner l'article unitaire");
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                    }

                    // When the reference was entered in a child-band row (band index above 0), the
                    // parent row becomes active and the article data below is written to the
                    // parent, not the child.
                    if (vente_ultraGrid.ActiveRow.Band.Index > 0)
                    {
                        vente_ultraGrid.ActiveRow = vente_ultraGrid.ActiveRow.ParentRow;
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["Référence"];

                    }

                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                    // art.ref0 overwrites the resolved reference with the article's own reference
                    // value.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;


                    if (art.art_code_gestion != "N")
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                        // Stock here is rech_gen.qte, the quantity held by the search form, not a
                        // value from art. This path calls neither TraiterType nor the mult/QtéFac
                        // setup.
                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech_gen.qte;

                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    }
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'").Length == 1)
                    {
                        // On a direct hit, the article's art_actif flag in rech.rech_article is
                        // checked first, and N stops the entry and returns focus to ligne.
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''") + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString()=="N"
                        )
                        {
                            MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez l'enregistrer il faut d'abord le réactiver.");
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];

                            return;
                        }
                        // If the row already holds the article of this reference (compared as
                        // Int32 on the trimmed reference), nothing is reloaded and focus just
                        // moves on, so PU or Qté values already edited on that row are kept.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null
                            && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value &&
                            Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value) == Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Trim().Replace("'", "''") + "'")[0]["ra_art"]))
                        { SendKeys.Send("{TAB}");
                        return;
                        }
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value =
                            rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveCell.Text.Replace("'", "''") + "'")[0]["ra_ref"];
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value =
                            rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'")[0]["ra_art"];
                        this.art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value),
                        _calc_stock);
                    }
                    else
                    {
                        // Seeds rech's search box with the typed text; a cancel returns to ligne
                        // with the row unchanged.
                        rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                            this.art = new ClassArticle(rech.art_id, _calc_stock);
                        }
                        else
                        {
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }
                    // The same pack/lot gate as the other paths, applied to the trimmed type of
                    // the article just built.
                    switch (art.art_type.Trim())
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\n" +
                           "Il faut sélectionner l'article unitaire");
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                    }

                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;

                    // The resolved reference is replaced by art.ref0, as in the vetement path.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value =art.ref0;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                    if (art.art_code_gestion != "N")
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;

                        //calcul du stock (si l'article a passé le test précédent)

                       vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                        // Stock starts as art._art_stk_tot. When
                        // Class_params._stock_affich_saisie_fac is above 0 and matches an sa_stock
                        // row in art.tab_qte_stock, that row's sa_qte replaces the total. E.g. a
                        // setting of 2 with a row sa_stock=2, sa_qte=14 shows 14, while a setting
                        // of 0 or an unlisted stock keeps the total.
                        if (Class_params._stock_affich_saisie_fac > 0 && art.tab_qte_stock.Rows.Count > 0
            && art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length > 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value =
                                art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                        }

                        //TAXE_U SODA
                        if (art._taxe_soda > 0 && _taxe_exo)
                        {

                            // With a positive _taxe_soda and _taxe_exo set, the tax is split out
                            // of the price: ea_ecotaxe and taxe_u receive the tax and PU becomes
                            // art_puaht minus it, e.g. 1.50 with a tax of 0.10 gives PU 1.40.
                            vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht-art._taxe_soda;
                            vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                        }

                        // Qté is reset to 1 whenever an article is loaded, replacing any earlier
                        // quantity on the row.
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    }
                    // The dépôt-vente warning compares the management code case-insensitively, is
                    // shown only when bon is false, and does not stop the entry.
                    if(art.art_code_gestion.ToUpper().Equals("D")&&!bon)
                    {
                        MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                    }
                    TraiterType();
                    // When art.achatQté exceeds 1, the mult and QtéFac columns of band 0 are made
                    // visible, and mult shows achatMult followed by achatQté, e.g. "A" and 6 give
                    // "A6". The else branch only clears mult and disables QtéFac on this row; it
                    // does not hide the columns again.
                    if(art.achatQté>1)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                        vente_ultraGrid.ActiveRow.Cells["mult"].Value=art.achatMult+art.achatQté.ToString();
                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Activation.AllowEdit;

                    }
                    else
                    {
                        vente_ultraGrid.ActiveRow.Cells["mult"].Value="";
                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Activation.Disabled;
                    }
                    // PuvTTC is copied from the article whatever the management code.
                    vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Value =
                    art.art_puvttc;

                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                // Logs the exception text with the current company name and a fixed code; the
                // method then returns normally.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        #endregion LECTURE SAISIE GRID

        #region AUTRES


        /// <summary>
        /// méthode permettant de vérifier la cohérence des montants
        /// </summary>
        /// <returns></returns>
        private bool VerifierMontants()
        {
            // A label or masked edit that cannot be converted to decimal throws into the catch,
            // and the check then returns false.
            try
            {
                #region vérif

                // A gap in HT always goes to DiffMontants without ventilation, and a refusal there
                // blocks the save.
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                {
                    if (!DiffMontants(false))
                        return false;
                }

                if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) != Convert.ToDecimal(tot_tva_calc_ultraLabel.Text))
                {
                    // A TVA gap below 0.10 counts as rounding and offers ventilation. E.g. entered
                    // 20.05 against calculated 20.00 gives 0.05 and calls DiffMontants(true),
                    // while 20.20 against 20.00 calls DiffMontants(false).
                    if (Math.Abs(Convert.ToDecimal(tva_ultraMaskedEdit1.Value) - Convert.ToDecimal(tot_tva_calc_ultraLabel.Text)) < 0.10m)
                    {
                        if (!DiffMontants(true))
                            return false;
                    }
                    else
                    {
                        if (!DiffMontants(false))
                            return false;
                    }



                }


                #endregion vérif
                // The final Yes/No confirmation is asked even after a successful DiffMontants, and
                // only Yes returns true.
                DialogResult restest = MessageBox.Show("Les montants sont exacts. Enregistrer?", "CONFIRMATION", MessageBoxButtons.YesNo);

                if (restest == DialogResult.Yes)
                {

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return false;
            }
        }

        /// <summary>
        /// Checks that each article row's Qté equals the sum of its child-band quantities. At the
        /// first mismatch it shows the article's libellé, activates that row's Qté cell and returns
        /// false.
        /// </summary>
        private bool VerifierQtes()
        {
            try
            {
                // With band 1 hidden there is no breakdown to check, so the check passes at once.
                if (this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    return true;
                }
                // Only top-level rows are visited, and rows without art_id are skipped.
                foreach (UltraGridRow row in (vente_ultraGrid.Rows))
                {
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        string art = row.Cells["Libelle"].Value.ToString();
                        decimal Qteprinc = Convert.ToDecimal(row.Cells["Qté"].Value);
                        decimal Qtetot =0;
                        // Child rows with a Tag set, or with an empty Qté, are left out of the
                        // sum. E.g. a parent Qté of 10 with children of 4 and 5 sums to 9 and
                        // blocks validation, while adding a child of 1 lets it pass.
                        foreach (UltraGridRow child in (row.ChildBands[0].Rows))
                        {
                            if (child.Tag == null && child.Cells["Qté"].Value  != null && child.Cells["Qté"].Value != DBNull.Value)
                            {

                                Qtetot += Convert.ToDecimal(child.Cells["Qté"].Value);
                            }
                        }
                        if (Qtetot != Qteprinc)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return false;
            }
        }


        /// <summary>
        /// méthode permettant de gérer la différence de montant lors de la vérification des montants
        /// </summary>
        /// <param name="ventil_tva">Boléen permettant de savoir si c'est une différence de TVA</param>
        /// <returns></returns>
        private bool DiffMontants(bool ventil_tva)
        {
            try
            {
                // tab_tva is cleared first so each call groups only the current rows. Because it
                // is a field, the breakdown stays available after return and is passed to the
                // correction form.
                tab_tva.Clear();
                #region calcul montant par tva

                // For each article row, HT is added to the base of its rate and TTC minus HT to
                // that rate's TVA, keyed by the TVA cell's text. E.g. rows at rate 20 with HT
                // 100/TTC 120 and HT 50/TTC 60 give a base of 150 and a tva of 30. Any article row
                // missing TVA, HT or TTC stops the whole check with a message.
                foreach (UltraGridRow g_row in vente_ultraGrid.Rows)
                {
                    if (g_row.Cells["art_id"].Value != null
                        && g_row.Cells["art_id"].Value != DBNull.Value)
                    {
                        if (g_row.Cells["TVA"].Value == null || g_row.Cells["TVA"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TVA non renseignée !");
                            return false;
                        }
                        string tva = g_row.Cells["TVA"].Value.ToString();
                        if (!tab_tva.ContainsKey(tva))
                        {
                            tab_tva.Add(tva, new base_tva());
                        }
                        if (g_row.Cells["Mt. HT"].Value == null || g_row.Cells["Mt. HT"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne HT non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).base_ht += Convert.ToDecimal(g_row.Cells["Mt. HT"].Value);
                        if (g_row.Cells["Mt. TTC"].Value == null || g_row.Cells["Mt. TTC"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TTC non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).tva += Convert.ToDecimal(g_row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(g_row.Cells["Mt. HT"].Value);


                    }
                }
                #endregion calcul montant par tva
                // The question asked depends on the case, and refusing either one returns false,
                // which VerifierMontants turns into no save.
                if (ventil_tva)
                {
                    if (MessageBox.Show("La TVA saisie est légérement différente de la TVA calculée ! Souhaitez vous ventiler la TVA ?",
        "VENTILATION TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;

                }
                else
                {
                    if (MessageBox.Show("Les montants saisis sont différents des montants calculés !! Souhaitez vous modifier les montants saisis ?",
        "CORRECTION MONTANT", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;

                }


                // The form receives entered HT, entered TVA, calculated HT, calculated TVA and
                // tab_tva, in that order. Its DialogResult is read right after construction, and
                // only OK copies its _ht_saisi and _tva_saisi back into the entry fields.
                Form_fac_achat_diff_montant frm_fadm =
                    new Form_fac_achat_diff_montant(Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value),
                    Convert.ToDecimal(tva_ultraMaskedEdit1.Value), Convert.ToDecimal(tot_ht_calc_ultraLabel.Text),
                    Convert.ToDecimal(tot_tva_calc_ultraLabel.Text), tab_tva);
                if (frm_fadm.DialogResult == DialogResult.OK)
                {
                    ht_saisi_ultraMaskedEdit1.Value = frm_fadm._ht_saisi;
                    tva_ultraMaskedEdit1.Value = frm_fadm._tva_saisi;
                    #region ventilation tva automatique

                    // If the accepted TVA still differs from the calculated one, the whole gap
                    // goes onto one line: the first row with a positive rate whose tax amount
                    // exceeds the absolute gap has the difference subtracted from its TTC. E.g.
                    // calculated 20.03 against entered 20.00 gives 0.03, so a TTC of 120.03
                    // becomes 120.00; a negative difference raises TTC instead.
                    if (Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) != Convert.ToDecimal(tva_ultraMaskedEdit1.Value))
                    {
                        decimal diff_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) - Convert.ToDecimal(tva_ultraMaskedEdit1.Value);
                        bool trouve = false;
                        foreach (UltraGridRow row_search in vente_ultraGrid.Rows)
                        {
                            if (Convert.ToDecimal(row_search.Cells["TVA"].Value) > 0 &&
                                Convert.ToDecimal(row_search.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row_search.Cells["Mt. HT"].Value) > Math.Abs(diff_tva))
                            {
                                row_search.Cells["Mt. TTC"].Value = Convert.ToDecimal(row_search.Cells["Mt. TTC"].Value) - diff_tva;
                                trouve = true;
                                break;
                            }
                        }
                        // If no row's tax is larger than the gap, nothing is changed and the
                        // reconciliation fails.
                        if (!trouve)
                        {
                            MessageBox.Show("La ventilation de TVA a échoué !");
                            return false;
                        }
                    }

                    #endregion ventilation tva automatique
                    return true;
                }
                // Any result from the form other than OK returns false, so the entry fields stay
                // as they were.
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return false;
            }
        }


        #endregion AUTRES

        #region ACTIONS

        /// <summary>
        /// méthode permettant de cloturer la vente
        /// </summary>
        private void FinVente()
        {
            try
            {
                // Totals are recomputed first because VerifierMontants compares the entry fields
                // with the calculated labels. The && short-circuits, so VerifierQtes runs only
                // after the amounts are confirmed, and Enregistrer runs only when both pass.
                if (CalculTotaux(true))
                {
                    if (VerifierMontants() && VerifierQtes())
                    {
                        Enregistrer();
                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// méthode permettant de supprimer un document
        /// </summary>
        private void Supprimer()
        {
            try
            {
                // Deletion runs only while the delete button is visible and the user answers Yes.
                if (suppr_toolStripButton1.Visible)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?",
                        "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // The invoice object is built with bon and the current doc_id; doc_id is
                        // set to 0 before Raz, so the reset form carries no document id.
                        Class_facture_achat fac = new Class_facture_achat(bon);
                        fac.id = doc_id;
                        fac.Supprimer();
                        doc_id = 0;
                        Raz();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        #endregion ACTIONS
        /// <summary>
        /// Builds the prop text for the current article. Type C leaves it empty, type V runs
        /// ChercherRefVet instead, and any other type with a non-zero capacity gets capacity and
        /// unit, e.g. 75 and "cl" give "75 cl".
        /// </summary>
        void TraiterType()
        {
            try
            {
                // When the debug flag is set, a message box marks each call.
                if (debug)
                {
                    MessageBox.Show("traiter type");

                }
                string _concat = "";
                switch (art.art_type.Trim())
                {
                    case "C":
                        break;
                    case "V": ChercherRefVet(); break;
                    default:
                        {
                            if (art.art_capacite != 0)
                                _concat += art.art_capacite.ToString() + " " + art.art_unite;
                        }
                        break;
                }
                // prop is written only when the active row is in band 0, so a child row is never
                // touched. In band 0 prop is always overwritten, which blanks it for types C and V
                // and for a capacity of 0.
                if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                {
                    vente_ultraGrid.ActiveRow.Cells["prop"].Value = _concat;
                }
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        #endregion METHODES
    }
}
