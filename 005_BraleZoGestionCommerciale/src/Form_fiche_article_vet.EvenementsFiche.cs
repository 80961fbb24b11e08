/*
 * Event handlers behind the article fiche: keyboard navigation and lookup by reference in the
 * search list, adding and removing rows in the reference and variant grid, keyboard shortcuts, and
 * checks on the purchase and sale price fields. The nvo and modif flags select edit mode, and they
 * decide whether a new grid row is saved to the database at once or only kept in
 * gestion_commercialeDataSet1. Moves in the search list set articleBindingSource.Position and the
 * matching rech_ultraGrid row together, and selecting that row calls Charger_fiche. Handlers with
 * a try/catch send their exceptions to RecupErreur.ClassErreur.Erreur and carry on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale
{
    ///*****************************************************************
    /// <summary>
    /// 
    /// Classe pour la fiche des fiches articles.
    /// 
    /// </summary>
    ///*****************************************************************

    public partial class Form_fiche_article_vet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the cuve window modally for the loaded article; the id is parsed from
        /// id_ultraLabel, so an empty label throws in Convert.ToInt32 and the catch logs it.
        /// </summary>
        private void Cuv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.Form_cuve fo = new BraleZo.GestionCommerciale.stocks.Form_cuve(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                fo.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Like every catch here, this logs the exception text with the current company
                // name and Program.maj, and the form stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the purchase history modelessly, but only once an article is loaded, judged by a
        /// non-empty id label.
        /// </summary>
        private void histo_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
	             {
                     string s = libelle_ultraTextEditor.Text.Trim();
                     BraleZo.GestionCommerciale.stocks.article.Form_histo_achats fo = new BraleZo.GestionCommerciale.stocks.article.Form_histo_achats(Convert.ToInt32(id_ultraLabel.Text), s);
                     fo.Show();
                     // Show does not block and hands the focus to the history window, so Activate
                     // brings this fiche back to the front.
                     this.Activate(); 
	             }
                else
	             {
                     MessageBox.Show("Vous devez d'abord sélectionner un article!");
	             }
                
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void listeDesArticlesLotsSansÉlémentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens with no argument and needs no loaded article.
                BraleZo.GestionCommerciale.stocks.Form_articles_lots_sans_elem fo = new BraleZo.GestionCommerciale.stocks.Form_articles_lots_sans_elem();
                fo.Show();
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the stock rectifications of the loaded article modally and reloads the fiche
        /// afterwards.
        /// </summary>
        private void rectificationsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
	             {
                     string s = libelle_ultraTextEditor.Text.Trim();
                     BraleZo.GestionCommerciale.stocks.article.Form_grille_rectifs_stock fo = new GestionCommerciale.stocks.article.Form_grille_rectifs_stock(Convert.ToInt32(id_ultraLabel.Text), s);
                     fo.ShowDialog();
                     // ShowDialog returns only when the rectification window closes, so
                     // Charger_fiche shows the stock as it stands after the rectifications.
                     Charger_fiche();
                     this.Activate(); 
	             }
                else
	             {
                     MessageBox.Show("Vous devez d'abord sélectionner un article!");
	             }
                
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Hands the article field to the statistics window; this handler has no try/catch, so an
        /// exception here is not logged.
        /// </summary>
        private void ventes_mois_et_annee_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string s = libelle_ultraTextEditor.Text.Trim();
            BraleZo.GestionCommerciale.stocks.article.stats.Form_vente_mois_annee fo = new GestionCommerciale.stocks.article.stats.Form_vente_mois_annee(article, s);
            fo.ShowDialog();
        }

        private void détailDesVenteSurUnPériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Detail_ventes();
        }

        /// <summary>
        /// Up and Down in the search box step through the article list and wrap around, while focus
        /// stays in the box.
        /// </summary>
        private void recherche_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down is suppressed so the editor does not handle it as well; Up is left
                    // unsuppressed.
                    e.SuppressKeyPress = true;
                    int x = articleBindingSource.Position;
                    // Example with 4 articles: Down from 1 goes to 2, and Down from 3, the last
                    // one, wraps to 0.
                    if (x < articleBindingSource.Count-1)
                    {
                        x++;
                        articleBindingSource.Position = x;
                        // The binding source position doubles as the grid row index, which holds
                        // only while both list rows in the same order; selecting the row raises
                        // AfterSelectChange, which loads the fiche.
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[x];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        x = 0;
                        articleBindingSource.Position = x;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[x];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int x = articleBindingSource.Position;
                    // Example with 4 articles: Up from 2 goes to 1, and Up from 0 wraps to Count -
                    // 1, which is 3.
                    if (x > 0)
                    {
                        x--;
                        articleBindingSource.Position = x;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[x];
                        rech_ultraGrid.ActiveRow.Selected = true;

                    }
                    else
                    {
                        x = articleBindingSource.Count - 1;
                        articleBindingSource.Position = x;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[x];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter looks up the typed reference in the local ref_article table and moves the search
        /// list onto the article that owns it.
        /// </summary>
        private void rech_ref_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Doubling single quotes keeps the typed text one string literal in the
                    // DataTable filter.
                    DataRow[] d = gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    if (d.Length == 1)
                    {

                        // From ra_ref the code goes to ra_art, then to the article row, then to
                        // that article's position in articleBindingSource, which is also used as
                        // the grid row index.
                        int x = articleBindingSource.Find("art_id", gestion_commercialeDataSet1.article.Select("art_id=" + d[0]["ra_art"].ToString())[0]["art_id"].ToString());
                        articleBindingSource.Position = x;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[x];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else if (d.Length > 1)
                    {
                        // Several rows with the same reference are reported, and no article is
                        // selected.
                        MessageBox.Show("Probleme : plusieurs produits avec cette référence !");
                    }
                    else
                    {
                        MessageBox.Show("Aucun article avec cette référence ");
                    }
                }

            }
            catch (System.Data.SyntaxErrorException)
            {
                // SyntaxErrorException means DataTable.Select could not parse the filter; the user
                // is asked to switch to capitals, and the field is cleared and refocused.
                MessageBox.Show("Mettre le clavier en position majuscule !");
                rech_ref_ultraTextEditor.Text = "";
                rech_ref_ultraTextEditor.Focus();
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Searches as the user types, unless the form is disposing or init is set, so text set
        /// during initialisation starts no search.
        /// </summary>
        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Disposing==false && init==false)
                {
                    rechercher();
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraGrid_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The art_libelle column tracks the grid width minus 20 pixels, for example 280
                // for a 300-pixel grid.
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].Width = rech_ultraGrid.Width - 20;
                
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // The fiche reloads only when the active row ends up selected.
                if (rech_ultraGrid.ActiveRow.Selected)
                {
                    Charger_fiche();
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ref_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            
        }

        private void ref_ultraGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        private void ref_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
           
        }

        /// <summary>
        /// Completes a newly inserted row according to the band it belongs to, and saves it
        /// straight away only in modification mode.
        /// </summary>
        private void ref_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Key == "ref_article")
                {
                    // The id is one above the maximum of the new row's index and every non-null
                    // ra_id in the grid. Example: index 1 with existing ids 2 and 5 gives max(1,
                    // 2, 5) = 5, so ra_id is 6.
                    int x = e.Row.Index;
                    foreach (UltraGridRow r in ref_ultraGrid.Rows)
                    {
                        if (r.Cells["ra_id"].Value != null && r.Cells["ra_id"].Value!=DBNull.Value)
                        {
                            x = Math.Max(x, Convert.ToInt32(r.Cells["ra_id"].Value));
                        }
                    }
                    e.Row.Cells["ra_id"].Value = x + 1;
                    // The reference value is read from ref_ultraTextEditor.
                    e.Row.Cells["ra_ref"].Value = ref_ultraTextEditor.Text.Trim();
                    // In creation mode the owning article has no id yet, so ra_art is 0 and the
                    // row goes no further than the dataset.
                    if (nvo)
                    {
                        e.Row.Cells["ra_art"].Value = 0;
                        ref_ultraGrid.UpdateData();
                    }
                    // In modification mode ra_art comes from the article active in the search grid
                    // and the ref_article adapter writes the row; when nvo is also set, this runs
                    // after the branch above and overrides its 0.
                    if (modif)
                    {
                        e.Row.Cells["ra_art"].Value = rech_ultraGrid.ActiveRow.Cells["art_id"].Value;
                        ref_ultraGrid.UpdateData();
                        // A reference that already exists makes this Update fail, and the catch
                        // below handles that case.
                        ref_articleTableAdapter1.Update(gestion_commercialeDataSet1.ref_article);
                        // The electronic labels are updated only if either label address is
                        // configured.
                        if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length>0) 
                        {
                            BraleZo.GestionCommerciale.stocks.stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Row.Cells["ra_art"].Value));
                        }
                    }
                }
                else if (e.Row.Band.Key == "prop_vet_ref_ref")
	            {
                    // A prop_vet_ref_ref row gets the size and colour chosen on the form, as codes
                    // and as display text.
                    e.Row.Cells["pv_taille"].Value = code_taille;
                    e.Row.Cells["pv_couleur"].Value = code_couleur;
                    e.Row.Cells["Taille"].Value = taille;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        prop_vetementTableAdapter1.Update(gestion_commercialeDataSet1.prop_vetement);
                        // The saved row's pv_ref is passed to maj_stock.
                        maj_stock(Convert.ToInt32(e.Row.Cells["pv_ref"].Value));
                    }
	            }
                else if (e.Row.Band.Key == "prop_meuble_ref_ref")
	            {
                    // A prop_meuble_ref_ref row gets a colour only.
                    e.Row.Cells["pm_couleur"].Value = code_couleur;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        prop_meubleTableAdapter1.Update(gestion_commercialeDataSet1.prop_meuble);
                        maj_stock(Convert.ToInt32(e.Row.Cells["pm_ref"].Value));
                    }
	            }
            }
            catch (Exception ex)
            {
                // The exception is treated as a duplicate reference when its text contains UNIQ or
                // PRIMARY, in any letter case; all others are only logged.
                string s = ex.ToString();
                if (s.ToUpper().Contains("UNIQ") || s.ToUpper().Contains("PRIMARY"))
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    // The rejected row is removed without the grid's confirmation prompt.
                    e.Row.Delete(false);
                    // The current owner is taken from the first local ref_article row with the
                    // trimmed reference, and its label from the first matching article row, both
                    // from the dataset rather than the database.
                    int art_id = Convert.ToInt32(gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'")[0]["ra_art"]);
                    string art_lib = gestion_commercialeDataSet1.article.Select("art_id=" + art_id.ToString())[0]["art_libelle"].ToString().Trim();

                    // Three choices: Yes takes the reference away from the other article and gives
                    // it to this one, No opens the other article's fiche, and Cancel leaves the
                    // rejected row removed.
                    DialogResult rep = MessageBox.Show("Cette référence est déjà attribuée à un autre article : " + art_lib
                        + "\nCliquez sur :\n[OUI]     pour supprimer l'autre référence et l'enregistrer dans cette fiche article."
                        + "\n[NON]     pour visualiser l'autre fiche article."
                        + "\n[ANNULER] pour abandonner.", "REFERENCE DEJA EXISTANTE !", MessageBoxButtons.YesNoCancel);
                    switch (rep)
                    {
                        case DialogResult.Cancel:
                            break;
                        case DialogResult.Yes:
                            // supprimer l'ancienne références
                            if (ClassArticle.SupprimerRef(ref_ultraTextEditor.Text.Trim()))
                            {
                                // nvo_ref inserts the reference again once the other article no
                                // longer holds it.
                                nvo_ref();
                            }
                            else
                            {
                                MessageBox.Show("Problème lors de la suppression!", "OPERATION ANNULEE");
                            }
                            break;
                        case DialogResult.No:
                            // A second instance of this form shows the other article, attached to
                            // the same MDI parent when there is one.
                            Form_fiche_article_vet fo = new Form_fiche_article_vet();
                            if (MdiParent != null)
                            {
                                fo.MdiParent = this.MdiParent;
                            }
                            // The article is selected only after Show, once the new form's Load
                            // work has run.
                            fo.Show();
                            fo.selectionner_art(art_id);
                            break;
                        default:
                            break;
                    }
                }
                else RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ref_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {

        }

        private void ref_ultraGrid_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In creation or modification mode, Enter in the reference box either moves on or adds the
        /// typed reference.
        /// </summary>
        private void ref_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (modif || nvo)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // An empty box tabs on, but a new article with no reference rows yet is
                        // stopped with a message.
                        if (ref_ultraTextEditor.Text.Trim() == "")
                        {
                            if (nvo)
                            {
                                if (ref_ultraGrid.Rows.Count <= 0)
                                {
                                    MessageBox.Show("Vous devez absolument entrer un référence !");
                                    return;
                                }
                            }
                            e.SuppressKeyPress = true;
                            // The Tab is queued with SendKeys and acts after this handler returns;
                            // SuppressKeyPress stops the Enter from reaching the editor.
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            if (ref_ultraTextEditor.Text.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez absolument entrer au moins 1 caractère !");
                                return;
                            }
                            e.SuppressKeyPress = true;
                            // nvo_ref adds the row to the grid, and the grid then raises
                            // AfterRowInsert.
                            nvo_ref();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The context menu is cancelled outside edit mode, and also when there is no active row or
        /// the active row is not selected.
        /// </summary>
        private void ref_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (modif || nvo)
            {
                if (ref_ultraGrid.ActiveRow != null)
                {
                    if (!ref_ultraGrid.ActiveRow.Selected)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
            
        }

        /// <summary>
        /// After confirmation, the reference is deleted through ClassArticle.SupprimerRef, and the
        /// grid row is removed only when that call returns true.
        /// </summary>
        private void suppr_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ref_ultraGrid.ActiveRow != null)
                {
                    if (ref_ultraGrid.ActiveRow.Selected)
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la référence : "
                            + ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString() + " ? ", "CONFIMATION SUPPRESSION",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (ClassArticle.SupprimerRef(ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString()))
                            {
                                // The index is saved before ActiveRow is cleared, so the deleted
                                // row is not left active; Delete(false) skips the grid's own
                                // prompt.
                                int x = ref_ultraGrid.ActiveRow.Index;
                                ref_ultraGrid.ActiveRow = null;
                                ref_ultraGrid.Rows[x].Delete(false);
                            }
                        }

                    }
                    
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void modif_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("fonction non implémentée");
        }

        /// <summary>
        /// After Raz, both pick grids are placed 10 pixels below the form's Top and at the form's
        /// Left plus the reference editor's Right plus 30; with Left 50 and Right 420 that is 500.
        /// </summary>
        private void Form_article_2_Load(object sender, EventArgs e)
        {
            Raz();
            grill_taille.Top = this.Top + 10;
            grill_taille.Left = this.Left + ref_ultraTextEditor.Right + 30;
            grill_coul.Top = this.Top + 10;
            grill_coul.Left = this.Left + ref_ultraTextEditor.Right + 30;
            masquer_menus();
        }

        /// <summary>
        /// Shared handler: Enter moves focus to the next control, and SuppressKeyPress keeps the
        /// field from receiving it.
        /// </summary>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ctrl+N starts a new article, Ctrl+M modifies, Ctrl+S saves and F12 without Ctrl calls
        /// valider_art; keys typed in child controls reach the form only when KeyPreview is on.
        /// </summary>
        private void Form_article_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        nvo_art();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        modifier();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // The save shortcut works only while the save button is visible.
                        if (enr_toolStripButton.Visible)
                        {
                            Enregistrer();
                        }
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.F12)
                    {
                        valider_art();
                    }
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TraiterType();
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void gestion_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Non" hides the managed-stock panel and any other selection shows it; a null
                // selection changes nothing.
                if (gestion_comboBox.SelectedItem!=null)
	            {
		            if (gestion_comboBox.SelectedItem.ToString()=="Non")
	                {
                        stock_gere_panel.Visible = false;
	                }
	                else
	                {
                        stock_gere_panel.Visible = true;
	                } 
	            }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
        private void stock_detail_ultraButton1_Click(object sender, EventArgs e)
        {
            Detail_stock();
        }

        /// <summary>
        /// Applies only to a new article: a trimmed label already used in the local article table
        /// prompts, and No resets the fiche through Raz.
        /// </summary>
        private void libelle_ultraTextEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                if (nvo)
                {
                    if (gestion_commercialeDataSet1.article.Select("art_libelle='" + libelle_ultraTextEditor.Text.Trim().Replace("'", "''") + "'").Length > 0)
                    {

                        if (MessageBox.Show("Un article avec le même libellé existe déjà ! Êtes vous sûr(e) de vouloir continuer ?", "ARTICLE AVEC MEME LIBELLE",
                            MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            Raz();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the sale price runs the price check, then in edit mode asks whether to save
        /// now.
        /// </summary>
        private void puvttc_ultraMaskedEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Controle_prix_vente();
                    if (nvo || modif)
                    {
                        if (MessageBox.Show("Voulez vous enregistrer cet article ?", "VALIDATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Enregistrer();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void eco_taxe_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    majo_ultraMaskedEdit1.Focus();
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void majo_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // majo is checked against the sale price before focus goes to prix_mini.
                    Controle_prix_vente();
                    prix_mini_ultraMaskedEdit1.Focus();
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Leaving the purchase price recomputes the cost price as purchase price times transport
        /// coefficient.
        /// </summary>
        private void puaht_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal puach = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                decimal c = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                // A coefficient under 1 is set to 1 in the variable and in the field. Example: 20
                // with 0.5 gives coefficient 1 and cost 20; 20 with 1.5 gives 30.
                if (c<1)
                {
                    c = 1;
                    coef_transport_ultraMaskedEdit.Value = 1;
                }
               // A price of zero or less only produces a warning, and only for stock-managed
               // articles; the fields are still updated.
               if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && puach <= 0)
                {
                    MessageBox.Show("Le prix d'achat doit être supérieur à zéro !\nPrix affiché=" + puach.ToString());
                }
                
                if (nvo)
                {
                    // The two labels use different formats: "N" in the current culture gives two
                    // decimals, "0.0000" gives four, so 30 shows as "30.00" and "30.0000".
                    pump_ultraLabel.Text = (puach * c).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    prix_revient_ultraLabel23.Text = (puach * c).ToString("0.0000");
                }
                // For a loaded article the average cost is replaced only when it is empty or not
                // positive, or when the stock is empty or zero, so an average built on existing
                // stock is kept.
                if (modif || id_ultraLabel.Text.Trim() != "")
                {
                    if (pump_ultraLabel.Text.Trim() == "" ||
                        Convert.ToDecimal(pump_ultraLabel.Text) <= 0
                        || stock_ultraLabel.Text.Trim().Length == 0
                        || Convert.ToDecimal(stock_ultraLabel.Text) == 0)
                    {

                        pump_ultraLabel.Text = (puach * c).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        prix_revient_ultraLabel23.Text = (puach * c).ToString("0.0000");
                    }
                       
                }
                // When the type equals ardp, the sale price takes the purchase price.
                if (type_comboBox.SelectedItem.ToString() == ardp)
                {
                    puvttc_ultraMaskedEdit.Value = puach;
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur("Problème sur le prix d'achat :\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Coef_transport_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            Controle_coeff_port();
        }
            
        private void rayon_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ref_ultraTextEditor.Focus();
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            
        }

        private void Code_tva_comboBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // A missing VAT code gives a message but focus is allowed to leave.
                if (code_tva_comboBox.SelectedItem==null)
	            {
		            MessageBox.Show("Vous devez selectionner un code TVA !");
	            }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void coeff_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            Controle_coeff();
        }

        private void puvttc_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            Controle_prix_vente();
        }

        private void prix_revient_ultraLabel23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In creation mode the average cost copies the cost price text, with four
                // decimals.
                if (nvo)
                {
                    pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Every value change recomputes through Calcul_coeff_port.
        /// </summary>
        private void pua_fourn_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            Calcul_coeff_port();
        }


        private void puaht_ultraMaskedEdit_ValueChanged(object sender, EventArgs e)
        {
            Calcul_coeff_port();
        }

        private void prix_revient_ultraLabel23_TextChanged_1(object sender, EventArgs e)
        {
            // Another TextChanged handler for the cost price label, which recomputes through
            // Calcul_coeff_vente_frais.
            Calcul_coeff_vente_frais();
        }

        private void lot_modif_ultraButton1_Click(System.Object sender, System.EventArgs e)
        {
            Affiche_elems_lot(true, false);
        }

        /// <summary>
        /// With an article loaded, type C in any letter case opens the carburant price window
        /// without an id, and any other type opens Form_maj_prix for art_id.
        /// </summary>
        private void prix_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (article != null)
                {
                    if (article.art_type.ToUpper() == "C")
                    {
                        stocks.carburant.Form_maj_prix_carb fo = new GestionCommerciale.stocks.carburant.Form_maj_prix_carb();
                        // ShowDialog throws on a disposed form, and a form can dispose itself
                        // during construction, so IsDisposed is checked first.
                        if (!fo.IsDisposed)
                        {
                            fo.ShowDialog();
                        }
                    }
                    else
                    {
                       
                        BraleZo.GestionCommerciale.stocks.article.Form_maj_prix fo = new BraleZo.GestionCommerciale.stocks.article.Form_maj_prix(article.art_id);
                        if (!fo.IsDisposed)
                        {
                            fo.ShowDialog();
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
