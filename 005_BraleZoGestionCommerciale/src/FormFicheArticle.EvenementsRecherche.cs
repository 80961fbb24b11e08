/*
 * Event handlers for the article card form. Text typed into the supplier, publisher and
 * tyre-attribute combo boxes is checked as a LIKE prefix against local tables, and a creation
 * routine is offered when nothing matches. Toolbar, menu and keyboard events hand off to the
 * form's own operations or open stock and statistics dialogs for the article id shown in
 * id_ultraLabel. The search box restarts a timer on each change, so the search runs once typing
 * pauses. New rows in the reference grid get an id and are saved, and a duplicate key offers to
 * move the reference. The init, nvo, modif and chargerArt flags decide which branches run, and
 * most handlers send any exception to RecupErreur.ClassErreur.Erreur.
 */
using System;
using System.Text; //StringBuilder
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic; //KeyValuePair
using System.Diagnostics; //Process
using System.Linq; //MAX
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        #region Init2

        //---------------------------------------------------------------------------------------------------------
        private string fourn_text = "";

        private void Fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An unknown supplier is offered for creation only once the form has loaded and
                // the box is not empty, and not again while the text that offered it is typed on
                // (fourn_text). Single quotes are doubled so the LIKE prefix filter stays valid.
                if (!init)
                    if (fourn_comboBox1.Text.Trim() != "")
                    {
                        if (gestion_comm1.fournisseur.Select("pers_nom like \'" + fourn_comboBox1.Text.Trim().Replace("'", "''") + "%\'").Length == 0
                            && !(fourn_text != "" && fourn_comboBox1.Text.StartsWith(fourn_text)))
                        {
                            // The text is recorded before CreationFournisseur runs. Any
                            // TextChanged raised during creation whose text starts with this value
                            // is therefore not offered again.
                            fourn_text = fourn_comboBox1.Text;
                            CreationFournisseur();
                        }
                    }
            }
            catch (Exception ex)
            {
            // The full exception text is logged together with the current company name and
            // Program.maj, as in the other catch blocks of this form.
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Auteur_comboBox2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same prefix lookup on the publisher table, but without the empty-text guard or the
        /// remembered text used for suppliers. Each keystroke that leaves no matching ed_nom calls
        /// CreationEditeur again. An empty box gives the pattern "%", which matches every non-null
        /// name, so creation then runs only when no publisher name exists.
        /// </summary>
        private void Editeur_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                    if (dataSet_4.editeur.Select("ed_nom like \'" + editeur_comboBox1.Text.Trim().Replace("'", "''") + "%\'").Length == 0)
                    {
                        CreationEditeur();
                    }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //pneus 
        private void Pnmarque_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Brand check for tyres, with the same rule as the publisher box: the trimmed text
                // with quotes doubled is a LIKE prefix on pnm_libelle, and no match calls
                // CreationPnMarque on every change while init is false.
                if (!init)
                    if (dataSet_4.pneu_marque.Select("pnm_libelle like \'" + pnmarque_comboBox2.Text.Trim().Replace("'", "''") + "%\'").Length == 0)
                    {
                        CreationPnMarque();
                    }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pntaille_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Tyre size check on pneu_taille.pnt_libelle. Like the brand box, it has no guard
                // against offering creation repeatedly while the user types on.
                if (!init)
                    if (dataSet_4.pneu_taille.Select("pnt_libelle like \'" + pntaille_comboBox1.Text.Trim().Replace("'", "''") + "%\'").Length == 0)
                    {
                        CreationPnTaille();
                    }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pnvitesse_comboBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Speed index check on pneu_indice_vitesse.pniv_libelle, using the same prefix
                // rule, after which CreationPnVitesse is called.
                if (!init)
                    if (dataSet_4.pneu_indice_vitesse.Select("pniv_libelle like \'" + pnvitesse_comboBox4.Text.Trim().Replace("'", "''") + "%\'").Length == 0)
                    {
                        CreationPnVitesse();
                    }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pndessin_comboBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Tread pattern check on pneu_dessin.pnd_libelle, using the same prefix rule,
                // after which CreationPnDessin is called.
                if (!init)
                    if (dataSet_4.pneu_dessin.Select("pnd_libelle like \'" + pndessin_comboBox3.Text.Trim().Replace("'", "''") + "%\'").Length == 0)
                    {
                        CreationPnDessin();
                    }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion Init2


        #region EvenementStock

        //---------------------------------------------------------------------------------------------------------
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The toolbar buttons only delegate to the form's operations. Errors raised inside
                // those operations are reported here.
                NvoArt();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Ctrl+S in Form_article_KeyDown calls the same Enregistrer, but only while this
                // button is visible.
                Enregistrer();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Modifier();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Unlike the other toolbar buttons, this call has no try/catch, so an exception from Raz
        /// is not reported through ClassErreur. Ctrl+R calls Raz(false) instead of true.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz(true);
        }

        #endregion EvenementStock

        #region EvenementMenu

        private void Justif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Called without a try/catch, so errors from Justifier are not logged here.
            Justifier();
        }

        private void DispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dispatch dialog is opened only when an article id is shown.
            if (id_ultraLabel.Text.Trim() != "")
            {
                BraleZo.GestionCommerciale.stocks.stock.FormDispatch formDispatch = new BraleZo.GestionCommerciale.stocks.stock.FormDispatch(Convert.ToInt32(id_ultraLabel.Text), true);
                // ShowDialog blocks until the dialog closes, so ChargerFiche reloads the card
                // afterwards and shows whatever the dialog changed. Activate then brings this form
                // back to the front.
                formDispatch.ShowDialog();
                ChargerFiche();
                Activate();
            }
        }

        private void Cuv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no empty-id check here. An empty or non-numeric id label makes
                // Convert.ToInt32 throw, and the catch below logs it.
                BraleZo.GestionCommerciale.stocks.Form_cuve form_cuve = new BraleZo.GestionCommerciale.stocks.Form_cuve(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                form_cuve.ShowDialog();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        //--------------------------------------------------------------------------------------------------------------------------------
        private void Histo_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // An article must be shown before its purchase history can be opened. Otherwise
                // the user gets a message.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // Builds the caption passed to the history form from the label, then the
                    // packaging, capacity and unit, each added with a space only when set. For
                    // example "Huile", "Bidon", "5", "L" gives "Huile Bidon 5 L", and with no
                    // packaging selected it gives "Huile 5 L".
                    string a = libelle_ultraTextEditor.Text.Trim();
                    if (conditionnement_comboBox.SelectedItem != null)
                    {
                        a = a + " " + conditionnement_comboBox.Text.Trim();
                    }

                    if (capa_ultraMaskedEdit.Text.Trim() != "")
                    {
                        a = a + " " + capa_ultraMaskedEdit.Text.Trim();
                    }

                    if (unite_comboBox.SelectedItem != null)
                    {
                        a = a + " " + unite_comboBox.Text.Trim();
                    }

                    BraleZo.GestionCommerciale.stocks.article.Form_histo_achats form_histo_Achats = new BraleZo.GestionCommerciale.stocks.article.Form_histo_achats(Convert.ToInt32(id_ultraLabel.Text), a);
                    // The history form is opened modeless, so the card is not reloaded. Activate
                    // keeps focus on this form.
                    form_histo_Achats.Show();
                    Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This list does not depend on the current article, so it opens with no id check
                // and no parameters.
                BraleZo.GestionCommerciale.stocks.Form_articles_lots_sans_elem form_articles_Lots_Sans_Elem = new BraleZo.GestionCommerciale.stocks.Form_articles_lots_sans_elem();
                form_articles_Lots_Sans_Elem.Show();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RectificationsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // Same caption building as the purchase history: label, packaging, capacity
                    // and unit, separated by spaces when present.
                    string a = libelle_ultraTextEditor.Text.Trim();
                    if (conditionnement_comboBox.SelectedItem != null)
                    {
                        a = a + " " + conditionnement_comboBox.Text.Trim();
                    }

                    if (capa_ultraMaskedEdit.Text.Trim() != "")
                    {
                        a = a + " " + capa_ultraMaskedEdit.Text.Trim();
                    }

                    if (unite_comboBox.SelectedItem != null)
                    {
                        a = a + " " + unite_comboBox.Text.Trim();
                    }

                    BraleZo.GestionCommerciale.stocks.article.Form_grille_rectifs_stock form_grille_Rectifs_Stock = new BraleZo.GestionCommerciale.stocks.article.Form_grille_rectifs_stock(Convert.ToInt32(id_ultraLabel.Text), a);
                    // Opened modally, so ChargerFiche runs only after the rectification grid
                    // closes and then reloads the card with its current data.
                    form_grille_Rectifs_Stock.ShowDialog();
                    ChargerFiche();
                    Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Has no id check and no try/catch. The `article` field is passed to the statistics form
        /// instead of the id from the label.
        /// </summary>
        private void Ventes_mois_et_annee_toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Same caption building as the other article dialogs.
            string a = libelle_ultraTextEditor.Text.Trim();
            if (conditionnement_comboBox.SelectedItem != null)
            {
                a = a + " " + conditionnement_comboBox.Text.Trim();
            }

            if (capa_ultraMaskedEdit.Text.Trim() != "")
            {
                a = a + " " + capa_ultraMaskedEdit.Text.Trim();
            }

            if (unite_comboBox.SelectedItem != null)
            {
                a = a + " " + unite_comboBox.Text.Trim();
            }

            BraleZo.GestionCommerciale.stocks.article.stats.Form_vente_mois_annee form_vente_Mois_Annee = new BraleZo.GestionCommerciale.stocks.article.stats.Form_vente_mois_annee(article, a);
            form_vente_Mois_Annee.ShowDialog();
        }

        private void DétailDesVenteSurUnPériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailVentes();
        }

        #region EvenementsRecherche
        private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down in the search box move through the result list without leaving the
                // text field. The binding source position is copied to the grid row with the same
                // index, so the grid's top-level rows must be in the binding source's order.
                if (e.KeyCode == Keys.Down)
                {
                    // Stops the Down key from reaching the text editor. The Up branch does not do
                    // this.
                    e.SuppressKeyPress = true;
                    int position = articleBindingSource.Position;
                    // Moves down with wrap-around. With 5 rows, from position 4 it goes back to 0.
                    // With no rows, the wrap branch asks for Rows[0], and the resulting exception
                    // lands in the catch.
                    if (position < articleBindingSource.Count - 1)
                    {
                        position++;
                        articleBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        ((GridItemBase)rech_ultraGrid.ActiveRow).Selected = true;
                    }
                    else
                    {
                        position = 0;
                        articleBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        ((GridItemBase)rech_ultraGrid.ActiveRow).Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int position = articleBindingSource.Position;
                    // Moves up with wrap-around. With 5 rows, from position 0 it jumps to the last
                    // row, position 4.
                    if (position > 0)
                    {
                        position = position - 1;
                        articleBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        ((GridItemBase)rech_ultraGrid.ActiveRow).Selected = true;
                    }
                    else
                    {
                        position = articleBindingSource.Count - 1;
                        articleBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        ((GridItemBase)rech_ultraGrid.ActiveRow).Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter loads the article matching the label search through ChargerArtLib.
                    ChargerArtLib();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Rech_ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    // When chargerToutArt is set, the reference is looked up with ChercherRef, and
                    // otherwise with ChargerArtRef. Both run only on Enter.
                    if (chargerToutArt)
                    {
                        ChercherRef();
                    }
                    else
                    {
                        ChargerArtRef();
                    }
                }
            }
            catch (SyntaxErrorException)
            {
                MessageBox.Show("Mettre le clavier en position majuscule !");
                rech_ref_ultraTextEditor.Text = "";
                rech_ref_ultraTextEditor.Focus();
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        #region Event_Rech_1
        private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Disposing is checked so that text changes raised while the form is being torn
                // down do not restart the timer.
                if (!Disposing)
                {
                    if (!init)
                    {
                        // Disabling and re-enabling the timer restarts its interval. Each
                        // keystroke therefore postpones the search, and Rechercher runs only once
                        // typing has paused for one full interval.
                        recherche_timer.Enabled = false;
                        recherche_timer.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Recherche_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!Disposing)
                {
                    if (!init)
                    {
                        // The timer is stopped before searching, so each pause in typing triggers
                        // exactly one Rechercher, not a repeat on every tick.
                        recherche_timer.Enabled = false;
                        Rechercher();
                    }
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Rech_ultraGrid_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the width of the art_libelle column from the grid width and keeps its
                // preferred height. Above 306 the width is the grid width minus 70, capped at 400.
                // For example 400 gives 330, 600 gives 530 capped to 400, and 307 gives 237. At
                // 306 or less the width is fixed at 155.
                if (rech_ultraGrid.Width > 306)
                {
                    int val = rech_ultraGrid.Width - 70;
                    if (val > 400)
                    {
                        val = 400;
                    }

                    int height = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(val, height);
                }
                else
                {
                    int val2 = 155;
                    int height2 = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(val2, height2);
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Rech_ultraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // The card is reloaded only when the active row is actually selected, so a
                // selection change that leaves the active row unselected does not reload it.
                if (((GridItemBase)rech_ultraGrid.ActiveRow).Selected)
                {
                    ChargerFiche();
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
        {

        }

        private void Ref_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete key is swallowed in the reference grid, so rows cannot be removed
                // with it. Removal goes through the context menu item, which asks for confirmation
                // and also calls ClassArticle.SupprimerRef.
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void Ref_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // The inserted row is handled according to its band key. References go to
                // ref_article, clothing size and colour go to prop_vet_ref_ref, and furniture
                // colour goes to prop_meuble_ref_ref.
                if (((KeyedSubObjectBase)e.Row.Band).Key == "ref_article")
                {
                    // The new ra_id is one more than the larger of the new row's index and every
                    // ra_id already present in the top-level rows. For example, index 3 with
                    // existing ids 1, 2 and 7 gives 8. Null or DBNull ids, such as the new row's
                    // own id, are skipped.
                    int num = e.Row.Index;
                    foreach (UltraGridRow row in ref_ultraGrid.Rows)
                    {
                        if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
                        {
                            num = Math.Max(num, Convert.ToInt32(row.Cells["ra_id"].Value));
                        }
                    }

                    e.Row.Cells["ra_id"].Value = num + 1;
                    e.Row.Cells["ra_ref"].Value = ref_ultraTextEditor.Text.Trim();
                    // For a new article, ra_art is set to 0 and the row is only committed to the
                    // bound data. Nothing is written to the database here.
                    if (nvo)
                    {
                        e.Row.Cells["ra_art"].Value = 0;
                        ref_ultraGrid.UpdateData();
                    }

                    if (modif)
                    {

                        // While modifying, the reference is tied to the art_id of the active
                        // search row. The grid edit is committed first, so the table adapter's
                        // Update can write the row to the database. The electronic-label refresh
                        // runs only when one of the two label addresses is configured.
                        e.Row.Cells["ra_art"].Value = rech_ultraGrid.ActiveRow.Cells["art_id"].Value;
                        ref_ultraGrid.UpdateData();

                        ref_articleTableAdapter1.Update(gestion_commercialeDataSet1.ref_article);

                        if (Class_params.adresse_etiquettes_electroniques.Trim() != ""
                            || Class_params.ses_adresse.Trim().Length > 0)
                        {
                            BraleZo.GestionCommerciale.stocks.stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Row.Cells["ra_art"].Value));
                        }
                    }
                }
                else if (((KeyedSubObjectBase)e.Row.Band).Key == "prop_vet_ref_ref")
                {
                    // Clothing rows take the size and colour codes and their labels from the
                    // form's current selection. When modifying, they are saved through
                    // prop_vetementTableAdapter1 and MajStock runs for the row's pv_ref.
                    e.Row.Cells["pv_taille"].Value = code_taille;
                    e.Row.Cells["pv_couleur"].Value = code_couleur;
                    e.Row.Cells["Taille"].Value = taille;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        prop_vetementTableAdapter1.Update(gestion_commercialeDataSet1.prop_vetement);
                        MajStock(Convert.ToInt32(e.Row.Cells["pv_ref"].Value));
                    }
                }
                else if (((KeyedSubObjectBase)e.Row.Band).Key == "prop_meuble_ref_ref")
                {
                    // Furniture rows take only the colour code and label. When modifying, they are
                    // saved through prop_meubleTableAdapter1 and MajStock runs for pm_ref.
                    e.Row.Cells["pm_couleur"].Value = code_couleur;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        prop_meubleTableAdapter1.Update(gestion_commercialeDataSet1.prop_meuble);
                        MajStock(Convert.ToInt32(e.Row.Cells["pm_ref"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception whose text contains UNIQ or PRIMARY, in any case and from any of
                // the three bands, is treated as a reference already used elsewhere. Other
                // exceptions are only logged.
                if (ex.ToString().ToUpper().Contains("UNIQ") || ex.ToString().ToUpper().Contains("PRIMARY"))
                {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    // Delete(false) removes the new row without the grid's confirmation prompt, so
                    // the duplicate does not stay in the grid.
                    e.Row.Delete(false);

                    // This runs only after the duplicate row has been removed. It looks up which
                    // article already owns the typed reference, so the message can name it. When
                    // that reference or article is not in the local tables, the name stays empty.
                    DataRow[] lignes_ref = gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    // An article id of 0 means the owning article was not found. The No choice
                    // below then does nothing.
                    int ligne_art_dispo = lignes_ref.Length > 0 ? Convert.ToInt32(lignes_ref[0]["ra_art"]) : 0;
                    DataRow[] lignes_art = gestion_commercialeDataSet1.article.Select("art_id=" + ligne_art_dispo);
                    string lib_art_dispo = lignes_art.Length > 0 ? lignes_art[0]["art_libelle"].ToString().Trim() : "";
                    DialogResult qReponse = MessageBox.Show("Cette référence est déjà attribuée à un autre article : " + lib_art_dispo +
                        "\nCliquez sur :\n[OUI]     pour supprimer l'autre référence et l'enregistrer dans cette fiche article." +
                        "\n[NON]     pour visualiser l'autre fiche article.\n[ANNULER] pour abandonner.",
                        "REFERENCE DEJA EXISTANTE !", MessageBoxButtons.YesNoCancel);
                    switch (qReponse)
                    {
                        case DialogResult.Cancel:
                            break;
                        case DialogResult.Yes:
                            // Yes removes the reference from the other article through
                            // ClassArticle.SupprimerRef. Only if that succeeds does NvoRef add it
                            // again to this card.
                            if (ClassArticle.SupprimerRef(ref_ultraTextEditor.Text.Trim()))
                            {
                                NvoRef();
                            }
                            else
                            {
                                MessageBox.Show("Problème lors de la suppression!", "OPERATION ANNULEE");
                            }

                            break;
                        case DialogResult.No:
                            if (ligne_art_dispo == 0)
                            {
                                break;
                            }

                            // No opens a second article card on the owning article, inside the
                            // same MDI parent when this form has one. Show is called before
                            // SelectionnerArt, so the new form has loaded before the article is
                            // selected.
                            FormFicheArticle form_article_2 = new FormFicheArticle();
                            if (MdiParent != null)
                            {
                                form_article_2.MdiParent = MdiParent;
                            }

                            form_article_2.Show();
                            form_article_2.SelectionnerArt(ligne_art_dispo);
                            break;
                    }
                }
                else
                {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                };
            }
        }

        private void Ref_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void Ref_ultraGrid_Leave(object sender, EventArgs e)
        {
        }

        private void Ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the reference box is only acted on while editing or creating an
                // article.
                if ((modif || nvo) && e.KeyCode == Keys.Return)
                {
                    if (ref_ultraTextEditor.Text.Trim() == "")
                    {
                        // An empty box on a new article with no reference row yet is refused.
                        // Otherwise an empty Enter simply moves to the next control through a
                        // simulated Tab.
                        if (nvo && ref_ultraGrid.Rows.Count <= 0)
                        {
                            MessageBox.Show("Vous devez absolument entrer un référence !");
                            return;
                        }

                        e.SuppressKeyPress = true;
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (ref_ultraTextEditor.Text.Trim().Length < 1)
                        {
                            MessageBox.Show("Vous devez absolument entrer au moins 1 caractère !");
                            return;
                        }

                        // Length is measured on the untrimmed text and checked against
                        // Class_params.longueur_max_ref, unless Program._long_lib is set. The
                        // message states the limit plus one, so a maximum of 13 reads "moins de
                        // 14".
                        if (ref_ultraTextEditor.Text.Length > Class_params.longueur_max_ref && !Program._long_lib)
                        {
                            MessageBox.Show("Vous devez absolument entrer moins de " + (Class_params.longueur_max_ref + 1) + " caractère !");
                            return;
                        }

                        e.SuppressKeyPress = true;
                        // NvoRef adds the typed reference. The resulting row insertion runs
                        // Ref_ultraGrid_AfterRowInsert above.
                        NvoRef();
                    }
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The reference context menu opens only while editing or creating, and only when the
            // grid has an active row that is also selected.
            if ((!modif && !nvo) || ref_ultraGrid.ActiveRow == null || !((GridItemBase)ref_ultraGrid.ActiveRow).Selected)
            {
                e.Cancel = true;
            }
        }

        private void Suppr_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The conditions are evaluated left to right and stop at the first false one. The
                // confirmation appears only for a selected active row, and the grid row is removed
                // only if the user answers Yes and ClassArticle.SupprimerRef returns true.
                if (ref_ultraGrid.ActiveRow != null && ((GridItemBase)ref_ultraGrid.ActiveRow).Selected && MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la référence : " + ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value + " ? ", "CONFIMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes && ClassArticle.SupprimerRef(ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString()))
                {
                    // The index is kept before ActiveRow is cleared, because the row is then
                    // deleted by index. Delete(false) skips the grid's own prompt, since the user
                    // has already confirmed.
                    int index = ref_ultraGrid.ActiveRow.Index;
                    ref_ultraGrid.ActiveRow = null;
                    ref_ultraGrid.Rows[index].Delete(false);
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modif_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("fonction non implémentée");
        }
        #endregion 

        #region Event_Main


        //_________________________________________________________________________
        private void Form_article_2_Load(object sender, EventArgs e)
        {
            try
            {
                // Menus are disabled first, and the reference box is limited to the same maximum
                // length that Ref_ultraTextEditor_KeyDown checks.
                Inactive_menus();
                ref_ultraTextEditor.MaxLength = Class_params.longueur_max_ref;
                // Users with _niveau above 2 do not see the stock value/PUMP correction and
                // pbmpump items. Level 2 or below shows them, together with the period cost
                // recalculation item.
                if (Utilisateur.Class_user._niveau > 2)
                {
                    correctionValeurStockEtPUMPToolStripMenuItem.Visible = false;
                    pbmpump_toolStripMenuItem1.Visible = false;
                }
                else
                {
                    correctionValeurStockEtPUMPToolStripMenuItem.Visible = true;
                    recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Visible = true;
                    pbmpump_toolStripMenuItem1.Visible = true;
                }

                if (chargerArt)
                {
                    // When the form was created to load an article, it starts from a reset with
                    // Raz(true).
                    Raz(true);
                }

                if (societe_parametres.FormParamsDivers.art_coeff_puaht)
                {
                    ultraLabel18.Text = "Coef vente/pua:";
                }

                // The size and colour grids are placed at the form's Top plus 10 and at its Left
                // plus the reference box's right edge plus 30. For example, Left 100 and Right 250
                // give 380.
                grill_taille.Top = Top + 10;
                grill_taille.Left = Left + ref_ultraTextEditor.Right + 30;
                grill_coul.Top = Top + 10;
                grill_coul.Left = Left + ref_ultraTextEditor.Right + 30;
                MasquerMenus();
                // A form that does not load an article starts a new one, unless nvo is already
                // set. Focus goes to the label field. A non-empty ref_recherche starts
                // ChercherDilicom with that reference.
                if (!chargerArt)
                {
                    if (!nvo)
                    {
                        NvoArt();
                    }

                    ActiveControl = libelle_ultraTextEditor;

                    if (ref_recherche.Trim().Length > 0)
                        ChercherDilicom(ref_recherche);
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the next control through a simulated Tab. The exception is
                    // the type combo while the `livre` item is selected, where Enter jumps
                    // straight to the author box.
                    if (sender == type_comboBox && type_comboBox.SelectedItem == livre)
                    {
                        ActiveControl = auteur_comboBox2;
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_article_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keyboard shortcuts: Ctrl+N new, Ctrl+M modify, Ctrl+R Raz(false), Ctrl+D
                // duplicate, and F12 ValiderArt.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        NvoArt();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        Modifier();
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        Raz(false);
                    }
                    else if (e.KeyCode == Keys.D)
                    {
                        Dupliquer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // Ctrl+S saves while the save button is visible, and otherwise shows the
                        // stock detail.
                        if (enr_toolStripButton.Visible)
                        {
                            Enregistrer();
                        }
                        else
                        {
                            DetailStock();
                        }
                    }
                    else
                    if (e.KeyCode == Keys.A)
                    {
                        // Ctrl+A opens another article card, built with this form's chargerArt
                        // value.
                        FormFicheArticle form_article_ = new FormFicheArticle(chargerArt);
                        form_article_.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    ValiderArt();
                }
            }
            catch (Exception _ex)
            {
            RecupErreur.ClassErreur.Erreur(_ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion 
    }
}
