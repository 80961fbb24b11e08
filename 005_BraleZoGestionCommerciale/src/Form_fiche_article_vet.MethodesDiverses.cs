/*
 * Handles the clothing article form's secondary actions. Its TextChanged handlers check typed
 * family, VAT, supplier, sub-family and category text against the loaded tables; when nothing
 * matches, they offer a creation dialog, reload the lookup table and, for most of them, select the
 * new row. The prop_* methods lock or unlock fields for each article type, and most of them end in
 * Affiche_elems_lot, which loads the lot components from Form_lot into tab_elem_lots and derives
 * the price fields and pack grid from them. valider_art and enregistrer_pva write through ClassBD
 * inside one transaction each, and the remaining methods open related forms. The flags init, nvo
 * and modif, the text guards fam_text and fourn_text, and the _creat_* flags decide when a prompt
 * may appear.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.Outils;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.vetement;
using System.Security.Cryptography;
using System.Linq;
using Syncfusion.XlsIO;
using BraleZo.GestionCommerciale.stocks.article;
using System.Globalization;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks;
using Microsoft.VisualBasic.ApplicationServices;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_article_vet : Form
    { 

        #region Méthodes diverses

        /// <summary>
        /// Asks only when no family is selected and the user answers Yes. The new id is read before
        /// Dispose, and the family table is refilled before SelectedValue is set, because the combo
        /// can only select a value that is present in its bound rows.
        /// </summary>
        private void Creation_famille()
        {
            try
            {
                if (famille_comboBox.SelectedItem == null &&
                    MessageBox.Show("Voulez vous créer une nouvelle famille ?", "FAMILLE NON TROUVEE",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    Form_grille_familles grille = new Form_grille_familles(true);

                    if (grille.ShowDialog() == DialogResult.OK)
                    {
                        int id = grille._fam_id;
                        grille.Dispose();
                        familleTableAdapter1.Fill(gestion_commercialeDataSet1.famille);
                        famille_comboBox.SelectedValue = id;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same pattern as the family creation, except that after the TVA table is reloaded no
        /// entry is selected, so the user still has to pick the new rate. The using block disposes
        /// the dialog whether or not it returned OK.
        /// </summary>
        private void Creation_tva()
        {
            try
            {
                if (code_tva_comboBox.SelectedItem == null &&
                    MessageBox.Show("Voulez vous créer une nouvelle TVA ?", "TVA NON TROUVEE",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    using (Form_grille_tva grille = new Form_grille_tva())
                    {
                        if (grille.ShowDialog() == DialogResult.OK)
                        {
                            tvaTableAdapter1.Fill(gestion_commercialeDataSet1.TVA);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// _creat_fourn is a re-entrance guard. Refilling the supplier table and setting
        /// SelectedValue can raise TextChanged again, and that would call this method while the
        /// first prompt is still open; the flag makes the nested call do nothing.
        /// </summary>
        private void Creation_fournisseur()
        {
            try
            {
                if (!_creat_fourn && fourn_comboBox1.SelectedItem == null)
                {
                    _creat_fourn = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau fournisseur ?", "FOURNISSEUR NON TROUVE",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        using (BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur f =
                            new BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur(false))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
                                // The new supplier is taken to be the row with the highest
                                // fourn_id, because the filter compares each row against the
                                // table-wide max aggregate. For example, with ids 3, 7 and 12 it
                                // selects 12. On an empty table the [0] index throws, and the
                                // catch below logs it.
                                fourn_comboBox1.SelectedValue = Convert.ToInt32(
                                    gestion_comm1.fournisseur.Select("fourn_id>=max(fourn_id)")[0]["fourn_id"]);
                            }
                        }
                    }

                    _creat_fourn = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same guarded pattern as the supplier creation, using _creat_soufam; after the sub-family
        /// table is reloaded, the id returned by the dialog (_id) is selected.
        /// </summary>
        private void Creation_sous_famille()
        {
            try
            {
                if (!_creat_soufam && sous_fam_comboBox1.SelectedItem == null)
                {
                    _creat_soufam = true;

                    if (MessageBox.Show("Voulez vous créer une nouvelle sous famille ?", "SOUS FAMILLE NON TROUVEE",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        using (stocks.article.Form_grille_sous_famille f = new stocks.article.Form_grille_sous_famille())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                sous_familleTableAdapter.Fill(dataSet_vetement.sous_famille);
                                sous_fam_comboBox1.SelectedValue = f._id;
                            }
                        }
                    }
                    _creat_soufam = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same guarded pattern, using _creat_cat, for categories in dataSet_vetement; the dialog's
        /// _id is selected after the reload.
        /// </summary>
        private void Creation_categorie()
        {
            try
            {
                if (!_creat_cat && cat_comboBox1.SelectedItem == null)
                {
                    _creat_cat = true;

                    if (MessageBox.Show("Voulez vous créer une nouvelle catégorie ?", "CATEGORIE NON TROUVEE",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        using (stocks.article.Form_grille_categorie f = new stocks.article.Form_grille_categorie())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                categorieTableAdapter.Fill(dataSet_vetement.categorie);
                                cat_comboBox1.SelectedValue = f._id;
                            }
                        }
                    }
                    _creat_cat = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Locks the supplier and the management mode, forcing the mode to its second entry (index
        /// 1), then loads the lot components without forcing the lot dialog (mmodif false).
        /// </summary>
        private void prop_recette()
        {
            try
            {
                fourn_comboBox1.Enabled = false;

                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;

                Affiche_elems_lot(false, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Besides the supplier and management mode, also fixes VAT to its first entry (index 0)
        /// and locks the purchase price, which Affiche_elems_lot then fills from the lot cost.
        /// </summary>
        private void prop_menu()
        {
            try
            {
                fourn_comboBox1.Enabled = false;

                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;

                code_tva_comboBox.Enabled = false;
                code_tva_comboBox.SelectedIndex = 0;

                puaht_ultraMaskedEdit.Enabled = false;

                Affiche_elems_lot(false, false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Family and VAT are locked because, for the pack type, Affiche_elems_lot sets them from
        /// the first lot element. The supplier stays editable.
        /// </summary>
        private void prop_pack()
        {
            try
            {
                famille_comboBox.Enabled = false;
                fourn_comboBox1.Enabled = true;

                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;

                code_tva_comboBox.Enabled = false;

                Affiche_elems_lot(false, false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Hides the pack panel and re-enables the family, supplier and management-mode combos.
        /// </summary>
        private void prop_tout()
        {
            pack_panel.Hide();

            famille_comboBox.Enabled = true;
            fourn_comboBox1.Enabled = true;

            gestion_comboBox.Enabled = true;
        }

        /// <summary>
        /// Shows the size/colour and label menus. saisie_ref_libre is set to the opposite of the
        /// automatic-reference setting, so references can be typed freely only when they are not
        /// generated.
        /// </summary>
        private void prop_vetements()
        {
            try
            {
                voirLesTaillesEtCouleursToolStripMenuItem.Visible = true;
                imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Visible = true;

                if (Class_params._vet_ref_auto)
                {
                    saisie_ref_libre = false;
                }
                else
                {
                    saisie_ref_libre = true;
                }

                pack_panel.Hide();

                // Switches the reference grid to multi-band so that the child band
                // prop_vet_ref_ref, holding the per-size/colour references, can be shown under
                // each parent row.
                ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;

                if (_affiche_ref)
                {
                    prop_vetementTableAdapter1.Fill(gestion_commercialeDataSet1.prop_vetement);

                    // The Couleur and Taille cells are filled only when a search row is both
                    // active and selected; otherwise the cells keep whatever they held.
                    if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                    {
                        // Walks only the data rows of the child band, across every parent row.
                        foreach (UltraGridRow ro in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow,
                            ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"]))
                        {
                            // Turns the stored ids into labels. For example, pv_couleur 4 gives
                            // the filter "coul_id=4", and that row's coul_libelle is written into
                            // the cell. An id with no matching row makes [0] throw, which ends the
                            // loop in the catch.
                            ro.Cells["Couleur"].Value = (gestion_commercialeDataSet1.couleur.Select(
                                "coul_id=" + (ro.Cells["pv_couleur"].Value).ToString())[0]["coul_libelle"]).ToString();
                            ro.Cells["Taille"].Value = (gestion_commercialeDataSet1.taille.Select(
                                "taille_id=" + (ro.Cells["pv_taille"].Value).ToString())[0]["taille_libelle"]).ToString();
                        }
                    }

                    ref_ultraGrid.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// mmodif forces the lot dialog to open for an existing article. The second parameter is
        /// not read in this method.
        /// </summary>
        private void Affiche_elems_lot(bool mmodif, bool recette)
        {
            try
            {
                Form_lot grille_lot;
                // A new article has no id yet, so Form_lot gets 0; otherwise it gets the id shown
                // in id_ultraLabel. The selected type and the label text are passed in both cases.
                if (nvo)
                {
                    grille_lot = new Form_lot(0, type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                }
                else
                {
                    grille_lot = new Form_lot(Convert.ToInt32(id_ultraLabel.Text), type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                    // An existing article whose Form_lot has no element list is treated as being
                    // edited, so the dialog opens and the list can be entered.
                    if (grille_lot.tab_elem_lot == null)
                        mmodif = true;
                }

                // tab_elem_lots is replaced only on OK with a non-null list. On Cancel, or on OK
                // with no list, it keeps its previous value and a message is shown.
                if (nvo || mmodif)
                {
                    if (grille_lot.ShowDialog() == DialogResult.OK)
                    {
                        if (grille_lot.tab_elem_lot == null)
                        {
                            MessageBox.Show("La liste de lots est nulle !");
                        }
                        else
                        {
                            tab_elem_lots = grille_lot.tab_elem_lot;
                        }
                    }
                    else
                        MessageBox.Show("saisie lot annulée");
                }
                else
                    tab_elem_lots = grille_lot.tab_elem_lot;

                // For a pack, the family is copied from the first element. The VAT is found by
                // chaining two lookups: the element's article row gives art_tva, and that value
                // finds the TVA row. For example, _art 15 with art_tva 2 selects tva_id 2.
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    if (tab_elem_lots == null)
                    {
                        MessageBox.Show("Pas d'élements ! Veuillez saisir le pack !");
                    }
                    else
                    {
                        famille_comboBox.SelectedValue = tab_elem_lots[0]._famille;

                        code_tva_comboBox.SelectedValue = Convert.ToInt32(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[0]._art.ToString())[0]["art_tva"].ToString())[0]["tva_id"]);
                    }
                }

                // revient and prix_ttc are read from Form_lot even when its dialog was cancelled
                // or never shown. The same cost goes into the purchase price, the cost label and
                // the weighted average cost label.
                decimal revient = grille_lot.revient;
                decimal prix_ttc = grille_lot.prix_ttc;
                puaht_ultraMaskedEdit.Text = revient.ToString();
                prix_revient_ultraLabel23.Text = revient.ToString();

                pump_ultraLabel.Text = revient.ToString();

                // The selling price incl. VAT is overwritten only for a new article, so an
                // existing article keeps its price. It is formatted with the current culture's
                // group separators and default decimals.
                if (nvo)
                    puvttc_ultraMaskedEdit.Text = prix_ttc.ToString("N", CultureInfo.CurrentCulture);

                // The pack grid is rebuilt from scratch with one row per element. A null element
                // still adds a row but leaves it blank, so the row positions match the array.
                ultraDataSource2.Rows.Clear();
                if (tab_elem_lots != null)
                {
                    for (int i = 0; i < tab_elem_lots.Length; i++)
                    {
                        ultraDataSource2.Rows.Add();
                        if (tab_elem_lots[i] != null)
                        {
                            DataRow dr = Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[i]._art)[0];
                            string cap = dr["art_libelle"].ToString();
                            // The capacity, unit and packaging label are appended only when the
                            // unit is not blank. For example, libellé "Chemise", capacité 2, unité
                            // "pc" and conditionnement "Boîte" give "Chemise 2 pc Boîte".
                            if (dr["art_unite"].ToString().Trim() != "")
                                cap += " " + dr["art_capacite"].ToString() + " " + dr["art_unite"].ToString() + " " +
                                       Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + dr["art_conditionnement"])[0]["cond_libelle"].ToString();

                            // Rows[Count - 1] is the row added just above in this iteration.
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Article"] = cap;
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Qté"] = tab_elem_lots[i]._qte;
                        }
                    }
                }
                else
                    MessageBox.Show("Pas de lot défini !");

                // The panel is shown even when no lot is defined, in which case the grid is empty.
                pack_panel.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Both writes run in one transaction. ChargerUtilCour is called first, with the current
        /// user, on the same command and transaction as the updates that follow.
        /// </summary>
        private void valider_art()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // With no article id nothing is written, yet the empty transaction is still
                // committed and the confirmation message still appears.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // MAJ DATE CONTROL
                    bd.Cmd.CommandText = " update stock_article set sa_date_control=@date where sa_art=@id";
                    // Stamps today's date on every stock_article row of the article, not just one
                    // row.
                    bd.AjouterParam("@date", DateTime.Today);
                    bd.AjouterParam("@id", Convert.ToInt32(id_ultraLabel.Text));

                    bd.Cmd.ExecuteNonQuery();

                    // ACTIVATION ARTICLE
                    bd.Cmd.CommandText = "update article set art_actif='O' where art_id=@id";

                    // Reuses the @id parameter already attached to bd.Cmd, so it needs no second
                    // AjouterParam.
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Date de controle mise à jour.");
            }
            catch (DbException ex)
            {
                // After a commit or rollback, the transaction's Connection is null, so this check
                // stops a second rollback of a transaction that has already finished.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();

                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closing an already closed connection is allowed, so the connection is closed
                // here whichever path was taken.
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Opens the photo viewer without blocking and only for non-blank text. A null text throws
        /// at Trim, and the catch logs it.
        /// </summary>
        private void image(string text, byte[] image)
        {
            try
            {
                if (text.Trim() != "")
                {
                    stocks.article.Form_photo_article f = new stocks.article.Form_photo_article(text, image);
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the agency prices of the current article (article.art_id) and hides the group box
        /// when there are none.
        /// </summary>
        private void remplir_prix_agence()
        {
            try
            {
                prix_vente_agenceTableAdapter.FillBy_art(dataSet2.prix_vente_agence, article.art_id);
                if (dataSet2.prix_vente_agence.Rows.Count == 0)
                    pva_ultraGroupBox4.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reloads the minimum-price table into dataSet1.prix_mini through its own table adapter.
        /// </summary>
        private void Charger_prix_mini()
        {
            try
            {
                datasets.DataSet1TableAdapters.prix_miniTableAdapter tA_prix_mini = new datasets.DataSet1TableAdapters.prix_miniTableAdapter();

                tA_prix_mini.Fill(dataSet1.prix_mini);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Returns true only after the commit has succeeded; any exception leads to false.
        /// </summary>
        private bool enregistrer_pva()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Normalises typed prices before anything is saved. A dot becomes a comma, and the
                // result is parsed with the current culture, so "12.50" becomes "12,50" and parses
                // to 12.5 under a comma-decimal culture. A value that cannot be parsed throws
                // here, before the connection is opened.
                foreach (UltraGridRow r in pva_ultraGrid1.Rows)
                {
                    if (r.Cells["pva_prix"].Text.Trim() != "")
                        r.Cells["pva_prix"].Value = Convert.ToDecimal(r.Cells["pva_prix"].Text.Replace(".", ","));
                }

                // Pushes pending grid edits into the bound table so that the Value checks below
                // see them.
                pva_ultraGrid1.UpdateData();

                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);


                // Delete-then-insert replaces all agency prices of the article. A row whose price
                // is empty is therefore removed from the table rather than kept.
                bd.AjouterParam("@art", article.art_id);
                bd.Cmd.CommandText = "delete from prix_vente_agence where pva_art=@art";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText =
                    "insert into prix_vente_agence (pva_art,pva_prix,pva_agence)  values (@art,@prix,@agence)";
                // @prix and @agence are added once, with DBNull, and then only their values change
                // on each pass, so the single command is reused for every insert. @art, added for
                // the delete, stays attached and is used by the insert too.
                bd.AjouterParam("@prix", DBNull.Value);
                bd.AjouterParam("@agence", DBNull.Value);
                foreach (UltraGridRow r in pva_ultraGrid1.Rows)
                {
                    if (r.Cells["pva_prix"].Value != null && r.Cells["pva_prix"].Value != DBNull.Value)
                    {
                        bd.Cmd.Parameters["@prix"].Value = Convert.ToDecimal(r.Cells["pva_prix"].Value);
                        bd.Cmd.Parameters["@agence"].Value = Convert.ToInt32(r.Cells["ag_id"].Value);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();

                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement des prix agence effectué avec succès");
                // Reloads the agency prices from the database so the grid shows what was stored.
                remplir_prix_agence();

                return true;
            }
            catch (DbException ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();

                bd.Cmd.Connection.Close();

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// A positive article id opens the label form for that article; zero or a negative value
        /// opens it with no article. In both cases the form is non-modal and brought to the front.
        /// </summary>
        private void impr_etiq(int arti)
        {
            try
            {
                if (arti > 0)
                {
                    Form_edit_etiquettes_vetements f = new Form_edit_etiquettes_vetements(arti);
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Form_edit_etiquettes_vetements f = new Form_edit_etiquettes_vetements();
                    f.Show();
                    f.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same choice as impr_etiq, but for the single-code label form.
        /// </summary>
        private void impr_etiq_generique(int arti)
        {
            try
            {
                if (arti > 0)
                {
                    Form_edit_etiquette_vetement_code_unique f = new Form_edit_etiquette_vetement_code_unique(arti);
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Form_edit_etiquette_vetement_code_unique f = new Form_edit_etiquette_vetement_code_unique();
                    f.Show();
                    f.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the promotions form modally; the result of ShowDialog is not used.
        /// </summary>
        private void promos()
        {
            try
            {
                Form_promos f = new Form_promos();
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Stores the chosen file's full path, not the image bytes, against the current article.
        /// UpdateData moves the new grid row into the dataset, and the adapter's Update then writes
        /// it to the database. A blank article id makes Convert.ToInt32 throw, which the catch
        /// logs.
        /// </summary>
        private void Ajouter_image()
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow r = image_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    r.Cells["ia_art"].Value = Convert.ToInt32(id_ultraLabel.Text);
                    r.Cells["ia_path"].Value = openFileDialog1.FileName;
                    image_ultraGrid1.UpdateData();
                    image_articleTableAdapter.Update(dataSet_stock.image_article);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Deletes nothing itself. It commits the grid's pending edits, including rows deleted in
        /// the grid, and sends every pending change of image_article to the database.
        /// </summary>
        private void supprimer_image()
        {
            try
            {
                image_ultraGrid1.UpdateData();
                image_articleTableAdapter.Update(dataSet_stock.image_article);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Opens the sales-detail form for the current article, as an MDI child when this form has
        /// an MDI parent. Nothing opens when there is no article id.
        /// </summary>
        private void Detail_ventes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_detail_vente_produit_periode f =
                        new Form_detail_vente_produit_periode(Convert.ToInt32(id_ultraLabel.Text));
                    if (!f.IsDisposed && MdiParent != null)
                        f.MdiParent = MdiParent;

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// -1 marks that no code has been generated yet: the first call starts from the current
        /// EAN13 number in the settings, and each later call moves on by one.
        /// </summary>
        private void generer_ean13()
        {
            try
            {
                if (num_ean13 == -1)
                    num_ean13 = Class_params._ean13_num_cour;
                else
                    num_ean13++;
                ref_ultraTextEditor.Text = Form_calcul_ean13.calcul_ean13();

                // The reference box gets focus first so that the simulated Enter reaches it, as if
                // the user had confirmed the code.
                ref_ultraTextEditor.Focus();
                SendKeys.Send("{ENTER}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Show is skipped when the new form is already disposed after construction. When this form
        /// has an MDI parent, the new form becomes its MDI child.
        /// </summary>
        private void regroupe_taille_coul()
        {
            try
            {
                Form_modif_taille_coul_plus_arts f = new Form_modif_taille_coul_plus_arts();

                if (!f.IsDisposed)
                {
                    if (MdiParent != null)
                        f.MdiParent = MdiParent;

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Same opening pattern: disposed-form check, then MDI child when possible.
        /// </summary>
        private void stk_min_mag()
        {
            try
            {
                stocks.stk_min.Form_stock_min_magasin f = new stocks.stk_min.Form_stock_min_magasin();

                if (!f.IsDisposed)
                {
                    if (MdiParent != null)
                        f.MdiParent = MdiParent;

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same opening pattern, for the multi-store minimum-stock list.
        /// </summary>
        private void stk_min_mult()
        {
            try
            {
                stocks.stk_min.Form_liste_stock_min_multi f = new stocks.stk_min.Form_liste_stock_min_multi();
                if (!f.IsDisposed)
                {
                    if (MdiParent != null)
                        f.MdiParent = MdiParent;

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        /// <summary>
        /// Nothing runs while init is set. The text is matched as a prefix with single quotes
        /// doubled, so "L'été" gives "fam_libelle like 'L''été%'". The prompt appears only when no
        /// family matches and the text differs from fam_text, the last text that triggered a
        /// prompt, so the same text is never asked about twice in a row. Empty text matches every
        /// row, so it prompts only when the table is empty.
        /// </summary>
        private void famille_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    if (gestion_commercialeDataSet1.famille.Select("fam_libelle like '" + famille_comboBox.Text.Trim().Replace("'", "''") +
                                                                   "%'").Length == 0)
                    {
                        if (fam_text != famille_comboBox.Text)
                        {
                            fam_text = famille_comboBox.Text;
                            Creation_famille();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Code_tva_comboBox_TextChanged(object sender, EventArgs e)
        {
            string var = "";
            try
            {
                // The filter is built before any check so that the error log below can include it.
                var = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("'", "''") + "%'";

                if (!init)
                {
                    // Prompts only while creating or modifying an article. Unlike the family
                    // check, there is no guard against asking again for the same text.
                    if (modif || nvo)
                    {
                        if (gestion_commercialeDataSet1.TVA.Select(var).Length == 0)
                        {
                            Creation_tva();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(var + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Starts empty, so the first unmatched supplier text always leads to a prompt.
        /// </summary>
        private string fourn_text = "";

        private void fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty text is skipped so that clearing the field never offers to create a
                // supplier, and so is text typed on after the one that offered it (fourn_text).
                if (!init && fourn_comboBox1.Text.Trim() != "")
                {
                    // For example, if "Dup" already caused a prompt, typing on to "Dupo" does not
                    // ask again, while a new unmatched text such as "Mar" does.
                    if (gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length ==
                        0 && !(fourn_text != "" && fourn_comboBox1.Text.StartsWith(fourn_text)))
                    {
                        fourn_text = fourn_comboBox1.Text;
                        Creation_fournisseur();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This check has no guard on the last text. Repeated prompts during the creation itself
        /// are stopped only by the _creat_soufam flag in Creation_sous_famille.
        /// </summary>
        private void sous_fam_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && sous_fam_comboBox1.Text.Trim() != "")
                {
                    if (dataSet_vetement.sous_famille.Select("soufam_libelle like '" +
                                                             sous_fam_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        Creation_sous_famille();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same check as for sub-families, relying on _creat_cat to stop repeated prompts.
        /// </summary>
        private void Cat_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && cat_comboBox1.Text.Trim() != "")
                {
                    if (dataSet_vetement.categorie.Select("cat_libelle like '" + cat_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        Creation_categorie();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The toolbar handlers below delegate to the matching action and log any exception it
        /// raises.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                nvo_art();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        private void modif_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                modifier();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Calls Raz without a try/catch, so an exception from Raz is not logged here.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }

        private void justif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            justifier();
        }

        /// <summary>
        /// Opens the dispatch form, without blocking, for the current article; nothing happens when
        /// there is no article id.
        /// </summary>
        private void DispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim() != "")
            {
                Form_dispatch f = new Form_dispatch(Convert.ToInt32(id_ultraLabel.Text));
                f.Show();
            }
        }
    }
}
