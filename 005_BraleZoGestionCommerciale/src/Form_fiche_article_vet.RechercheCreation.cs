/*
 * Resets, searches, creates and edits articles on the article form, sharing state through the
 * flags init, nvo and modif and the family prefix filtre_fami. Raz refills the lookup tables
 * through their table adapters, sets the binding-source filters and calls reset_grille to clear
 * the entry fields, holding init true so filtre_fam does nothing during the reload. filtre_fam
 * stores a family clause that rechercher and rech_lib_enter put in front of the article filter,
 * and these two activate the first matching grid row that modifier needs. nvo_art and modifier
 * enter creation or edit mode when the user right allows it and no other edit is open, then call
 * Activer for the save and cancel buttons. nvo_ref adds a reference row, rewriting 13-character
 * variable price or weight codes and asking for size and colour by article type. Exceptions are
 * reported through ClassErreur.Erreur with the current company name and Program.maj instead of
 * being rethrown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    ///  Form_fiche_article_vet
    /// </summary>
    public partial class Form_fiche_article_vet : Form
    {
        /// <summary>
        /// Raz articles
        /// </summary>
        private void Raz()
        {
            try
            {
                // init stays true for the whole reload so that filtre_fam, which checks it, does
                // nothing if the combo box changes below trigger it; it is cleared only by the
                // last line of the try, so it stays true if any step throws.
                init = true;
                num_ean13 = -1;
                rechart.Charger_art();
                this.familleTableAdapter.Fill(this.gestion_comm1.famille);
                this.societeTableAdapter.Fill(this.gestion_commercialeDataSet1.societe);
                this.rayonTableAdapter.Fill(this.dataSet2.rayon);
                ray_comboBox1.SelectedItem = null;
                tab_elem_lots = null;

                // With saisie_ref_libre the reference editor and its label are shown, and the
                // EAN-13 button is made visible when the configured prefix is not blank, though it
                // is not hidden otherwise; without saisie_ref_libre all three are hidden.
                if (saisie_ref_libre)
                {
                    ref_ultraTextEditor.Visible = true;
                    ultraLabel1.Visible = true;
                    if (Class_params._ean13_prefixe.Trim() != "")
                    {
                        ean13_ultraButton1.Visible = true;
                    }
                }
                else
                {
                    ref_ultraTextEditor.Visible = false;
                    ultraLabel1.Visible = false;
                    ean13_ultraButton1.Visible = false;
                }
                // The type combo box is enabled again here because modifier and nvo_ref disable
                // it.
                type_comboBox.Enabled = true;
                control_ultraCheckEditor1.Checked = false;

                // The article table and its lookup tables are refilled from the database on each
                // reset, so rows changed since the last load appear.
                this.articleTableAdapter.Fill(this.gestion_commercialeDataSet1.article);
                this.familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);
                this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);
                this.uniteTableAdapter1.Fill(this.gestion_commercialeDataSet1.unite);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
                this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
                // stock_article and ref_article are refilled only when _affiche_stock or
                // _affiche_ref is set; otherwise these tables keep whatever they held before.
                if (_affiche_stock)
                {
                    this.stock_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock_article);
                }
                if (_affiche_ref)
                {
                    this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                }
                this.fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur);
                // Hides suppliers whose fourn_id is zero or negative.
                this.fournisseurBindingSource.Filter = " fourn_id>0";
                this.collectionTableAdapter1.Fill(this.dataSet_4.collection);
                // This filter keeps families whose fam_actif is null or anything but 'N'; a
                // stricter filter replaces it further down before the reset ends.
                this.familleBindingSource.Filter = "fam_actif is null or fam_actif<>'N'";
                this.categorieTableAdapter.Fill(this.dataSet_vetement.categorie);
                this.sous_familleTableAdapter.Fill(this.dataSet_vetement.sous_famille);
                this.equivalenceTableAdapter.Fill(this.dataSet1.equivalence);
                Charger_prix_mini();
                // The search methods later change only the Filter of this binding source, so this
                // label order stays in place for their results.
                articleBindingSource.Sort = "art_libelle";
                // reset_grille runs after the tables are filled because it selects the TVA rate
                // when the TVA table has exactly one row and sets SelectedIndex 0 on combo boxes
                // that need their items loaded.
                reset_grille();
                // on efface la grille des ref_articles
                if (rech_ultraGrid.ActiveRow != null)
                {
                    rech_ultraGrid.ActiveRow = null;
                }

                // Both reference binding sources show only rows with ra_art equal to 0, which
                // empties the reference lists while no article is chosen; Chercher_max_art_id
                // numbers new articles from 1.
                refrefartBindingSource.Filter = "ra_art=0";
                refarticleBindingSource.Filter = "ra_art=0";

                rech_ref_ultraTextEditor.Text = "";
                // placement focus curseur de saisi
                recherche_ultraTextEditor.Text = "";
                recherche_ultraTextEditor.Focus();
                // The final family filter requires fam_poste_produit to be set and fam_actif to be
                // null or 'O', so a family with fam_actif 'X' passes the earlier filter but not
                // this one.
                familleBindingSource.Filter = "fam_poste_produit is not null and (fam_actif is null or fam_actif='O')";
                // The family filter combo and filtre_fami are cleared while init is still true, so
                // the next search is not restricted by family and filtre_fam does nothing if it
                // runs now.
                fam_filtre_comboBox1.SelectedItem = null;
                filtre_fami = "";

                // Lowered last, so filtre_fam searches again only for changes made after the
                // reset.
                init = false;
            }
            catch (Exception ex)
            {

                // The error is reported, not rethrown, so the caller carries on with a partly
                // reset form.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Raz de la grille
        /// </summary>
        private void reset_grille()
        {
            // Puts the entry fields back to browse mode: nvo and modif are cleared, the new and
            // modify buttons are shown and the save button is hidden and disabled. An exception
            // stops the remaining steps.
            try
            {
                this.voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;

                this.ray_comboBox1.SelectedItem = null;
                this.ray_comboBox1.Text = "";
                this.prix_mini_ultraMaskedEdit1.Value = null;
                this.prix_mini_ultraMaskedEdit1.Text = "";
                this.coeff_min_ultraMaskedEdit1.Value = null;
                this.coeff_min_ultraMaskedEdit1.Text = "";
                nvo_toolStripButton.Visible = true;
                modif_toolStripButton.Visible = true;
                nvo = false;
                modif = false;
                enr_toolStripButton.Visible = false;
                id_ultraLabel.Text = "";
                this.libelle_ultraTextEditor.Text = "";
                type_comboBox.SelectedItem = null;
                this.famille_comboBox.SelectedItem = null;
                ref_ultraTextEditor.Text = "";
                fourn_comboBox1.SelectedItem = null;
                // The type combo box is emptied and then set to its first entry; with no entries,
                // setting index 0 throws and the catch below skips all remaining steps.
                this.type_comboBox.SelectedIndex = 0;
                // Drops any size and colour picked in nvo_ref.
                code_taille = 0; code_couleur = 0; taille = ""; couleur = "";
                gestion_comboBox.SelectedItem = null;
                // The default numeric texts use a comma as decimal separator, with four decimals
                // for prices and coefficients and two for the eco tax.
                commande_min_ultraMaskedEdit.Text = "0";
                stock_min_ultraMaskedEdit.Text = "0";
                val_stock_ultraLabel.Text = "";
                stock_ultraLabel.Text = "";
                date_creation_ultraLabel.Text = "";
                puaht_ultraMaskedEdit.Text = "0,0000";
                puvttc_ultraMaskedEdit.Text = "0,0000";
                this.code_tva_comboBox.SelectedItem = null;
                coeff_ultraMaskedEdit.Text = "1,0000";
                this.pump_ultraLabel.Text = "";
                coef_transport_ultraMaskedEdit.Text = "1,0000";
                prix_revient_ultraLabel23.Text = "";
                this.eco_taxe_ultraMaskedEdit1.Text = "0,00";
                this.majo_ultraMaskedEdit1.Text = "";
                // The price and VAT fields are enabled and made writable here, so a new or edited
                // article starts with editable prices.
                this.puvttc_ultraMaskedEdit.Enabled = true;
                puvttc_ultraMaskedEdit.ReadOnly = false;
                this.code_tva_comboBox.Enabled = true;
                this.coeff_ultraMaskedEdit.Enabled = true;
                pack_panel.Hide();
                ultraDataSource2.Rows.Clear();
                this.puaht_ultraMaskedEdit.Enabled = true;
                puaht_ultraMaskedEdit.ReadOnly = false;
                this.puvttc_ultraMaskedEdit.Enabled = true;
                this.sous_fam_comboBox1.SelectedItem = null;
                cat_comboBox1.SelectedItem = null;
                pua_fourn_ultraMaskedEdit1.Value = 0;
                coeff_vente_frais_ultraMaskedEdit1.Value = 0;
                collection_comboBox2.SelectedItem = null;
                // When the collection list holds exactly one collection it is preselected; with
                // none or several the selection stays empty.
                if (collection_comboBox2.Items.Count == 1)
                {
                    collection_comboBox2.SelectedIndex = 0;
                }
                famille_comboBox.SelectedItem = null;
                enr_toolStripButton.Enabled = false;
                // As with the type combo box, gestion_comboBox is cleared above and then set to
                // its first entry here.
                gestion_comboBox.SelectedIndex = 0;
                prix_ultraGroupBox1.Visible = true;
                num_ean13 = -1;
                // This depends on Raz having filled the TVA table first: a single rate is selected
                // for the user, while several rates leave the choice empty.
                if (this.gestion_commercialeDataSet1.TVA.Rows.Count == 1)
                {
                    this.code_tva_comboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Builds the family prefix that the searches put in front of their filter, then searches
        /// again; while init is true nothing happens. With selected value 12 the prefix is
        /// "art_famille=12 and ", and with no selection it is empty.
        /// </summary>
        private void filtre_fam()
        {
            try
            {

                if (!init)
                {
                    if (fam_filtre_comboBox1.SelectedItem != null)
                    {
                        filtre_fami = "art_famille=" + fam_filtre_comboBox1.SelectedValue.ToString() + " and ";
                    }
                    else
                    {
                        filtre_fami = "";
                    }
                    rechercher();
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Filters the article list from recherche_ultraTextEditor by label prefix, and also by
        /// exact art_id when the trimmed text parses as an int. int.Parse is only a test: a
        /// FormatException, which empty text also raises, or an OverflowException sends control to
        /// the catch, which applies the label-only filter. An exception thrown later in this inner
        /// try, after the filter is set, also ends up there.
        /// </summary>
        private void rechercher()
        {
            try
            {
                try
                {
                    // on verifie si la saisie est un nombre, recherche sur le code produit
                    int code_art = int.Parse(recherche_ultraTextEditor.Text.Trim());

                    // For "12" with family 7 selected the filter is "art_famille=7 and art_libelle
                    // like '12%' or art_id=12"; AND binds before OR, so article 12 matches even
                    // outside family 7. Single quotes are doubled, so L'ETE becomes 'L''ETE%'.
                    articleBindingSource.Filter = filtre_fami + "art_libelle like '" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%' or art_id=" + recherche_ultraTextEditor.Text.Trim();
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        // The first remaining row is activated, selected and scrolled to the top;
                        // modifier acts only on an active row that is selected, so the first hit
                        // is ready to edit.
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }

                }
                catch (Exception)
                {
                    // si la saisie n'est pas un nombre on recherche sur le libellé
                    articleBindingSource.Filter = filtre_fami + "art_libelle like '" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
                    // Empty text gives "art_libelle like '%'", which lists every article with a
                    // non-null label, within the family prefix if one is set.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same search as rechercher, but reading rech_lib_enter_ultraTextEditor1 and with '%' on
        /// both sides of the text, so "ETE" matches a label anywhere it appears, as in "VESTE ETE
        /// BLEUE".
        /// </summary>
        private void rech_lib_enter()
        {
            try
            {
                try
                {
                    // on verifie si la saisie est un nombre, recherche sur le code produit
                    int code_art = int.Parse(rech_lib_enter_ultraTextEditor1.Text.Trim());

                    articleBindingSource.Filter = filtre_fami + "art_libelle like '%" + rech_lib_enter_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%' or art_id=" + rech_lib_enter_ultraTextEditor1.Text.Trim();
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }

                }
                catch (Exception)
                {
                    // si la saisie n'est pas un nombre on recherche sur le libellé
                    articleBindingSource.Filter = filtre_fami + "art_libelle like '%" + rech_lib_enter_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Nouveau articles
        /// </summary>
        private void nvo_art()
        {
            try
            {
                // Without the ua_articles_fiche_nvo right the method returns without any message.
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"] == false)
                {
                    return;
                }

                // Only one article can be created or modified at a time; this method and modifier
                // set the flags, and reset_grille clears them.
                if (nvo || modif)
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }
                else
                {
                    // Raz must run before nvo is set, because reset_grille, called from Raz, sets
                    // nvo back to false.
                    Raz();
                    nvo = true;
                    actif_ultraCheckEditor1.Checked = true;
                    // id_ultraLabel is enabled only when Class_params._id_art_libre is set;
                    // otherwise its enabled state is left as it was.
                    if (Class_params._id_art_libre)
                    {
                        id_ultraLabel.Enabled = true;
                    }

                    modif = false;
                    enr_toolStripButton.Visible = true;
                    Activer();
                    // The creation date shown is today's date in the current culture's short
                    // format.
                    date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();
                    TraiterType();
                }
                // The statements from here on sit outside the else, but the return above keeps
                // them from running when an edit is already in progress, so the item being edited
                // keeps its type, prices and identifier.
                type_comboBox.SelectedValue = vetement;

                // These defaults replace the zero prices that reset_grille wrote during Raz.
                puaht_ultraMaskedEdit.Value = 1;
                puvttc_ultraMaskedEdit.Value = 1.1000;
                code_tva_comboBox.SelectedValue = 8;
                prix_revient_ultraLabel23.Text = "1";
                coef_transport_ultraMaskedEdit.Value = 1;
                pump_ultraLabel.Text = "0";
                stock_ultraLabel.Text = "0";
                // The identifier shown is the next free art_id at this moment; if the query fails,
                // Chercher_max_art_id returns -1 and that is displayed.
                id_ultraLabel.Text = Chercher_max_art_id().ToString();
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// chercher le max de art_id
        /// </summary>
        /// <returns></returns>
        private int Chercher_max_art_id()
        {
            // -1 is what the caller receives if the query throws.
            int val=-1;
            // A new ClassBD is built from the connection settings in Class_var on each call.
            ClassBD bd = new ClassBD(BraleZo.Variables.Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                // Returns max(art_id)+1, or 1 when the table is empty: with a highest id of 41 the
                // result is 42.
                bd.Cmd.CommandText = " select case when max(art_id) is null then 1 else max(art_id)+1 end from article ";
                bd.Cmd.Connection.Open();
                val = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                return val;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return val;
            }
            finally
            {
                // The finally closes the connection on both the success and error paths, after the
                // return value has been computed.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// modifier articles
        /// </summary>
        private void modifier()
        {
            // Without the ua_articles_fiche_modif right the method returns silently.
            if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_modif"] == false)
            {
                return;
            }

            // Refused with a message while another creation or edit is open; no flags change.
            if (nvo || modif)
            {
                MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir valider ou annuler les modifs en cours !");
            }
            else
            {
                // Editing starts only on an active, selected row of the search grid, as rechercher
                // leaves it; otherwise nothing happens.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    Activer();
                    // The type cannot change while editing; Raz enables the combo box again.
                    type_comboBox.Enabled = false;
                    enr_toolStripButton.Visible = true;
                    modif = true;
                    nvo = false;
                    // lot_modif_ultraButton1 is made visible here for edit mode.
                    lot_modif_ultraButton1.Visible = true;
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();
                }
            }
        }

        /// <summary>
        /// Activer les outils sauvegarder et annuler
        /// </summary>
        private void Activer()
        {
            // Both Visible and Enabled are set because reset_grille hides the save button and also
            // disables it.
            try
            {
                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                annul_toolStripButton1.Visible = true;
                annul_toolStripButton1.Enabled = true;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Nouvelle reference 
        /// </summary>
        private void nvo_ref()
        {
            // Adds a reference row to ref_ultraGrid from the text typed in ref_ultraTextEditor. A
            // 13-character reference with a variable price or weight prefix is first rewritten and
            // the article type fixed; then, for the vetement or meuble type, the user may attach
            // size and colour. The reference text is cleared at the end or when a dialog is
            // cancelled.
            try
            {
                if (ref_ultraTextEditor.Text.Length == 13)  // premier traitement si on est dans le cas d'un article à poids ou prix variable avec le poids ou le prix dans la reference
                {
                    // Prefixes 02, 22, 24, 26 and 28 take the price branch. Example:
                    // "2612345001234" keeps its first 7 characters and becomes "2612345999999",
                    // and the type is set to prix_variable and locked.
                    if (ref_ultraTextEditor.Text.StartsWith("02") || ref_ultraTextEditor.Text.StartsWith("26") || ref_ultraTextEditor.Text.StartsWith("24") || ref_ultraTextEditor.Text.StartsWith("22") || ref_ultraTextEditor.Text.StartsWith("28")) // code 24 ou 22 ou 28 ou 24 ou 26 pour les poids et prix sur les articles à poids variable pour le mois de juin, exemple //220000010612  c'est le poids pour 100g de ce pate à pizza  et  //241000000256    c'est le  prix 2.56 € pour un pate à pizza
                    {
                        try
                        {
                            // The rounded value is discarded: the line only checks that characters
                            // 8 to 12 convert to a decimal. If they don't, the empty catch leaves
                            // the reference and type as they were and the row is still added
                            // below.
                            Math.Round((Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5)) / 6.55957m), 2, MidpointRounding.AwayFromZero);  //conversion en décimal pour teste
                            ref_ultraTextEditor.Value = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";   // poids a false, on remplace les 5 dernieres valeurs par des 999999
                            MessageBox.Show("Article à poids variable avec prix indiqué !");
                            type_comboBox.SelectedItem = prix_variable;
                            type_comboBox.Enabled = false;
                        }
                        catch (Exception) // si l'on a pas réussi le try passe dans le catch
                        {

                        }
                    }
                    else
                        if (ref_ultraTextEditor.Text.StartsWith("29") || ref_ultraTextEditor.Text.StartsWith("27") || ref_ultraTextEditor.Text.StartsWith("23") || ref_ultraTextEditor.Text.StartsWith("21") || ref_ultraTextEditor.Text.StartsWith("25")) // exemple poids prix //210000000256  c'est le prix de 2.56 € pour un paté en croute !  et //290000002010   c'est le poids avec 202g de ce paté en croute
                        {
                            // Prefixes 21, 23, 25, 27 and 29 take the weight branch; the same
                            // five-character check and rewrite apply, and the type becomes
                            // poids_variable.
                            try
                            {
                                Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5));
                                ref_ultraTextEditor.Text = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";  // on enleve le poids de la ref   car les articles à poids sont a false !
                                MessageBox.Show("Article à poids variable avec poids indiqué !");
                                type_comboBox.SelectedItem = poids_variable;
                                type_comboBox.Enabled = false;
                            }
                            catch (Exception)
                            {

                            }
                        }
                }

                // A new row is added to the first band; the code below treats the last row of the
                // grid as that new row.
                ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
                // With no type selected the row is added without asking for size or colour.
                if (type_comboBox.SelectedItem != null)
                {
                    // On crée une rangée avec taille et couleurs
                    if (type_comboBox.SelectedItem.ToString() == vetement)
                    {
                        // The question is asked only when that row has no size and colour row yet.
                        if (ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands["prop_vet_ref_ref"].Rows.Count == 0)
                        {
                            ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;
                            if (MessageBox.Show("Voulez vous attribuer une taille et une couleur particulières à cette référence ?", "GESTION TAILLE ET COULEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Cancelling either dialog clears the reference text and returns;
                                // the reference row added above stays, without its property row.
                                if (grill_taille.ShowDialog() == DialogResult.OK)
                                {
                                    code_taille = grill_taille.code_taille;
                                    taille = grill_taille.libelle_taille;
                                }
                                else
                                {
                                    ref_ultraTextEditor.Text = "";
                                    return;
                                }

                                if (grill_coul.ShowDialog() == DialogResult.OK)
                                {
                                    code_couleur = grill_coul.code_couleur;
                                    couleur = grill_coul.libelle_couleur;
                                }
                                else
                                {
                                    ref_ultraTextEditor.Text = "";
                                    return;
                                }
                                // Sizes and colours are reloaded before the property row is added,
                                // after code_taille, taille, code_couleur and couleur have been
                                // set from the dialogs.
                                this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
                                this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                                ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].AddNew();
                            }
                        }
                    }
                    else
                        if (type_comboBox.SelectedItem.ToString() == meuble)
                        {
                            // For the meuble type only a colour is asked, under the
                            // prop_meuble_ref_ref band.
                            if (ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands["prop_meuble_ref_ref"].Rows.Count == 0)
                            {
                                ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;
                                if (MessageBox.Show("Voulez vous attribuer une couleur particulières à cette référence ?", "GESTION COULEUR MEUBLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {

                                    if (grill_coul.ShowDialog() == DialogResult.OK)
                                    {
                                        code_couleur = grill_coul.code_couleur;
                                        couleur = grill_coul.libelle_couleur;
                                    }
                                    else
                                    {
                                        ref_ultraTextEditor.Text = "";
                                        return;
                                    }
                                    this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
                                    ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].AddNew();
                                }
                            }
                        }
                }
                // Clears the typed reference so the next one can be entered.
                ref_ultraTextEditor.Text = "";
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }



}
