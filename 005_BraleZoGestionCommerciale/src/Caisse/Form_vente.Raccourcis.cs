/*
 * Keyboard shortcuts, focus handling and line-locking rules for the sale entry screen. The KeyDown
 * handler checks each key combination in turn and starts one action: cash movements, printing,
 * parked sales, statistics, customer selection, and clearing the line being entered. Many actions
 * also need a right in Class_user.tab_droits, and many are off while menu_bon_commande is true.
 * Activated and AfterCellActivate keep the cursor in the grid and stop users who are under the
 * escape level from editing lines already entered. AfterRowInsert numbers each new row and passes
 * it to deuxieme_Ecran when one exists. Every handler catches its exceptions and sends them to
 * RecupErreur.ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Data.Modele;
using BraleZo;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// One if/else-if chain handles the key, so only the first branch that matches runs for
        /// each press. The order therefore matters: Ctrl+U without Shift is tested before
        /// Ctrl+Shift+U, and the two Ctrl+P branches split on user level 3.
        /// </summary>
        private void Form_vente_vetement_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // A sale with no row, or only one row and no article in it, counts as empty,
                    // so Escape closes the screen instead of clearing a line.
                    if (vente_ultraGrid.Rows.Count <= 1)
                    {
                        if (vente_ultraGrid.Rows.Count == 0 || vente_ultraGrid.Rows[0].Cells["art_id"].Value == null || vente_ultraGrid.Rows[0].Cells["art_id"].Value == DBNull.Value)
                        {
                            // SuppressKeyPress stops the Escape keystroke from going on to the
                            // focused control while the screen closes.
                            e.SuppressKeyPress = true;
                            Fermer();

                            return;
                        }
                    }
                    // Clearing the entry line needs _niveau_echap to be set (above 0), a user
                    // level no higher than it, an active cell, and the active row to be the last
                    // row. Example: with _niveau_echap 2, a level 1 user clears the line and a
                    // level 3 user gets no effect.
                    if (Class_params._niveau_echap > 0 && Class_params._niveau_echap >= BraleZo.Utilisateur.Class_user._niveau && vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                    {
                        // Every data cell of the line is set to DBNull rather than null, which
                        // matches the art_id null/DBNull tests used elsewhere in this handler.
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
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = DBNull.Value;
                        vente_ultraGrid.ActiveRow.Cells["type"].Value = DBNull.Value;
                        vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = DBNull.Value;


                        // The totals are recalculated after the cells are emptied, and only then
                        // does the cursor go back to the row's ligne cell.
                        Calculer_total();

                        vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F2)
                {
                    // F2 needs the cash movement right. The tab_droits entry is unboxed to bool,
                    // so it must hold a bool; if it does not, the cast throws and the catch block
                    // logs the error.
                    if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"] && menu_bon_commande == false)
                    {
                        mvt_toolStripDropDownButton1.DropDown.Show();
                    }
                }
                else if (e.KeyCode == Keys.L && e.Control)
                {
                    // Ctrl+L checks the same right as F2. The dialog is modal, and the grid leaves
                    // edit mode only once the dialog has closed.
                    if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"] && menu_bon_commande == false)
                    {
                        Form_remb_loto frmIncert = new Form_remb_loto(caisse, sous_caisse);
                        frmIncert.ShowDialog();
                        vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                        
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F1 && Class_params.piece_detachee == true && menu_bon_commande == false)
                {
                    System.Windows.Forms.MessageBox.Show("Recherche piece detachee a revoir");

                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F4 && menu_bon_commande == false)
                {
                    // The state of the garage toolbar button decides what F4 does: Garage when the
                    // button is enabled, Passage_cli when it is not.
                    if (gar_toolStripButton1.Enabled)
                    {
                        Garage();
                    }
                    else
                    {
                        Passage_cli();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3 && menu_bon_commande == false)
                {
                    // Ctrl+F3 calls ImprimTicketEcran. Plain F3 reprints the last ticket for this
                    // post's num_poste and this caisse.
                    if (e.Control)
                    {
                        ImprimTicketEcran();
                    }
                    else
                    {
                        Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.U && e.Control && !e.Shift && menu_bon_commande == false)
                {

                    // Because of the !e.Shift test, Ctrl+Shift+U skips this branch and reaches
                    // ChangeUtil below.
                    Modif_util(true);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.U && e.Shift && e.Control && menu_bon_commande == false)
                {

                    ChangeUtil();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.D && e.Control && menu_bon_commande == false)
                {

                    // Ctrl+D opens the quotation when the user has the quotation right, or
                    // whatever the rights when the company type is "meuble".
                    if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"] == true || ComptaPaye.Class_societe._type_societe == "meuble")
                    {
                        Vdevis();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.B && e.Control)
                {
                    // Ctrl+B has two meanings, chosen by the v_cont_cli_carbu_bleu setting, and
                    // neither one is blocked by menu_bon_commande. When the setting is on, Ctrl+B
                    // selects a fuel client; when it is off, it opens the order form, provided the
                    // user has the quotation right.
                    if (GestionCommerciale.societe_parametres.FormParamsDivers.v_cont_cli_carbu_bleu == true)
                    {
                        using (GestionCommerciale.divers.FormGrilleClientCarbuBleu fcbb = new divers.FormGrilleClientCarbuBleu(true, ""))
                        {
                            // OK keeps the chosen client and shows the person's name on one line,
                            // with the vessel and fuel on the next. Any other result drops the
                            // client and resets the label to COMPTANT. The using block disposes
                            // the dialog in both cases.
                            if (fcbb.ShowDialog() == DialogResult.OK)
                            {
                                cli_carb_bleu = fcbb.cli_sel;
                                cli_ultraLabel.Text = cli_carb_bleu.Ccb_nom_personne + "\n" + cli_carb_bleu.Ccb_nom_navire + " [ " + cli_carb_bleu.Ccb_carburant + " ]";
                            }
                            else
                            {
                                cli_carb_bleu = null;
                                cli_ultraLabel.Text = "COMPTANT";
                            }

                        }
                    }
                    else
                    {
                        if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"] == true)
                        {
                            VbonCommande();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.G && e.Control)
                {

                    // Ctrl+G opens the client card modally; nothing from that dialog is read back.
                    Form_fiche_client_gnr fnc = new Form_fiche_client_gnr(false, false);
                    fnc.ShowDialog();


                }
                else if (e.KeyCode == System.Windows.Forms.Keys.R && e.Control && menu_bon_commande == false)
                {
                    // As with Ctrl+D, a "meuble" company gets the global discount without needing
                    // the discount right.
                    if (ComptaPaye.Class_societe._type_societe == "meuble" || (bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"] == true)
                    {

                        Remise_globale();


                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.A && e.Control)
                {
                    if (Class_params.recherche_vente_ancien == true)
                    {
                        // The search form is kept in rech and built only on the first Ctrl+A. So
                        // _produit and _prix_majores are copied only that first time, and later
                        // changes to _prix_majores do not reach an existing rech.
                        if (rech == null)
                        {
                            rech = new Form_rech_art_vente(false);
                            rech._produit = true;
                            rech._prix_majores = _prix_majores;
                        }
                        rech.Charger_art();

                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.S && e.Control)
                {
                    if (Class_params.recherche_vente_ancien == true)
                    {
                        // The sub-total shortcut works only when recherche_vente_ancien is set, as
                        // Ctrl+A does.
                        SousTotal();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.T && e.Control == true)
                {

                    // Ctrl+T opens the cash drawer with no right check.
                    OuvrirTiroir();

                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F9)
                {
                    // The totalizer is non-modal and owned by this form, so it stays in front of
                    // it and closes with it. The IsDisposed test skips a form that disposed itself
                    // while being constructed.
                    BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur fctot = new BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur(Utilisateur.Class_user._id, caisse, sous_caisse);
                    if (!fctot.IsDisposed)
                    {
                        AddOwnedForm(fctot);
                        fctot.Show();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F8 && e.Control == false)
                {
                    // F8 reacts only without Ctrl and opens the cash count form the same owned,
                    // non-modal way, with empty strings for its two last arguments.
                    BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2 fb = new BraleZo.GestionCommerciale.caisse.outils.Form_billetage_2(Utilisateur.Class_user._id, caisse, sous_caisse, "", "");
                    if (!fb.IsDisposed)
                    {
                        AddOwnedForm(fb);
                        fb.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12 && menu_bon_commande == false)
                {
                    // F12 parks the current sale and moves on to another one. Ctrl+F12 first asks
                    // for a name, which labels the parked sale and is passed to any new sale
                    // screen opened below.
                    string nom_memoire = "";
                    if (e.Control)
                    {
                        nom_memoire = Demander_nom();
                    }
                    // In vente_f12_v1 mode, parked sales are tracked in the shared
                    // FormListeMenusVentesF12.Lvente list. Without that mode, every F12 simply
                    // opens a new screen.
                    if (GestionCommerciale.societe_parametres.FormParamsDivers.vente_f12_v1)
                    {
                        // More than one row means at least one entered line besides the entry row.
                        if (vente_ultraGrid.Rows.Count > 1)
                        {
                            Boolean presenceForme = false;
                            bool Nouveau = true;
                            Form_vente foc = null;
                            // The loop refreshes this form's entry with the current time, the
                            // total read from total_ultraLabel, the name, and the line count
                            // (Rows.Count - 1). It also looks for an empty parked sale, with
                            // amount 0 and no lines, to reuse. If several are empty, the last one
                            // found wins. Convert.ToDecimal throws if the label text cannot be
                            // read as a number in the current culture.
                            foreach (var item in GestionCommerciale.caisse.ventes.FormListeMenusVentesF12.Lvente)
                            {
                                if (item.form == this)
                                {
                                    item.heure = DateTime.Now;
                                    item.montant = Convert.ToDecimal(total_ultraLabel.Text);
                                    item.nom = nom_memoire;
                                    item.nbligne = vente_ultraGrid.Rows.Count - 1;
                                    presenceForme = true;
                                }

                                if (item.montant == 0.00m && item.nbligne == 0)
                                {
                                    Nouveau = false;
                                    foc = item.form;
                                }
                            }
                            // A sale not yet in the list is added, so it can be found again from
                            // the F12 list.
                            if (!presenceForme)
                            {
                                GestionCommerciale.caisse.ventes.FormListeMenusVentesF12.Lvente.Add(new VenteMemoire(DateTime.Now, Convert.ToDecimal(total_ultraLabel.Text), nom_memoire, this, vente_ultraGrid.Rows.Count - 1));
                            }
                            // A new screen is opened only when no empty parked sale exists;
                            // otherwise that empty sale is brought forward. Example: a parked sale
                            // with montant 0 and nbligne 0 gets focus instead of a new form being
                            // created.
                            if (Nouveau)
                            {
                                Form_vente f = new Form_vente(caisse, sous_caisse, nom_memoire);
                                if (!f.IsDisposed)
                                {

                                    f.MdiParent = this.MdiParent;
                                    f.Show();
                                    f.Activate();
                                }
                            }
                            else if (foc != null)
                            {
                                foc.Activate();
                            }

                        }
                        else
                        {
                            // When the current sale is empty and the list holds exactly one entry,
                            // a new screen opens. Otherwise the list dialog opens, and lF12 is
                            // rebuilt if it was disposed. OK activates the chosen formV.
                            if (GestionCommerciale.caisse.ventes.FormListeMenusVentesF12.Lvente.Count == 1)
                            {
                                Form_vente f = new Form_vente(caisse, sous_caisse, nom_memoire);

                                if (!f.IsDisposed)
                                {
                                    f.MdiParent = this.MdiParent;
                                    f.Show();
                                    f.Activate();
                                }
                            }
                            else
                            {
                                if(lF12.IsDisposed)lF12 = new ventes.FormListeMenusVentesF12();
                                if (lF12.ShowDialog() == DialogResult.OK)
                                {
                                    lF12.formV.Activate();
                                }
                            }
                        }
                    }
                    else
                    {
                        Form_vente f = new Form_vente(caisse, sous_caisse, nom_memoire);
                        if (!f.IsDisposed)
                        {
                            f.MdiParent = this.MdiParent;
                            f.Show();
                            f.Activate();
                        }
                    }

                }
                else if (e.KeyCode == Keys.F10 && e.Control == true && menu_bon_commande == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Like F11, Ctrl+F10 needs all three stats rights. The stats form is shown
                    // only when this screen sits in an MDI parent.
                    if ((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses"] == true &&
                        (bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_periode"] == true &&
                        (bool)Utilisateur.Class_user.tab_droits["ua_caisse_stat"] == true)
                    {
                        Form fe = new GestionCommerciale.STATS.Form_ventes_famille_periode(caisse, 0);
                        if (!fe.IsDisposed)
                        {
                            if (this.MdiParent != null)
                            {
                                fe.MdiParent = this.MdiParent;

                                fe.Show();
                            }

                        }
                    }

                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F11 && menu_bon_commande == false)
                {
                    // F11 opens the same statistics form as Ctrl+F10 under the same three rights,
                    // but sets only SuppressKeyPress.
                    e.SuppressKeyPress = true;
                    if ((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses"] == true &&
                        (bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_periode"] == true &&
                        (bool)Utilisateur.Class_user.tab_droits["ua_caisse_stat"] == true)
                    {
                        Form fe = new GestionCommerciale.STATS.Form_ventes_famille_periode(caisse, 0);
                        if (!fe.IsDisposed)
                        {
                            if (this.MdiParent != null)
                            {
                                fe.MdiParent = this.MdiParent;

                                fe.Show();
                            }
                        }
                    }
                }


                else if (e.KeyCode == Keys.End && menu_bon_commande == false)
                {
                    // End shows the blacklist and does not reach the grid.
                    e.SuppressKeyPress = true;
                    Affiche_liste_noire();
                }
                else if (e.KeyCode == Keys.P && e.Control && BraleZo.Utilisateur.Class_user._niveau < 3)
                {
                    // Users below level 3 get the PU column of band 0 made editable for all rows.
                    // Nothing here locks it again, so it stays editable. Users at level 3 or above
                    // get PointageSal instead.
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].CellActivation = Activation.AllowEdit;
                }

                else if (e.KeyCode == Keys.P && e.Control && BraleZo.Utilisateur.Class_user._niveau >= 3)
                {
                    PointageSal();
                }

            }
            catch (Exception ex)
            {
                // Any exception in a shortcut is logged and the screen stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Each activation puts the focus back on the last row. If its ligne cell is already
        /// active, the cursor moves to Référence; otherwise it goes to ligne. The second screen,
        /// when there is one, is then brought to the front.
        /// </summary>
        private void Form_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Focus();

                    if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].IsActiveCell)
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                    else
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                }
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.BringToFront();

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Moves the cursor on from cells that cannot be edited and enforces the rule that lines
        /// already entered cannot be changed.
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                vente_ultraGrid.Focus();
                // Reaching Remise on a row that has a quantity, within one second of dateRecherche
                // and with remiseExpres off, starts a new line. Example: an article is chosen and
                // Remise is reached 0.4 s later, so Nouvelle_ligne runs; at 1.2 s it does not.
                if (vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.Column.Key == "Remise" && vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Text.Length > 0 && !remiseExpres && (DateTime.Now - dateRecherche).TotalSeconds < 1d)
                {
                    Nouvelle_ligne();

                }
                else if (!ajout_ligne_auto && !remiseExpres)
                {
                    // A cell that cannot be edited is skipped by sending Tab. appel_client is
                    // false while SendWait runs and set back to true once it returns.
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode == true)
                    {
                        // The lock applies only when _niveau_echap is set, the user level is at
                        // least _niveau_echap, and _tam_cat_autorise is blank. This test is the
                        // reverse of the Escape test, so a user whose level equals _niveau_echap
                        // can clear the entry line and is also locked.
                        if (Class_params._niveau_echap > 0 && BraleZo.Utilisateur.Class_user._niveau >= Class_params._niveau_echap && Class_vente._tam_cat_autorise.Trim() == "")
                        {
                            // Only rows above the last one that already hold an article are
                            // checked here.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Index < vente_ultraGrid.Rows.Count - 1)
                            {
                                // One case is allowed: the row just before the last row, when the
                                // last row's Tag is "comm" and the cell is Qté or Montant. Any
                                // other edit of a row that has a quantity shows the message and
                                // sends the cursor to the last row's ligne cell.
                                if (vente_ultraGrid.Rows.Count != vente_ultraGrid.ActiveRow.Index + 2 || vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index + 1].Tag == null || vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index + 1].Tag.ToString() != "comm" || (vente_ultraGrid.ActiveCell.Column.Key != "Qté" && vente_ultraGrid.ActiveCell.Column.Key != "Montant"))
                                {
                                    if (vente_ultraGrid.ActiveRow.Cells["Qté"].Text.Trim().Length > 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas modifier des lignes saisies, vous devez les contre passez pour corriger la transaction !");
                                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"];
                                        return;

                                    }
                                }
                            }
                            // Any row with an article, an amount and a quantity also blocks its
                            // Référence cell, and the cursor goes to the last row's PU cell.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.Column.Key == "Référence" && vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0 && vente_ultraGrid.ActiveRow.Cells["Qté"].Text.Trim().Length > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas modifier des lignes saisies, vous devez les contre passez pour corriger la transaction !");
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"];
                                return;
                            }

                        }
                        else
                        {
                            // Users outside the lock rule have the grid taken out of edit mode on
                            // each editable cell they reach.
                            vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
                        }
                    }
                    else
                    {
                        appel_client = false;
                        SendKeys.SendWait("{TAB}");
                        appel_client = true;
                    }
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try {
                // The line number is Rows.Count, which already includes the new row, so a third
                // row gets 3. This numbering matches the row's position only when rows are added
                // at the end.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                
                e.Row.Cells["ligne"].Activate();

                // The amount and discount columns are set for the new row before it is shown on
                // the second screen.
                Bloquer_col_montant_remise(e.Row);

                if (deuxieme_Ecran != null) deuxieme_Ecran.Ajouter_ligne(e);

            } catch (Exception ex) {
                
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
