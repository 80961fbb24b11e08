/*
 * Event handlers for the article form: they react to field edits, menu clicks, grid events and key
 * presses, mostly by handing off to helper methods of the same partial class or by opening another
 * form built from the current article's id and label. The handlers share the form's state, chiefly
 * the `article` field, the id shown in `id_ultraLabel`, `articleBindingSource` and the datasets
 * behind the combo boxes. Most handlers wrap their work in try/catch and pass the exception text,
 * with `Class_societe._nom_courant` and `Program.maj`, to `RecupErreur.ClassErreur.Erreur` instead
 * of rethrowing. Handlers without a try block let exceptions from their helper propagate.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;


using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using BraleZo.Norme;

using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.article;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_article_vet : Form
    {
        /// <summary>
        /// Turns the coefficient into a margin percentage shown in `taux_marge_ultraLabel27`, then
        /// recomputes the related prices. Blank text is ignored. Text that does not parse as a
        /// decimal under the current culture, such as a half-typed value, throws in
        /// `Convert.ToDecimal` and is logged.
        /// </summary>
        private void coeff_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (coeff_ultraMaskedEdit.Text.Trim() != "")
                {
                    // A coefficient of 1.35 gives (1.35 - 1) * 100 = 35, shown as "35.00 %". A
                    // coefficient of 0.8 gives -20, shown as "-20.00 %".
                    decimal result = (Convert.ToDecimal(coeff_ultraMaskedEdit.Text) - 1) * 100;
                    // Rounding is away from zero, so 12.345 is shown as "12.35 %" and not "12.34
                    // %".
                    taux_marge_ultraLabel27.Text = Math.Round(result, 2, MidpointRounding.AwayFromZero).ToString("0.00") + " %";

                    // Reached only when the text parsed, so the dependent calculation never runs
                    // on an invalid coefficient.
                    Calcul_coeff_vente_frais();
                }
            }
            catch (Exception er)
            {
                // The raw text is logged ahead of the exception so the log shows which input
                // failed to parse.
                RecupErreur.ClassErreur.Erreur(coeff_ultraMaskedEdit.Text + "\n" + er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void référenceGMVENDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded article the menu item does nothing.
                if (article != null)
                {
                    Form_ref_gm fr = new Form_ref_gm(article.art_id, article.art_libelle);
                    fr.ShowDialog();
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void vehicules_toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            // The same `prop_piece` dialog instance is shown modally each time. `Activate` then
            // returns focus to this form once the dialog closes.
            prop_piece.ShowDialog();
            this.Activate();
        }

        /// <summary>
        /// Enregistrement des informations dans le curseur
        /// </summary>
        private void valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            valider_art();
        }

        private void miseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click(
            object sender,
            EventArgs e
        )
        {
            try
            {
                // Either address is enough to allow the bulk update. Only when both are blank or
                // whitespace is the user told that the setting is missing.
                if (
                    (
                        Class_params.adresse_etiquettes_electroniques.Trim()
                        != ""
                    ) || (Class_params.ses_adresse.Trim().Length > 0)
                )
                {
                    stocks.stock.Form_etiket_electronique.Maj_tous();
                }
                else
                {
                    MessageBox.Show(
                        "Le programme n'est pas paramétré pour mettre à jour les étiquettes électronique [adresse du serveur d'étiquette absente]"
                    );
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void pva_valid_button1_Click(object sender, EventArgs e)
        {
            enregistrer_pva();
        }

        private void ray_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (ray_comboBox1.Text.Trim () != "")
                {
                    // Prefix match: typing "PA" matches any rayon whose label starts with "PA".
                    // Single quotes are doubled so a label containing an apostrophe does not break
                    // the filter expression. The creation offer appears only when no row matches.
                    if (dataSet2.rayon.Select("ray_libelle like '" + ray_comboBox1.Text.Trim ().Replace("'", "''") + "%'").Length == 0)
                    {
                        // The handler runs on every text change, so the question comes up as soon
                        // as the typed prefix stops matching any rayon.
                        if (MessageBox.Show("Le rayon recherché n'existe pas souhaitez vous le créer ?",
                            "CREATION RAYON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // ouverture du frame
                            Form_liste_rayon sc =
                                new Form_liste_rayon(false, false);
                            sc.ShowDialog();
                            // on recharge les rayon
                            rayonTableAdapter.Fill(dataSet2.rayon);
                            ray_comboBox1.Focus();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Collection_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (collection_comboBox2.Text.Trim () != "")
                {
                    // Same prefix check as for rayons, run against `dataSet_4.collection` on the
                    // `col_collection` column.
                    if (dataSet_4.collection.Select("col_collection like '" + collection_comboBox2.Text.Trim ().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("La collection recherchée n'existe pas souhaitez vous la créer ?",
                            "CREATION COLLECTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // ouverture du frame
                            stocks.vetement.Form_collection sc =
                                new stocks.vetement.Form_collection();
                            sc.ShowDialog();
                            // on recharge les collections
                            collectionTableAdapter1.Fill(dataSet_4.collection);
                            collection_comboBox2.Focus();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void transfertsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses `article.art_id` with no null check; any exception raised here is logged by
                // the catch below.
                Form_liste_transferts ft = new Form_liste_transferts(article.art_id);
                // The list is opened modeless; `BringToFront` and `Activate` put it above this
                // form.
                ft.Show();
                ft.BringToFront();
                ft.Activate();
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VoirLesTaillesEtCouleursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Voirtaille();
        }

        private void Actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox drives the form's colours. Checked gives blue group boxes and a tab
                // area matching `splitContainer1.Panel1`; unchecked gives light grey boxes and a
                // grey tab area.
                Color couleur_cocher = Color.DodgerBlue;
                Color couleur_decocher = Color.LightGray;

                // The same five group boxes are set in both branches, so a group box added to one
                // branch must be added to the other too.
                if (actif_ultraCheckEditor1.Checked == true)
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_cocher;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_cocher;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_cocher;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_cocher;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = couleur_cocher;

                    // Only `BackColor2`, the second colour of the header appearance, is changed
                    // here.
                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_cocher;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_cocher;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_cocher;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_cocher;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = couleur_cocher;

                    ultraTabControl1.ClientAreaAppearance.BackColor =
                        splitContainer1.Panel1.BackColor;
                }
                else
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_decocher;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_decocher;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_decocher;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = couleur_decocher;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = couleur_decocher;

                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_decocher;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_decocher;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_decocher;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = couleur_decocher;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = couleur_decocher;

                    ultraTabControl1.ClientAreaAppearance.BackColor = Color.Gray;
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void prixEtRefFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens modally with the current article's id and label and reads `article` with
                // no null check.
                Form_prix_origine_fourn pf = new Form_prix_origine_fourn(article.art_id, article.art_libelle);
                pf.ShowDialog();
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impressionDÉtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes 0 rather than an article id; the selected-article menu below passes the
            // displayed id instead.
            impr_etiq(0);
        }

        private void imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click(
            object sender,
            EventArgs e
        )
        {
            try
            {
                // An empty id label skips printing. A non-numeric one makes `Convert.ToInt32`
                // throw, and the exception is logged.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    impr_etiq(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void promosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            promos();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Ajouter_image();
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with a French Yes/No prompt. Only when the
        /// grid was about to prompt is its prompt switched off and this one shown. If
        /// `DisplayPromptMsg` is already false, the deletion goes ahead without asking.
        /// </summary>
        private void image_ultraGrid1_BeforeRowsDeleted(
            object sender,
            Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e
        )
        {
            try
            {
                if (e.DisplayPromptMsg == true)
                {
                    // Cleared before the question so the grid does not ask a second time.
                    e.DisplayPromptMsg = false;
                    if (
                        MessageBox.Show(
                            "Êtes vous sûr(e) de vouloir supprimer cette image de la liste ?",
                            "SUPPRESSION",
                            MessageBoxButtons.YesNo
                        ) == DialogResult.No
                    )
                    {
                        // Cancelling here stops the deletion, so `AfterRowsDeleted` and
                        // `supprimer_image` run only for confirmed deletions.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void image_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Runs after the rows have already left the grid.
            supprimer_image();
        }

        private void puvttc_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
        }

        private void Coeff_port_ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
            // The cost recalculation runs when the field loses focus, not on each keystroke.
            Calcul_pua_revient();
        }

        private void fam_filtre_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            filtre_fam();
        }

        /// <summary>
        /// Suppression de l'article selectionné dans la liste
        /// </summary>
        private void supprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            suppr_art();
        }

        /// <summary>
        /// affichage de l'image cliqué à gauche dans la grille
        /// </summary>
        private void image_ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Passes the clicked cell's text and the same row's `ia_image` value, cast to a byte
            // array. This handler has no try/catch.
            image(e.Cell.Text, (byte[])e.Cell.Row.Cells["ia_image"].Value);
        }

        private void stockMiniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stock_mini();
        }

        private void modifierLesRéférencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modif_ref();
        }

        private void pva_ultraGroupBox4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard navigation from the search box. Return runs the search entry. Down and Up move
        /// `articleBindingSource` and the grid's active row together and wrap at both ends: with 5
        /// rows, Down at position 4 goes to 0 and Up at 0 goes to 4. This relies on the grid row
        /// index matching the binding source position.
        /// </summary>
        private void rech_lib_enter_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Utilisation de la touche return comme le double click
                if (e.KeyCode == Keys.Return)
                {
                    rech_lib_enter();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Suppressed so the text editor itself does not process the Down key; the Up
                    // branch does not suppress it.
                    e.SuppressKeyPress = true;
                    int rowindex = articleBindingSource.Position;

                    // With no rows, Position is -1 and Count - 1 is -1, so the else branch runs.
                    // `Rows[0]` then throws, and the catch logs it.
                    if (rowindex < articleBindingSource.Count - 1)
                    {
                        rowindex = rowindex + 1;
                        articleBindingSource.Position = rowindex;

                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rowindex];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        rowindex = 0;
                        articleBindingSource.Position = rowindex;

                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rowindex];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int rowindex = articleBindingSource.Position;
                    if (rowindex > 0)
                    {
                        rowindex = rowindex - 1;
                        articleBindingSource.Position = rowindex;

                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rowindex];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        // Wraps to the last row when Up is pressed on the first one.
                        rowindex = articleBindingSource.Count - 1;
                        articleBindingSource.Position = rowindex;

                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rowindex];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void etiquettesCodeGénriqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // An empty id does nothing, and a non-numeric one is logged.
                    impr_etiq_generique(Convert.ToInt32(id_ultraLabel.Text));
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ean13_ultraButton1_Click(object sender, EventArgs e)
        {
            generer_ean13();
        }

        private void RegrouperTaillesEtCouleursDePlusieursArticlesEn1SeuleToolStripMenuItem_Click(
            object sender,
            EventArgs e
        )
        {
            regroupe_taille_coul();
        }

        private void StocksMiniParMagasinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stk_min_mag();
        }

        private void StocksMiniMultiArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stk_min_mult();
        }

        private void HistoriqueDesPromotionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // `int.Parse` throws on an empty or non-numeric id, so the history window opens
                // only for a displayed article; a failure is logged.
                Form_histo_promo fa = new Form_histo_promo(int.Parse(id_ultraLabel.Text.Trim()),
                    libelle_ultraTextEditor.Text);
                // The new window is shown only if it was not disposed during construction.
                if (fa.IsDisposed == false)
                {
                    // When this form is an MDI child, the new window becomes a child of the same
                    // parent.
                    if (this.MdiParent != null)
                    {
                        fa.MdiParent = this.MdiParent;
                    }
                    fa.Show();
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ListeArticlesModifsRapidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                stocks.article.article2.Form_grille_article fa = new stocks.article.article2.Form_grille_article();
                if (fa.IsDisposed == false)
                {
                    // Hooks `Disposed` so this form is reset through `Raz` once the grid form has
                    // been closed and disposed.
                    fa.Disposed += grilart_Disposed;
                    if (this.MdiParent != null)
                    {
                        fa.MdiParent = this.MdiParent;
                    }
                    fa.Show();
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void grilart_Disposed(object sender, EventArgs e)
        {
            // Clears this form after the quick-edit grid goes away, so it does not keep showing
            // values that grid may have changed.
            Raz();
        }

        private void CalculCodesEAN13ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same open pattern as the history window: skipped if disposed, otherwise shown
                // under this form's MDI parent when there is one.
                Form_calcul_ean13 fa = new Form_calcul_ean13();
                if (fa.IsDisposed == false)
                {
                    if (this.MdiParent != null)
                    {
                        fa.MdiParent = this.MdiParent;
                    }
                    fa.Show();
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
