/*
 * Fills and checks the lines of an import purchase invoice held in vente_ultraGrid, then saves
 * them. ChercherArt turns the text typed in the active cell into an article and writes its label,
 * reference, VAT rate, price, stock and a default quantity of 1 into the row. It uses one of three
 * lookup paths, chosen by the company type and by whether the colour/size child band (Bands[1]) is
 * hidden. Fin_fac runs CalculTotaux, then Verifier_montants and Verifier_qtes, and calls
 * Enregistrer only when both checks return true. The computed total travels as the text of
 * tot_ht_calc_ultraLabel, so CalculTotaux must run before either of the other two read it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.vetement;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using System.Globalization;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_facture_importation : Form
    {
        #region PROCEDURES

        /// <summary>
        /// Procedure permettant de rechercher l'article sur le code-barre
        /// </summary>
        private void ChercherArt()
        {
            // Any exception raised during the lookup goes to ClassErreur.Erreur, so the row keeps
            // whatever values were written before the failure.
            try
            {
                int valeur = 0;
                // est_un_entier guards the second lookup path, where the typed text is put without
                // quotes into a numeric ra_art filter expression.
                bool est_un_entier = int.TryParse(vente_ultraGrid.ActiveCell.Text, out valeur);

                //MIBENIX
                if (Class_societe._type_societe == "MIBENIX")
                {
                    // The MIBENIX search form is kept in a field and created on first use only, so
                    // later lookups reuse the same instance.
                    if (rech_mibenix == null)
                        rech_mibenix = new FormRechercheArticleMibenix(true);

                    // Passes the typed text to the search form as its starting search before the
                    // dialog opens.
                    rech_mibenix.SetRecherche(vente_ultraGrid.ActiveCell.Text);
                    if (rech_mibenix.ShowDialog() == DialogResult.OK)
                    {
                        // art is loaded from the id picked in the dialog, and its values fill the
                        // rest of the row below.
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_mibenix.id_art;
                        art = new ClassArticle(rech_mibenix.id_art, false, null);

                        // MIBENIX's own label and reference are used when they are not blank.
                        // Otherwise the generic ones are used.
                        if (art.mibenix_libelle.Trim().Length > 0)
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.mibenix_libelle.Trim();
                        else
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.libelle_complet;

                        // Same rule as the label: the MIBENIX reference replaces ref0 only when it
                        // is not blank after trimming.
                        if (art.mibenix_ref.Trim().Length > 0)
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.mibenix_ref;
                        else
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;

                        vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;

                        // Articles whose art_code_gestion is "N" get no PU, Stock or Qté here, so
                        // those cells keep their previous values.
                        if (art.art_code_gestion != "N")
                        {
                            // A positive supplier price wins; otherwise PU falls back to art_puaht
                            // from the cached article table, using the first row that matches the
                            // art_id just written.
                            if (art._prix_fourn > 0)
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = art._prix_fourn;
                            else
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puaht"];
                            // On this path the stock shown comes from the item selected in the
                            // MIBENIX search form, not from ClassArticle.
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech_mibenix.art_sel.Qte;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        }
                        // Sends a TAB so focus leaves the reference cell and moves on to the next
                        // cell once the row is filled.
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        // On cancel, focus goes back to the "ligne" cell and the row's article
                        // cells are left as they were.
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                        return;
                    }
                }

                else
                    if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden && Class_societe._type_societe != "vetement")
                    {
                        // First path, used when the colour/size band is hidden and the company is
                        // not "vetement". The typed text must match exactly one ra_ref; with zero
                        // or several matches the code moves on to the id test and then to the
                        // dialog.
                        if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["ra_art"];
                            art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), true, null);
                        }
                        else
                            if (est_un_entier && rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveCell.Text).Length >= 1)
                            {
                                // The typed text is an article id that has at least one reference,
                                // e.g. "152"; the first ra_ref found for id 152 fills Référence.
                                int id = Convert.ToInt32(vente_ultraGrid.ActiveCell.Text);
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = id;
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + id.ToString())[0]["ra_ref"];
                                art = new ClassArticle(id, true, null);
                            }

                            else
                            {
                                // Neither a unique reference nor a known id matched, so the search
                                // dialog opens with the typed text already filled in.
                                rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                                if (rech.ShowDialog() == DialogResult.OK)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                                    art = new ClassArticle(rech.art_id, false, null);
                                    // The stock shown later comes from the quantity returned by
                                    // the dialog, which overrides the value ClassArticle loaded.
                                    art._art_stk_tot = rech.qte;
                                }
                                else
                                {
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                    return;
                                }
                            }

                        // Articles of type P, M or R are refused. Référence, ra_id and art_id are
                        // cleared so the row holds no article, and focus returns to "ligne".
                        string type = art.art_type;
                        if (type == "P" || type == "M" || type == "R")
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = System.DBNull.Value;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                        // Référence is rewritten with ref0 even when the match was made on another
                        // reference of the same article.
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.libelle_complet;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                        vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                        if (art.art_code_gestion != "N")
                        {
                            if (art._prix_fourn > 0)
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = art._prix_fourn;
                            else
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_puaht"];
                            // Stock is art._art_stk_tot, which on the dialog path is the quantity
                            // set above.
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        }
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        // Third path, used for "vetement" companies or when the colour/size band
                        // is shown. rech_gen is reset first so no state from an earlier search
                        // carries over.
                        rech_gen.raz();

                        // As on the first path, only a single exact rv_ref match skips the dialog.
                        if (rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                        {
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveCell.Text + "'")[0]["rv_ref"];
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + vente_ultraGrid.ActiveRow.Cells["Référence"].Value.ToString() + "'")[0]["art_id"];
                        }
                        else
                        {
                            rech_gen.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                            if (rech_gen.ShowDialog() == DialogResult.OK)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen._art_ref;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen._art_id;
                            }
                            else
                            {
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                            }
                        }

                        // The article is loaded from the art_id cell, whichever of the two
                        // branches above wrote it.
                        art = new ClassArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value), false, null);
                        // Same refusal of P, M and R types as on the first path, with the same
                        // cells cleared.
                        switch (art.art_type)
                        {
                            case "P":
                            case "M":
                            case "R":
                                MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                                vente_ultraGrid.ActiveRow.Cells["Référence"].Value = System.DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = System.DBNull.Value;
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value = System.DBNull.Value;
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                                return;
                        }


                        // If the lookup was typed in a child colour/size row, the parent row
                        // becomes active so the article values below go on the article line, not
                        // on the child.
                        if (vente_ultraGrid.ActiveRow.Band.Index > 0)
                        {
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.ActiveRow.ParentRow;
                            vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["Référence"];
                        }

                        // This path shows art_libelle, while the first path shows libelle_complet.
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                        vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;

                        // When colour/size detail is off, a "V" article gets the ra_id of the
                        // first ref_article row with its art_id, so the line still points at one
                        // reference.
                        if (!_detail_couleur_taille && art.art_type == "V")
                            vente_ultraGrid.ActiveRow.Cells["ra_id"].Value = Class_params.data.gestion_comm1.ref_article.Select(" ra_art=" + art.art_id.ToString())[0]["ra_id"];

                        if (art.art_code_gestion != "N")
                        {
                            if (art._prix_fourn > 0)
                                vente_ultraGrid.ActiveRow.Cells["PU"].Value = art._prix_fourn;
                            else vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        }
                        // Moves focus on to the next cell, as on the other paths.
                        SendKeys.Send("{TAB}");
                    }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
}

        private void CalculTotaux()
        {
            try
            {
                decimal total = 0, total_origine = 0;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // "ligne" is rewritten from the row index on every call, so lines stay
                    // numbered 1..n after rows are added or removed.
                    row.Cells["ligne"].Value = row.Index + 1;
                    // Null or DBNull amounts are skipped without a message. A zero amount raises a
                    // warning but does not stop the loop or block the later save.
                    if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != System.DBNull.Value)
                        if (Convert.ToDecimal(row.Cells["Mt. HT"].Value) != 0)
                            total += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                        else MessageBox.Show("Vous ne pouvez pas enregistrer de montant nul (=0) ligne :" + (row.Index + 1));
                    // mt_ht_origine is summed on its own, zero values included, and is not checked
                    // against anything here.
                    if (row.Cells["mt_ht_origine"].Value != null && row.Cells["mt_ht_origine"].Value != System.DBNull.Value)
                        total_origine += Convert.ToDecimal(row.Cells["mt_ht_origine"].Value);
                }
                // Uses the "N" format in the current culture, e.g. 1234.5 becomes "1,234.50" under
                // en-US. Verifier_montants and Enregistrer convert this text back to a decimal.
                tot_ht_calc_ultraLabel.Text = total.ToString("N", CultureInfo.CurrentCulture);
                tot_orig_calc_ultraLabel.Text = total_origine.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs the whole save sequence. The &amp;&amp; evaluates left to right, so the quantity
        /// check is skipped when the amount check returns false, and nothing is saved unless both
        /// pass.
        /// </summary>
        private void Fin_fac()
        {
            try
            {
                CalculTotaux();
                if (Verifier_montants() && Verifier_qtes())
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Compares the computed HT total with the amount typed in ht_saisi_ultraMaskedEdit1.
        /// Without accounting (Class_params.compta false), a difference only asks for confirmation;
        /// with accounting, a difference blocks the save.
        /// </summary>
        private bool Verifier_montants()
        {
            try
            {
                if (!Class_params.compta)
                {
                    bool ok = true;
                    // Both sides go through Convert.ToDecimal, so the label text must still parse
                    // in the current culture.
                    if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                        ok = false;
                    if (ok)
                    {
                        // Even when the amounts match, the user must still answer Yes before
                        // anything is saved.
                        if (MessageBox.Show("Montants exacts !\nEnregistrer ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            return true;
                        return false;
                    }
                    if (MessageBox.Show("Différence entre montant saisi et calculé !\nEnregistrer quand même ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        return true;
                    return false;
                }
                // Compta
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                {
                    // In accounting mode the totals must match exactly; no confirmation is
                    // offered.
                    MessageBox.Show("Les montants sont inexacts. Vous devez corriger les différences avant de valider", "ANNULATION");
                    return false;
                }
                if (MessageBox.Show("Les montants sont exacts. Enregistrer?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // An exception counts as a refusal, so Fin_fac does not save.
                return false;
            }
        }

        /// <summary>
        /// Checks that, for each article line, the colour/size child quantities add up to the
        /// line's Qté. Example: parent Qté 10 with children 4, 3 and 3 passes; children 4 and 3
        /// give 7 and fail.
        /// </summary>
        private bool Verifier_qtes()
        {
            try
            {
                // With the child band hidden there are no colour/size quantities to compare, so
                // the check passes at once.
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden) return true;
                foreach (UltraGridRow ultraGridRow in vente_ultraGrid.Rows)
                {
                    // Rows without an article are skipped, so empty lines never block the save.
                    if (ultraGridRow.Cells["art_id"].Value != null && ultraGridRow.Cells["art_id"].Value != System.DBNull.Value)
                    {
                        string libelle = ultraGridRow.Cells["Libelle"].Value.ToString();
                        decimal qte = Convert.ToDecimal(ultraGridRow.Cells["Qté"].Value);
                        decimal qte_calc = 0;
                        foreach (UltraGridRow ultraGridRow1 in ultraGridRow.ChildBands[0].Rows)
                        {
                            // Child rows with a Tag set, or with an empty Qté, are left out of the
                            // sum.
                            if (ultraGridRow1.Tag == null && ultraGridRow1.Cells["Qté"].Value != null && ultraGridRow1.Cells["Qté"].Value != System.DBNull.Value)
                                qte_calc += Convert.ToDecimal(ultraGridRow1.Cells["Qté"].Value);
                        }
                        if (qte_calc != qte)
                        {
                            MessageBox.Show("La somme des quantités par couleur et taille n'est pas égale à la Quantité entrée pour l'article : " + libelle + "\nVous devez corriger cela avant de valider !");
                            // Focus is put on the wrong parent quantity, and the first mismatch
                            // stops the check.
                            ultraGridRow.Cells["Qté"].Activate();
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
        /// Checks the unit prices, builds the invoice header from the form, then saves the header
        /// and lines and finishes the document.
        /// </summary>
        private bool Enregistrer()
        {
            try
            {
                decimal total_tva = 0;
                foreach (UltraGridRow ultraGridRow in vente_ultraGrid.Rows)
                {
                    // Blank Puaht cells are skipped; the first negative price stops the whole save
                    // before anything is written.
                    if (ultraGridRow.Cells["Puaht"].Text.Trim().Length > 0 && Convert.ToDecimal(ultraGridRow.Cells["Puaht"].Text) < 0)
                    {
                        MessageBox.Show("Vous ne pouvez pas avoir des prix d'achats négatifs pour une quantité positive ou inverséement !");
                        return false;
                    }
                    // The VAT total is the sum of the non-blank mt_tva cells and is stored in
                    // cl.tot_tva below.
                    if (ultraGridRow.Cells["mt_tva"].Text.Trim().Length > 0)
                        total_tva += Convert.ToDecimal(ultraGridRow.Cells["mt_tva"].Text);

                }
                // "I" is used for an invoice and "A" when the form handles a credit note (avoir).
                string type = "I";
                if (avoir)
                    type = "A";
                Class_facture_achat cl = new Class_facture_achat(bon, type, true);
                // _fac_id is handed to the document here and is replaced by the id returned from
                // Enregistrer_entete.
                cl.id = _fac_id;
                cl.id_proforma_fourn = id_proforma;
                string texte = fourn_comboBox.Text;
                // lib_fourn gets a fixed-width supplier name. Names of 22 characters or more are
                // cut to 21, shorter ones are padded with spaces to 22, then " Fa " or " Av " and
                // the reference are added. Example: "ACME" and ref 123 give "ACME", 18 spaces,
                // then " Fa 123".
                int longueur = 22;
                if (texte.Length >= longueur)
                {
                    if (avoir)
                        texte = texte.Substring(0, longueur - 1) + " Av " + ref_ultraTextEditor.Text;
                    else
                        texte = texte.Substring(0, longueur - 1) + " Fa " + ref_ultraTextEditor.Text;
                }
                else
                {
                    while (texte.Length < longueur) texte += " ";
                    if (avoir)
                        texte += " Av " + ref_ultraTextEditor.Text;
                    else
                        texte += " Fa " + ref_ultraTextEditor.Text;
                }

                cl.lib_fourn = texte;
                // The HT total is read back from the label that CalculTotaux filled.
                cl.tot_ht = Convert.ToDecimal(tot_ht_calc_ultraLabel.Text);
                cl.tot_tva = total_tva;
                // The supplier id comes from the combo box's SelectedValue.
                cl.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                // The four calls run in order and stop at the first false: header check, loading
                // the form's info into cl by ref, header save (which sets _fac_id), then line
                // save.
                if (Verifier_entete() && Charger_infos_fac(ref cl) && cl.Enregistrer_entete(out _fac_id) && cl.Enregistrer_lignes(true))
                {
                    // A num_enregistrement above 1000 is handled as an edit, which closes the
                    // dialog with OK and skips Valider_document. Otherwise the document is
                    // validated and the form is disposed on success.
                    if (num_enregistrement > 1000)
                    {
                        MessageBox.Show("Document modifié avec succès");
                        DialogResult = DialogResult.OK;
                    }
                    else if (cl.Valider_document())
                    {
                        MessageBox.Show("Document enregistré avec succès");
                        Dispose();
                    }
                    else return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // An exception is reported and the method returns false; any part already written
                // by the calls above is not undone here.
                return false;
            }
        }

        #endregion

    }
}
