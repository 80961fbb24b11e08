/*
 * Handles the keyboard and grid events of a cash-sale entry form built on an Infragistics
 * UltraGrid, where each row is a sale line and the last row is the line being typed. The
 * form-level KeyDown maps function keys and Ctrl shortcuts to actions such as closing the form,
 * clearing the current line, printing tickets and opening other forms. Each action is gated by
 * rights in Class_user.tab_droits and by levels in Class_params. The grid handlers move entry
 * through the columns: Enter in Référence searches an article, Qté and Montant are parsed and
 * checked before Nouvelle_ligne is called, and AfterCellActivate stops users at or above the
 * escape level from editing lines already entered. The class fields appel_client,
 * ajout_ligne_auto, remiseExpres and dateRecherche are shared with the rest of the partial class
 * and decide whether simulated Tab presses reach the client step.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.caisse.outils;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// classe pour saisir les ventes au comptant tout courant
    /// </summary>
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// raccourci pour les fonctions des ventes au comtpant tout courant
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            //entrée ligne de vente en tout sécurité
            if (e.KeyCode == Keys.Escape)
            {
                //si il n'y a que la première ligne et aucun article
                if (vente_ultraGrid.Rows.Count <= 1)
                {
                    // An empty sale means no rows, or a single row whose art_id is null or DBNull;
                    // in that case Escape closes the whole form instead of clearing a line.
                    if (vente_ultraGrid.Rows.Count == 0 || vente_ultraGrid.Rows[0].Cells["art_id"].Value == null || vente_ultraGrid.Rows[0].Cells["art_id"].Value == DBNull.Value)
                    {
                        // Suppressing the key press keeps the Escape from reaching the grid while
                        // the form is being closed.
                        e.SuppressKeyPress = true;

                        // Returning right after Fermer stops the clearing logic below from running
                        // on a form that is closing.
                        Fermer();
                        return;
                    }
                }
                // Clearing needs an escape level above zero that is at least the user's level. For
                // example, with _niveau_echap = 3, users of level 1 to 3 may clear and a level-4
                // user may not. A value of 0 turns the feature off.
                if (Class_params._niveau_echap > 0 && Class_params._niveau_echap >= BraleZo.Utilisateur.Class_user._niveau)
                {
                    if (vente_ultraGrid.ActiveCell != null)
                    {
                        // Only the last row, the line still being typed, is wiped; earlier lines
                        // keep their values.
                        if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                        {
                            // Every bound cell is set to DBNull, so the row is emptied in place
                            // rather than deleted and the grid keeps its entry row.
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Taille"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Qté"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Remise"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["imput"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value = DBNull.Value;
                            vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = DBNull.Value;
                            // The totals are recomputed because the cleared Montant no longer
                            // counts.
                            Calculer_total();
                            // The cursor goes back to the ligne cell so entry of this row starts
                            // again from its first column.
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();

                            return;
                        }
                    }
                }
            }
            //boite d'entrée - sortie
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the cash-movement drop-down only for users with the
                // ua_caisse_jour_saisie_mvt_caisse right, which is read from tab_droits as a
                // boolean.
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits[("ua_caisse_jour_saisie_mvt_caisse")])
                {
                    mvt_toolStripDropDownButton1.DropDown.Show();
                }
            }
            // recherche code article étendu    
            else if (e.KeyCode == Keys.F1)
            {
                // F1 starts Chercher_piece_datachee only when Class_params.piece_detachee is set;
                // otherwise the key does nothing here.
                if (Class_params.piece_detachee)
                {
                    Chercher_piece_datachee();
                }
            }
            //si c'est reparation on passe au client sinon on met garage
            else if (e.KeyCode == Keys.F4)
            {
                // The Enabled state of gar_toolStripButton1 picks the action: Garage() when the
                // button is enabled, otherwise Passage_cli().
                if (gar_toolStripButton1.Enabled)
                {
                    Garage();
                }
                else
                {
                    //On passe au client
                    Passage_cli();
                }
            }
            //edition ticket après vente 
            else if (e.KeyCode == Keys.F3)
            {
                // Ctrl+F3 calls ImprimTicketEcran. A plain F3 asks Class_vente to print the last
                // ticket for this post and till, passing false for both boolean arguments.
                if (e.Control)
                {
                    // Reimprime le ticket sqs tout controle
                    ImprimTicketEcran();
                }
                else
                    Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, this.caisse, fod_nom, fod_conteneur,false);
            }
            //pour visu des notes couleurs
            else if (e.KeyCode == Keys.U && e.Control)
            {
                // Ctrl+U calls Modif_util with true.
                Modif_util(true);
            }
            //create ticket facture
            else if ((e.KeyCode == Keys.D && e.Control) && ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"] || BraleZo.ComptaPaye.Class_societe._type_societe == "meuble"))
            {
                // Ctrl+D opens Vdevis when the user has the vente_devis right, or for any user
                // when the company type is "meuble".
                Vdevis();
            }
            //changerement du type de réglement
            else if ((e.KeyCode == Keys.R && e.Control) && (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" || (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"]))
            {
                // Ctrl+R opens Remise_globale. A "meuble" company skips the vente_remise right
                // check.
                Remise_globale();
            }
            //rechargement de la liste des articles
            else if (e.KeyCode == Keys.A && e.Control)
            {
                // Ctrl+A reloads the article list held by rech. The rech_article lookups in the
                // grid KeyDown read from this list.
                rech.Charger_art();
            }
            //affichage totalisateur
            else if (e.KeyCode == Keys.F9)
            {
                // F9 opens the totaliser for the current user, till and sub-till.
                Form_totalisateur form = new Form_totalisateur(BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse);

                // The IsDisposed test means a form that is already disposed when its constructor
                // returns is never added or shown.
                if (!form.IsDisposed)
                {
                    // As an owned form it stays in front of this form and is minimised and closed
                    // with it.
                    AddOwnedForm(form);
                    form.Show();
                }
            }
            //affichage billetage
            else if (e.KeyCode == Keys.F8 && !e.Control)
            {
                // F8 without Ctrl opens the note-counting form for the same user and tills, with
                // two empty string arguments; Ctrl+F8 falls through to the later branches.
                Form_billetage_2 form = new Form_billetage_2(BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse,"","");

                if (!form.IsDisposed)
                {
                    AddOwnedForm(form);
                    form.Show();
                }
            }
            // Ouvre une nouvelle vente en ctrl + F12 ouvre une vente tout controle
            else if (e.KeyCode == Keys.F12)
            {

                // Si F12 + Control le client n'est pas saisi par contre sinon le client est choisi par défaut 
                string client = "";
                // With Ctrl, the name comes from Demander_nom. Without Ctrl, client stays empty
                // and is passed as such to the new form.
                if (e.Control)
                {
                    client = Demander_nom();
                }

                // cette fenetre permet de saisir un nouveau ticket pour = caisse
                Form_vente frmvente = new Form_vente(this.caisse, this.sous_caisse, client);
                // The new sale form gets the same MDI parent, so it opens as a sibling window of
                // this one and is brought to the front.
                if (frmvente.IsDisposed == false)
                {
                    frmvente.MdiParent = this.MdiParent;
                    frmvente.Show();
                    frmvente.Activate();
                }
            }
            else if (e.KeyCode == Keys.F11)
            {
                // F11 is always suppressed. The statistics form is built only when both stats
                // rights are true, and shown only when this form has an MDI parent.
                e.SuppressKeyPress = true;
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses"] && (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_periode"])
                {
                   BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode form = new BraleZo.GestionCommerciale.STATS.Form_ventes_famille_periode(caisse, 0);
                    if (!form.IsDisposed)
                        if (this.MdiParent != null)
                        {
                            form.MdiParent = this.MdiParent;
                            form.Show();
                        }
                }
            }
            else if (e.KeyCode == Keys.End)
            {
                // The End key is suppressed so the grid does not move to its last cell, and
                // Affiche_liste_noire is shown instead.
                e.SuppressKeyPress = true;
                Affiche_liste_noire();
            }
            //saisie prix libre
            else if (e.KeyCode == Keys.P && e.Control && BraleZo.Utilisateur.Class_user._niveau < 3)
            {
                 // Ctrl+P works only for users below level 3, that is levels 0 to 2. It sets the
                 // whole PU column of band 0 to editable, so every row is affected, not only the
                 // active one.
                 vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Pouvoir saisir par défaut les references et mettre le focus sur la saisie de références
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_vente_Activated(object sender, EventArgs e)
        {

            // Activation must not throw, so any error is logged and the form stays open.
            try
            {
                // Fonctionne si il y à déja eu une vente
                if (vente_ultraGrid.Rows.Count > 0)
                {
                    // The grid takes focus so typing, or a scanner, goes straight into the sale
                    // lines.
                    vente_ultraGrid.Focus();

                    // When the ligne cell of the last row is already active, the cursor moves on
                    // to Référence. Otherwise it is reset to that ligne cell, and the next
                    // activation will advance it to Référence.
                    if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].IsActiveCell)
                    {
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                    }
                    //Il n'y a plu le curseur qui passe sur ligne sinon ca interfèrerait avec les dernière grid
                    else
                    {
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are logged through RecupErreur with the current company name and
                // Program.maj and are not rethrown.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs every time a cell becomes active and decides whether that cell enters edit mode, is
        /// skipped with a Tab, or is refused.
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // The grid takes focus so the simulated keys and edit mode below act on it.
                vente_ultraGrid.Focus();
                //Entrée nouvelle ligne en tout sécurité
                if (vente_ultraGrid.ActiveCell != null)
                {
                    // When Remise becomes active on a row that has a quantity and remiseExpres is
                    // false, the elapsed time since dateRecherche decides what happens.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Remise" && vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Text.Length > 0 && !remiseExpres)
                    {

                        // A fast arrival skips the discount. For example, an article found at 0.2
                        // s and Remise activated at 0.7 s gives 0.5 s, so Nouvelle_ligne is called
                        // at once. An arrival 2 s later stays on Remise.
                        if (((TimeSpan)(DateTime.Now - dateRecherche)).TotalSeconds < 1)
                        {
                            Nouvelle_ligne();
                            return;
                        }
                    }
                }
                // While ajout_ligne_auto is true, the rest of this handler is skipped, so cells
                // activated during automatic line creation are left alone.
                if (!ajout_ligne_auto)
                {
                    // An editable cell goes through the lock checks; a cell that cannot enter edit
                    // mode is skipped by sending a Tab.
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        // si le niveau d'utilisateur demandé pour ne pas pouvoir modifier n'est pas de zero et que le niveau utilisateur et plus grand que niveau mini on veut modifier les ligne de vente
                        if (Class_params._niveau_echap > 0 && BraleZo.Utilisateur.Class_user._niveau >= Class_params._niveau_echap && Class_vente._tam_cat_autorise.Trim() == "")
                        {
                            // This first block covers rows that have an article and are not the
                            // last row. Note that here users at or above _niveau_echap are locked,
                            // and a blank _tam_cat_autorise is also required for the lock.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Index < vente_ultraGrid.Rows.Count - 1)
                            {
                                // One exception is allowed. When the active row is second to last,
                                // the last row's Tag is "comm" and the cell is Qté or Montant,
                                // editing is permitted. For example, with 3 rows, an active index
                                // of 1 gives 1 + 2 = 3, so row 2's Tag is checked.
                                if (!(vente_ultraGrid.Rows.Count == vente_ultraGrid.ActiveRow.Index + 2 && vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index + 1].Tag != null && vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index + 1].Tag.ToString() == "comm" && (vente_ultraGrid.ActiveCell.Column.Key == "Qté" || vente_ultraGrid.ActiveCell.Column.Key == "Montant")))
                                {
                                    // Only lines with a quantity count as entered. The user is
                                    // told to reverse them instead, and the cursor goes back to
                                    // the ligne cell of the last row.
                                    if (vente_ultraGrid.ActiveRow.Cells["Qté"].Text.Trim().Length > 0)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas modifier des lignes saisies, vous devez les contre passez pour corriger la transaction !");
                                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"];
                                        return;
                                    }
                                }
                            }
                            // Separately, the Référence of any row that already has an article,
                            // including the last row, cannot be changed; the cursor is sent to PU
                            // of the last row.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                            {

                                MessageBox.Show("Vous ne pouvez pas modifier des lignes saisies, vous devez les contre passez pour corriger la transaction !");
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"];
                                return;
                            }
                        }
                        else
                        {
                            // Edit mode starts only on this branch. When the lock conditions hold
                            // but neither block fires, the cell is activated without edit mode,
                            // and the grid KeyDown starts it on the next key.
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        }
                    }
                    else
                    {
                        // appel_client is cleared around the simulated Tab because the grid
                        // KeyDown checks this flag before opening client selection on a Tab in an
                        // empty Référence.
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Numbers and prepares each row added to the grid.
        /// </summary>
        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // The ligne cell is set to the grid's row count when the row is inserted, then
                // activated so entry starts at the row's first column.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                e.Row.Cells["ligne"].Activate();
                // Bloquer_col_montant_remise is applied to the new row before any value is typed
                // into it.
                Bloquer_col_montant_remise(e.Row);
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// On appel les fonctions ChercherArt et ChercherMontant on appelle le client  quand la liste client manca est active pour savoir si on termine la vente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // FormatException and any other exception are handled by the two catch blocks at the
            // end.
            try
            {
                if (vente_ultraGrid.ActiveCell != null)
                {
                    // Any key on an editable cell that is not yet being edited starts edit mode
                    // first, so the keystroke lands in the cell.
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode)
                    {
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
                //fin de la vente
                if (e.KeyCode == Keys.Return && vente_ultraGrid.ActiveCell != null)
                {
                    // Enter on a non-empty Libelle sets the whole Libelle column to NoEdit,
                    // appends "tab7 " to mess_tab, and moves on with a Tab sent while appel_client
                    // is false.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Libelle" && vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.NoEdit;
                        mess_tab += "tab7 ";
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                    }

                    //permet de remplacer . par virgule
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Qté" || vente_ultraGrid.ActiveCell.Column.Key == "Remise" || vente_ultraGrid.ActiveCell.Column.Key == "Montant" || vente_ultraGrid.ActiveCell.Column.Key == "PU")
                    {
                        //affectation de la valeur modifier en string à la valeur en decimal
                        vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }

                    // Enter in Référence searches the typed code with ChercherArt. An empty
                    // Référence ends the sale through FinVenteNorme, but only when at least one
                    // line exists above the entry row.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        if (vente_ultraGrid.ActiveCell.Text != "")
                            ChercherArt();
                        else
                        {
                            if (vente_ultraGrid.Rows.Count > 1)
                            {
                                FinVenteNorme();
                            }
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                    {
                        // Qté is processed only when the row has an article; otherwise the cursor
                        // returns to the row's ligne cell.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            try
                            {
                                // This conversion is a parse test only. Text such as "2a" is
                                // selected and the handler returns so the user can retype it.
                                Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text);
                            }
                            catch (Exception en)
                            {
                                vente_ultraGrid.ActiveRow.Cells["Qté"].SelectAll();
                                return;
                            }

                            // A quantity of zero is refused with a message and the cursor stays
                            // put.
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                            {
                                // Negative quantities are blocked for users at or above a non-zero
                                // _niv_max_bloc_negatif. For example, with a limit of 2, a level-4
                                // user typing -1 gets the message, while a level-1 user may enter
                                // it.
                                if (Class_params._niv_max_bloc_negatif > 0 && BraleZo.Utilisateur.Class_user._niveau >= Class_params._niv_max_bloc_negatif)
                                {
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) < 0)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer de quantité négative !");
                                        return;
                                    }
                                }
                                // The typed text is written to Value only when the two differ,
                                // which commits the entry without rewriting an unchanged cell.
                                if (vente_ultraGrid.ActiveCell.Value == null || vente_ultraGrid.ActiveCell.Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text))
                                {
                                    vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                                }
                                //si le prix de l'article est à zero on ne passe plu à la case remise on a pas de prix à remise
                                if ((rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value + "")[0]["art_code_gestion"].ToString() == "N" && Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value + "")[0]["art_puvttc"]) == 0) || (vente_ultraGrid.ActiveCell.Row.Cells["libelle"].Value.ToString().ToUpper().Contains("CONSIGNE") && Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) < 0))
                                {
                                    // Montant is unlocked on the active row, then the cursor is
                                    // set on Montant of the last row so the price can be typed.
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Activation.AllowEdit;
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"];
                                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                }
                                else
                                {
                                    //si c'est un appel minimum, il n'y a pas de nouvelle case remise... on crée une nouvelle ligne de vente avec le minimum d'entrée
                                    Nouvelle_ligne();
                                }
                            }
                            else
                            {
                                // A zero quantity leaves the row as it is; the user has to type
                                // another value.
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            }
                        }
                        else
                        {
                            // A row with no article has nothing to quantify, so the cursor goes
                            // back to its ligne cell.
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        // Like Qté, Montant is processed only when the row has an article;
                        // otherwise the cursor goes back to ligne.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            //si pas remplie on envoi sur qté
                            if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim() == "")
                            {
                                // An empty Montant sends the user back to Qté.
                                vente_ultraGrid.ActiveRow.Cells["Qté"].Activate();
                            }
                            else
                            {
                                try
                                {
                                    // The dot is replaced by a comma before parsing, so "12.5" is
                                    // read as "12,5". Amounts above 10000, such as 12000, are
                                    // selected and refused with no message; 9999.99 passes.
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Replace(".", ",")) > 10000)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                        return;
                                    }
                                }
                                catch (Exception en)
                                {
                                    // Text that cannot be converted is selected for retyping, the
                                    // same as an amount over the limit.
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                    return;
                                }
                                try
                                {
                                    Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Replace(".", ","));
                                }
                                catch (Exception en)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["Montant"].SelectAll();
                                    return;
                                }
                                // The same negative-value rule as for Qté applies to Montant, with
                                // the same _niv_max_bloc_negatif threshold.
                                if (Class_params._niv_max_bloc_negatif > 0 && BraleZo.Utilisateur.Class_user._niveau >= Class_params._niv_max_bloc_negatif)
                                {
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Replace(".", ",")) < 0)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer de montant négatif !");
                                        return;
                                    }
                                }
                                // The typed amount is committed to Value only when it differs from
                                // the stored value.
                                if (vente_ultraGrid.ActiveCell.Value == null || vente_ultraGrid.ActiveCell.Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text))
                                {
                                    vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                                }
                                //si l'article est un commentaire et que le montant zéro on choisir la qté pas de ligne suivante remise association commentaire/article

                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value + "")[0]["art_type"].ToString() == "C" && Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) == 0)
                                {
                                    // A comment article (art_type "C") with a zero amount goes
                                    // back to Qté instead of closing the line.
                                    vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Activate();
                                }
                                //sinon c'est une validation normal
                                else
                                {
                                    // Any other amount closes the line. Nouvelle_ligne runs with
                                    // appel_client off, so the Tab it may produce does not open
                                    // the client step.
                                    appel_client = false;
                                    Nouvelle_ligne();
                                    appel_client = true;
                                }
                            }
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "PU")
                    {
                        // Enter in PU acts as a Tab and moves to the next column.
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    //si la remise est' vide on passe direct à la ligne suivante
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Remise" && vente_ultraGrid.ActiveCell.Text.Trim().Length == 0)
                    {
                        // Enter on an empty Remise closes the line without a discount.
                        Nouvelle_ligne();
                    }
                }
                // si c'est un tab on va au client
                else if (e.KeyCode == Keys.Tab && vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.Column.Key == "Référence" && vente_ultraGrid.ActiveCell.Text.Trim() == "")
                {
                    // For companies other than "meuble", Tab in an empty Référence is suppressed
                    // and leads to the client step. For "meuble" companies the Tab keeps its
                    // normal grid behaviour.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        e.SuppressKeyPress = true;
                        if (appel_client)
                        {
                            e.SuppressKeyPress = true;
                            // peut vou renvoyer au client s'il est activer en credit ou comptant
                            if (num_cli == 0)
                            {
                                // num_cli of 0 leads to Client_credit; any other client number
                                // leads to Vcomptant.
                                Client_credit();
                            }
                            else
                            {
                                Vcomptant();
                            }
                        }
                        else
                        {
                            // A Tab arriving while appel_client is false is consumed and the flag
                            // is reset, so the next Tab opens the client step.
                            appel_client = true;
                        }
                    }

                }
                //retour en arriére et donc en visu ventes
                else if (e.KeyCode == Keys.Back && vente_ultraGrid.ActiveCell.Column.Key == "Référence" && vente_ultraGrid.ActiveCell.Text.Trim() == "")
                {
                    // Backspace in an empty Référence opens Visu_ventes.
                    Visu_ventes();
                }
                //on remet le prix
                else if (e.KeyCode == Keys.Prior && vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                {
                    // PageUp in Qté jumps back to Remise, only for users below level 6.
                    if (BraleZo.Utilisateur.Class_user._niveau < 6)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                    }
                }
                else
                {
                    //control ouvrir
                    if (e.Control)
                    {
                        //Supprimer une ligne si l'utilisateur n'est pas bridé par le niveau d'échappement et que la ligne active est la derniére ligne
                        if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6)
                        {
                            // Deleting is allowed when the escape level is 0 or the user is below
                            // it. For example, with _niveau_echap = 3, a level-2 user may delete
                            // and a level-3 user may not.
                            if (BraleZo.Utilisateur.Class_user._niveau < Class_params._niveau_echap || Class_params._niveau_echap == 0)
                            {
                                // This needs the cursor on the last row and at least two rows, so
                                // there is always a line above the entry row to remove.
                                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count >= 2)
                                {
                                    // The row just above the entry row is deleted with
                                    // Delete(false), which removes it without the grid's
                                    // confirmation prompt. Then Référence of the entry row is
                                    // activated in edit mode.
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Delete(false);
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate(); vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                }
                            }
                        }
                    }
                    //affichage des ventes
                    if (e.KeyCode != Keys.Escape)
                    {
                        // F10 opens the same statistics as F11, with the same two rights and only
                        // in an MDI parent.
                        if ( e.KeyCode == Keys.F10)
                        {
                            e.SuppressKeyPress = true;
                            if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses"] && (bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_periode"])
                            {
                                STATS.Form_ventes_famille_periode form = new STATS.Form_ventes_famille_periode(caisse,0);
                                if (!form.IsDisposed)
                                    if (this.MdiParent != null)
                                    {
                                        form.MdiParent = this.MdiParent;
                                        form.Show();
                                    }
                            }
                        }

                    }
                }
            }
            catch (FormatException ex)
            {
                // A FormatException left by a conversion that has no local catch is logged, the
                // user is asked for a number, and the cell goes back into edit mode.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                MessageBox.Show("Il faut entrer un nombre !");
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {

                // Other exceptions are only logged, so a failing key press leaves the grid as it
                // was at that point.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
