/*
 * Event handlers for the touch-screen sales form: keyboard shortcuts, the sales grid, the toolbar
 * and cash-movement menu, the article and group buttons, and the three input editors for
 * reference, quantity and amount. Typing or scanning flows from the reference editor through
 * ChercherArt, Valider_qte or Valider_montant into grid rows. Grid updates then call
 * Calculer_prix, Calculer_remise and Calculer_total and refresh the article counter. Most other
 * actions open a separate form, passing the form's shared caisse and, in most cases, sous_caisse
 * values. Most handlers catch every exception and log it through ClassErreur.Erreur, so an error
 * leaves the sale open instead of ending the application.
 */
using BraleZo;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Formulaire de saisi de vente pour l'écran tactile
    /// </summary>
    public partial class Form_vente_tactile : Form
    {
        /// <summary>
        /// Runs whenever visibility changes, including when the form is hidden. Work happens only
        /// when both the form and the grid are visible.
        /// </summary>
        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible & vente_ultraGrid.Visible)
                {
                    // Activation brings this sale window to the front. When the grid has no rows,
                    // Reset_grille prepares it, so a newly shown form never stays with an empty
                    // grid.
                    this.Activate();
                    if (vente_ultraGrid.Rows.Count == 0)
                    {
                        Reset_grille();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every handler logs the full exception text with the current company name and
                // Program.maj, then returns, so the sale in progress is kept.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shortcut dispatcher for the sale window. Only the first matching branch runs, so each
        /// key does exactly one thing; keys with no branch pass through unchanged.
        /// </summary>
        private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Suppressing the key press keeps Escape from also reaching the focused
                    // control while Fermer closes the sale.
                    e.SuppressKeyPress = true;
                    Fermer();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    // F2 opens the cash-movement menu so an entry can be picked from the keyboard.
                    mvt_toolStripDropDownButton1.DropDown.Show();
                }
                else if (e.KeyCode == Keys.F1 && Class_params.piece_detachee)
                {
                    // F1 does something only when the spare-part option in Class_params is on;
                    // otherwise the key falls through with no effect.
                    Chercher_piece_datachee();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 checks the toolbar button's Enabled state, so the shortcut is blocked in
                    // the same cases as the button.
                    if (gar_toolStripButton1.Enabled)
                    {
                        Garage();
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // impression duplicata du dernier ticket
                    Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                }
                else if (e.KeyCode == Keys.F5)
                {
                    // édition note de prix
                    DateTime date = DateTime.Now;
                    // F5 reprints a price note for the latest sale of this till. The query returns
                    // the largest v_date in vente for the current caisse.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select max(v_date)  as date from vente where v_caisse=@v_caisse";
                    bd.AjouterParam("@v_caisse", caisse);
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // An aggregate with no GROUP BY always returns exactly one row, so Rows[0]
                    // exists even when the till has no sales; the date is then NULL.
                    bd.DataAdapter.Fill(dt);

                    // A NULL date reads as DBNull, whose text is empty. That case shows the "no
                    // sale found" message instead of printing.
                    if (dt.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        // The _note_de_prix flag is set before Editer_tiket_note is called with
                        // the last sale date and true.
                        _note_de_prix = true;
                        date = Convert.ToDateTime(dt.Rows[0]["date"]);
                        Editer_tiket_note(date, true);
                    }
                    else
                    {
                        MessageBox.Show("Pas de vente trouvée dans cette caisse !");
                    }
                }
                else if (e.KeyCode == Keys.D && e.Control)
                {
                    if (devis_toolStripButton1.Enabled)
                    {
                        Vdevis();
                    }
                }
                else if (e.KeyCode == Keys.F9)
                {
                    // F9 opens the totalizer for the current user, till and sub-till.
                    Form_totalisateur ft = new Form_totalisateur(Class_user._id, caisse, sous_caisse);
                    // The form is shown only if its constructor has not already disposed it; the
                    // same check guards the other forms opened here.
                    if (!ft.IsDisposed)
                    {
                        // Making it an owned form keeps it above this window and minimizes or
                        // closes it together with this window.
                        this.AddOwnedForm(ft);
                        ft.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // Nouvelle vente !
                    Form_vente_tactile frm = new Form_vente_tactile(caisse, sous_caisse);
                    // F12 opens a second, independent sale window for the same till in the same
                    // MDI parent. The sale already entered here stays open.
                    if (!frm.IsDisposed)
                    {
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                        frm.Activate();
                    }
                }
                else if (e.KeyCode == Keys.End)
                {
                    // The key press is suppressed so End does not also move the caret in the
                    // focused editor.
                    e.SuppressKeyPress = true;
                    Affiche_liste_noire();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_vente_Activated(object sender, EventArgs e)
        {
        }

        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // Each new row is numbered with the row count, which already includes it. For
                // example, inserting into a grid of two rows gives "ligne" = 3.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                // Activating the "ligne" cell makes the new row the active row. The OK and keypad
                // handlers rely on the active row.
                e.Row.Cells["ligne"].Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Reacts to one edited cell. An article id change may show article comments; a quantity
        /// change reprices the row and recounts items; an amount change recalculates quantity or
        /// discount and the total; a discount change applies CalculRemise.
        /// </summary>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Comment lines tagged "comm" are excluded, so only real article rows trigger
                // Commentaire_art for the new article id.
                if (e.Cell.Column.Key == "art_id" & e.Cell.Value != null && e.Cell.Value != DBNull.Value && e.Cell.Row.Tag != "comm")
                {
                    // regarde s'il y a des commentaires sur l'article !
                    Commentaire_art(Convert.ToInt32(e.Cell.Value));
                }

                if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                {
                    // contrôle que la qté n'est pas 9999999
                    if (Convert.ToDouble(e.Cell.Value) > 10000)
                    {
                        string qteinit = e.Cell.Value.ToString();
                        e.Cell.Value = e.Cell.OriginalValue;

                        // A new row is added and activated first, so the reference lookup fills
                        // that row rather than the one just edited.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew().Activate();
                        qte_ultraTextEditor1.Text = "";
                        mt_ultraTextEditor2.Text = "";
                        // Example: typing 12345 in Qté puts the old quantity back and places 12345
                        // in the reference editor.
                        ref_ultraTextEditor1.Text = qteinit;
                        ref_ultraTextEditor1.Focus();

                        // SendKeys queues Enter to the focused control. Focus is set just before,
                        // so the key reaches the reference editor, whose KeyDown handler runs
                        // ChercherArt on that text.
                        SendKeys.Send("{ENTER}");
                    }
                    else
                    {
                        // contrôle que la qté n'est pas 0
                        if (Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Tag != "comm")
                        {
                            // A zero quantity on an article row is refused. The cell goes back
                            // into edit mode, and the method returns before repricing and
                            // recounting.
                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            e.Cell.Activated = true;
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            return;
                        }

                        // Only a valid quantity reaches Calculer_prix, which gets the row index
                        // and article id.
                        Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value));
                    }

                    // Comptage d'article
                    int qte_compt = 0;
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value.ToString().Trim() != "")
                        {
                            // A comma in the quantity text, meaning a decimal quantity, or article
                            // type "C" in the search dataset counts as a single item. If the
                            // article is not in that dataset, [0] throws and the general handler
                            // logs it.
                            if (r.Cells["Qté"].Value.ToString().Contains(",") || rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                            {
                                qte_compt += 1;
                            }
                            else
                            {
                                // Any other quantity text is parsed as a whole number and added as
                                // is.
                                qte_compt += Convert.ToInt32(r.Cells["Qté"].Value.ToString());
                            }
                        }
                        // The label is rewritten on every pass; after the last row it shows the
                        // full count.
                        qte_ultraLabel.Text = qte_compt.ToString();
                    }
                }
                else if (e.Cell.Column.Key == "Montant")
                {
                    // An amount edit is handled by article type. For type "C" articles (sold by
                    // cut), the quantity is derived from the amount.
                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                    {
                        // article à la découpe !
                        if (e.Cell.Value != null && Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            // calcul du nouveau poids Qté = m_mt / pu
                            e.Cell.Row.Cells["Qté"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // A zero or empty amount is refused with a message. The exception is
                            // an article that the Class_params article table lists as type "C", or
                            // with management code "N" and a zero TTC price. Returning here skips
                            // Calculer_total.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() != "C" && !(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString() == "N" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) == 0))
                            {
                                MessageBox.Show("Vous devez entrer un montant non nul !");
                                e.Cell.Activate();
                                return;
                            }
                        }
                    }
                    else if (!(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper() == "N" && Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) == 0))
                    {
                        // ce n'est pas un article à la découpe : remise sur le montant
                        Calculer_remise(e.Cell.Row.Index);
                    }

                    // The total is recomputed after both the cut path and the discount path, but
                    // never after an early return.
                    Calculer_total();
                }
                else if (e.Cell.Column.Key == "Remise" && e.Cell.Value != e.Cell.OriginalValue)
                {
                    //calcul de la remise
                    CalculRemise(e.Cell.Text);
                }
            }
            catch (InvalidCastException)
            {
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Deleting rows changes the sale, so the total is recomputed each time.
            Calculer_total();
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with an access check and a confirmation. When
        /// the grid would show no prompt, nothing here runs and the deletion goes ahead.
        /// </summary>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // on désactive l'affichage du message de confirmation de suppression d'une ligne.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    //on contrôle les droits de l'utilisateur
                    if (Class_user._niveau >= 5)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Answering No cancels the deletion; answering Yes lets the grid delete and
                    // then AfterRowsDeleted recomputes the total.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ouvre le formulaire de fiche article
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Art_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                FormFicheArticle f = new FormFicheArticle();
                // The article card opens non-modal, so the sale can continue while it is open.
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Visualiser les lignes de vente en temps réel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Voir_lignes_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visu_ventes();
        }

        /// <summary>
        /// Ouvrir fiche crédit client
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_credit();
        }

        /// <summary>
        ///  liste noire des utilisateurs de la caisse (ceux qui ont angregistré de nouveaux tickets)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
        {
            Affiche_liste_noire();
        }

        /// <summary>
        /// Garage facturation réparation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gar_toolStripButton1_Click(object sender, EventArgs e)
        {
            Garage();
        }

        /// <summary>
        /// Ouvre le formulaire de saisi de vente en tant que devis
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Vdevis
            Vdevis();
        }

        /// <summary>
        /// Ouvre le formulaire de saisi de vente afin de recommencer a 0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Reset_grille();
        }

        private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // Selecting the first entry lets the user move through the opened menu with the
                // arrow keys and Enter right away.
                mvt_toolStripDropDownButton1.DropDownItems[0].Select();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // This menu entry and the next cash-movement entries open modal dialogs bound to
                // this till and sub-till, so the sale window waits until they close.
                Form_encaiss_cred_cli frm = new Form_encaiss_cred_cli(caisse, sous_caisse);
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Contrôle des chèques : affiche les report, les portefeuilles, et les chèques en impayé
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Cheque control opens non-modal with false for both flags.
                Form_reports_cheque_portefeuilles_echus f = new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false);
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// 24/05/2020
        /// formulaire de remboursement de chèque en impayé
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_remb_cheq_impaye frm = new Form_remb_cheq_impaye(caisse, sous_caisse);
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// avances de salaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_avance_salarie frm = new Form_avance_salarie(caisse, sous_caisse);
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// règlement d'un fournisseur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_regl_fourn frm = new Form_regl_fourn(caisse, sous_caisse);
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Remboursement des lotos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Loto_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_remb_loto frm = new Form_remb_loto(caisse, sous_caisse);
                // This dialog is shown without checking IsDisposed.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// debit / crédit divers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // option = false débit crédit
                Form_deb_cred_div fc = new Form_deb_cred_div(caisse, sous_caisse, false);
                if (!fc.IsDisposed)
                {
                    fc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// prélèvement assoc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // option = true prélèvement assoc
                Form_deb_cred_div fc = new Form_deb_cred_div(caisse, sous_caisse, true);
                if (!fc.IsDisposed)
                {
                    fc.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The bank deposit form gets only the till and false. The next-till carry-over
                // entry opens the same form with true.
                Form_versement_banque fc = new Form_versement_banque(caisse, false);
                if (!fc.IsDisposed)
                {
                    fc.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// report sur la caisse suivante
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same form as the bank deposit, with true selecting the carry-over to the next
                // till; it opens non-modal.
                Form_versement_banque fc = new Form_versement_banque(caisse, true);
                if (!fc.IsDisposed)
                {
                    fc.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the reference editor either adds an article or ends the sale. Other keys are
        /// ignored.
        /// </summary>
        private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                    {
                        //Ajouter une nouvelle ligne, sauf dans le cas où elle est vide
                        if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value & vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }

                        // ChercherArt resolves the reference text into the current row.
                        ChercherArt();
                    }
                    else
                    {
                        // fin de la vente -> norme "impayé"
                        // dans le cas où il n'y a pas de ligne, ne pas faire la mise à jours
                        if (vente_ultraGrid.Rows.Count > 1)
                        {
                            // An empty reference ends the sale through FinVenteNorme. It runs only
                            // with more than one row, so a grid holding just the starting row is
                            // left alone.
                            FinVenteNorme();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Qte_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the quantity editor commits the quantity through Valider_qte.
                    Valider_qte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mt_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the amount editor commits the amount through Valider_montant.
                    Valider_montant();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// bouton OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ok_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The OK button repeats the keyboard flow, starting from the active row. If the
                // row has no article yet, a reference is looked up, or the sale ends when the
                // reference is empty.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                    {
                        ChercherArt();
                    }
                    else
                    {
                        // fin de la vente -> norme "impayé"
                        // dans le cas où il n'y a pas de ligne, ne pas faire la mise à jours
                        if (vente_ultraGrid.Rows.Count > 1)
                        {
                            FinVenteNorme();
                        }
                    }
                }
                else if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" && ref_ultraTextEditor1.Text.Trim() != "")
                {
                    // When the active row has an article, a filled, editable amount wins over the
                    // quantity: Valider_montant runs instead of Valider_qte.
                    Valider_montant();
                }
                else if (ref_ultraTextEditor1.Text.Trim() != "")
                {
                    // Otherwise, with reference text present, the quantity is validated. With no
                    // reference text, the click does nothing.
                    Valider_qte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// bouton familles
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Fam_ultraButton1_Click(object sender, EventArgs e)
        {
            // The families button starts the article search by family.
            Chercher_fam_art();
        }

        /// <summary>
        /// si clic sur un bouton renvoyant directement vers un article en particulier. On renseigne la référence dans la zone texte ad-hoc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Butt_art_Click(object sender, EventArgs e)
        {
            try
            {
                //Ajouter une nouvelle ligne, sauf dans le cas où elle est vide
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value & vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                // The button's Tag holds an article id. Its first reference in ref_article goes
                // into the reference editor, and ChercherArt then runs as if it had been typed. An
                // article with no reference makes [0] throw, and the error is logged.
                ref_ultraTextEditor1.Text = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ((UltraButton)sender).Tag.ToString())[0]["ra_ref"].ToString();
                ChercherArt();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Boutons groupes : ouvre le formulaire de choix d'article constituant le groupe.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Butt_groupe_Click(object sender, EventArgs e)
        {
            try
            {
                // The one shared group dialog is loaded with the group id from Tag, the button
                // caption and its back colour before each display.
                groupe_art.Set_art(Convert.ToInt32(((UltraButton)sender).Tag), ((UltraButton)sender).Text, ((UltraButton)sender).Appearance.BackColor);
                if (groupe_art.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the article chosen in the dialog is read from _art_id and added as
                    // a sale line.
                    int r = groupe_art._art_id;
                    Ajouter_ligne_art(r);
                }
                else
                {
                    // réinitialisation du focus..
                    ref_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// permet de remettre le focus sur le pavé numérique
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Clav_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the numeric keypad thread with true, then focuses the editor that the OK
                // button would act on next.
                BraleZo.Variables.Class_constantes.lancer_thread_clavier(true);

                // The focus choice follows the OK button's order. With no article on the active
                // row, the reference editor gets focus; then the amount editor if editable and
                // filled; otherwise the quantity editor.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    ref_ultraTextEditor1.Focus();
                }
                else if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" && ref_ultraTextEditor1.Text.Trim() != "")
                {
                    mt_ultraTextEditor2.Focus();
                }
                else if (ref_ultraTextEditor1.Text.Trim() != "")
                {
                    qte_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// a l'entrée dans le champ Quantité, on coupe le pavé numérique, sinon le prix s'affiche dans la pipette sous la quantité et on le voit plus !
        /// Utiliser dans le cas où l'utilisation se fait avec un lecteur de code barre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Qte_ultraTextEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Unless the tactile_sans_clavier setting is on, entering the quantity field stops
                // the keypad thread with false. Without this, the price display under the quantity
                // would be hidden behind the keypad.
                if (!FormParamsDivers.tactile_sans_clavier)
                {
                    BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }

}
