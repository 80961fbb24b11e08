/*
 * Validates the article form's selling coefficient and selling price against each other. It also
 * opens helper forms for the current article and lets the user create missing lookup entries
 * without leaving the form. ControleCoeff builds the selling price from a purchase cost, a VAT
 * factor and the typed coefficient. ControlePrixVente runs the same cost and VAT logic the other
 * way to get the coefficient, and both are gated by the shared init and contcoef flags. The
 * Creation* methods react when a combo box has no matching item: they offer to create the entry,
 * refill the matching DataSet table and select the new row. The _creat_* flags stop a second
 * prompt while one is pending, and nvo and modif mark an article being created or edited.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;
using System.Globalization;


using BraleZo.ComptaPaye;

using BraleZo.BD;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.stocks;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.GestionCommerciale.stocks.pneus;
using BraleZo.GestionFacture;
using BraleZo.Outils;
namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {

        #region verif_coeff_prix



        /// <summary>
        /// permet de contrôler le coefficient de vente
        /// </summary>
        /// <returns>bool</returns>
        private bool ControleCoeff()
        {
            // Only returned after an exception is caught; every normal path returns its own value
            // directly.
            bool coef = false;
            try
            {
                // Returns true without checking while init is set or contcoef is cleared. contcoef
                // is cleared below around a message box and a focus change, so any call to this
                // method or ControlePrixVente made meanwhile passes at once instead of prompting
                // again.
                if (!init && contcoef)
                {
                    if (coeff_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;

                    }
                    else
                    {
                        // Convert.ToDecimal parses with the current culture; non-numeric text
                        // throws and ends in the outer catch, which logs and returns false.
                        decimal coef_saisi = Convert.ToDecimal(coeff_ultraMaskedEdit.Text);
                        // Zero and negative values are refused; any value from 0.0001 up passes
                        // this test.
                        if (coef_saisi < .0001M)
                        {
                            MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                            return false;
                        }
                        decimal puachat = 0.0M;
                        decimal tva = 0.0M;

                        // Without a VAT code the VAT factor below cannot be looked up, so the user
                        // is sent back to the VAT combo.
                        if (code_tva_comboBox.SelectedItem==null)
                        {
                            contcoef =false;
                            MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .","CONTROLE COEFFICIENT");
                            code_tva_comboBox.Focus();
                            contcoef = true;
                        return false;
                        }
                        // The VAT factor comes from the TVA row whose tva_id is the selected
                        // value. A label containing "np" in any case gives factor 1; otherwise the
                        // factor is 1 + tva_taux / 100, so a rate of 20 gives 1.20. The lookup
                        // takes element [0], so a selected id with no row throws and is logged by
                        // the outer catch.
                        if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np")) tva = 1;
                        else
                            tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;

                        // Picks the cost base: when art_coeff_puaht is set, the typed unit
                        // purchase price is the cost, and it is required.
                        if (FormParamsDivers.art_coeff_puaht)
                        {
                            if (puaht_ultraMaskedEdit.Text.Trim() == "")
                            {
                                MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                                return false;

                            }
                            else
                                puachat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        }
                        else
                        {
                            // Otherwise a non-zero pump label is the cost. When pump is empty or
                            // zero, the typed purchase price is required and then replaced by the
                            // cost price label whenever that label is not empty.
                            if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                            {
                                if (puaht_ultraMaskedEdit.Text.Trim() == "")
                                {
                                    MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                                    return false;

                                }
                                else
                                {
                                    puachat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                                    if (prix_revient_ultraLabel23.Text.Trim().Length> 0)
                                    puachat=Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim());
                                }
                            }
                            else
                                if (pump_ultraLabel.Text.Length > 0)
                                puachat = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                        }
                        
                            
                        // A zero or negative cost is refused unless the gestion combo reads NON in
                        // any case; a null SelectedItem here throws and is logged.
                        if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && puachat <= 0.0M)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                            return false;

                        };
                        // Selling price = cost × VAT factor × coefficient, rounded to 2 decimals
                        // with halves away from zero. For example, cost 10, factor 1.20 and
                        // coefficient 1.5 give 18.00.
                        decimal prix_vente = Math.Round(puachat * tva * coef_saisi, 2, MidpointRounding.AwayFromZero);

                        // With vente_prix_ht the VAT factor is left out, so the same example gives
                        // 15.00.
                        if (FormParamsDivers.vente_prix_ht) prix_vente = Math.Round(puachat  * coef_saisi, 2, MidpointRounding.AwayFromZero);

                        // For an existing article (nvo false) whose current price differs, the
                        // user must confirm the overwrite. Answering No keeps the old price, but
                        // the method still returns true. A new article, a null value or an equal
                        // price is written without asking.
                        if (!nvo && puvttc_ultraMaskedEdit.Value != null && Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) != prix_vente)
                        {
                            if (MessageBox.Show("Vous allez changer le prix de vente de : "+puvttc_ultraMaskedEdit.Value.ToString()+" pour "+prix_vente,"MODIFICATION PRIX DE VENTE PAR APPLICATION COEFF",MessageBoxButtons.YesNo)== DialogResult.Yes)
                            {
                                // Written as text with the current culture's "N" number format,
                                // which includes group separators.
                                puvttc_ultraMaskedEdit.Text = prix_vente.ToString("N", CultureInfo.CurrentCulture);                            }
                        }
                        else
                            puvttc_ultraMaskedEdit.Text = prix_vente.ToString("N", CultureInfo.CurrentCulture);

                        return true;
                    }
                }
                else
                return true;
            }
            catch (Exception e)
            {

                // Any unexpected exception is logged with the current company name and version,
                // and the check fails. This includes parse failures and missing TVA rows.
                BraleZo.RecupErreur.ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
                coef = false;
            }
            return coef;
        }


        /// <summary>
        /// permet de contrôle le prix de vente
        /// </summary>
        /// <returns>bool</returns>
        private bool ControlePrixVente()
        {
            // Only returned after an exception is caught; normal paths return directly.
            bool coef = false;
            try
            {
                // Same gating as ControleCoeff: while init is set or contcoef is cleared, the
                // price is accepted unchecked.
                if (!init && contcoef)
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un prix de vente !");
                        return false;

                    }
                    else
                    {
                        decimal puvttc = 0.0M;
                        try
                        {
                            // A badly formatted price gets its own message and focus here instead
                            // of going to the error log.
                            puvttc = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix de vente n'est pas dans un format correct !");
                            puvttc_ultraMaskedEdit.Focus();
                            return false;
                        }
                        decimal puachat = 0.0M;
                        decimal tva = 0.0M;

                        // contcoef is cleared around the message and focus change so that checks
                        // triggered meanwhile return true at once.
                        if (code_tva_comboBox.SelectedItem==null)
                        {
                            contcoef =false;
                            MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE PRIX DE VENTE");
                            code_tva_comboBox.Focus();
                            contcoef = true;

                            return false;
                        }
                            // Same VAT factor rule as in ControleCoeff: "np" in the label gives 1,
                            // otherwise 1 + rate / 100.
                            if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            tva = 1;
                        else
                            tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                        // When gestion is NON the coefficient is not recomputed and the typed
                        // price is accepted as it is.
                        if (gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON") return true;
                        // The typed purchase price path is used when pump is empty or zero, or
                        // when art_coeff_puaht is set.
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0 || FormParamsDivers.art_coeff_puaht)
                        {
                            if (puaht_ultraMaskedEdit.Text.Trim() == "")
                            {
                                MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                                return false;
                            }
                            try
                            {
                                // The typed purchase price is parsed first so a bad value gets its
                                // own message and focus.
                                puachat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                                
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Le prix d'acaht n'est pas dans un format correct !");
                                puaht_ultraMaskedEdit.Focus();
                                return false;
                            }
                            try
                            {
                                // The value kept as the cost is then the cost price label, which
                                // must parse. An empty label throws and fails the check with the
                                // cost price message.
                                puachat = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim());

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
                                // Otherwise the non-zero pump value is the cost.
                                puachat = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                                puaht_ultraMaskedEdit.Focus();
                                return false;
                            }
                        }

                        // gestion cannot be NON at this point, because that case returned earlier,
                        // so only a non-positive cost fails here.
                        if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && puachat <= 0.0M)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                            return false;

                        };
                        // Coefficient = price / (cost × VAT factor), rounded to 4 decimals with
                        // halves away from zero. For example, price 18, cost 10 and factor 1.20
                        // give 1.5000.
                        decimal coef_saisi = Math.Round(puvttc / (puachat * tva), 4, MidpointRounding.AwayFromZero);
                        if (FormParamsDivers.vente_prix_ht)
                        {
                            // With vente_prix_ht the VAT factor is left out, so 15 / 10 gives
                            // 1.5000.
                            coef_saisi = Math.Round(puvttc   / puachat, 4, MidpointRounding.AwayFromZero);
                        }
                        // A very small price relative to the cost can round to 0.0000 and is
                        // refused here.
                        if (coef_saisi < .0001M)
                        {
                            MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                            return false;
                        }

                        else
                        {
                            // Written with exactly four decimals and no group separators, which
                            // fits the coefficient field's fixed format.
                            coeff_ultraMaskedEdit.Text = coef_saisi.ToString("0.0000");
                            return true;
                        }
                    }
                }
                else
                return true;
            }
            catch (Exception e)
            {

                // Logged with company name and version like every other handler in this form; the
                // check then fails.
                BraleZo.RecupErreur.ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
                coef = false;
            }
            return coef;
        }

        #endregion verif_coeff_prix

        #region etiquette_modif

        /// <summary>
        /// lance la form pour personnaliser les étiquettes
        /// </summary>
        private void Etiquette()
        {
            try
            {
                // Needs at least one row in the reference grid. The first row's ra_ref is passed
                // to the label settings form, and nothing happens when the grid is empty.
                if (ref_ultraGrid.Rows.Count > 0)
                {
                    FormParamEtiquette frm = new FormParamEtiquette(ref_ultraGrid.Rows[0].Cells["ra_ref"].Text);

                    // The form is shown only if its construction did not leave it disposed. It
                    // opens non-modally as a child of this form's MDI parent.
                    if (!frm.IsDisposed)
                    {
                        frm.MdiParent = MdiParent;
                        frm.Show();
                        frm.Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// permet de dupliquer un article
        /// </summary>
        private void Dupliquer()
        {
            try
            {
                // Acts only when the search grid has an active row that is also selected.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected == true)
                {
                    // Leaves silently in degraded mode or when the user's ua_articles_fiche_nvo
                    // right is false. That right is read from tab_droits with a cast to bool.
                    if (Class_params._degrade) return;
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"]) return;
                    // A pending creation or edit must be saved or cancelled first, so that its
                    // unsaved values are not overwritten.
                    if (nvo == true || modif == true)
                    {
                        MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                        return;
                    }

                    // Switching to creation mode and clearing only the id keeps the other
                    // displayed values as the starting values of the new article.
                    nvo = true;

                    id_ultraLabel.Text = "";
                    // Both reference sources are filtered on ra_art=0, so the source article's
                    // references no longer appear for the copy.
                    refrefartBindingSource.Filter = "ra_art=0";
                    refarticleBindingSource.Filter = "ra_art=0";
                    actif_ultraCheckEditor1.Checked = true;
                    // When _id_art_libre is set, the id field is enabled so the user can type the
                    // new article's id.
                    if (Class_params._id_art_libre)
                    {
                        id_ultraLabel.Enabled = true;

                    }
                    modif = false;

                    // The toolbar keeps only the save button until the copy is saved or cancelled,
                    // and the creation date is set to today.
                    enr_toolStripButton.Visible = true;
                    Activer();
                    date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;

                    libelle_ultraTextEditor.Focus();
                    TraiterType();

                    // For a company of type vetement, users above level 3 get the type fixed and
                    // preset purchase price, selling price, VAT code and cost price. These replace
                    // the copied values.
                    if (Class_societe._type_societe == "vetement" && BraleZo.Utilisateur.Class_user._niveau > 3)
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
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }



        /// <summary>
        /// permet de justifier le stock d'un article
        /// </summary>
        private void Justifier()
        {
            try {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected == true)
                {
                    // Opens non-modally for the art_id of the selected search row; a null or
                    // non-numeric id throws and is logged.
                    Form_justif_stock f = new Form_justif_stock(Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    f.Show();

                }
                else {

                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception f)
            {
            BraleZo.RecupErreur.ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);

        }
    }


    /// <summary>
    /// lance la form pour le blockage des articles suivant la famille
    /// </summary>
    private void Code_blocage_article()
        {
            try
            {
                // Only for a loaded article, meaning a non-empty id. The form opens modally with
                // the id, the current label and true.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.GestionCommerciale.stocks.article.FormCodeArticle frm = new  BraleZo.GestionCommerciale.stocks.article.FormCodeArticle(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text,true);
                    frm.ShowDialog();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);

            }
        }


        /// <summary>
        /// affecte les références stock d'un article à un autre article
        /// </summary>
        private void AffecterRefStockAutreArticle()
        {
            try
            {
                // The current article's id is the source of the assignment, so a loaded article is
                // required before the lookup opens.
                if (id_ultraLabel.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez sélectionner/ vous positionner sur un article d'abord");
                    return;
                }

                // After OK, the id shown on this form is passed first and rechl.art_id second,
                // with null as the third argument.
                if (rechl.ShowDialog() == DialogResult.OK)
                {
                    ClassArticle.AffecteArticleXaArticleY(Convert.ToInt32(id_ultraLabel.Text), rechl.art_id, null);

                }

            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// lance la form pour le remisage par quantité
        /// </summary>
        private void RemiseQte()
        {
            try {
                // Needs an existing article id; the quantity discount form opens modally only if
                // its construction did not leave it disposed.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    FormRemiseArticleQte frm = new FormRemiseArticleQte(Convert.ToInt32 (id_ultraLabel.Text));
                    if(! frm.IsDisposed)
                    frm.ShowDialog();

                }
                else {

                    MessageBox.Show("Vous devez d'abord sélectionner un article existant");
                }
            }
            catch (Exception f)
            {
            BraleZo.RecupErreur.ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// permet de pre-remplir la form si submission depuis le site internet
        /// </summary>
        public void PreRemplirFiche(string lib, string refer, decimal puaht)
        {
            try
            {
                // NvoArt runs first so the form is in creation mode before the fields are filled.
                // lib and refer are trimmed, so a null argument throws and is logged.
                NvoArt();

                libelle_ultraTextEditor.Text = lib.Trim();
                puaht_ultraMaskedEdit.Value = puaht;

                while (ref_ultraGrid.Rows.Count > 0) ref_ultraGrid.Rows[0].Delete(false);
                ref_ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["ra_ref"].Value = refer.Trim();

            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        #endregion etiquette_modif

        #region creation_elements

        /// <summary>
        /// lance la form de création d'une famille
        /// </summary>
        private void CreationFamille()
        {
            try
            {
                // Acts only when the family combo has no matching item, i.e. the typed family is
                // unknown.
                if (famille_comboBox.SelectedItem==null)
                {
                    if (MessageBox.Show("Voulez vous créer une nouvelle famille ?", "FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_grille_familles frm = new Form_grille_familles(true);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The new id is read before Dispose, then the family table is refilled
                            // so the combo can find and select it.
                            int id = frm._fam_id;
                            frm.Dispose();

                            this.familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);


                            this.famille_comboBox.SelectedValue = id;


                        }

                    }

                }
            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// lance la form pour la création d'un conditionnement
        /// </summary>
        private void CreationConditionnement()
        {
            try
            {
                // Acts only when the typed conditionnement matches no item.
                if (conditionnement_comboBox.SelectedItem==null)
                {
                    if (MessageBox.Show("Voulez vous créer un nouveau conditionnement ?", "CONDITIONNEMENT NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_grille_conditionnement frm = new Form_grille_conditionnement(true))
                        {

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The table is refilled first so the new row is present before it
                                // is looked up.
                                this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);


                                // The new entry is taken to be the row with the largest cond_id,
                                // which the filter cond_id>=max(cond_id) returns. The id is
                                // converted to Int16, so an id above 32767 throws and is logged.
                                this.conditionnement_comboBox.SelectedValue = Convert.ToInt16(this.gestion_commercialeDataSet1.conditionnement.Select("cond_id>=max(cond_id)")[0]["cond_id"]);


                            }
                        }
                    }


                }

            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// pas encore implémenté
        /// </summary>
        private void CreationUnite()
        {
            MessageBox.Show("création unité pas encore implémentée ...");

        }


        /// <summary>
        /// lance la form de création d'une TVA
        /// </summary>
        private void CreationTva()
        {
            try
            {
                // Acts only when the typed VAT code matches no item in the combo.
                if (code_tva_comboBox.SelectedItem==null)
                {
                    if (MessageBox.Show("Voulez vous créer une nouvelle TVA ?", "TVA NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (Form_grille_tva frm = new Form_grille_tva())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Only the TVA table is refilled; no new code is selected, so the
                                // user still has to pick it.
                                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                            }
                        }
                    }


                }

            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// lance la form de création d'un fournisseur
        /// </summary>
        private void CreationFournisseur()
        {
            try
            {
                // _creat_fourn is set before the prompt and cleared after the dialog, so a call
                // made while the prompt or dialog is open returns at once.
                if (!_creat_fourn && fourn_comboBox1.SelectedItem==null)
                {
                    _creat_fourn = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau fournisseur ?", "FOURNISSEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur frm = new BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur(false, true))
                        {


                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The new supplier id is read before Dispose; the using block
                                // disposes the form again on exit.
                                int id = frm._fourn_id;
                                frm.Dispose();


                                // Suppliers are refilled into gestion_comm1, not
                                // gestion_commercialeDataSet1, before the new id is selected.
                                this.fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur);


                                this.fourn_comboBox1.SelectedValue = id;


                            }
                        }

                    }
                    _creat_fourn = false;
                }



            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }


        /// <summary>
        /// lance la form de création d'un auteur
        /// </summary>
        private void CreationAuteur()
        {
            try
            {
                // The typed text is saved first and written back in finally, so the combo ends
                // with what the user typed whatever the prompt changes.
                aut = auteur_comboBox2.Text;
                if (!_creat_aut && auteur_comboBox2.SelectedItem == null)
                {
                    // On Yes the flag stays set and the insert is left to CreerAuteur, which
                    // clears the flag. On No it is cleared at once.
                    _creat_aut = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel auteur ?", "AUTEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        auteur_comboBox2.Text = aut;


                    }
                    else
                        _creat_aut = false;


                }


            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
            finally {

                auteur_comboBox2.Text = aut;
            }
        }


        /// <summary>
        /// confirmation création auteur
        /// </summary>
        private void CreerAuteur()
        {
            try
            {
                // The name is trimmed and cut to its first 30 characters before the confirmation.
                string aut = auteur_comboBox2.Text.Trim();
               if (aut.Length> 30) aut= aut.Substring(0,30);
                if (MessageBox.Show("Voulez vous créer  l'auteur : " + aut, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int id = 0;
                    // A separate database connection is built from the current settings for this
                    // insert only.
                    ClassBD bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try {
                        bd1.Cmd.Connection.Open();
                        // New id = highest aut_id + 1, or 1 for an empty table; for example, a
                        // highest id of 41 gives 42. The (int) cast needs the scalar to be an int.
                        bd1.Cmd.CommandText = "select case when max(aut_id)  is null then 0 else max(aut_id) end as id from auteur ";
                        
                        id =(int) bd1.Cmd.ExecuteScalar();
                        id++;
                        // The author is inserted with the typed name and an empty first name.
                        bd1.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom)  values (@aut_id,@aut_nom,@aut_prenom) ";
                        bd1.AjouterParam("@aut_id", id);
                        bd1.AjouterParam("@aut_nom", aut);
                        bd1.AjouterParam("@aut_prenom", "");
                        
                        bd1.Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // A failure in the read or the insert is logged here and not rethrown; the
                        // finally block closes the connection either way.
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
                    }
                    finally {
                        bd1.Cmd.Connection.Close();
                    
                    }
                    // When an id was obtained, the flag is cleared, the author table refilled, the
                    // new author selected and focus moved to the publisher combo.
                    if (id > 0)
                    {
                        _creat_aut = false;
                        this.auteurTableAdapter.Fill(this.dataSet_4.auteur);


                        this.auteur_comboBox2.SelectedValue = id;

                        this.editeur_comboBox1.Focus();


                    }
                }
                else
                _creat_aut = false;
            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }




        }


          /// <summary>
        /// lance la form de création d'un éditeur
        /// </summary>
        private void CreationEditeur()
        {
            try
            {
                // Same guard as CreationAuteur: the flag is set before the prompt. On Yes it stays
                // set for CreerEditeur; on No it is cleared.
                if (!_creat_ed && editeur_comboBox1.SelectedItem==null)
                {
                    _creat_ed = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel éditeur ?", "EDITEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                    }
                    else _creat_ed = false;

                }

            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }


        }


        /// <summary>
        /// confirmation création éditeur
        /// </summary>
        private void CreerEditeur()
        {
            try
            {
                // The name is trimmed and cut to its first 30 characters before the confirmation.
                string aut = editeur_comboBox1.Text.Trim();
                if (aut.Length > 30) aut = aut.Substring(0, 30);
                if (MessageBox.Show("Voulez vous créer  l'éditeur : " + aut, "CONFIRMATION CREATION EDITEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int id = 0;
                    ClassBD bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try {
                        bd1.Cmd.Connection.Open();
                        // Same max + 1 scheme on ed_id as for authors, giving 1 for an empty
                        // table.
                        bd1.Cmd.CommandText = "select case when max(ed_id)  is null then 0 else max(ed_id) end as id from editeur ";
                        
                        id =(int) bd1.Cmd.ExecuteScalar();
                        id++;
                        // Only ed_id and ed_nom are inserted, taking the values of @aut_id and
                        // @aut_nom.
                        bd1.Cmd.CommandText = "insert into editeur (ed_id,ed_nom)  values (@aut_id,@aut_nom) ";
                        bd1.AjouterParam("@aut_id", id);
                        bd1.AjouterParam("@aut_nom", aut);
                        bd1.AjouterParam("@aut_prenom", "");
                        
                        bd1.Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
                    }
                    finally {
                        bd1.Cmd.Connection.Close();
                    
                    }
                    
                    // The flag is cleared whether or not the insert worked. On success the
                    // publisher table is refilled, the new id selected and focus moved to the
                    // family combo.
                    this._creat_ed = false;
                    if (id > 0)
                    {
                        this.editeurTableAdapter.Fill(this.dataSet_4.editeur);

                        this.editeur_comboBox1.SelectedValue = id;


                        this.famille_comboBox.Focus();




                    }


                }
                    
                }
            

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }

        }

        // pneus


        /// <summary>
        /// lance la form de création d'une marque de pneu
        /// </summary>
        private void CreationPnMarque()
        {

            try
            {
                // Same guard pattern: _creat_pnmarq blocks a second prompt while the first is open
                // and is cleared after the dialog.
                if (!_creat_pnmarq && pnmarque_comboBox2.SelectedItem==null)
                {
                    _creat_pnmarq = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle marque de pneu ?", "MARQUE PNEU NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (BraleZo.GestionCommerciale.stocks.pneus.Form_pn_marque frm = new BraleZo.GestionCommerciale.stocks.pneus.Form_pn_marque())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                this.pneu_marqueTableAdapter.Fill(this.dataSet_4.pneu_marque);
                                // The new brand is taken to be the row with the largest pnm_id,
                                // found with the pnm_id>=max(pnm_id) filter after the refill.
                                this.pnmarque_comboBox2.SelectedValue = Convert.ToInt32(this.dataSet_4.pneu_marque.Select("pnm_id>=max(pnm_id)")[0]["pnm_id"]);

                            }
                        }
                    }
                    _creat_pnmarq = false;


                }
            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }

        }


        /// <summary>
        /// lance la form de création d'une taille de pneu
        /// </summary>
        private void CreationPnTaille()
        {
            try
            {
                // Same guard pattern with _creat_pntail for tyre sizes.
                if (!_creat_pntail && pntaille_comboBox1.SelectedItem == null)
                {
                    _creat_pntail = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle taille de pneu ?", "TAILLE PNEU NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (BraleZo.GestionCommerciale.stocks.pneus.Form_pn_taille frm = new BraleZo.GestionCommerciale.stocks.pneus.Form_pn_taille())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                this.pneu_tailleTableAdapter.Fill(this.dataSet_4.pneu_taille);
                                // The new size is taken to be the row with the largest pnt_id,
                                // found with the pnt_id>=max(pnt_id) filter after the refill.
                                this.pntaille_comboBox1.SelectedValue = Convert.ToInt32(this.dataSet_4.pneu_taille.Select("pnt_id>=max(pnt_id)")[0]["pnt_id"]);
                            }
                        }

                    }
                    _creat_pntail = false;

                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_var.Version);
            }
        }

        #endregion creation_elements
    }
}
