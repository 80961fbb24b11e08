/*
 * Validates and derives the pricing fields of the article form, and creates missing lookup records
 * (family, packaging, VAT, supplier, author, publisher, tyre brand and size) from the edit screen.
 * There are three pricing steps. ControleCoeffPort turns purchase price and transport coefficient
 * into a cost price in prix_revient_ultraLabel23. ControleCoeff turns a base price, VAT multiplier
 * and sale coefficient into the VAT-inclusive sale price. ControlePrixVente does the reverse,
 * rebuilding the coefficient from an entered sale price. Form fields shared across calls steer
 * these methods: init and contcoef switch validation off, nvo and modif mark a pending edit, and
 * the _creat_* flags block re-entry into a creation prompt. Every method catches its own
 * exceptions and reports them through ClassErreur.Erreur with the company name and Program.maj.
 */
using BraleZo;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Zen.Barcode;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : System.Windows.Forms.Form
    {

        /// <summary>
        /// Opens stock detail for the article selected in the search grid. With multi-stock sales
        /// on, it shows the visu_stock dialog filtered on the article label. Otherwise it opens a
        /// modeless detail form built from the article row and the sales, purchase, delivery and
        /// invoice tables.
        /// </summary>
        private void DetailStock()
        {
            try
            {

                // This message appears on every call, before the selection check, so it shows even
                // when no article is selected.
                MessageBox.Show("Detail Stgock à faire pour habitat");
                if(rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                     if(Class_params._multi_stock_vente)
                    {
                        visu_stock.Set_recherche(rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString());
                        visu_stock.ShowDialog();
                    }
                    else
                    {
                        // The article row is found by the id shown in id_ultraLabel. If no row
                        // matches, Select returns an empty array, and [0] throws into the catch
                        // below.
                        Form_detail_stock f2 = new Form_detail_stock(gestion_commercialeDataSet1.article.Select("art_id=" + id_ultraLabel.Text.Trim())[0], gestion_comm1.vente,
                                                                   gestion_comm1.elem_achat, gestion_comm1.elem_bon, gestion_comm1.Bon_livraison, gestion_comm1.facture_achat);
                        f2.Show();
                    }
                   
                }
                
               
               
            }
            catch (Exception exce)
            {
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Checks the transport coefficient and the purchase price, then writes the cost price,
        /// purchase × coefficient. While init is set, it returns true and checks nothing, so
        /// loading a record never triggers prompts. It returns false after showing a message when
        /// the coefficient is blank or under 1, the purchase price is blank, or the price is not
        /// positive for a stock-managed article.
        /// </summary>
        private Boolean ControleCoeffPort()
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

                    decimal mg_fraisport;

                    // Convert.ToDecimal parses with the current culture. Text that is not a number
                    // throws FormatException, which the outer catch logs before returning false.
                    mg_fraisport = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);

                    if (mg_fraisport < 1)
                    {
                        MessageBox.Show("Le coefficient du aux frais de transport doit être >= 1 !");
                        return false;
                    }

                    decimal prix_achat;
                    prix_achat = 0;


                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                        return false;
                    }

                    prix_achat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());

                    // A zero purchase price is allowed only when the management combo reads "NON".
                    // If no item is selected, SelectedItem.ToString() throws, and the outer catch
                    // handles it.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && prix_achat <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF PORT");
                        return false;
                    }

                    decimal prix_revient;

                    // Rounded to four decimals with midpoint away from zero. For example, 3.333 ×
                    // 1.15 = 3.83295 becomes 3.8330 and displays as "3.8330".
                    prix_revient = Math.Round(prix_achat * mg_fraisport, 4, System.MidpointRounding.AwayFromZero);


                    prix_revient_ultraLabel23.Text = (prix_revient).ToString("0.0000");




                    return true;

                }
                else return true;

            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de transport :\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Computes the VAT-inclusive sale price from the sale coefficient: base price × VAT
        /// multiplier × coefficient, rounded to two decimals, written into puvttc_ultraMaskedEdit.
        /// It checks nothing while init is set or contcoef is cleared. ControlePrixVente computes
        /// the same relation in the other direction.
        /// </summary>
        private Boolean ControleCoeff()
        {
            try
            {
                if(!init && contcoef)
                {

                    if (coeff_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }

                    decimal mg;

                    mg = Convert.ToDecimal(coeff_ultraMaskedEdit.Text);

                    // The lower bound is 0.9999, so a coefficient of 0.9999 is accepted even
                    // though the message asks for at least 1.
                    if (mg < 0.9999m)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }

                    decimal prix_achat;
                    prix_achat = 0;

                    decimal coeff_N;
                    coeff_N = 0;

                    if(code_tva_comboBox.SelectedItem == null)
                    {
                        // contcoef is cleared while the message box and Focus run, then set again.
                        // Any handler fired by that focus change that calls ControleCoeff or
                        // ControlePrixVente therefore returns true at once instead of prompting
                        // again.
                        contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE COEFFICIENT");
                        code_tva_comboBox.Focus();
                        contcoef = true;
                        return false;
                    }

                    // A VAT label containing "np" (any case) gives a multiplier of 1. Any other
                    // label gives 1 + tva_taux/100, so a rate of 8.5 gives 1.085.
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        coeff_N = 1;
                    }
                    else
                    {
                        coeff_N = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }
                    


                    // The art_coeff_puaht setting picks the base price. When it is on, the base is
                    // always the purchase price field. When it is off, the base is the PUMP label
                    // if it holds a non-zero value. Otherwise the base is the cost price label if
                    // it has text, and the purchase price field if not.
                    if (societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {

                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }

                        prix_achat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    }
                    else
                    {

                        // If the PUMP label is blank, || stops before Convert.ToDecimal, so an
                        // empty label never reaches the conversion.
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                        {
                            if (puaht_ultraMaskedEdit.Text.Trim() == "")
                            {
                                MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                                return false;
                            }

                            prix_achat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());

                            if (prix_revient_ultraLabel23.Text.Trim().Length > 0)
                            {
                                // A filled cost price label takes the place of the raw purchase
                                // price, so the transport coefficient applied by ControleCoeffPort
                                // carries into the sale price.
                                prix_achat = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim());
                            }

                        }
                        else if (pump_ultraLabel.Text.Length > 0)
                        {
                            prix_achat = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                        }
                        
                    }
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && prix_achat <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                        return false;
                    }

                    decimal prix;

                    // Example: base 10, multiplier 1.085, coefficient 1.5 gives 16.275, which
                    // rounds away from zero to 16.28.
                    prix = Math.Round(prix_achat * coeff_N * mg, 2, System.MidpointRounding.AwayFromZero);

                    // For an existing article (nvo false) whose current price differs, the change
                    // needs confirmation. If the user answers No, the old price stays but the
                    // method still returns true. A new article, or a null price, is overwritten
                    // without asking.
                    if (!nvo && puvttc_ultraMaskedEdit.Value != null && Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) != prix)
                    {
                        if (MessageBox.Show("Vous allez changer le prix de vente de : " + puvttc_ultraMaskedEdit.Value.ToString() +
                            " pour " + prix.ToString(), "MODIFICATION PRIX DE VENTE PAR APPLICATION COEFF", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Format "N" with the current culture adds group separators and two
                            // decimals, so the value reads back through Convert.ToDecimal in the
                            // same culture.
                            puvttc_ultraMaskedEdit.Text = prix.ToString("N", CultureInfo.CurrentCulture);
                        }
                    }
                    else
                        puvttc_ultraMaskedEdit.Text = prix.ToString("N", CultureInfo.CurrentCulture);

                    return true;

                }
                else return true;

            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the sale coefficient from the VAT-inclusive sale price the user entered: price
        /// / (base × VAT multiplier), rounded to four decimals and written into
        /// coeff_ultraMaskedEdit. The init and contcoef gates and the VAT lookup work as in
        /// ControleCoeff.
        /// </summary>
        private Boolean ControlePrixVente()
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

                    decimal mg;
                    mg = 0;

                    // This inner try reports a format error and returns focus to the field, so a
                    // bad entry gets a specific message instead of the generic log in the outer
                    // catch.
                    try { mg = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text.Trim()); }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Le prix de vente n'est pas dans un format correct !");
                        puvttc_ultraMaskedEdit.Focus();
                        return false;
                    }

                    decimal prix_achat;
                    prix_achat=0;

                    decimal coeff_N;
                    coeff_N = 0;

                    if (code_tva_comboBox.SelectedItem == null)
                    {
                        contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE PRIX DE VENTE");
                        code_tva_comboBox.Focus();
                        contcoef = true;
                        return false;
                    }

                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        coeff_N = 1;
                    }
                    else
                    {
                        coeff_N = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }
                    // For articles whose management combo reads "NON", the method accepts the
                    // price here. It does not check the purchase price or recompute the
                    // coefficient.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON")
                    {
                        return true;
                    }

                    // When PUMP is blank or zero, or art_coeff_puaht is on, the base comes from
                    // the purchase and cost price fields. The purchase price is first parsed only
                    // to check its format. The second conversion then replaces it with the cost
                    // price label, and an empty label throws FormatException, which shows the cost
                    // price message.
                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0 || societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                            return false;
                        }

                        try { prix_achat = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim()); }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Le prix d'acaht n'est pas dans un format correct !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }

                        try { prix_achat = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim()); }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Le prix de revient n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        try { prix_achat = Convert.ToDecimal(pump_ultraLabel.Text.Trim()); }
                        catch (Exception e)
                        {
                            MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }

                    // A zero or negative base stops here, which also keeps the division below from
                    // dividing by zero.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && prix_achat <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                        return false;
                    }

                    decimal coeff;

                    // Example: price 16.28, base 10, multiplier 1.085 gives 16.28 / 10.85 =
                    // 1.50046…, which rounds to 1.5005.
                    coeff = Math.Round(mg / (prix_achat * coeff_N), 4, System.MidpointRounding.AwayFromZero);


                    if (coeff < 0.9999m)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }

                    coeff_ultraMaskedEdit.Text = (coeff).ToString("0.0000");

                    return true;

                }
                else return true;

            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Opens the label-printing parameter form for the article's first reference (ra_ref of row
        /// 0) as a child of this form's MDI parent. It does nothing when the article has no
        /// reference rows.
        /// </summary>
        private void Etiquette()
        {
            try
            {

                if (ref_ultraGrid.Rows.Count > 0)
                {
                    var f = new stocks.article.FormParamEtiquette(ref_ultraGrid.Rows[0].Cells["ra_ref"].Text);
                    // The form is shown only if it is not already disposed once its constructor
                    // returns.
                    if (!f.IsDisposed)
                    {
                        f.MdiParent = MdiParent;
                        f.Show();
                        f.Activate();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Duplicates the selected article. It switches the form into new-article mode but keeps
        /// the current field values, clearing only the label, the id and the shown references. It
        /// stops without a message in degraded mode or when the user lacks the
        /// ua_articles_fiche_nvo right. It refuses while another creation or edit is pending, so
        /// that edit's unsaved state is not overwritten.
        /// </summary>
        private void Dupliquer()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    if (Class_params._degrade)
                        return;
                    // The rights table entry is unboxed to bool, so the key must exist and hold a
                    // boolean value.
                    if (!(bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"])
                        return;
                    if (nvo || modif)
                    {
                        MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                        return;
                    }
                    else
                    {
                        nvo= true;
                        libelle_ultraTextEditor.Text = "";
                        id_ultraLabel.Text = "";
                        // Both reference binding sources are filtered to ra_art=0, so the grids no
                        // longer show the references of the article being copied.
                        refrefartBindingSource.Filter = "ra_art=0";
                        refarticleBindingSource.Filter = "ra_art=0";
                        actif_ultraCheckEditor1.Checked = true;
                        // The id label becomes editable only when free article ids are configured.
                        // Otherwise it stays disabled and blank.
                        if (Class_params._id_art_libre)
                            id_ultraLabel.Enabled = true;
                        modif = false;
                        enr_toolStripButton.Visible = true;
                        Activer();
                        date_creation_ultraLabel.Text = (DateTime.Today).ToShortDateString();
                        nvo_toolStripButton.Visible = false;
                        modif_toolStripButton.Visible = false;
                        libelle_ultraTextEditor.Focus();
                        TraiterType();
                    }
                    
                    // Runs only after the else branch, because the pending-edit branch returns
                    // first. For a "vetement" company and a user level above 3, it locks the type
                    // and presets purchase price 1, sale price 1.1, VAT id 8 and cost price 1.
                    if(Class_societe._type_societe == "vetement" && Utilisateur.Class_user._niveau > 3)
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
            catch(Exception exce)
            {
                ClassErreur.Erreur(exce.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
        }
        /// <summary>
        /// Opens the stock justification form for the selected search row, passing its art_id as an
        /// int, and shows it modeless.
        /// </summary>
        private void Justifier()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                   

                    stocks.Form_justif_stock_habitat f = new stocks.Form_justif_stock_habitat(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    f.Show();
                }
                else
                    MessageBox.Show("Vous devez sélectionner un article !");
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Public entry point that opens a blank article pre-filled with a label, a reference and a
        /// purchase price. NvoArt must run first so that the values land in a new-article form and
        /// are not cleared by it.
        /// </summary>
        public void PreRemplirFiche(string lib, string refer, decimal puaht)
        {
            try
            {
                NvoArt();
                libelle_ultraTextEditor.Text = lib.Trim();
                puaht_ultraMaskedEdit.Value = puaht;
                // Row 0 is deleted repeatedly, without a confirmation prompt, until the grid is
                // empty. The article then ends up with exactly one reference, the one passed in.
                while (ref_ultraGrid.Rows.Count > 0)
                    ref_ultraGrid.Rows[0].Delete(false);
                // AddNew on band 0 creates the new reference row, and the trimmed reference is
                // written into its ra_ref cell.
                ref_ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["ra_ref"].Value = refer.Trim();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// When no family matches the combo text and the user agrees, this opens the family grid in
        /// creation mode. After OK, the new id is read before Dispose, the family table is reloaded
        /// so the combo can find it, and the new family is selected.
        /// </summary>
        private void CreationFamille()
        {
            try
            {
                if (famille_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer une nouvelle famille ?", "FAMILLE NON TROUVEE", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var f = new Form_grille_familles(true);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        int i = f._fam_id;
                        f.Dispose();
                        familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);

                        famille_comboBox.SelectedValue = i;
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a packaging when none is selected. After the family-style dialog closes with OK,
        /// the packaging table is reloaded and the row with the highest cond_id is selected. This
        /// relies on the newest packaging having the largest id.
        /// </summary>
        private void CreationConditionnement()
        {
            try
            {
                if (conditionnement_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer un nouveau conditionnement ?", "CONDITIONNEMENT NON TROUVE", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (var f = new Form_grille_conditionnement(true))
                    {

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            conditionnementTableAdapter1.Fill(gestion_commercialeDataSet1.conditionnement);
                            // The DataTable expression "cond_id>=max(cond_id)" returns the row or
                            // rows holding the maximum. On an empty table, [0] throws into the
                            // catch. Convert.ToInt16 sets a short as the selected value.
                            conditionnement_comboBox.SelectedValue = Convert.ToInt16(gestion_commercialeDataSet1.conditionnement.Select("cond_id>=max(cond_id)")[0]["cond_id"]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void CreationUnite()
        {
            MessageBox.Show("création unité pas encore implémentée ...");
        }
        /// <summary>
        /// Creates a VAT code through the VAT grid when none is selected. After OK, it only reloads
        /// the VAT table and selects nothing, so the user still has to pick the new code.
        /// </summary>
        private void CreationTva()
        {
            try
            {
                if (code_tva_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer une nouvelle TVA ?", "TVA NON TROUVEE", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (var f = new Form_grille_tva())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            tvaTableAdapter1.Fill(gestion_commercialeDataSet1.TVA);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a supplier when the combo has no match. _creat_fourn is set before the prompt
        /// and cleared after, so a second call made while the prompt or dialog is open does
        /// nothing. The new supplier's id is read before disposal, the supplier table is reloaded
        /// and the new id is selected.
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
                        using (var f = new BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur(false, true))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                int i = f._fourn_id;
                                f.Dispose();

                                fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
                                fourn_comboBox1.SelectedValue = i;
                            }
                        }
                    }

                    _creat_fourn = false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Records what the user typed in the author combo in aut, then asks whether to create that
        /// author. On Yes, _creat_aut stays set so the creation can go ahead through CreerAuteur,
        /// which clears it. On No, the flag is cleared.
        /// </summary>
        private void CreationAuteur()
        {
            try
            {
                 aut =auteur_comboBox2.Text;

                if (!_creat_aut && auteur_comboBox2.SelectedItem == null)
                {
                    _creat_aut = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel auteur ?", "AUTEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        auteur_comboBox2.Text = aut;
                    }
                    else
                    {
                        _creat_aut = false;
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The finally block writes the saved text back into the combo on every path,
                // including after an exception, so the typed author name stays in the box after
                // the prompt.
                auteur_comboBox2.Text = aut;
            }
        }
        /// <summary>
        /// Inserts the typed author after confirmation, cut to 30 characters, with an empty first
        /// name. The new id is the current maximum aut_id + 1, so an empty table gives 1. When an
        /// id was obtained, it clears _creat_aut, reloads the authors, selects the new one and
        /// moves focus to the publisher combo. If the user declines, only the flag is cleared.
        /// </summary>
        private void CreerAuteur()
        {
            try
            {
                string aut=auteur_comboBox2.Text.Trim();

                if (aut.Length > 30)
                {
                    aut = aut.Substring(0, 30);
                }

                if (MessageBox.Show("Voulez vous créer  l'auteur : " + aut, "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int aut_id = 0;

                    BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                    try
                    {
                        bd.Cmd.Connection.Open();

                        bd.Cmd.CommandText = "select case when max(aut_id)  is null then 0 else max(aut_id) end as id from auteur ";

                        // The CASE expression turns a NULL maximum into 0, so ExecuteScalar
                        // returns a boxed int and the (int) cast never meets DBNull.
                        aut_id = (int)bd.Cmd.ExecuteScalar();
                        aut_id = aut_id + 1;

                        bd.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom)  " +
                                                      "values (@aut_id,@aut_nom,@aut_prenom) ";

                        bd.AjouterParam("@aut_id", aut_id);
                        bd.AjouterParam("@aut_nom", aut);
                        bd.AjouterParam("@aut_prenom", "");
                        
                        bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // The connection is closed in finally whether the read or the insert
                        // succeeded. Errors are logged here and do not reach the outer catch.
                        bd.Cmd.Connection.Close();
                    }

                    // aut_id is still 0 when the max query failed. In that case the table is not
                    // reloaded and _creat_aut stays set.
                    if (aut_id > 0)
                    {
                        _creat_aut = false;

                        auteurTableAdapter.Fill(dataSet_4.auteur);
                        auteur_comboBox2.SelectedValue = aut_id;
                        editeur_comboBox1.Focus();
                    }
                }
                else
                {
                    _creat_aut = false;
                }

               
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks whether to create a publisher when none matches. _creat_ed is set before the prompt
        /// and stays set on Yes. On No, it is cleared.
        /// </summary>
        private void CreationEditeur()
        {
            try
            {
                if (!_creat_ed && editeur_comboBox1.SelectedItem == null)
                {
                    _creat_ed = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel éditeur ?", "EDITEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                       
                    }
                    else
                    {
                        _creat_ed = false;
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Inserts the typed publisher after confirmation, cut to 30 characters, with id = maximum
        /// ed_id + 1 (1 on an empty table). _creat_ed is cleared once the database attempt ends,
        /// whatever its outcome. When an id was obtained, the publishers are reloaded, the new one
        /// is selected and focus moves to the family combo.
        /// </summary>
        private void CreerEditeur()
        {
            try
            {
                string ed = editeur_comboBox1.Text.Trim();

                if (ed.Length > 30)
                {
                    ed = ed.Substring(0, 30);
                }

                if (MessageBox.Show("Voulez vous créer  l'éditeur : " + ed, "CONFIRMATION CREATION EDITEUR", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int ed_id = 0;

                    BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                    try
                    {
                        bd.Cmd.Connection.Open();

                        bd.Cmd.CommandText = "select case when max(ed_id)  is null then 0 else max(ed_id) end as id from editeur ";

                        ed_id = (int)bd.Cmd.ExecuteScalar();
                        ed_id = ed_id + 1;

                        bd.Cmd.CommandText = "insert into editeur (ed_id,ed_nom)  " +
                                                      "values (@aut_id,@aut_nom) ";



                        // The SQL text uses the parameter names @aut_id and @aut_nom, so the
                        // publisher id and name are bound under those names.
                        bd.AjouterParam("@aut_id", ed_id);
                        bd.AjouterParam("@aut_nom", ed);
                        bd.AjouterParam("@aut_prenom", "");

                        bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                    _creat_ed = false;
                    if (ed_id > 0)
                    {
                        editeurTableAdapter.Fill(dataSet_4.editeur);
                        editeur_comboBox1.SelectedValue = ed_id;
                        famille_comboBox.Focus();

                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a tyre brand when none is selected, guarded by _creat_pnmarq against re-entry.
        /// After OK, it reloads the brand table and selects the row with the highest pnm_id,
        /// assumed to be the new one.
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
                        using (var f = new stocks.pneus.Form_pn_marque())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                pneu_marqueTableAdapter.Fill(dataSet_4.pneu_marque);
                                pnmarque_comboBox2.SelectedValue =Convert.ToInt32(dataSet_4.pneu_marque.Select("pnm_id>=max(pnm_id)")[0]["pnm_id"]);
                            }
                        }
                    }

                    _creat_pnmarq = false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a tyre size the same way as the brand, guarded by _creat_pntail. After the
        /// dialog returns OK, the row with the highest pnt_id is selected.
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
                        using (var f = new stocks.pneus.Form_pn_taille())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                pneu_tailleTableAdapter.Fill(dataSet_4.pneu_taille);
                                pntaille_comboBox1.SelectedValue = Convert.ToInt32(dataSet_4.pneu_taille.Select("pnt_id>=max(pnt_id)")[0]["pnt_id"]);
                            }
                        }
                    }

                    _creat_pntail = false;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
