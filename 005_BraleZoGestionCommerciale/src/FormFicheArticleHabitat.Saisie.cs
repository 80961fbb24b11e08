/*
 * Holds the entry logic of the article card: searching the article list, starting a new article or
 * editing the selected one, unlocking the input groups, and adding barcode references. NvoArt and
 * Modifier share the nvo and modif flags, so only one article can be in creation or modification
 * at a time. Both call Activer, which goes through DeBloquerSaisie to enable the input groups and
 * show the save and cancel buttons. NvoRef calls VerifierRef to check a reference against the
 * ref_article table, before and after rewriting it, and then adds the reference row to the grid.
 * Every method except Modifier sends exceptions to RecupErreur with the current company name and
 * Program.maj.
 */
using System;

namespace BraleZo.GestionCommerciale {
    public partial class FormFicheArticleHabitat : System.Windows.Forms.Form {
        /// <summary>
        /// Filters the article list by a label prefix and selects the first matching row; typing
        /// "l'ar" gives the condition art_libelle like 'l''ar%' after the group and family filters.
        /// </summary>
        private void Rechercher() {
            try {
                articleBindingSource.Filter = filtreGroupe + filtre_fami + "art_libelle like '" +
                    recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
                // When the box is checked, only articles whose art_actif is 'O' stay in the list.
                if (montre_actif_ultraCheckEditor1.Checked)
                    articleBindingSource.Filter += " and art_actif='O' ";
                // The filter may leave no rows, so the first row is only made active, selected and
                // scrolled to the top when one exists.
                if (rech_ultraGrid.Rows.Count > 0) {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    rech_ultraGrid.ActiveRow.Selected = true;
                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                }
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prepares the card for a new article, but only when the parameters are active, the mode
        /// is not degraded and the user holds the ua_articles_fiche_nvo right.
        /// </summary>
        private void NvoArt() {
            try {
                if (!ComptaPaye.Class_parametres._actif)
                    return;
                if (Class_params._degrade)
                    return;
                if (((bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"]) == false) return;
                // If an article is already being created or edited, the user is warned and the
                // card is left as it is, so pending input is not lost.
                if (nvo || modif) {
                    System.Windows.Forms.MessageBox.Show
                    ("Il y a un article en cours de création ou de modification !  " +
                        "\nVous ne pouvez pas modifier un autre article avant d'avoir validé " +
                        "ou annulé les modifs en cours !");
                    return;
                }
                else {
                    // The form is reset before nvo is set, so the new article starts from empty
                    // fields.
                    Raz(true);
                    nvo = true;
                    actif_ultraCheckEditor1.Checked = true;
                    // The identifier label can only be edited when Class_params._id_art_libre
                    // allows a free article identifier.
                    if (Class_params._id_art_libre)
                        id_ultraLabel.Enabled = true;
                    modif = false;
                    enr_toolStripButton.Visible = true;
                    Activer();
                    //Ici j'affect la date du jour à la création
                    date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();
                    // TraiterType runs last, once the card is unlocked and reset.
                    TraiterType();
                }

                // For a "vetement" company and a user level above 3, the type is forced and
                // locked, and fixed starting prices, VAT code and cost price are set. This only
                // runs when the guards above did not return.
                if (ComptaPaye.Class_societe._type_societe == "vetement" && Utilisateur.Class_user._niveau > 3) {
                    type_comboBox.SelectedValue = vetement;
                    type_comboBox.Enabled = false;
                    puaht_ultraMaskedEdit.Value = 1;
                    puvttc_ultraMaskedEdit.Value = 1.10;
                    code_tva_comboBox.SelectedValue = 8;
                    prix_revient_ultraLabel23.Text = "1";
                }
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Unlike NvoArt, this method has no try/catch, so any exception here goes back to the
        /// caller.
        /// </summary>
        private void Modifier() {
            if (!ComptaPaye.Class_parametres._actif)
                return;
            if (Class_params._degrade)
                return;
            if (((bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche_modif"]) == false) return;
            if (nvo || modif) {
                System.Windows.Forms.MessageBox.Show("Il y a un article en cours de création ou de modification !  " +
                    "\nVous ne pouvez pas modifier un autre article avant d'avoir valider ou annuler les modifs en cours !");
                return;
            }
            // Nothing happens unless the grid has an active row that is also selected.
            if (rech_ultraGrid.ActiveRow != null)
                if (rech_ultraGrid.ActiveRow.Selected) {
                    Activer();
                    // The type is locked while the article is being modified, so only a new
                    // article can choose its type.
                    type_comboBox.Enabled = false;
                    enr_toolStripButton.Visible = true;
                    modif = true;
                    nvo = false;
                    lot_modif_ultraButton1.Visible = true;
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();
                }
        }
        /// <summary>
        /// Enables or disables the input groups and records the state in modifControl.
        /// </summary>
        private void DeBloquerSaisie(bool debloc) {
            try {
                if (!ComptaPaye.Class_parametres._actif)
                    return;
                modifControl = debloc;
                // Outside habitat_center, a supplier value of 1 limits the change to the price
                // group and shows the notice on every call, whether locking or unlocking. A null
                // SelectedValue converts to 0 and takes the full branch.
                if (!habitat.Class_habitat.habitat_center && fourn_comboBox1 != null
                    && Convert.ToInt32(fourn_comboBox1.SelectedValue) == 1) {
                    System.Windows.Forms.MessageBox.Show("vous ne pouvez modifier que le prix de vente pour ce fournisseur");
                    prix_ultraGroupBox1.Enabled = debloc;
                }
                else {
                    produit_ultraGroupBox1.Enabled = debloc;
                    stock_ultraGroupBox1.Enabled = debloc;
                    prix_ultraGroupBox1.Enabled = debloc;
                    ref_ultraGroupBox1.Enabled = debloc;
                    equiv_ultraGroupBox1.Enabled = debloc;
                    pva_ultraGroupBox4.Enabled = debloc;
                    ultraGroupBox1.Enabled = debloc;
                    ultraGroupBox2.Enabled = debloc;
                    ultraGroupBox3.Enabled = debloc;
                    ultraGroupBox4.Enabled = debloc;
                    ultraGroupBox5.Enabled = debloc;
                    ultraGroupBox6.Enabled = debloc;
                    images_ultraGroupBox5.Enabled = debloc;
                }
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Unlocks the input and shows the save and cancel buttons. NvoArt and Modifier both go
        /// through here.
        /// </summary>
        private void Activer() {
            try {
                if (!ComptaPaye.Class_parametres._actif)
                    return;
                DeBloquerSaisie(true);
                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                annul_toolStripButton1.Visible = true;
                annul_toolStripButton1.Enabled = true;
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true when no ref_article row already has this reference. It returns false on a
        /// duplicate, which also shows a message, and on any exception.
        /// </summary>
        private bool VerifierRef(string refer) {
            bool ok = true;
            try {
                // The table is reloaded from the database unless a new article already has rows in
                // the reference grid. In that case the table loaded earlier is reused.
                if (!nvo || ref_ultraGrid.Rows.Count <= 0)
                    ref_articleTableAdapter1.Fill(gestion_commercialeDataSet1.ref_article);
                // A null reference is searched as an empty string, and apostrophes are doubled for
                // the DataTable.Select expression.
                if (gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + (refer ?? "").Replace("'", "''") + "'").Length >= 1) {
                    System.Windows.Forms.MessageBox.Show("Cette référence existe dèjà ! Vous ne pouvez pas l'attribuer à cet article.");
                    ok = false;
                }
                return ok;
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Checks the typed reference, rewrites variable price or variable weight codes, and adds
        /// it as a new reference row, with size and colour details for clothing or furniture types.
        /// </summary>
        private void NvoRef() {
            try {
                if (!ComptaPaye.Class_parametres._actif)
                    return;
                if (Class_params._degrade)
                    return;
                if (!VerifierRef(ref_ultraTextEditor.Text))
                    return;
                // verifier si réf à prix variable ou poids variable
                bool num = false;
                try {
                    Convert.ToInt64(ref_ultraTextEditor.Text);
                    num = true;
                }
                catch (System.Exception) { }
                // A 12-digit numeric code starting with "2" gets a leading "0", so "212345678901"
                // becomes "0212345678901" and then falls into the first prefix group below.
                if ((ref_ultraTextEditor.Text.Length == 12 && ref_ultraTextEditor.Text.StartsWith("2")) && num) {
                    ref_ultraTextEditor.Text = "0" + ref_ultraTextEditor.Text;
                }
                // Each prefix group is checked only on 13-character references. The first group is
                // treated as variable weight with a price shown, the second as variable weight
                // with a weight shown.
                if (ref_ultraTextEditor.Text.Length == 13)
                    if (ref_ultraTextEditor.Text.StartsWith("02") || ref_ultraTextEditor.Text.StartsWith("26") || ref_ultraTextEditor.Text.StartsWith("24") || ref_ultraTextEditor.Text.StartsWith("22") || ref_ultraTextEditor.Text.StartsWith("28")) {
                        try {
                            // If characters 7 to 11 are not a number, the conversion throws and
                            // the catch skips the rewrite. The rounded value itself is not kept.
                            Math.Round(Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5)) / 6.55957m, 2, MidpointRounding.AwayFromZero);
                            // The reference keeps its first 7 characters and ends in "999999", so
                            // "2612345012345" becomes "2612345999999". The weighed item's code
                            // stays the same whatever price or weight is printed.
                            ref_ultraTextEditor.Value = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
                            System.Windows.Forms.MessageBox.Show("Article à poids variable avec prix indiqué !");
                            type_comboBox.SelectedItem = prix_variable;
                            unite_comboBox.SelectedValue = "KG";
                            type_comboBox.Enabled = false;
                            unite_comboBox.Enabled = false;
                            capa_ultraMaskedEdit.Value = 1;
                            capa_ultraMaskedEdit.Enabled = false;
                        }
                        catch (System.Exception) { }
                    }
                    else if (ref_ultraTextEditor.Text.StartsWith("29") || ref_ultraTextEditor.Text.StartsWith("27") || ref_ultraTextEditor.Text.StartsWith("23") || ref_ultraTextEditor.Text.StartsWith("21") || ref_ultraTextEditor.Text.StartsWith("25")) {
                        try {
                            Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5));
                            ref_ultraTextEditor.Text = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
                            System.Windows.Forms.MessageBox.Show("Article à poids variable avec poids indiqué !");
                            type_comboBox.SelectedItem = poids_variable;
                            unite_comboBox.SelectedValue = "KG";
                            type_comboBox.Enabled = false;
                            unite_comboBox.Enabled = false;
                            capa_ultraMaskedEdit.Value = 1;
                            capa_ultraMaskedEdit.Enabled = false;
                        }
                        catch (System.Exception) { }
                    }
                // The check runs again because the rewrite may have changed the reference into one
                // that already exists.
                if (!VerifierRef(ref_ultraTextEditor.Text))
                    return;
                // The new reference row is added before the type checks. The child bands below are
                // read from this last row.
                ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
                if (type_comboBox.SelectedItem != null) {
                    if (type_comboBox.SelectedItem.ToString() == vetement) {
                        // Size and colour are only offered when the new reference has no clothing
                        // property row yet.
                        if (ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1]
                            .ChildBands["prop_vet_ref_ref"].Rows.Count == 0) {
                            ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;
                            if (System.Windows.Forms.MessageBox.Show("Voulez vous attribuer une taille et une couleur " +
                                    "particulières à cette référence ?", "GESTION TAILLE ET COULEUR",
                                        System.Windows.Forms.MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes) {
                                // Cancelling either dialog clears the input and stops before the
                                // child row is added.
                                if (grill_taille.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                    code_taille = grill_taille.code_taille;
                                    taille = grill_taille.libelle_taille;
                                }
                                else {
                                    ref_ultraTextEditor.Text = "";
                                    return;
                                }
                                if (grill_coul.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                    code_couleur = grill_coul.code_couleur;
                                    couleur = grill_coul.libelle_couleur;
                                }
                                else {
                                    ref_ultraTextEditor.Text = "";
                                    return;
                                }
                                // The size and colour tables are reloaded before the child row is
                                // added.
                                tailleTableAdapter1.Fill(gestion_commercialeDataSet1.taille);
                                couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
                                ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].AddNew();
                            }
                        }
                    }
                    else if (type_comboBox.SelectedItem.ToString() == meuble) {
                        // Furniture references are only offered a colour, and only when the new
                        // row has no furniture property row yet.
                        if (ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].
                            ChildBands["prop_meuble_ref_ref"].Rows.Count == 0) {
                            ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;
                            if (System.Windows.Forms.MessageBox.Show("Voulez vous attribuer une couleur " +
                                    "particulières à cette référence ?", "GESTION COULEUR MEUBLE",
                                        System.Windows.Forms.MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes) {
                                if (grill_coul.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                    code_couleur = grill_coul.code_couleur;
                                    couleur = grill_coul.libelle_couleur;
                                }
                                else {
                                    ref_ultraTextEditor.Text = "";
                                    return;
                                }
                                couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
                                ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].AddNew();
                            }
                        }
                    }
                }
                // The input box is cleared for the next reference. The cancel paths above return
                // before this line and clear it themselves.
                ref_ultraTextEditor.Text = "";
            }
            catch (System.Exception err) {
                RecupErreur.ClassErreur.Erreur(err.ToString(), 
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
