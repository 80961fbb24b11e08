/*
 * Drives the editing window for a purchase invoice or delivery note. It reassigns the supplier of
 * a saved document inside one database transaction: for an invoice it also moves the matching
 * accounting lines, for a delivery note it updates only the header row. It prints the line grid
 * and maps keyboard shortcuts. It also steers entry in the grid: Enter moves through the columns,
 * adds a new line and checks size/colour quantities. The handlers share form state such as `init`,
 * `_visu`, `_modif`, `bon`, `modif_prix`, `doc_id`, `art` and `_taxe_exo`. `init` suppresses grid
 * automation while lines are being loaded, and `_visu` switches the form to read-only behaviour.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Outils;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Changer de fournisseur dans la gestion commerciale
        /// </summary>
        private void ChangerFournisseur()
        {
            // This outer catch also receives failures from the supplier lookups below. For
            // example, `Select(...)[0]` throws when no row of `fournisseur` has that id, and the
            // error is then reported with the same "585" code as the other handlers.
            try
            {
                // The comparison uses `>=`, so an invoice dated exactly on the lock date is
                // refused as well. Only a strictly later invoice date reaches the supplier picker.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                }
                else
                {
                    // The `using` block disposes the picker once the choice has been read from
                    // `_cc_id`.
                    using (BraleZo.ComptaPaye.COMPTA.Form_liste_fourn f = new ComptaPaye.COMPTA.Form_liste_fourn())
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The old supplier comes from the combo box and the new one from the
                            // picker. Both postes are read from the shared cached `fournisseur`
                            // table, because the accounting update needs the old value to find
                            // lines and the new value to write.
                            int fourn_debut = Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                            int poste_debut = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + fourn_debut)[0]["fourn_poste"]);
                            int fourn_fin = f._cc_id;
                            int poste_fin = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + fourn_fin)[0]["fourn_poste"]);


                            // A fresh `ClassBD` is built on every call, so `bd.Trans` starts
                            // unset. The catch below relies on this to know whether a transaction
                            // exists.
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {
                                bd.Cmd.Connection.Open();
                                ClassBD.ChargerUtilCour(bd, Class_user._id);


                                // The header update and the accounting update run in one
                                // transaction, so they are committed together or rolled back
                                // together.
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();



                                // ADO.NET providers such as SqlClient reject a command that runs
                                // on a connection with a pending local transaction unless that
                                // transaction is assigned to the command.
                                bd.Cmd.Transaction = bd.Trans;


                                // `bon` chooses the document table. A delivery note only gets its
                                // supplier column changed. An invoice additionally has its posted
                                // accounting lines moved to the new supplier's poste.
                                if (bon)
                                {
                                    const string requete = "update bon_livraison set bl_fournisseur=@fourn where bl_id=@fac_id";

                                    bd.AjouterParam("@fourn", fourn_fin);
                                    bd.AjouterParam("@fac_id", doc_id);


                                    bd.Cmd.CommandText = requete;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    const string requete = ("update facture_achat set fa_fournisseur=@fourn " +
                                                       " where fa_id=@fac_id");

                                    bd.AjouterParam("@fourn", fourn_fin);
                                    bd.AjouterParam("@fac_id", doc_id);


                                    bd.Cmd.CommandText = requete;
                                    bd.Cmd.ExecuteNonQuery();



                                    // Only lines matching every condition are changed: journal
                                    // 'AC', the invoice date, no `ec_exo_cpt` set yet, a reference
                                    // equal to the invoice's `fa_enregistrement`, and the old
                                    // supplier's poste. Lines of the same entry on other postes
                                    // keep their values.
                                    const string requeteEcriture = "update ecriture_comptable set ec_poste=@poste," +
                                                               "ec_ag=@ec_ag " +
                                                               " where ec_journal='AC' and ec_date_ecr=@date " +
                                                               " and ec_exo_cpt is null and  ec_ref=@ref " +
                                                               "  and ec_poste=@ancien_poste ";

                                    // The same command object is reused, so the parameters added
                                    // for the header update stay in its collection alongside the
                                    // new ones.
                                    bd.Cmd.CommandText = requeteEcriture;

                                    // If the command already carries `@ec_ag` its value is
                                    // replaced; otherwise the parameter is added. The number is
                                    // computed once, so every matched accounting line receives the
                                    // same `ec_ag` value.
                                    if (bd.Cmd.Parameters.Contains("@ec_ag"))
                                    {
                                        bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                                    }

                                    bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                                    // The reference is read from the form's own
                                    // `gestion_comm1.facture_achat` table, not the shared cache.
                                    // If the invoice row is not loaded there, `[0]` throws before
                                    // anything is committed.
                                    bd.AjouterParam("@ref",
                                        gestion_comm1.facture_achat.Select("fa_id=" + doc_id)[0]["fa_enregistrement"].ToString());
                                    bd.AjouterParam("@poste", poste_fin);
                                    bd.AjouterParam("@ancien_poste", poste_debut);

                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // The commit happens only after both updates have succeeded. The
                                // form is then hidden rather than closed.
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                MessageBox.Show("Changement effectué avec succès!");

                                this.Hide();
                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                // `Trans` is null when the failure happened before
                                // `BeginTransaction`, for example when `Open` failed, so
                                // `Rollback` is attempted only when a transaction was started.
                                if (bd.Trans != null)
                                    bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur("Opération annulée !\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
                                return;
                            }
                            catch (Exception errw)
                            {
                                // Non-database exceptions are only reported here; the `finally`
                                // block still closes the connection.
                                ClassErreur.Erreur(errw.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
                                return;
                            }
                            finally
                            {
                                // `finally` runs on every path, including after the explicit
                                // `Close` calls above. Closing an already closed ADO.NET
                                // connection does not throw.
                                bd.Cmd.Connection.Close();
                            }
                        }
                        else
                        {
                            // Cancelling the picker leaves the document untouched and only informs
                            // the user.
                            MessageBox.Show("Changement fournisseur annulé !");
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur("Opération  annulée !\n" + err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
            }
        }

        /// <summary>
        /// Prints the line grid through `ultraGridPrintDocument1`. The page header carries the
        /// group box title, the supplier, the document date and the three calculated totals.
        /// Printing happens only if the user confirms the print dialog.
        /// </summary>
        void ImprimerGrille()
        {
            try
            {
                // An empty grid produces no print and no dialog.
                if (vente_ultraGrid.Rows.Count == 0) return;

                // The alternate background colour is forced to white for paper and saved in `bt`.
                // It is put back after the dialog whether or not printing took place.
                Color bt = vente_ultraGrid.DisplayLayout.Appearance.BackColor2;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = Color.White;


                // `PageSettings` margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // each side.
                int Marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;


                ultraGridPrintDocument1.DocumentName = doc_ultraGroupBox1.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                // The header has three lines: the title, then "supplier le date", then the HT, TVA
                // and TTC totals copied as displayed text from the total labels.
                ultraGridPrintDocument1.Header.TextCenter += "\n" +
                    fourn_comboBox.Text +
                    " le " +
                    date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                    "\nTOTAL HT : " + tot_ht_calc_ultraLabel.Text +
                    " TVA : " + tot_tva_calc_ultraLabel.Text +
                    " TTC : " + tot_ttc_calc_ultraLabel.Text;

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = bt;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
            }
        }

   


        /// <summary>
        /// A new document (`_modif` false) is reset with `Raz` when the form loads. An existing
        /// document keeps the values set before the form was shown.
        /// </summary>
        private void Form_facture_achat_Load(object sender, EventArgs e)
        {
            if (!_modif)
            {
                Raz();
            }
        }

        /// <summary>
        /// The OK button builds the document header through `CreerEntete`.
        /// </summary>
        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            CreerEntete();
        }

        /// <summary>
        /// In edit mode, when the menu of non-validated entries is visible, it is opened
        /// automatically each time the form appears. The invoice and delivery-note submenus are
        /// also opened if they are visible. The tool strip is made the active control first so the
        /// drop-down can show.
        /// </summary>
        private void Form_facture_achat_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && !_visu && entrees_non_valid_toolStripDropDownButton1.Visible)
            {
                ActiveControl = toolStrip1;
                entrees_non_valid_toolStripDropDownButton1.ShowDropDown();
                if (fac_non_valid_toolStripMenuItem1.Visible)
                {
                    fac_non_valid_toolStripMenuItem1.ShowDropDown();
                }
                if (bon_non_valid_toolStripMenuItem1.Visible)
                {
                    bon_non_valid_toolStripMenuItem1.ShowDropDown();
                }
            }
        }

        private void Entrees_non_valid_toolStripDropDownButton1_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+S, Shift+I, F1 and Ctrl+P work only in edit mode. In view mode Escape disposes the
        /// form. Ctrl+X (`Excel`) works in both modes. `SuppressKeyPress` stops the letter from
        /// also being typed into the focused cell.
        /// </summary>
        private void Form_facture_achat_KeyDown(object sender, KeyEventArgs e)
        {
            if (!_visu)
            {
                if (e.KeyCode == Keys.S && e.Control)
                {
                    e.SuppressKeyPress = true;
                    Sauver();
                }
                else if (e.KeyCode == Keys.I && e.Shift)
                {
                    e.SuppressKeyPress = true;
                    InsererLigne();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    FinVente();
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    ImprimerGrille();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Dispose();
                }
            }
            if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        /// <summary>
        /// Runs whenever a grid cell becomes active. Top-band cells that accept input are
        /// highlighted and opened for editing, and read-only cells are skipped with TAB. A line
        /// without an article is pushed back to its "ligne" cell. Nothing in the top band is
        /// automated while `init` is set or in view mode.
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (!init && !_visu)
            {
                if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                {
                    try
                    {
                        // `Focus` is called before entering edit mode because the action and the
                        // TAB keystrokes act on the focused control.
                        if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                        {
                            vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_activ;
                            vente_ultraGrid.Focus();
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else
                        {
                            vente_ultraGrid.Focus();
                            // A read-only cell on a line with no article sends the user back to
                            // "ligne". Otherwise a TAB is posted so the cursor moves on to the
                            // next cell.
                            if (vente_ultraGrid.ActiveCell.Column.Key != "ligne" &&
                                (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null ||
                                vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value))
                            {
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }

                        // The hint about entering 0 in HT is shown only on the first three lines.
                        // It is placed 20 pixels lower per line index; for example, line index 2
                        // puts it at the grid top plus 40. On other columns it is hidden.
                        if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT")
                        {
                            if (vente_ultraGrid.ActiveRow.Index<3)
                            {
                                toolTip1.Show("Mettre la zone HT à 0 si montant HT inconnu\npour passer à la colonne TTC", this, ok_ultraButton.Left, vente_ultraGrid.Top + 20 * vente_ultraGrid.ActiveRow.Index);

                            }
                           
                        }
                        else
                        {
                            toolTip1.Hide(this);
                        }
                        // When the current article has `art_code_gestion` "N", the "Qté" cell is
                        // skipped with TAB.
                        if (art != null && art.art_code_gestion == "N" && vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                        {
                            SendKeys.Send("{TAB}");
                        }
                        // On a line with no article only "Référence" and "ligne" may be active.
                        // Any other cell redirects to "ligne", so an article must be entered
                        // before the quantities and amounts.
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null ||
                            vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                        {
                            if (vente_ultraGrid.ActiveCell.Column.Key != "Référence" &&
                            vente_ultraGrid.ActiveCell.Column.Key != "ligne")
                            {
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
                    }
                }
            }
            // This runs even during `init` and in view mode. Read-only cells of child-band rows
            // are always skipped with TAB.
            if (vente_ultraGrid.ActiveRow.Band.Index > 0 && !vente_ultraGrid.ActiveCell.CanEnterEditMode)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Prepares each new top-level line when it is not being created by loading (`init` false).
        /// </summary>
        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (!init)
            {
                if (e.Row.Band.Index == 0)
                {
                    try
                    {
                        // The "DL" date is prefilled from the date editor only when
                        // `Class_params.dateLimite` is on and the "DL" column is visible.
                        if (Class_params.dateLimite && !vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden)
                        {
                            e.Row.Cells["DL"].Value = DLultraDateTimeEditor1.DateTime.Date;
                        }

                        // "ligne" receives the grid's top-level row count at insertion time. The
                        // new line then gets focus on that cell so entry starts with the line
                        // number.
                        e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Focus();
                        e.Row.Cells["ligne"].Activate();
                    }
                    catch (Exception err)
                    {
                        ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard driving of the line grid. Enter validates the active cell and moves on
        /// according to its column. PageUp and PageDown open the article card. Up and Down move to
        /// the same column on the adjacent line.
        /// </summary>
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveCell == null)
                    return;
                // Any key pressed on an editable cell that is not yet in edit mode first opens it
                // for editing.
                if (vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode)
                {
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                if (e.KeyCode == Keys.Return)
                {
                    // Enter is suppressed so the grid's default Enter handling does not run
                    // alongside the column logic below.
                    e.SuppressKeyPress = true;

                    // On "Référence", non-empty text starts the article search. Empty text ends
                    // the entry through `FinVente`, but only when more than one line exists; with
                    // a single line nothing happens.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                        {
                            if (vente_ultraGrid.ActiveCell.Text != "")
                            {
                                ChercherArt();
                            }
                            else if (vente_ultraGrid.Rows.Count > 1)
                            {
                                FinVente();
                            }
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "QtéFac" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        if (vente_ultraGrid.ActiveCell.Band.Index == 0)
                        {
                            vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                            {
                                // The next cell is reached when "Référence" is locked or "Qté" is
                                // non-zero. Otherwise a zero quantity is refused with a message,
                                // which is shown only in edit mode.
                                if (!vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                                {
                                    SendKeys.Send("{TAB}");
                                }
                                else if (!_visu)
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                }
                            }
                            else
                            {
                                // A line without an article goes back to its "ligne" cell.
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                            }

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        if (vente_ultraGrid.ActiveCell.Band.Index == 0)
                        {
                            vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                            {
                                if (!vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                                {
                                    SendKeys.Send("{TAB}");
                                }
                                else if (!_visu)
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                }
                            }
                            else
                            {
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                            }

                        }
                        else if (vente_ultraGrid.ActiveRow.Tag == null)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        //Gestion Taille et couleur
                        else if (vente_ultraGrid.ActiveCell.Value != null && vente_ultraGrid.ActiveCell.Value != DBNull.Value)
                        {
                            Decimal qte_tc = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value);
                            // `ParentRow.Index` indexes the top-level row collection, which gives
                            // the parent line holding the global quantity.
                            Decimal qte_rom = Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.ParentRow.Index].Cells["Qté"].Value);
                            if (qte_tc == qte_rom)
                            {
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            else
                            {
                                MessageBox.Show("La somme des quantités par taille et couleur n'est pas la même que la quantité globale!\nVous devez les faire correspondre avant de continuer.");
                            }
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "prix_vente" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }

                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            if (!modif_prix)
                            {
                                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                                {
                                    if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0 || _taxe_exo)
                                    {
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                }
                                else
                                {
                                    SendKeys.Send("{TAB}");
                                }
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }

                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "ea_ecotaxe" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            if (!modif_prix)
                            {
                                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                                {
                                    if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0)
                                    {
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                }
                                else
                                {
                                    SendKeys.Send("{TAB}");
                                }

                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }

                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. TTC" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (!modif_prix)
                        {
                            if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                            {
                                if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0)
                                {
                                    SendKeys.Send("{TAB}");
                                }
                                else
                                {
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                }
                else if (e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next)
                {
                    e.SuppressKeyPress = true;
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null &&
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        AfficheFicheArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    }
                    else
                    {
                        AfficheFicheArticle(0);
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves to the same column index on the next top-level line; on the last
                    // line nothing changes here.
                    if (vente_ultraGrid.ActiveCell.Row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index + 1].Cells[vente_ultraGrid.ActiveCell.Column.Index];
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up moves to the same column index on the previous line; on the first line
                    // nothing changes.
                    if (vente_ultraGrid.ActiveCell.Row.Index > 0)
                    {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index - 1].Cells[vente_ultraGrid.ActiveCell.Column.Index];
                    }
                }
            } 
            catch (FormatException)
            {
                // Conversion failures from any of the numeric columns above end here and only ask
                // for a number; the cell keeps its text.
                MessageBox.Show("Veuillez entrer un nombre !");
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + "585");
            }
        }
    }
}
