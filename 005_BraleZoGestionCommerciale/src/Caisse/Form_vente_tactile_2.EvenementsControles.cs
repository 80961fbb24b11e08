using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Errorlog = BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Classe de la grille de vente tactile.
    /// </summary>
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Evénement de fin de modification d'une cellule de la grille.
        /// Valide la nouvelle quantité et modifie la remise.
        /// </summary>
        /// <param name="sender">Object grille</param>
        /// <param name="e">Cell de grille modifiée</param>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "art_id" && e.Cell.Value != null && e.Cell.Value != DBNull.Value &&
                    e.Cell.Row.Tag != "comm")
                    Commentaire_art(Convert.ToInt32(e.Cell.Value));
                if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                {
                    // A quantity above 10000 is taken as an article code typed into the quantity
                    // cell rather than as a real quantity. The cell gets its original value back,
                    // a fresh row is opened, and the typed text is replayed as a reference entry.
                    if (Convert.ToDouble(e.Cell.Value) > 10000)
                    {
                        // Keep the typed text before the cell is reset, since the reset overwrites
                        // e.Cell.Value.
                        string strQuantitéSanMulti = e.Cell.Value.ToString();
                        // on remet la qté d'origine
                        e.Cell.Value = e.Cell.OriginalValue;
                        // A new row must be active before the simulated Enter, so that ChercherArt
                        // fills this row and not the line just restored.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew().Activate();
                        // on vide les zones de texte qui ont pu être remplies
                        qte_ultraTextEditor1.Text = mt_ultraTextEditor2.Text = "";

                        // on met la valeur saisie dans la zone de saisie des références
                        ref_ultraTextEditor1.Text = strQuantitéSanMulti;
                        // on récupère le focus et on simule un ENTER
                        ref_ultraTextEditor1.Focus();
                        // SendKeys queues the keystroke, so it is only handled after this handler
                        // returns. Ref_ultraTextEditor1_KeyDown then sees Return and searches the
                        // article.
                        SendKeys.Send("{ENTER}");
                    }
                    else
                    {
                        // A zero quantity is refused except on comment rows (Tag "comm").
                        // Returning here also skips the count refresh and the customer display
                        // update at the end.
                        if (Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Tag != "comm")
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            e.Cell.Activated = true;
                            vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                            return;
                        }
                        // The price is recalculated only for a quantity within range; the
                        // over-10000 branch leaves pricing to the new row.
                        Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value));
                    }
                    // Total item count shown on screen. A quantity containing a comma, or a row
                    // whose article is of type "C", counts as one item. Otherwise the integer
                    // quantities are summed: rows of 3, 2 and "1,5" give 3 + 2 + 1 = 6.
                    int intNombreArticles = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Empty or null quantities, such as the blank entry row, add nothing.
                        if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value.ToString().Trim() != "")
                        {
                            // Exception pour carburants
                            if (r.Cells["Qté"].Value.ToString().Contains(",") || rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + r.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                                intNombreArticles += 1;
                            else
                                intNombreArticles += Convert.ToInt32(r.Cells["Qté"].Value.ToString());
                        }
                        qte_ultraLabel.Text = intNombreArticles.ToString();
                    }
                }
                else if (e.Cell.Column.Key == "Montant")
                {
                    // Articles of type "C" (fuel) are sold by amount, and the quantity is derived
                    // from it.
                    if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                    {
                        // Carburant
                        if (e.Cell.Value != null && Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            // Quantity = amount / unit price, rounded to 2 decimals away from
                            // zero. For example, 1000 / 1.30 gives 769.23. With remise_carbu set,
                            // an existing quantity is kept and only an empty one is derived.
                            if (!remise_carbu || e.Cell.Row.Cells["Qté"].Text.Trim().Length == 0)
                                // calcul de la quantité en FC uniquement
                                e.Cell.Row.Cells["Qté"].Value =
                                    Math.Round((Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value)),
                                        2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // A zero or missing amount is rejected unless the article has
                            // management code "N" and a zero unit price.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() != "C")
                            {
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString() != "N" ||
                                    Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) != 0)
                                {
                                    // Returning here skips Calculer_total and the customer display
                                    // update.
                                    MessageBox.Show("Vous devez entrer un montant non nul !");
                                    e.Cell.Activate();
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Le montant d'un article standard n'est pas un carburant
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString().ToUpper() == "N")
                        {
                            // A code "N" article with a zero price takes its amount as entered,
                            // with no discount recalculation. Every other standard article has its
                            // discount derived from the new amount.
                            if (Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"].ToString()) == 0)
                            {
                            }
                            else
                                Calculer_remise(e.Cell.Row.Index);
                        }
                        else
                            Calculer_remise(e.Cell.Row.Index);

                    }

                    // The totals are refreshed after every amount change, whichever branch ran.
                    Calculer_total();
                }
                else if (e.Cell.Column.Key == "Remise")
                {
                    // The discount is reapplied only when the cell value differs from the value
                    // before editing.
                    if (e.Cell.Value != e.Cell.OriginalValue)
                        CalculRemise(e.Cell.Text);
                }
            }
            catch (InvalidCastException)
            {
                // Non-numeric input gets a message, and edit mode is left with the cell kept
                // active so the entry can be corrected.
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            }
            catch (Exception error)
            {
                // Any other failure is logged with the current company name and the program
                // version.
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }

            // The customer display follows every edit that reaches this point. The early returns
            // above leave it unchanged, and so does a quantity of zero.
            if (deuxieme_Ecran!=null) deuxieme_Ecran.Maj_ligne(e);

        }

        /// <summary>
        /// Evénement de suppression d'une ou plusieurs lignes de la grille.
        /// </summary>
        /// <param name="sender">Object grille</param>
        /// <param name="e">Ligne(s) éliminée(s)</param>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // The totals are recomputed after any deletion, whether it was prompted or not.
            Calculer_total();
        }

        /// <summary>
        /// Evénement de tentative de suppression d'une ou plusieurs lignes de la grille.
        /// Confirmation avant de supprimer une ou plusieurs lignes.
        /// </summary>
        /// <param name="sender">Object grille</param>
        /// <param name="e">Ligne(s) à éliminer</param>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is turned off and replaced by the confirmation below.
                // Deletes made with Delete(false) come through without a prompt and skip this
                // block.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    // Users at level 5 or above can never delete lines this way; the delete is
                    // cancelled with no message.
                    if (Utilisateur.Class_user._niveau >= 5) { e.Cancel = true; return; }
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                        e.Cancel = true;
                    else
                    {
                        // The customer display drops the line only once the delete is confirmed.
                        if (deuxieme_Ecran!=null) deuxieme_Ecran.Supprimer_ligne(e);
                    }
                }

            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }

        }

        #region Events

        /// <summary>
        /// Evénement du bouton de Fiche Article.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Bouton cliqué</param>
        private void Art_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                new FormFicheArticle().Show();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du bouton des ventes en préparation.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Voir_lignes_toolStripButton1_Click(object sender, EventArgs e)
        {
            Visu_ventes();
        }

        /// <summary>
        /// Evénement du bouton des ventes à crédit.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_credit();
        }

        /// <summary>
        /// Evénement du bouton de liste des lignes mises à la liste noire.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
        {
            Affiche_liste_noire();
        }

        /// <summary>
        /// Evénement du bouton de vente pour garage.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Gar_toolStripButton1_Click(object sender, EventArgs e)
        {
            Garage();
        }

        /// <summary>
        /// Evénement du bouton de devis.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Devis_toolStripButton1_Click(object sender, EventArgs e)
        {
            Vdevis();
        }

        /// <summary>
        /// Evénement du bouton de réinitilaisation de la grille.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Reset_grille();
        }

        /// <summary>
        /// Evénement du Menu Mvts ouvert.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // The first movement entry is preselected so it can be chosen straight away on a
                // touch screen.
                mvt_toolStripDropDownButton1.DropDownItems[0].Select();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de remboursement de crédit client.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénenement du Menu</param>
        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new Form_encaiss_cred_cli(caisse, sous_caisse);
                // The dialog is shown only if constructing the form left it undisposed.
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evenement du menu des chéques.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evènement du Menu</param>
        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // This report opens modeless, so selling can continue while it is open.
                Form_reports_cheque_portefeuilles_echus frmreports = new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false);
                frmreports.Show();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de remboursement de chèque impayé.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new mvts.Form_remb_cheq_impaye(caisse, sous_caisse);
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu d'avance.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du menu</param>
        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new mvts.Form_avance_salarie(caisse, sous_caisse);
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de réglement de fournisseur.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new Form_regl_fourn(caisse, sous_caisse);
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de remboursement de gain du loto.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Loto_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other movement forms, this one is shown without an IsDisposed check.
                Form_remb_loto f = new Form_remb_loto(caisse, sous_caisse);
                f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu des débours divers.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The last argument false opens the miscellaneous disbursement mode. Prél_assoc
                // passes true for the associated withdrawal mode.
                Form f = new Form_deb_cred_div(caisse, sous_caisse, false);
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de Prèlèvement associé
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new Form_deb_cred_div(caisse, sous_caisse, true);
                if (!f.IsDisposed) f.ShowDialog();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du menu de versement chèque ou espéce.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // false means a bank deposit. ReportCaisseSuivante passes true for a carry-over to
                // the next till. Both open modeless.
                Form f = new mvts.Form_versement_banque(caisse, false);
                if (!f.IsDisposed) f.Show();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du Menu de Report espéce
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form f = new mvts.Form_versement_banque(caisse, true);
                if (!f.IsDisposed) f.Show();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement de la valdation du passage d'un code dans la grille.
        /// Recherche d'une article ou remplisssage d'une quantité.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                    {
                        // suppression d'une ligne par son numéro
                        if (ref_ultraTextEditor1.Text.StartsWith("-"))
                        {
                            try
                            {
                                // Anything after "-" that is not an integer throws, and the catch
                                // below shows the exception text.
                                int suppress_line = Convert.ToInt32(ref_ultraTextEditor1.Text.Substring(1, ref_ultraTextEditor1.Text.Length - 1));
                                // Without this right, lines cannot be deleted; they have to be
                                // reversed instead.
                                if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
                                {
                                    MessageBox.Show("Vous n'avez pas l'autorisation de supprimer des lignes ! Vous devez les contrepasser.");
                                    return;
                                }
                                
                                // Only line numbers below the row count are accepted, so the last
                                // row can never be removed this way. With 5 rows, "-4" is allowed
                                // and "-5" is refused.
                                if (vente_ultraGrid.Rows.Count > suppress_line)
                                {
                                    // Delete(false) skips the grid prompt and BeforeRowsDeleted's
                                    // confirmation block.
                                    vente_ultraGrid.Rows[suppress_line - 1].Delete(false);
                                }
                                else
                                {
                                    MessageBox.Show("La ligne " + suppress_line.ToString() + " n'existe pas dans le tableau !");
                                }
                                ref_ultraTextEditor1.Text = "";
                                ref_ultraTextEditor1.Focus();
                                return;
                            }
                            catch (Exception error)
                            {
                                System.Windows.Forms.MessageBox.Show(error.ToString());
                            }


                        }
                        // A new row is added only when the last row already has both an article
                        // and a quantity, so a half-filled last row is reused.
                        if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value &&
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ChercherArt();
                    }
                    else
                    {
                        // An empty Enter closes the sale only when there is more than the single
                        // entry row.
                        if (vente_ultraGrid.Rows.Count > 1)
                            FinVenteNorme();
                    }
                }
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }

        }

        /// <summary>
        /// Evénement de fin de mise à jour de la quantité.
        /// </summary>
        /// <param name="sender">Object Zone de saisie/param>
        /// <param name="e">Evénement de ladite zone</param>
        private void Qte_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    Valider_qte();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement de fin de saisie de montant
        /// </summary>
        /// <param name="sender">Object Zone de saisie/param>
        /// <param name="e">Evénement de ladite zone</param>
        private void Mt_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    Valider_montant();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement de confirmation d'un montant
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evenement du bouton</param>
        private void Ok_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // OK button routing. On an empty row it searches the reference, or closes the sale
                // when the reference is empty. On a filled row, an editable amount takes
                // precedence over the quantity.
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                        ChercherArt();
                    else
                    {
                        if (vente_ultraGrid.Rows.Count > 1)
                            FinVenteNorme();
                    }
                }
                else
                {
                    // The amount path needs an editable, non-empty amount and a non-empty
                    // reference.
                    if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" && ref_ultraTextEditor1.Text.Trim() != "")
                        Valider_montant();
                    else
                    {
                        if (ref_ultraTextEditor1.Text.Trim() != "")
                            Valider_qte();
                    }
                }
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du bouton de changerment familles d'articles.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evenement du bouton</param>
        private void Fam_ultraButton1_Click(object sender, EventArgs e)
        {
            Chercher_fam_art();
        }

        /// <summary>
        /// Evénement du bouton de changerment de code article.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Butt_art_Click(object sender, EventArgs e)
        {
            try
            {
                // Same rule as for typed codes: the last row is reused unless it is complete.
                if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value &&
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The button Tag holds the article id, and the first matching reference row
                // supplies the code searched. An id with no reference throws and is logged.
                ref_ultraTextEditor1.Text =
                    (Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ((Infragistics.Win.Misc.UltraButton)sender).Tag.ToString()))[0][
                        "ra_ref"].ToString();
                ChercherArt();
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du bouton pour changer de groupe d'article.
        /// </summary>
        /// <param name="sender">Object Bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Butt_groupe_Click(object sender, EventArgs e)
        {
            try
            {
                // The group picker receives the group id from the button Tag, along with the
                // button's caption and colour.
                groupe_art.Set_art(Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag), ((Infragistics.Win.Misc.UltraButton)sender).Text, ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor);

                // In "stay displayed" mode the picker is a modeless topmost panel docked on the
                // right of the grid. Otherwise it is a modal dialog that returns one article.
                if (BraleZo.GestionCommerciale.divers.Form_config_boutons_tactile.GetResteAffiche())
                {
                    int ecart = 80;
                    int largeur_groupes = 120;
                    groupe_art.form_parent = this;
                    // Top = toolbar + title + group box heights + family button top + 80.
                    groupe_art.Top = toolStrip1.Height + titre_ultraLabel1.Height + ultraGroupBox3.Height + fam_ultraButton1.Top + ecart;
                    // For example, with a grid 1000 wide the panel starts at 880 and extends to
                    // the form's right edge.
                    groupe_art.Left = vente_ultraGrid.Width - largeur_groupes;
                    // The height reaches 80 beyond the form's bottom measured from Top. A form 768
                    // high with Top 300 gives 548.
                    groupe_art.Height = this.Height + ecart - groupe_art.Top;
                    groupe_art.Width = this.Width - groupe_art.Left;
                    groupe_art.Charger_art();
                    groupe_art.TopMost = true;
                    groupe_art.Show();
                }
                else
                {
                    // Only an OK result adds a line. Cancelling just gives focus back to the
                    // reference entry.
                    if (groupe_art.ShowDialog() == DialogResult.OK)
                    {
                        Int32 art_id = groupe_art._art_id;
                        Ajouter_ligne_art(art_id);
                    }
                    else ref_ultraTextEditor1.Focus();
                }
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Public entry point for adding an article line by id. Failures are logged, not thrown, so
        /// callers get no error.
        /// </summary>
        public void CréerLigne(int art_id)
        {
            try
            {
                Ajouter_ligne_art(art_id);
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }


        /// <summary>
        /// Evénement du bouton d'affichage et de dissimulation du clavier.
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Clav_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The on-screen keyboard is launched first, then focus goes to the field that
                // input would go to. The order of the tests matches the OK button routing.
                Variables.Class_constantes.lancer_thread_clavier(true);
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    ref_ultraTextEditor1.Focus();
                    return;
                }
                if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" && ref_ultraTextEditor1.Text.Trim() != "")
                    mt_ultraTextEditor2.Focus();
                else
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                        qte_ultraTextEditor1.Focus();
                }
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement d'entrée dans la saise de quantité.
        /// </summary>
        /// <param name="sender">Object zone de sasie</param>
        /// <param name="e">Evénement de ladite zone</param>
        private void Qte_ultraTextEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                // The keyboard is opened on entering the quantity only when touch-without-keyboard
                // is not configured.
                if (!societe_parametres.FormParamsDivers.tactile_sans_clavier) Variables.Class_constantes.lancer_thread_clavier(false);
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }
        }

        /// <summary>
        /// Evénement du bouton de suppression d'une ligne.
        /// </summary>
        /// <param name="sender">Object Bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion requires an active row. Selected rows take precedence over the active
                // row.
                if (vente_ultraGrid.ActiveRow != null)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la/les ligne(s) active(s) ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (vente_ultraGrid.Selected.Rows.Count > 0)
                        {
                            // Each Delete removes the row from the selection, so index 0 always
                            // points at the next one until the selection is empty.
                            while (vente_ultraGrid.Selected.Rows.Count > 0)
                            {
                                vente_ultraGrid.Selected.Rows[0].Delete(false);
                            }
                            // The grid is never left without a row to type into.
                            if (vente_ultraGrid.Rows.Count == 0)
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        else
                        {
                            // If the active row is the blank trailing entry row, the line above it
                            // is deleted instead.
                            if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count > 1)
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null)
                                    vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2];
                            int id = vente_ultraGrid.ActiveRow.Index;
                            // The active row is cleared before deleting, so the grid does not
                            // carry activation onto a row that is about to be removed.
                            vente_ultraGrid.ActiveRow = null;
                            // Deleting the last row would leave no entry row, so a blank one is
                            // added back.
                            if (id == vente_ultraGrid.Rows.Count - 1)
                            {
                                vente_ultraGrid.Rows[id].Delete(false);
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            else
                            {
                                vente_ultraGrid.Rows[id].Delete(false);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();
                            }
                        }

                        // The amount field is locked again and the reference is cleared, so the
                        // next input starts a new search.
                        mt_ultraTextEditor2.ReadOnly = true;
                        ref_ultraTextEditor1.Text = "";
                        ref_ultraTextEditor1.Focus();
                    }
                    // The last row is always reactivated, even when the deletion is declined.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne a supprimer !");
                }
            }
            catch (Exception error)
            {
                Errorlog.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_params.Versionprogramme);
            }

        }

        /// <summary>
        /// Evénement du bouton de changemet de caisse.
        /// </summary>
        /// <param name="sender">Object Bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Caisse_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvocaisse();
        }

        /// <summary>
        /// Evénement de clic sur le label Totalier.
        /// </summary>
        /// <param name="sender">Object label</param>
        /// <param name="e">Evénement du label</param>
        private void Total_ultraLabel_Click(object sender, EventArgs e)
        {
            Remise_globale();
        }

        /// <summary>
        /// Evénement du menu "ENCAISSEMENT STATION".
        /// </summary>
        /// <param name="sender">Object menu</param>
        /// <param name="e">Evénement du menu</param>
        private void EncaissementCarteStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reglement_carte_station();
        }

        /// <summary>
        /// Evénement du Menu pour lancer le tiroir caisse.
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void Tiroir_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ventes.Form_tiroir_caisse.Ouvrir();
        }

        /// <summary>
        /// Evénement du menu "EMISSION CHEQUE CADEAU".
        /// </summary>
        /// <param name="sender">Object Menu</param>
        /// <param name="e">Evénement du Menu</param>
        private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque_cadeau();
        }

        /// <summary>
        /// Evénement du bouton "Droit de sortie".
        /// </summary>
        /// <param name="sender">Object bouton</param>
        /// <param name="e">Evénement du bouton</param>
        private void Droit_ultraButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evénement sur toolStrip.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Evénement sur la zone de saisie de la Quantité.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Qte_ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Evénement d'initialisation de la grille.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Evénemnt du sous-total de la facture.
        /// Appel la méthode de calcul du sous-total.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SOUSTOTALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Computes the invoice sub-total.
            SousTotal();
        }
        #endregion Events
    }
}
