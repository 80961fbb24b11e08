/*
 * Handles data entry on the article card: clearing the form, filtering the search grid, opening a
 * new or existing article for editing, locking or unlocking the input groups, and adding
 * references with duplicate checks. The nvo and modif flags hold the edit state: NvoArt and
 * Modifier refuse to start while either is set, and ResetGrille clears both. Activer and
 * DeBloquerSaisie unlock the groups and show the save and cancel buttons. NvoRef checks a typed
 * reference with VerifierRef, rewrites variable-weight codes and appends a row to the reference
 * grid. For clothing or furniture it collects size and colour into code_taille, taille,
 * code_couleur and couleur, which ResetGrille resets. Most methods catch any exception and pass
 * its text to ClassErreur.Erreur with the company name and Program.maj.
 */
using BraleZo.RecupErreur;
using BraleZo.GestionFacture;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Returns every field of the card to an empty or default state and leaves it in
        /// consultation mode, with nvo and modif false and the save button hidden and disabled.
        /// Price editors get "0,0000", coefficients "1,0000", and minimum order and stock "0". The
        /// book panel is shrunk to width 1 rather than hidden.
        /// </summary>
        private void ResetGrille()
        {
            try
            {                
                PrixDimtoolStripMenuItem1.Visible = false;
                
                code_tva_comboBox.Visible = true;

                modiferLeMenuToolStripMenuItem.Visible = false;

                id_ultraLabel.Enabled = false;

                voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;
                ref_fourn_ultraTextEditor1.Text = "";
                ray_comboBox1.SelectedItem = null;
                ray_comboBox1.Text = "";               
                prix_mini_ultraMaskedEdit1.Value = null;
                prix_mini_ultraMaskedEdit1.Text = "";
                coeff_min_ultraMaskedEdit1.Value = null;
                coeff_min_ultraMaskedEdit1.Text = "";

                nvo_toolStripButton.Visible = true;
                modif_toolStripButton.Visible = true;

                nvo = false;
                modif = false;

                prop_pieceauto_piece__panel1.Visible = false;
                vehicules_toolStripDropDownButton3.Visible = false;
                vehicules_toolStripDropDownButton3.DropDownItems.Clear();

                enr_toolStripButton.Visible = false;


                id_ultraLabel.Text = "";
                libelle_ultraTextEditor.Text = "";

                conditionnement_comboBox.SelectedItem = null;
                conditionnement_comboBox.Enabled = true;
                type_comboBox.SelectedItem = null;
                unite_comboBox.SelectedItem = null;
                famille_comboBox.SelectedItem = null;

                ref_ultraTextEditor.Text = "";
                fourn_comboBox1.SelectedItem = null;
                // type_comboBox is cleared above and then set to index 0 here, so a reset always
                // preselects the first type. With an empty list this assignment throws, and the
                // catch below skips the rest of the reset.
                type_comboBox.SelectedIndex = 0;
                capa_ultraMaskedEdit.Text = "";
                unite_comboBox.Enabled = true;
                capa_ultraMaskedEdit.Enabled = true;
                code_taille = 0;
                code_couleur = 0;
                taille = "";
                couleur = "";
                collection_ultraPanel2.Visible = false;

                gestion_comboBox.SelectedItem = null;
                commande_min_ultraMaskedEdit.Text = "0";
                stock_min_ultraMaskedEdit.Text = "0";
                val_stock_ultraLabel.Text = "";
                stock_ultraLabel.Text = "";

                date_creation_ultraLabel.Text = "";
                puaht_ultraMaskedEdit.Text = "0,0000";
                puvttc_ultraMaskedEdit.Text = "0,0000";
                code_tva_comboBox.SelectedItem = null;
                coeff_ultraMaskedEdit.Text = "1,0000";
                pump_ultraLabel.Text = "";
                coef_transport_ultraMaskedEdit.Text = "1,0000";
                prix_revient_ultraLabel23.Text = "";

                eco_taxe_ultraMaskedEdit1.Text = "0,00";

                majo_ultraMaskedEdit1.Text = "";


                puvttc_ultraMaskedEdit.Enabled = true;
                puvttc_ultraMaskedEdit.ReadOnly = false;
                code_tva_comboBox.Enabled = true;
                coeff_ultraMaskedEdit.Enabled = true;
                pack_panel.Hide();
                // The pack rows held in ultraDataSource2 are emptied along with hiding the pack
                // panel.
                ultraDataSource2.Rows.Clear();

               

                puaht_ultraMaskedEdit.Enabled = true;
                puaht_ultraMaskedEdit.ReadOnly = false;

                livre_ultraPanel1.Width = 1;
                livre_ultraPanel1.Enabled = false;
                auteur_comboBox2.SelectedItem = null;
                editeur_comboBox1.SelectedItem = null;

                pneu_ultraPanel1.Visible = false;
                pndessin_comboBox3.SelectedItem = null;
                pnmarque_comboBox2.SelectedItem = null;
                pnvitesse_comboBox4.SelectedItem = null;
                pntaille_comboBox1.SelectedItem = null;
                puvttc_ultraMaskedEdit.Enabled = true;
                garantie_ultraMaskedEdit1.Value = null;
                garantie_ultraMaskedEdit1.Text = "";
                taxe_soda_ultraMaskedEdit1.Value = null;
                cat_comboBox2.SelectedItem = null;
                sous_fam_comboBox1.SelectedItem = null;
                colis_ultraMaskedEdit1.Value = null;
                prix_2_ultraMaskedEdit1.Value = null;
                ecomeuble_ultraMaskedEdit2.Value = null;
                dim_ultraTextEditor1.Text = "";
                materiau_ultraTextEditor1.Text = "";
                a_monter_ultraCheckEditor1.Checked = false;
                code_ecomobilier_ultraTextEditor1.Text = "";

                specifiquecomboBox1.SelectedItem = null;
                procedecomboBox2.SelectedItem = null;
                natureFinitioncomboBox3.SelectedItem = null;
                textilecomboBox4.SelectedItem = null;
                cuirAnimalcomboBox5.SelectedItem = null;
                cuirEtatSurfacecomboBox6.SelectedItem = null;
                cuirTypeFinitioncomboBox7.SelectedItem = null;
                styleCopiecomboBox8.SelectedItem = null;
                imitationcomboBox9.SelectedItem = null;
                prix_fourn_ultraTextEditor1.Text = "";
                prix_revient_ultraLabel23.Text = "";
                ref_fourn_ultraTextEditor1.Text = "";
                marqueComboBox1.SelectedItem = null;
                enr_toolStripButton.Enabled = false;

                // The management mode is preselected to its first entry in the same way as the
                // type.
                gestion_comboBox.SelectedIndex = 0;

                prix_ultraGroupBox1.Visible = true;

                // With a single VAT rate in the data set, that rate is preselected; with several,
                // the combo stays empty so the user must choose one.
                if (gestion_commercialeDataSet1.TVA.Rows.Count == 1)
                {
                    code_tva_comboBox.SelectedIndex = 0;
                }

                achatMultcomboBox1.SelectedItem = null;
                achatQtéultraMaskedEdit1.Value = null;

            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }


        /// <summary>
        /// Filters the article binding source by group filter, family filter and a libellé prefix,
        /// then selects the first match. For example, the search text " l'eau " is trimmed and its
        /// quote doubled, giving art_libelle like 'l''eau%'. filtreGroupe and filtre_fami are
        /// placed directly before that clause, so each must be empty or end with a connector for
        /// the expression to parse.
        /// </summary>
        private void Rechercher()
        {

            try
            {
                articleBindingSource.Filter = filtreGroupe + filtre_fami + "art_libelle like '" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";

                // When the checkbox is ticked, only articles with art_actif = 'O' are kept.
                if (montre_actif_ultraCheckEditor1.Checked)
                {
                    articleBindingSource.Filter += " and art_actif='O' ";
                }


                // The first filtered row becomes active, selected and scrolled to the top, which
                // is the state Modifier needs before it will open an article.
                if (rech_ultraGrid.Rows.Count > 0)
                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    rech_ultraGrid.ActiveRow.Selected = true;
                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;

                }
            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        /// <summary>
        /// Opens an empty card in creation mode: it clears the form, raises nvo, unlocks the input
        /// groups, stamps today's date and hides the new and modify buttons until the user saves or
        /// cancels.
        /// </summary>
        private void NvoArt()
        {
            try
            {

                // In degraded mode no article can be created; the method returns silently, as it
                // also does without the ua_articles_fiche_nvo right.
                if (Class_params._degrade)
                    return;

                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_nvo"])
                {
                    return;
                }

                // Only one article may be in creation or modification at a time, so the user must
                // save or cancel first.
                if (nvo || modif)
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }
                else
                {

                    // The card is cleared first, and nvo is raised only afterwards.
                    Raz(true);

                   
                    nvo = true;

                    actif_ultraCheckEditor1.Checked = true;

                    // The identifier label becomes editable only when Class_params._id_art_libre
                    // is set; otherwise it stays disabled, as ResetGrille left it.
                    if (Class_params._id_art_libre)
                    {
                        id_ultraLabel.Enabled = true;
                    }


                    modif = false;
                    enr_toolStripButton.Visible = true;

                    Activer();

                    // The creation date is today's date in the current culture's short date
                    // format.
                    date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();

                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();

                    TraiterType();

                }

                // This block runs only once a new item has been opened; for clothing shops and
                // user levels above 3 it forces
                // clothing type with default prices and VAT code 8.
                if(Class_societe._type_societe == "vetement" && BraleZo.Utilisateur.Class_user._niveau > 3)
                {
                    type_comboBox.SelectedValue = vetement;
                    type_comboBox.Enabled = false;                    
                    puaht_ultraMaskedEdit.Value = 1;
                    puvttc_ultraMaskedEdit.Value = 1.1;
                    code_tva_comboBox.SelectedValue = 8;

                    // The cost-price label is given its text directly rather than derived from the
                    // two prices set above.
                    prix_revient_ultraLabel23.Text = "1";                    
                }

            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }

        /// <summary>
        /// Switches the article selected in the search grid into edit mode. It keeps the current
        /// field values and only unlocks them. Unlike NvoArt, it has no exception handler.
        /// </summary>
        private void Modifier()
        {

            if (Class_params._degrade)
                return;

            if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_articles_fiche_modif"])
            {
                return;
            }

            // Only the warning is shown in this branch, so nothing else changes while another
            // article is already open.
            if (nvo || modif)
                MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir valider ou annuler les modifs en cours !");
            else
            {
                // Editing needs a row that is both active and selected in the search grid;
                // otherwise the call does nothing.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    Activer();
                    // The type is locked during modification, so an article's type can only be
                    // chosen at creation.
                    type_comboBox.Enabled = false;
                    enr_toolStripButton.Visible = true;
                    modif = true;
                    nvo = false;
                    // lot_modif_ultraButton1 is made visible only here, in modification mode.
                    lot_modif_ultraButton1.Visible = true;
                    nvo_toolStripButton.Visible = false;
                    modif_toolStripButton.Visible = false;
                    libelle_ultraTextEditor.Focus();
                }

            }
        }

        private void DeBloquerSaisie(bool debloc)//ce procédé bloque ou débloque la saisie pour consultation ou remplissage
        {

            try
            {
                // The chosen state is also stored in modifControl before any group box changes.
                modifControl = debloc;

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
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }


        }

        /// <summary>
        /// Unlocks the input groups and shows and enables both the save and cancel buttons; NvoArt
        /// and Modifier both call it.
        /// </summary>
        private void Activer()
        {
            try
            {
                DeBloquerSaisie(true);//appel procédure pour bloquer ou débloquer la saisie

                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                annul_toolStripButton1.Visible = true;
                annul_toolStripButton1.Enabled = true;

            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Returns false when refer already exists as an ra_ref in ref_article, after showing a
        /// message, and also false on any exception. A null refer is looked up as an empty string.
        /// Single quotes are doubled, so AB'1 becomes the filter ra_ref='AB''1'.
        /// </summary>
        private bool VerifierRef(string refer)
        {
            bool etat = true;

            try
            {
                // The table is reloaded from the database unless an article is being created and
                // its reference grid already has rows. In that case the table is searched as it
                // stands, without a reload.
                if (!nvo || ref_ultraGrid.Rows.Count <= 0)
                {
                    ref_articleTableAdapter1.Fill(gestion_commercialeDataSet1.ref_article);
                }

                if (gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + (refer ?? "").Replace("'", "''") + "'").Length >= 1)
                {
                    MessageBox.Show("Cette référence existe dèjà ! Vous ne pouvez pas l'attribuer à cet article.");
                    etat = false;
                }

                return etat;

            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }

        }


        /// <summary>
        /// Adds the reference typed in ref_ultraTextEditor to the current article. It rejects
        /// duplicates, turns 13-character in-store codes into variable-weight or variable-price
        /// articles, and for clothing or furniture may attach size and colour.
        /// </summary>
        private void NvoRef()
        {
            try
            {
                if (Class_params._degrade)
                {
                    return;
                }

                // The duplicate check runs on the code as typed, and again on the "999999" form
                // after any variable-weight truncation.
                if (!VerifierRef(ref_ultraTextEditor.Text))
                {
                    return;
                }
                // Only 13-character codes are examined for variable-weight prefixes; codes of any
                // other length go straight to the new row.
                if (ref_ultraTextEditor.Text.Length == 13)
                {

                    // Prefixes 02, 22, 24, 26 and 28 mark a variable-price code. Characters 8 to
                    // 12 must convert to a decimal; if they don't, the exception is swallowed and
                    // the code is kept unchanged. For 2612345678905 they are 67890, and the code
                    // is rewritten as 2612345 followed by 999999, giving 2612345999999.
                    if (ref_ultraTextEditor.Text.StartsWith("02") || ref_ultraTextEditor.Text.StartsWith("26") || ref_ultraTextEditor.Text.StartsWith("24") || ref_ultraTextEditor.Text.StartsWith("22") || ref_ultraTextEditor.Text.StartsWith("28"))
                    {
                        try
                        {
                            Math.Round(Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5)) / 6.55957m, 2, MidpointRounding.AwayFromZero);
                            ref_ultraTextEditor.Value = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
                            // If the rewritten code is a duplicate, the method returns after
                            // VerifierRef's message, leaving the rewritten code in the editor.
                            if (!VerifierRef(ref_ultraTextEditor.Text))
                                return;
                            MessageBox.Show("Article à poids variable avec prix indiqué !");
                            // The article is then forced to the prix_variable type, unit KG and
                            // capacity 1, with all three controls locked.
                            type_comboBox.SelectedItem = prix_variable;
                            unite_comboBox.SelectedValue = "KG";
                            type_comboBox.Enabled = false;
                            unite_comboBox.Enabled = false;
                            capa_ultraMaskedEdit.Value = 1;
                            capa_ultraMaskedEdit.Enabled = false;
                        }
                        catch { }
                    }
                    else
                        if (ref_ultraTextEditor.Text.StartsWith("29") || ref_ultraTextEditor.Text.StartsWith("27") || ref_ultraTextEditor.Text.StartsWith("23") || ref_ultraTextEditor.Text.StartsWith("21") || ref_ultraTextEditor.Text.StartsWith("25"))
                    {
                        try
                        {
                            Convert.ToDecimal(ref_ultraTextEditor.Text.Substring(7, 5));
                            ref_ultraTextEditor.Text = ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
                            if (!VerifierRef(ref_ultraTextEditor.Text))
                                return;
                            MessageBox.Show("Article à poids variable avec poids indiqué !");
                            type_comboBox.SelectedItem = poids_variable;
                            unite_comboBox.SelectedValue = "KG";
                            type_comboBox.Enabled = false;
                            unite_comboBox.Enabled = false;
                            capa_ultraMaskedEdit.Value = 1;
                            capa_ultraMaskedEdit.Enabled = false;
                        }
                        catch
                        {
                        }
                    }

                }




                // A reference row is appended to the grid's top band whichever branch ran above.
                // The editor still holds the code at this point and is emptied only at the end.
                ref_ultraGrid.DisplayLayout.Bands[0].AddNew();

                // Extra properties are asked for only when the newly appended row, the last in the
                // grid, has no child rows yet in the band that matches the type.
                if (type_comboBox.SelectedItem != null)
                {
                    if (type_comboBox.SelectedItem.ToString() == vetement)
                    {

                        if (ref_ultraGrid.Rows[ref_ultraGrid.Rows.Count - 1].ChildBands["prop_vet_ref_ref"].Rows.Count == 0)
                        {
                            // The band is unhidden even if the user then declines.
                            ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;

                            if (MessageBox.Show("Voulez vous attribuer une taille et une couleur particulières à cette référence ?", "GESTION TAILLE ET COULEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Size is picked before colour. Cancelling either dialog empties
                                // the reference text and returns before the child row is added,
                                // while the row appended above stays in the grid.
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

                                // The size and colour tables are refilled before the child row is
                                // added, and the chosen values are held in code_taille, taille,
                                // code_couleur and couleur.
                                tailleTableAdapter1.Fill(gestion_commercialeDataSet1.taille);
                                couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
                                ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].AddNew();

                                
                            }
                        }

                    }
                    else
                        if (type_comboBox.SelectedItem.ToString() == meuble)
                        {

                            // Furniture references take only a colour, through the same grill_coul
                            // dialog.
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

                                    couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
                                    ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].AddNew();

                                   

                                }
                            }

                        }

                }

                // Emptying the editor readies it for the next reference. The early returns above
                // skip this, except the dialog cancellations, which clear the editor themselves.
                ref_ultraTextEditor.Text = "";

            }
            catch (Exception erreur) { ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }



    }
}
