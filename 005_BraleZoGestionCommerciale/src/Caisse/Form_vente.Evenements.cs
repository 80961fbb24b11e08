/*
 * Event handlers for the sales form: its line grid, its toolbar buttons and its cash-movement menu
 * items. Many handlers only forward to methods of the partial class. Others open a cash-movement
 * form with the current caisse and sous_caisse and, once it closes, put the grid back into edit
 * mode so the cashier can go on typing. The grid handlers guard row deletion with a user-level
 * rule and a confirmation, check quantity and amount edits, filter keystrokes, and keep the four
 * delivery-mode check columns exclusive. Clearing the grid as a higher-level user first writes a
 * journal header and its lines in one transaction. Most handlers catch exceptions and pass the
 * full text to ClassErreur.Erreur along with the current company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;


namespace BraleZo.GestionCommerciale.caisse
    {
    public partial class Form_vente : Form
        {
        /// <summary>
        /// Runs after rows have been removed. It recalculates the total from the remaining rows. If
        /// the grid still has rows and appel_client is set, it activates the "ligne" cell of the
        /// last row, focuses the grid and enters edit mode, so input resumes on the entry line.
        /// </summary>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
            {
            try
                {
                // The total is recomputed first, so it reflects the deletion even when the focus
                // step below is skipped.
                this.Calculer_total();

                // The Rows.Count > 0 test is needed because Rows[Count - 1] would be index -1 on
                // an emptied grid and throw.
                if ((this.vente_ultraGrid.Rows.Count > 0) && (this.appel_client))
                    {
                    this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                    this.vente_ultraGrid.Focus();
                    this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
            catch (Exception erreur)
                {
                // Same reporting pattern as the other handlers: the full exception text, then the
                // company name and Program.maj joined by a space.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with this form's own rule. It acts only when
        /// the grid was about to show its prompt. It switches that prompt off, then either refuses
        /// silently or asks its own Yes/No question.
        /// </summary>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
            {
            try
                {
                if (e.DisplayPromptMsg == true)
                    {
                    e.DisplayPromptMsg = false;
                    // Deletion is refused with no message when an escape level is configured
                    // (above 0), the user's level is at or above it, and
                    // Class_vente._tam_cat_autorise is blank. Example: _niveau_echap 3, user level
                    // 4, blank value gives a cancelled delete. With _niveau_echap 0 this branch
                    // never applies and the confirmation is always asked.
                    if ((Class_params._niveau_echap > 0) && (Class_user._niveau >= Class_params._niveau_echap) && (Class_vente._tam_cat_autorise.Trim() == ""))
                        {
                        e.Cancel = true;
                        }
                    else
                        {
                        // No cancels the deletion. Yes lets it go ahead, and AfterRowsDeleted then
                        // recalculates the total.
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                            e.Cancel = true;
                            }
                        else
                            {
                            // The second screen is updated only when one exists. It gets the same
                            // event arguments so it can drop the same rows.
                            if (deuxieme_Ecran != null)
                                {
                                deuxieme_Ecran.Supprimer_ligne(e);
                                }
                            }
                        }
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Opens the article record form: the clothing variant when the company type is exactly
        /// "vetement", otherwise the general one. Either form is shown modeless. When this form is
        /// an MDI child, the new form gets the same MDI parent so it opens inside the same main
        /// window.
        /// </summary>
        private void Art_toolStripButton_Click(object sender, EventArgs e)
            {
            try
                {
                if (Class_societe._type_societe == "vetement")
                    {
                    Form_fiche_article_vet frm = new Form_fiche_article_vet();
                    if (this.MdiParent != null)
                        {
                        frm.MdiParent = this.MdiParent;
                        }
                    frm.Show();
                    }
                else
                    {
                    FormFicheArticle frm = new FormFicheArticle();
                    if (this.MdiParent != null)
                        {
                        frm.MdiParent = this.MdiParent;
                        }
                    frm.Show();
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// These one-line toolbar handlers forward to methods of the partial class and have no
        /// try/catch of their own.
        /// </summary>
        private void Voir_lignes_toolStripButton1_Click(object sender, EventArgs e)
            {
            Visu_ventes();
            }

        private void Cli_toolStripButton1_Click(object sender, EventArgs e)
            {
            Client_credit();
            }

        private void Liste_noire_toolStripButton1_Click(object sender, EventArgs e)
            {
            Affiche_liste_noire();
            }

        private void Gar_toolStripButton1_Click(object sender, EventArgs e)
            {
            Garage();
            }

        private void Devis_toolStripButton1_Click(object sender, EventArgs e)
            {
          Vdevis();
            }

        /// <summary>
        /// Clears the sales grid. Users above level 3 must confirm, give a reason, and have the
        /// cleared lines journalled before the reset. Users at level 3 or below get ResetGrille
        /// directly, with no question and no record. Example: a level-4 user answering No, or
        /// cancelling the reason dialog, leaves the grid unchanged.
        /// </summary>
        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
            {
            try
                {
                if (Class_user._niveau > 3)
                    {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir vider la grille ?\nSi oui vous devrez entrer la raison", "RAZ GRILLE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                        // Nothing is written unless the comment dialog returns OK. Any other
                        // result leaves the grid as it is.
                        ventes.FormCommentaire frm = new ventes.FormCommentaire();
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                            string raison = frm.raison;
                            // The reason is cut to its first 50 characters before it is stored. An
                            // 80-character reason keeps characters 0 to 49.
                            if (raison.Length > 50)
                                {
                                raison = raison.Substring(0, 50);
                                }
                            // The connection is built from the Class_var settings (database type,
                            // catalog, server, instance). It is opened just below and closed in
                            // the finally block.
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                                {
                                bd.Cmd.Connection.Open();
                                // The header and every item row share one transaction. The journal
                                // therefore holds either the whole cleared sale or nothing from
                                // this reset.
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;

                                ClassBD.ChargerUtilCour(bd, Class_user._id);

                                // The next journal id is the current maximum plus one. The CASE
                                // turns an empty table's null maximum into 0, so the first entry
                                // gets id 1.
                                bd.Cmd.CommandText = "select case when max(jrc_id) is null then 0 else max(jrc_id) end  from journal_raz_caisse ";
                                long jrc_id = Convert.ToInt64(bd.Cmd.ExecuteScalar());
                                jrc_id++;
                                bd.Cmd.CommandText = "insert into journal_raz_caisse  (jrc_id,jrc_date,jrc_util,jrc_poste,jrc_raison) values (@jrc_id,@jrc_date,@jrc_util,@jrc_poste,@jrc_raison)";
                                bd.AjouterParam("@jrc_id", jrc_id);
                                bd.AjouterParam("@jrc_date", DateTime.Now);
                                bd.AjouterParam("@jrc_util", Class_user._id);
                                bd.AjouterParam("@jrc_poste", Class_params.num_poste);
                                bd.AjouterParam("@jrc_raison", raison);
                                bd.Cmd.ExecuteNonQuery();

                                // jrce_id takes @jrc_id, the header id added above, which the loop
                                // does not set again. Every item row is therefore tied to the same
                                // journal header.
                                bd.Cmd.CommandText = " insert into journal_raz_caisse_elem  ( jrce_id,jrce_art,jrce_qte,jrce_montant)  values (@jrc_id,@jrce_art,@jrce_qte,@jrce_montant) ";
                                foreach (UltraGridRow lig in vente_ultraGrid.Rows)
                                    {
                                    // Rows with a blank art_id, such as the empty entry line, are
                                    // not journalled.
                                    if (lig.Cells["art_id"].Text.Length > 0)
                                        {
                                        bd.AjouterParam("@jrce_art", Convert.ToInt32(lig.Cells["art_id"].Value));
                                        // A blank quantity, or a blank amount below, is written as
                                        // 0 instead of being passed to Convert.ToDecimal.
                                        if (lig.Cells["Qté"].Text.Length > 0)
                                            {
                                            bd.AjouterParam("@jrce_qte", Convert.ToDecimal(lig.Cells["Qté"].Value));
                                            }
                                        else
                                            {
                                            bd.AjouterParam("@jrce_qte", 0);
                                            }
                                        if (lig.Cells["Montant"].Text.Length > 0)
                                            {
                                            bd.AjouterParam("@jrce_montant", Convert.ToDecimal(lig.Cells["Montant"].Value));
                                            }
                                        else
                                            {
                                            bd.AjouterParam("@jrce_montant", 0);
                                            }

                                        // One insert per article row, with that row's article,
                                        // quantity and amount.
                                        bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                // The grid is reset only after a successful commit. If any step
                                // before it throws, there is no commit and no reset: the error is
                                // reported, the rows stay on screen, and the finally block closes
                                // the connection.
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                ResetGrille();
                                }
                            catch (Exception erreur)
                                {
                                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                            finally
                                {
                                bd.Cmd.Connection.Close();
                                }
                            }
                        }
                    }
                else
                    {
                    // Users at level 3 or below clear the grid without confirmation and without a
                    // journal entry.
                    ResetGrille();
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, EventArgs e)
            {
            try
                {
                // Selects the first entry each time the movements drop-down opens, so keyboard
                // navigation starts from the top item.
                this.mvt_toolStripDropDownButton1.DropDownItems[0].Select();
                }


            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Customer payment. When both _reglement and _facturation_immediate are on, the cashier
        /// first picks an unpaid invoice. The payment form then opens for that invoice, with the
        /// customer, the remaining balance, _accompte and a reference to the sales grid. Otherwise
        /// the customer credit collection form opens directly.
        /// </summary>
        private void Encaiss_cli_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                if ((Class_params._reglement == true) && (Class_params._facturation_immediate == true))
                    {
                    // The invoice list is disposed by the using block after its selected values
                    // have been read for the payment form.
                    using (clients.Form_liste_fac_non_soldees a = new clients.Form_liste_fac_non_soldees())
                        {
                        if (a.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                            new ventes.Form_reglements(a._num_fac, a._cli_nom, a._cli_id, this.caisse, sous_caisse, a._reste, false,_accompte) { grille_vente = this.vente_ultraGrid }.ShowDialog();
                            }
                        }
                    }
                else
                    {
                    // on ouvre directement la fenêtre de réglements
                    Form_encaiss_cred_cli frm = new Form_encaiss_cred_cli(this.caisse, sous_caisse);
                    // The form is shown only if it is not already disposed after construction.
                    // Calling ShowDialog on a disposed form throws ObjectDisposedException.
                    if (!frm.IsDisposed)
                        {
                        frm.ShowDialog();
                        }
                    }

                // Runs after whichever modal dialog was shown has closed, returning the grid to
                // edit mode.
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            
            }

        /// <summary>
        /// The overdue cheque report is opened modeless, so this handler returns at once. Restoring
        /// grid edit mode is left to Cheq_Disposed, which runs when the report is disposed.
        /// </summary>
        private void Cheques_toolStripMenuItem2_Click(object sender, EventArgs e)
            {
            try
                {
                Form_reports_cheque_portefeuilles_echus frm = new Form_reports_cheque_portefeuilles_echus(this.caisse, false, sous_caisse, false);
                frm.Disposed += new EventHandler(Cheq_Disposed);
                frm.Show();
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            
            }

        /// <summary>
        /// Shared Disposed handler for the modeless forms opened here (cheque report, bank deposit,
        /// carry-over). It puts the grid back into edit mode and swallows any exception without
        /// reporting it.
        /// </summary>
        private void Cheq_Disposed(object sender, EventArgs e)
            {
            try
                {
                this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception)
                {
                }
            
            }

        /// <summary>
        /// Modal pattern shared by the movement items below: build the form with caisse and
        /// sous_caisse, show it only if not disposed, then re-enter grid edit mode.
        /// </summary>
        private void Remb_imp_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                mvts.Form_remb_cheq_impaye frm = new mvts.Form_remb_cheq_impaye(this.caisse, sous_caisse);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            
            }

        private void Avance_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                mvts.Form_avance_salarie frm = new mvts.Form_avance_salarie(this.caisse, sous_caisse);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void Regl_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                Form_regl_fourn frm = new Form_regl_fourn(this.caisse, sous_caisse);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Unlike its neighbours, this form is shown without the IsDisposed check.
        /// </summary>
        private void Loto_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                Form_remb_loto frm = new Form_remb_loto(this.caisse, sous_caisse);

                frm.ShowDialog();
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            
            }

        /// <summary>
        /// Form_deb_cred_div is opened with false here, and with true for the association deduction
        /// item that follows.
        /// </summary>
        private void Deb_cred_toolStripMenuItem1_Click(object sender, EventArgs e)
            {
            try
                {
                Form_deb_cred_div frm = new Form_deb_cred_div(this.caisse, sous_caisse, false);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void Prél_assoc_ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                Form_deb_cred_div frm = new Form_deb_cred_div(this.caisse, sous_caisse, true);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Bank deposit form. The sub-till number is passed only for users above level 3; everyone
        /// else passes 0. Example: a level-2 user gets sous_c = 0, a level-5 user gets the form's
        /// sous_caisse. The form is modeless, and Cheq_Disposed restores edit mode when it is
        /// disposed.
        /// </summary>
        private void VersementsEnBanqueToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                int sous_c = 0;
                if (Class_user._niveau > 3)
                    {
                    sous_c = sous_caisse;
                    }
                mvts.Form_versement_banque frm = new mvts.Form_versement_banque(this.caisse, false, sous_c);
                frm.Disposed += new EventHandler(Cheq_Disposed);
                if (!frm.IsDisposed)
                    {
                    frm.Show();
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Same deposit form, opened with true as its second argument and no sub-till argument, for
        /// the carry-over to the next till.
        /// </summary>
        private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                mvts.Form_versement_banque frm = new mvts.Form_versement_banque(this.caisse, true);
                frm.Disposed += new EventHandler(Cheq_Disposed);
                if (!frm.IsDisposed)
                    {
                    frm.Show();
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// Opens the same customer credit collection form that the payment item uses when immediate
        /// invoicing is off.
        /// </summary>
        private void EncaissementReservationToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                Form_encaiss_cred_cli frm = new Form_encaiss_cred_cli(this.caisse, sous_caisse);
                if (!frm.IsDisposed)
                    {
                    frm.ShowDialog();
                    }
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        
        private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, EventArgs e)
            {
            Cheque_cadeau();
            }

        private void RéservationToolStripMenuItem_Click(object sender, EventArgs e)
            {
            Reservation();
            }

        private void EncaissementCarteStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reglement_carte_station();
        }

        /// <summary>
        /// Makes the depot, Magasin, liv and livmont columns act like radio buttons. A click sets
        /// the clicked column true and the other three false. Example: clicking liv on a row where
        /// Magasin was true leaves only liv true. Focus then moves to the last row's "ligne" cell,
        /// ready for the next entry. Clicks on other columns do nothing here.
        /// </summary>
        private void Vente_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
            {
            try
                {
                if (e.Cell.Column.Key == "depot")
                    {
                    e.Cell.Row.Cells["depot"].Value = true;
                    e.Cell.Row.Cells["liv"].Value = false;
                    e.Cell.Row.Cells["Magasin"].Value = false;
                    e.Cell.Row.Cells["livmont"].Value = false;
                    ((UltraGridRow)vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]).Cells["ligne"].Activate();
                    }

                else if (e.Cell.Column.Key == "Magasin")
                    {
                    e.Cell.Row.Cells["Magasin"].Value = true;
                    e.Cell.Row.Cells["depot"].Value = false;
                    e.Cell.Row.Cells["liv"].Value = false;
                    e.Cell.Row.Cells["livmont"].Value = false;
                    ((UltraGridRow)vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]).Cells["ligne"].Activate();
                    }
                else if (e.Cell.Column.Key == "liv")
                    {
                    e.Cell.Row.Cells["liv"].Value = true;
                    e.Cell.Row.Cells["depot"].Value = false;
                    e.Cell.Row.Cells["Magasin"].Value = false;
                    e.Cell.Row.Cells["livmont"].Value = false;
                    ((UltraGridRow)vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]).Cells["ligne"].Activate();
                    }
                else if (e.Cell.Column.Key == "livmont")
                    {
                    e.Cell.Row.Cells["livmont"].Value = true;
                    e.Cell.Row.Cells["depot"].Value = false;
                    e.Cell.Row.Cells["liv"].Value = false;
                    e.Cell.Row.Cells["Magasin"].Value = false;
                    ((UltraGridRow)vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]).Cells["ligne"].Activate();
                    }

                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        
        /// <summary>
        /// Double-clicking the total label applies a global discount through Remise_globale.
        /// </summary>
        private void Total_ultraLabel_DoubleClick(object sender, EventArgs e)
            {
            Remise_globale();
            }

        private void Vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
           
            }

        /// <summary>
        /// Opens the list of quotes. Any exception is reported like the other handlers.
        /// </summary>
        private void Liste_devis_toolStripButton1_Click(object sender, EventArgs e)
            {
            try
                {
                ListeDevis();

                }


            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void Compte_soc_toolStripButton1_Click(object sender, EventArgs e)
            {
            }

        private void ToolStripButton1_Click(object sender, EventArgs e)
            {
            Client_fidele();
            }

        private void Total_ultraLabel_TextChanged(object sender, EventArgs e)
            {
            
            }


        /// <summary>
        /// Checks Qté and Montant edits before they are committed. Setting e.Cancel keeps the
        /// cell's previous value. The checks run in order, and only the expiry-date warning returns
        /// early.
        /// </summary>
        private void Vente_ultraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
            {
            try
                {
                // A Qté entry longer than six characters is copied to ref_Suiv and the edit is not
                // cancelled here. Example: a 7-character entry is kept in ref_Suiv, while "12.5"
                // is not.
                if (e.Cell.Column.Key == "Qté")
                    {
                    if (e.NewValue != null)
                        {
                        if (e.NewValue.ToString().Length > 6)
                            {
                            ref_Suiv = e.NewValue.ToString();
                            }
                        }
                    }

                // Only when Class_params.dateLimite is on and ne_pas_demander_date_peremption is
                // false. A quantity above qte_dispo prompts a warning whose default button is No.
                // Example: qte_dispo 5 and a new value of 8 ask for confirmation, and No cancels.
                if( (Class_params.dateLimite == true) && (e.Cell.Column.Key == "Qté") )
                    {
                    if (e.NewValue != null)
                        {
                        if (ne_pas_demander_date_peremption == false)
                            {
                            // A blank qte_dispo skips the comparison, so no warning is shown.
                            if (e.Cell.Row.Cells["qte_dispo"].Text.Trim().Length > 0)
                                {
                                if (Convert.ToDecimal(e.Cell.Row.Cells["qte_dispo"].Value) < Convert.ToDecimal(e.NewValue) )
                                    {
                                    if (MessageBox.Show("La quantité saisie : " + e.NewValue.ToString() + " est supérieure à la quantité disponible : " + e.Cell.Row.Cells["qte_dispo"].Text + " à cette date limite. Ceci ne devrait pas être possible, êtes vous sûr(e) de vouloir continuer ? ", "PROBLEME QUANTITE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                        e.Cancel = true;
                                        // Returning here skips the decimal and empty checks, which
                                        // do not matter once the edit is cancelled.
                                        return;
                                        }
                                    }
                                }
                            }
                        }
                    }


                if (e.Cell.Column.Key == "Qté")
                    {
                    if (e.NewValue != null)
                        {
                        // A decimal quantity (containing a comma or a period) is refused on
                        // article rows unless the label contains "VRAC" in any case, a quote is
                        // being loaded (chargeDevis), or the row type is C, o, i or p. Example:
                        // "1,5" on a row of any other type is refused with a message.
                        if ((e.NewValue.ToString().Contains(",")) || (e.NewValue.ToString().Contains(".")))
                            {
                            if (e.Cell.Row.Cells["art_id"].Text.Trim().Length > 0)
                                {
                                if ((e.Cell.Row.Cells["Libelle"].Text.ToUpper().Contains("VRAC") == false) && (chargeDevis == false))
                                    {
                                    if ((e.Cell.Row.Cells["type"].Text != "C") && (e.Cell.Row.Cells["type"].Text != "o") && (e.Cell.Row.Cells["type"].Text != "i") && (e.Cell.Row.Cells["type"].Text != "p"))
                                        {
                                        e.Cancel = true;
                                        MessageBox.Show("Vous ne pouvez pas entrer une quantité décimale pour ce type de produit !!");
                                        }
                                    }
                                }
                            }
                        }
                    }

                // On article rows, Qté and Montant cannot be emptied. A null value or a
                // whitespace-only value is refused with a message. Rows with a blank art_id are
                // not restricted by this check.
                if ((e.Cell.Column.Key == "Qté") || (e.Cell.Column.Key == "Montant"))
                    {
                    if (e.Cell.Row.Cells["art_id"].Text.Trim().Length > 0)
                        {

                        if (e.NewValue != null)
                            {
                            if (e.NewValue.ToString().Trim().Length == 0)
                                {
                                MessageBox.Show("Vous ne pouvez pas laisser cette case vide !");
                                e.Cancel = true;
                                }
                            }
                        else
                            {
                            MessageBox.Show("Vous ne pouvez pas laisser cette case vide !");
                            e.Cancel = true;
                            }
                        }
                    }

                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void ComptageToolStripButton2_Click(object sender, EventArgs e)
            {
            IndiceDeVente();
            }

    

        /// <summary>
        /// The gift request form is modal and disposed by the using block. Unlike the movement
        /// items, this handler does not re-enter grid edit mode afterwards.
        /// </summary>
        private void CadeauClientZotSpotToolStripMenuItem_Click(object sender, EventArgs e)
            {
            try
                {
                using (stocks.zotspot.FormDemandeCadeau frm = new stocks.zotspot.FormDemandeCadeau(this.caisse, this.sous_caisse))
                    {
                    frm.ShowDialog();
                    }

                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }




        /// <summary>
        /// Double-clicking a Montant cell opens the line discount for that cell. Other columns
        /// ignore the double-click.
        /// </summary>
        private void Vente_ultraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
            {
            try
                {
                if (e.Cell.Column.Key == "Montant")
                    {
                    Remise_ligne(e.Cell);
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

     

        private void SupprRemisetoolStripButton2_Click(object sender, EventArgs e)
            {
            SupprimerRemise();
            }




        /// <summary>
        /// The context menu does not open when there is no active row. It is also blocked when an
        /// escape level is set, the user's level is strictly above it, and _code_compte_soc_ is
        /// blank. Example: with _niveau_echap 3, a level-3 user still gets the menu, but a level-4
        /// user does not. This differs from the delete check, which blocks at level 3 too.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
            {
            try
                {
                if ((Class_params._niveau_echap > 0) && (Class_params._niveau_echap < Class_user._niveau))
                    {
                    if (Class_params._code_compte_soc_.Trim().Length == 0)
                        {
                        e.Cancel = true;
                        }
                    }

                if (vente_ultraGrid.ActiveRow == null)
                    {
                    e.Cancel = true;
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        private void AnnultoolStripMenuItem1_Click(object sender, EventArgs e)
            {
            AnnulerLigne();
            }

        
       
        private void EditionDesVentesACréditToolStripMenuItem_Click(object sender, EventArgs e)
            {
            EditerCredits();
            }

        private void TransfertDesVentesSurUSBVersServeurToolStripMenuItem_Click(object sender, EventArgs e)
            {
            TransfertVentes();
            }

        /// <summary>
        /// In Qté and Montant cells, only digits, control keys such as Backspace, comma, period and
        /// minus get through. Any other key is marked handled so it never reaches the cell.
        /// </summary>
        private void Vente_ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                if ((vente_ultraGrid.ActiveCell.Column.Key == "Qté") || (vente_ultraGrid.ActiveCell.Column.Key == "Montant"))
                    {
                    e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == '-');
                    }
                }
            catch (Exception erreur)
                {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }

        /// <summary>
        /// SupprF12 runs after the form has closed.
        /// </summary>
        private void Form_vente_FormClosed(object sender, FormClosedEventArgs e)
            {
            SupprF12();
            }

        private void MajProgrammeToolStripMenuItem_Click(object sender, EventArgs e)
            {
            MajProgramme();
            }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
            {
            SousTotal();
            }

        private void Liste_bonCommande_toolStripButton2_Click(object sender, EventArgs e)
            {
            ListeBonCommande();
            }

        private void OuvrirTiroirCaissectrlTToolStripMenuItem_Click(object sender, EventArgs e)
            {
            OuvrirTiroir();
            }

        private void Titre_ultraLabel1_DoubleClick(object sender, EventArgs e)
            {
            PointageSal();
            }

        private void Import_bc_csv_toolStripButton2_Click(object sender, EventArgs e)
            {
            ImportCSV();
            }

        /// <summary>
        /// When called with disposing true, the designer's components container is released first,
        /// then the base form is disposed. When disposing is false, only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        }
    }
