/*
 * Holds the helpers behind the article card: opening stock views, checking and deriving prices,
 * switching to a copy of the selected article, and offering to create missing lookup values when a
 * combo box has no matching item. The three price checks are linked. ControleCoeffPort writes the
 * cost price into prix_revient_ultraLabel23, and ControleCoeff and ControlePrixVente read that
 * label in some branches, so it must be current before they run. ControleCoeff turns a coefficient
 * into a sale price and ControlePrixVente turns a sale price back into a coefficient. Form fields
 * such as init, contcoef, nvo, modif and the _creat_* flags gate these methods, and errors go to
 * ClassErreur.Erreur with the company name and version instead of propagating.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Globalization;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Data.Modele;
using BraleZo.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.stocks.pneus;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {

        /// <summary>
        /// Does nothing unless the search grid has an active row that is also selected. With
        /// multi-stock sales it reuses the visu_stock dialog, searching on the row's art_libelle.
        /// Otherwise it opens a modeless Form_detail_stock for the article row plus the sale,
        /// purchase, voucher and invoice tables of gestion_comm1.
        /// </summary>
        private void DetailStock()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    if (Class_params._multi_stock_vente)
                    {
                        visu_stock.Set_recherche(rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString());
                        visu_stock.ShowDialog();
                        // The early return keeps the multi-stock dialog from being followed by the
                        // single-stock form.
                        return;
                    }

                    // The article is chosen by the text of id_ultraLabel, not by the grid row. If
                    // no article row has that art_id, indexing [0] throws and the catch below
                    // reports it.
                    Form_detail_stock visu = new Form_detail_stock(gestion_commercialeDataSet1.article.Select("art_id=" + id_ultraLabel.Text.Trim())[0], gestion_comm1.vente, gestion_comm1.elem_achat, gestion_comm1.elem_bon, gestion_comm1.Bon_livraison, gestion_comm1.facture_achat);
                    visu.Show();
                    return;

                }
            }
            catch (Exception exp_pr)
            {
                // Any failure is only logged and shown through ClassErreur. The caller sees a
                // normal return.
                ClassErreur.Erreur(exp_pr.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Checks the transport coefficient and the purchase price, then derives the cost price as
        /// purchase price times coefficient. The result is written to prix_revient_ultraLabel23. It
        /// returns true without any check while init is set, and false after any rejected input or
        /// caught exception.
        /// </summary>
        private bool ControleCoeffPort()
        {
            try
            {

                if (!init)
                {
                    if (coef_transport_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    // Convert.ToDecimal parses with the current culture. Text that is not a number
                    // throws, ends in the catch, and makes the method return false.
                    decimal cf = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    // The lowest accepted coefficient is exactly 1, meaning the cost price equals
                    // the purchase price.
                    if (cf < 1)
                    {
                        MessageBox.Show("Le coefficient du aux frais de transport doit être >= 1 !");
                        return false;
                    }

                    decimal pua = 0;

                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                        return false;
                    }

                    pua = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());


                    // A zero purchase price is accepted only when the gestion combo reads "NON",
                    // compared case-insensitively. A null SelectedItem throws here and is caught.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && pua <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF PORT");
                        return false;
                    }

                    // Kept to 4 decimals with halves rounded away from zero. Example: 10.01 ×
                    // 1.0333 = 10.343333, stored as 10.3433.
                    decimal prc = Math.Round(pua * cf, 4, MidpointRounding.AwayFromZero);
                    // Formatted with the current culture's decimal separator, which is the same
                    // culture the other checks use when they parse this label back.
                    prix_revient_ultraLabel23.Text = prc.ToString("0.0000");

                    return true;
                }

                return true;
            }
            catch (Exception exp_cont)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de transport :\n" + exp_cont.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
            // Reached only through the catch block.
            return false;
        }


        /// <summary>
        /// Derives the TTC sale price from the sale coefficient: base price × VAT factor ×
        /// coefficient, rounded to 2 decimals, and writes it into puvttc_ultraMaskedEdit. It is
        /// skipped with a true result while init is set or contcoef is false.
        /// </summary>
        private bool ControleCoeff()
        {
            try
            {

                if (!init && contcoef)
                {
                    if (coeff_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    decimal cf = Convert.ToDecimal(coeff_ultraMaskedEdit.Text);
                    // Accepts 0.9999 and above, the same threshold ControlePrixVente applies. A
                    // coefficient written there at 4 decimals therefore passes here as well.
                    if (cf < (decimal)0.9999)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }
                    decimal pua = 0;
                    decimal tva = 0;

                    if (code_tva_comboBox.SelectedItem == null)
                    {
                        // contcoef is false while the message box is shown and focus moves to the
                        // VAT combo. Any call to this method in that window returns true at once
                        // instead of prompting again.
                        contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE COEFFICIENT");
                        code_tva_comboBox.Focus();
                        contcoef = true;
                        return false;
                    }

                    // Looks up the selected VAT row by tva_id. If its label contains "np" in lower
                    // case, the factor is 1. Otherwise it is 1 + rate/100, so a rate of 20 gives
                    // 1.20.
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        tva = 1;
                    else
                        tva = (1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100);

                    // Picks the base price. With art_coeff_puaht it is the purchase price field.
                    // Otherwise it is the cost price label when the pump label is empty or zero,
                    // and the pump value in every other case.
                    if (FormParamsDivers.art_coeff_puaht)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        pua = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    }
                    else if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        pua = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());

                        // In this branch the base is the cost price filled by ControleCoeffPort.
                        // The purchase field must still be non-empty and numeric, or the method
                        // stops before this line.
                        pua = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim());

                    }
                    else
                    {
                        // A non-zero pump value is used as the base only when art_coeff_puaht is
                        // off.
                        pua = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                    }

                    // A base of zero or less is refused unless the gestion combo reads "NON".
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && pua <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                        return false;
                    }

                    // Example: base 7.33, VAT factor 1.055, coefficient 1.8. 7.33 × 1.055 =
                    // 7.73315, and × 1.8 = 13.91967, rounded to 13.92.
                    decimal pvc = Math.Round(pua * tva * cf, 2, MidpointRounding.AwayFromZero);
                    // For an existing article (nvo false) with a stored price that differs, the
                    // user confirms the change. Answering No keeps the old price, yet the method
                    // still returns true. New articles and empty prices are overwritten without
                    // asking.
                    if (!nvo && puvttc_ultraMaskedEdit.Value!=null && Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) != pvc)
                    {
                        if (MessageBox.Show("Vous allez changer le prix de vente de : " + puvttc_ultraMaskedEdit.Value.ToString() + " pour " + pvc.ToString(), "MODIFICATION PRIX DE VENTE PAR APPLICATION COEFF", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The "N" format writes two decimals with the current culture's group
                            // and decimal separators.
                            puvttc_ultraMaskedEdit.Text = pvc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        }
                    }
                    else
                    {
                        puvttc_ultraMaskedEdit.Text = pvc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }

                    return true;
                }

                return true;
            }
            catch (Exception exp_cont)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + exp_cont.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
            // Reached only through the catch block.
            return false;
        }

        /// <summary>
        /// The inverse of ControleCoeff. From the entered TTC price it computes coefficient = price
        /// / (base × VAT factor) to 4 decimals and writes it into coeff_ultraMaskedEdit. It uses
        /// the same init/contcoef guard and the same VAT factor rule.
        /// </summary>
        private bool ControlePrixVente()
        {
            try
            {
                if (!init && contcoef)
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un prix de vente !");
                        return false;
                    }
                    decimal vente = 0;
                    // The inner try gives a specific message and focuses the price field instead
                    // of falling into the general catch.
                    try
                    {
                        vente = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text.Trim());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Le prix de vente n'est pas dans un format correct !");
                        puvttc_ultraMaskedEdit.Focus();
                        return false;
                    }
                    decimal pua = 0;
                    decimal tva = 0;

                    if (code_tva_comboBox.SelectedItem == null)
                    {
                        contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE PRIX DE VENTE");
                        code_tva_comboBox.Focus();
                        contcoef = true;
                        return false;
                    }
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        tva = 1;
                    else
                        tva = (1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100);
                    // With gestion "NON" it returns true here, before any base price is read, and
                    // the coefficient field is left as it was.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON")
                    {
                        return true;
                    }
                    // The base is the cost price label when pump is empty or zero, or when
                    // art_coeff_puaht is set. Under art_coeff_puaht, ControleCoeff uses the
                    // purchase field itself instead.
                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0 || FormParamsDivers.art_coeff_puaht)
                    {

                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                            return false;
                        }

                        // A purchase field that is not numeric produces its own message and a
                        // false result before the cost price label is read.
                        try
                        {
                            pua = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix d'acaht n'est pas dans un format correct !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                        try
                        {
                            // The cost price label becomes the base used in the division below.
                            pua = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix de revient n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }

                    }
                    else
                    {
                        try
                        {
                            // With a non-zero pump and art_coeff_puaht off, the pump value is the
                            // base.
                            pua = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }

                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && pua <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                        return false;
                    }

                    // Division by zero cannot happen through the base, because values of zero or
                    // less were refused just above. Example: 13.92 / 7.73315 = 1.80004…, stored as
                    // 1.8000, so a price produced by ControleCoeff maps back to its coefficient.
                    decimal cf = Math.Round(vente / (pua * tva), 4, MidpointRounding.AwayFromZero);
                    // Because of the 0.9999 threshold, a price slightly under base × VAT factor
                    // that rounds to 0.9999 is still accepted.
                    if (cf < (decimal)0.9999)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }
                    else
                    {
                        coeff_ultraMaskedEdit.Text = cf.ToString("0.0000");
                    }
                }
                return true;
            }
            catch (Exception exp_cont)
            {
                ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + exp_cont.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }

            return false;
        }
        /// <summary>
        /// Puts the card into new-article mode starting from the selected article. The label and id
        /// are cleared, the reference lists are filtered to ra_art=0 instead of the source article,
        /// and fields not reset here keep what is displayed.
        /// </summary>
        private void Dupliquer()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    // Degraded mode, or a user without the ua_articles_fiche_nvo right, exits
                    // silently. A missing or null right entry makes the bool cast throw, which the
                    // catch handles.
                    if (Class_params._degrade)
                        return;
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"])
                        return;
                    // Only one article can be in creation or modification at a time.
                    if (nvo || modif)
                    {
                        MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                        return;
                    }
                    else
                    {
                        // nvo is set before the later calls. ControleCoeff reads it to overwrite
                        // the sale price without asking for confirmation.
                        nvo = true;
                        libelle_ultraTextEditor.Text = "";
                        id_ultraLabel.Text = "";

                        refrefartBindingSource.Filter = "ra_art=0";
                        refarticleBindingSource.Filter = "ra_art=0";

                        actif_ultraCheckEditor1.Checked = true;
                        // With free article ids the id label is enabled so an id can be entered by
                        // hand.
                        if (Class_params._id_art_libre)
                        {
                            id_ultraLabel.Enabled = true;
                        }
                        modif = false;

                        enr_toolStripButton.Visible = true;
                        Activer();
                        // The creation date is today, in the current culture's short date format.
                        date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
                        nvo_toolStripButton.Visible = false;
                        modif_toolStripButton.Visible = false;
                        libelle_ultraTextEditor.Focus();
                        TraiterType();
                    }

                    // Runs only after a successful switch, since the refusal branch returns. For a
                    // "vetement" company and user level above 3, the type is locked and the
                    // purchase price, sale price, VAT id and cost price fields get fixed preset
                    // values.
                    if (Class_societe._type_societe == "vetement" && Class_user._niveau > 3)
                    {
                        type_comboBox.SelectedValue = vetement;
                        type_comboBox.Enabled = false;
                        puaht_ultraMaskedEdit.Value = 1;
                        puvttc_ultraMaskedEdit.Value = 1.1;
                        code_tva_comboBox.SelectedValue = 8;
                        prix_revient_ultraLabel23.Text = "1";
                    }
                }
                else
                    MessageBox.Show("Vous devez sélectionner un article !");

            }
            catch (Exception exp_pr)
            {
                ClassErreur.Erreur(exp_pr.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }

        }

        /// <summary>
        /// Opens a modeless stock justification window for the grid row's art_id cell, not the id
        /// label. Without a selected active row it only shows a message.
        /// </summary>
        private void Justifier()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    Form_justif_stock visu = new Form_justif_stock(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    visu.Show();
                }
                else
                    MessageBox.Show("Vous devez sélectionner un article !");
            }
            catch (Exception exp_jus)
            {
                ClassErreur.Erreur(exp_jus.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Runs only when the family combo has no selected item and the user agrees. It opens the
        /// family grid in creation mode, and on OK reloads the famille table and selects the new
        /// family.
        /// </summary>
        private void CreationFamille()
        {

            try
            {
                if (famille_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer une nouvelle famille ?", "FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_grille_familles fgf = new Form_grille_familles(true);
                    if (fgf.ShowDialog() == DialogResult.OK)
                    {
                        // The new id is read before Dispose, while the dialog object is still
                        // usable.
                        int id = fgf._fam_id;
                        fgf.Dispose();
                        // The table is refilled before SelectedValue is set, so the combo's data
                        // already contains the new row when it is selected.
                        familleTableAdapter1.Fill(gestion_commercialeDataSet1.famille);
                        famille_comboBox.SelectedValue = id;
                    }
                }
            }
            catch (Exception exp_cremf)
            {
                ClassErreur.Erreur(exp_cremf.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Same flow as CreationFamille for packaging. After the reload, the row with the largest
        /// cond_id is taken as the new one.
        /// </summary>
        private void CreationConditionnement()
        {
            try
            {
                if (conditionnement_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer un nouveau conditionnement ?", "CONDITIONNEMENT NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (Form_grille_conditionnement fgc = new Form_grille_conditionnement(true))
                    {
                        if (fgc.ShowDialog() == DialogResult.OK)
                        {
                            conditionnementTableAdapter1.Fill(gestion_commercialeDataSet1.conditionnement);
                            // The filter cond_id>=max(cond_id) matches only the highest id, so
                            // with ids 1, 4 and 7 it selects 7. Convert.ToInt16 needs that id to
                            // fit in a short.
                            conditionnement_comboBox.SelectedValue = Convert.ToInt16(gestion_commercialeDataSet1.conditionnement.Select("cond_id>=max(cond_id)")[0]["cond_id"]);
                        }
                    }
                }
            }
            catch (Exception exp_creao)
            {
                ClassErreur.Erreur(exp_creao.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        private void CreationUnite()
        {
            MessageBox.Show("création unité pas encore implémentée ...");
        }

        /// <summary>
        /// On OK it only reloads the VAT table. It selects nothing, so the combo stays without a
        /// selection.
        /// </summary>
        private void CreationTva()
        {
            try
            {
                if (code_tva_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer une nouvelle TVA ?", "TVA NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (Form_grille_tva fgt = new Form_grille_tva())
                    {
                        if (fgt.ShowDialog() == DialogResult.OK)
                        {
                            tvaTableAdapter1.Fill(gestion_commercialeDataSet1.TVA);
                        }
                    }
                }
            }
            catch (Exception exp_cretva)
            {
                ClassErreur.Erreur(exp_cretva.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// _creat_fourn stops a second prompt from opening while this one is active, since focus
        /// changes can call the method again. It is cleared after the dialog on the normal path.
        /// </summary>
        private void CreationFournisseur()
        {
            try
            {
                if (!_creat_fourn && fourn_comboBox1.SelectedItem == null)
                {
                    _creat_fourn = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau fournisseur ?", "FOURNISSEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_fiche_fournisseur fff = new Form_fiche_fournisseur(false, true))
                        {
                            if (fff.ShowDialog() == DialogResult.OK)
                            {
                                // The supplier id is taken from the dialog before disposal, and
                                // the supplier list in gestion_comm1 is refilled before that id is
                                // selected.
                                int id = fff._fourn_id;
                                fff.Dispose();
                                fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
                                fourn_comboBox1.SelectedValue = id;
                            }
                        }
                    }
                    _creat_fourn = false;
                }
            }
            catch (Exception exp_cretf)
            {
                ClassErreur.Erreur(exp_cretf.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Creates nothing itself. On Yes it leaves _creat_aut set, which marks that CreerAuteur
        /// should insert the typed name. On No it clears the flag.
        /// </summary>
        private void CreationAuteur()
        {
            try
            {
                // aut keeps the text typed by the user. The finally block puts it back on every
                // exit path, so it survives whatever the prompt did to the combo text.
                aut = auteur_comboBox2.Text;
                if (!_creat_aut && auteur_comboBox2.SelectedItem == null)
                {
                    _creat_aut = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel auteur ?", "AUTEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        auteur_comboBox2.Text = aut;
                    }
                    else
                        _creat_aut = false;
                }
                return;
            }
            catch (Exception exp_cretf)
            {
                ClassErreur.Erreur(exp_cretf.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
                return;
            }
            finally
            {
                auteur_comboBox2.Text = aut;
            }
        }

        /// <summary>
        /// Inserts an author whose name is the combo text trimmed and cut to 30 characters, with an
        /// empty first name. The id is the current maximum plus one, after which it reloads the
        /// authors and selects the new one.
        /// </summary>
        private void CreerAuteur()
        {
            try
            {
                string auteur = auteur_comboBox2.Text.Trim();
                if (auteur.Length > 30)
                    auteur = auteur.Substring(0, 30);
                if (MessageBox.Show("Voulez vous créer  l'auteur : " + auteur, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int nouveau_id = 0;
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try
                    {
                        _bd.Cmd.Connection.Open();
                        // The CASE turns an empty table's null maximum into 0, so the first author
                        // gets id 1. With a maximum of 41, the new id is 42.
                        _bd.Cmd.CommandText = "select case when max(aut_id)  is null then 0 else max(aut_id) end as id from auteur ";
                        // The direct (int) cast requires the scalar to come back as an Int32.
                        nouveau_id = (int)_bd.Cmd.ExecuteScalar();
                        nouveau_id++;
                        _bd.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom)  values (@aut_id,@aut_nom,@aut_prenom) ";
                        _bd.AjouterParam("@aut_id", nouveau_id);
                        _bd.AjouterParam("@aut_nom", auteur);
                        _bd.AjouterParam("@aut_prenom", "");

                        _bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception exp_bd)
                    {
                        ClassErreur.Erreur(exp_bd.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
                    }
                    finally
                    {

                        // The connection is closed in finally whether the query and insert
                        // succeeded or threw.
                        _bd.Cmd.Connection.Close();
                    }
                    // nouveau_id stays 0 only if reading the maximum failed, in which case nothing
                    // is reloaded or selected.
                    if (nouveau_id > 0)
                    {
                        _creat_aut = false;
                        // Refilling dataSet_4.auteur first lets the combo find the new id, and
                        // focus then moves on to the publisher combo.
                        auteurTableAdapter.Fill(dataSet_4.auteur);
                        auteur_comboBox2.SelectedValue = nouveau_id;
                        editeur_comboBox1.Focus();

                    }
                }
                else
                    _creat_aut = false;
            }
            catch (Exception exp_cretf)
            {
                ClassErreur.Erreur(exp_cretf.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Only asks the question. On Yes it leaves _creat_ed set for CreerEditeur, on No it clears
        /// the flag, and while set it stops the question from repeating.
        /// </summary>
        private void CreationEditeur()
        {
            try
            {
                if (!_creat_ed && editeur_comboBox1.SelectedItem == null)
                {
                    _creat_ed = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel éditeur ?", "EDITEUR NON TROUVE", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        _creat_ed = false;
                    }
                    
                }
            }
            catch (Exception exp_cretk)
            {
                ClassErreur.Erreur(exp_cretk.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Same pattern as CreerAuteur for publishers: name trimmed to 30 characters, id = maximum
        /// ed_id + 1, insert, reload, select, then focus moves to the family combo.
        /// </summary>
        private void CreerEditeur()
        {
            try
            {
                string editeur = editeur_comboBox1.Text.Trim();
                if (editeur.Length > 30)
                    editeur = editeur.Substring(0, 30);
                if (MessageBox.Show("Voulez vous créer  l'éditeur : " + editeur, "CONFIRMATION CREATION EDITEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int nouveau_id = 0;
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try
                    {
                        _bd.Cmd.Connection.Open();
                        _bd.Cmd.CommandText = "select case when max(ed_id)  is null then 0 else max(ed_id) end as id from editeur ";
                        nouveau_id = (int)_bd.Cmd.ExecuteScalar();
                        nouveau_id++;
                        // The placeholders @aut_id and @aut_nom bind to the ed_id and ed_nom
                        // columns. Only the parameter names are shared with the author insert.
                        _bd.Cmd.CommandText = "insert into editeur (ed_id,ed_nom)  values (@aut_id,@aut_nom) ";
                        _bd.AjouterParam("@aut_id", nouveau_id);
                        _bd.AjouterParam("@aut_nom", editeur);
                        _bd.AjouterParam("@aut_prenom", "");

                        _bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception exp_bd)
                    {

                        ClassErreur.Erreur(exp_bd.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
                    }
                    finally
                    {

                        _bd.Cmd.Connection.Close();
                    }
                    // _creat_ed is cleared after any insert attempt once the user confirmed,
                    // whether it succeeded or not.
                    _creat_ed = false;

                    if (nouveau_id > 0)
                    {
                        editeurTableAdapter.Fill(dataSet_4.editeur);
                        editeur_comboBox1.SelectedValue = nouveau_id;
                        famille_comboBox.Focus();
                    }
                }
            }
            catch (Exception exp_cretk)
            {
                ClassErreur.Erreur(exp_cretk.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Guarded by _creat_pnmarq against repeat prompts. After a confirmed dialog it reloads the
        /// tyre brands and selects the largest pnm_id, taken as the one just added.
        /// </summary>
        private void CreationPnMarque()
        {

            try
            {
                if (!_creat_pnmarq && pnmarque_comboBox2.SelectedItem == null)
                {
                    _creat_pnmarq = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle marque de pneu ?", "MARQUE PNEU NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_pn_marque fpm = new Form_pn_marque())
                        {
                            if (fpm.ShowDialog() == DialogResult.OK)
                            {
                                pneu_marqueTableAdapter.Fill(dataSet_4.pneu_marque);
                                pnmarque_comboBox2.SelectedValue = Convert.ToInt32(dataSet_4.pneu_marque.Select("pnm_id>=max(pnm_id)")[0]["pnm_id"]);
                            }
                        }
                    }
                    _creat_pnmarq = false;
                }
            }
            catch (Exception exp_cretm)
            {
                ClassErreur.Erreur(exp_cretm.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Same flow for tyre sizes. _creat_pntail blocks re-entry, and the highest pnt_id is
        /// selected after the reload.
        /// </summary>
        private void CreationPnTaille()
        {

            try
            {
                if (!_creat_pntail && pntaille_comboBox1.SelectedItem == null)
                {
                    _creat_pntail = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle taille de pneu ?", "TAILLE PNEU NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_pn_taille fpt = new Form_pn_taille())
                        {
                            if (fpt.ShowDialog() == DialogResult.OK)
                            {
                                pneu_tailleTableAdapter.Fill(dataSet_4.pneu_taille);
                                pntaille_comboBox1.SelectedValue = Convert.ToInt32(dataSet_4.pneu_taille.Select("pnt_id>=max(pnt_id)")[0]["pnt_id"]);
                            }
                        }
                    }
                    _creat_pntail = false;
                }
            }
            catch (Exception exp_creta)
            {
                ClassErreur.Erreur(exp_creta.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Same flow for tyre speed indexes. _creat_pnvit blocks re-entry, and the highest pniv_id
        /// is selected after the reload.
        /// </summary>
        private void CreationPnVitesse()
        {

            try
            {
                if (!_creat_pnvit && pnvitesse_comboBox4.SelectedItem == null)
                {
                    _creat_pnvit = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel indice de vitesse de pneu ?", "INDICE VITESSE PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_pn_indice_vitesse fpiv = new Form_pn_indice_vitesse())
                        {
                            if (fpiv.ShowDialog() == DialogResult.OK)
                            {
                                pneu_indice_vitesseTableAdapter.Fill(dataSet_4.pneu_indice_vitesse);
                                pnvitesse_comboBox4.SelectedValue = Convert.ToInt32(dataSet_4.pneu_indice_vitesse.Select("pniv_id>=max(pniv_id)")[0]["pniv_id"]);
                            }
                        }
                    }
                    _creat_pnvit = false;
                }
            }
            catch (Exception exp_cretv)
            {
                ClassErreur.Erreur(exp_cretv.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }

        /// <summary>
        /// Same flow for tyre tread patterns. _creatdess blocks re-entry, and the highest pnd_id is
        /// selected after the reload.
        /// </summary>
        private void CreationPnDessin()
        {
            try
            {
                if (!_creatdess && pndessin_comboBox3.SelectedItem == null)
                {
                    _creatdess = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau dessin de pneu ?", "DESSIN PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_pn_dessin fpd = new Form_pn_dessin())
                        {
                            if (fpd.ShowDialog() == DialogResult.OK)
                            {
                                pneu_dessinTableAdapter.Fill(dataSet_4.pneu_dessin);
                                pndessin_comboBox3.SelectedValue = Convert.ToInt32(dataSet_4.pneu_dessin.Select("pnd_id>=max(pnd_id)")[0]["pnd_id"]);
                            }
                        }
                    }
                    _creatdess = false;
                }
            }
            catch (Exception exp_cretd)
            {
                ClassErreur.Erreur(exp_cretd.ToString(), Class_societe._nom_courant + " " + Class_societe._version);
            }
        }
    }
}
