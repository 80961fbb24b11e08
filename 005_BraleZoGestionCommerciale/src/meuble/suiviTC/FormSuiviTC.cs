/*
 * Event handlers for a grid of TC tracking rows. Toolbar buttons and Ctrl shortcuts route to the
 * Imprimer, Excel, Nvo, Enregistrer and Raz helpers. Grid events check the order of the dates,
 * derive the end of franchise from the arrival date, colour rows by state and tag edited rows with
 * "M". A change of state is checked before it applies: it may not move to a lower state id, and
 * the flottant and douane states need invoice numbers. When the in-progress list loads, rows near
 * the end of their franchise get coulFin and a line in stAlerte, which the timer shows once. Most
 * handlers catch every exception and pass it to ClassErreur.Erreur with the company name and
 * Program.maj.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.facture.import;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.Printings;
using BraleZo.GestionCommerciale.datasets;
using System.Drawing;

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    public partial class FormSuiviTC : Form
    {
        /// <summary>
        /// Affiche le formulaire de choix des colonnes
        /// </summary>
        private void Colonnes()
        {
            try
            {
                // The dialog receives the grid itself, so any column visibility it changes applies
                // to ultraGrid directly.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),
                    Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Affiche les TC en Fin de Franchise
        /// </summary>
        private void FinFranchise()
        {
            try
            {
                // Only the top-level Rows collection is walked, so child band rows keep their own
                // Hidden state. A row stays visible only when its colour equals coulFin exactly.
                // That colour is set by ultraGrid_InitializeRow, or by a state whose stored colour
                // happens to be the same.
                foreach (UltraGridRow l in ultraGrid.Rows)
                {
                    if (l.Appearance.BackColor != coulFin)
                    {
                        l.Hidden = true;
                    }
                    else
                    {
                        // Rows hidden by an earlier call are shown again here, so calling this
                        // twice gives the same result.
                        l.Hidden = false;
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Créer un nouveau fournisseur d'origine
        /// </summary>
        /// <param name="lib"></param>
        private void CreerFournisseurOrigine(string lib)
        {
            // A separate connection is built from the Class_var settings, so the insert does not
            // use the grid's table adapters.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour runs inside the transaction, after BeginTransaction, so it is
                // part of the same unit of work as the insert.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                int i = 0;
                // The CASE turns the NULL max of an empty table into 0, so the first row gets id
                // 1. If the largest fo_id is 7, the new row gets 8.
                bd.Cmd.CommandText = "select case when max(fo_id) is null then 0 else max(fo_id) end from fournisseur_origine";
                i = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                i++;
                // The parameters are added before the insert text is set. The select above uses
                // none, so they only bind to @id and @lib here.
                bd.AjouterParam("@id", i);
                bd.AjouterParam("@lib", lib);
                // The insert lists no columns, so it relies on the table having exactly the id and
                // the label, in that order.
                bd.Cmd.CommandText = "insert into fournisseur_origine values (@id,@lib)";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The lookup table is refilled before the cell is set. Otherwise the new id would
                // have no matching entry in the drop-down.
                fournisseur_origineTableAdapter.Fill(dataSet_meuble.fournisseur_origine);
                // The cell that raised the data error receives the new id, so the typed label
                // becomes a valid selection.
                ultraGrid.ActiveCell.Value = i;
                return;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is null only if the failure happened before BeginTransaction, so the
                // rollback runs only when there is something to undo.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                // The finally block runs after every return above, so the connection is closed on
                // the success path and on both error paths.
                bd.Cmd.Connection.Close();
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl combinations are handled: Ctrl+P prints, Ctrl+X exports, Ctrl+N starts
                // a new entry and Ctrl+S saves. Any other key passes through untouched.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SuppressKeyPress stops the Enter from also reaching the editor. SendKeys
                    // then moves focus to the next control in tab order.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormSuiviTC_Load(object sender, EventArgs e)
        {
            bANQUE_societeTableAdapter.Fill(dataSet_meuble.BANQUE_societe);
            Raz();
        }
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // The grid takes focus first so that the edit mode entered next is on the active
                // cell. A null ActiveCell throws here and is only logged.
                ultraGrid.Focus();
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // The date checks in this method only warn with a message box. The edited value
                // stays in place, except for the arrival date, which returns before the franchise
                // is recalculated.
                if (e.Cell.Column.Key == "stc_date_prev_arrivee"
                    && e.Cell.Value != null
                    && e.Cell.Value != DBNull.Value
                    && e.Cell.Row.Cells["stc_date_depart"].Value != null
                    && e.Cell.Row.Cells["stc_date_depart"].Value != DBNull.Value
                    && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_depart"].Value))
                {
                    MessageBox.Show("La date prévue d'arrivée doit être supérieure à la date de départ !");
                }
                // An arrival date sets the end of franchise to 45 days later. For example, an
                // arrival on day D gives a fin franchise of D + 45. This overwrites any value
                // typed into that column before.
                if (e.Cell.Column.Key == "stc_date_arrivee" && e.Cell.Value != null)
                {

                    if (e.Cell.Value != null
                        && e.Cell.Value != DBNull.Value
                        && e.Cell.Row.Cells["stc_date_depart"].Value != null
                        && e.Cell.Row.Cells["stc_date_depart"].Value != DBNull.Value
                        && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_depart"].Value))
                    {
                        MessageBox.Show("La date d'arrivée doit être supérieure à la date de départ !");
                        // Returning here skips the franchise calculation and the state and
                        // modification steps below for this update.
                        return;
                    }
                    DateTime fin = Convert.ToDateTime(e.Cell.Value).AddDays(45);
                    e.Cell.Row.Cells["stc_date_fin_franchise"].Value = fin;
                }
                if (e.Cell.Column.Key == "stc_date_fin_franchise" && e.Cell.Value != null)
                {
                    if (e.Cell.Value != null
                      && e.Cell.Value != DBNull.Value
                      && e.Cell.Row.Cells["stc_date_arrivee"].Value != null
                      && e.Cell.Row.Cells["stc_date_arrivee"].Value != DBNull.Value
                      && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_arrivee"].Value))
                    {
                        MessageBox.Show("La date de fin de franchise doit être supérieure à la date d'arrivée !");
                    }
                }
                if (e.Cell.Column.Key == "stc_date_extension_franchise" && e.Cell.Value != null)
                {
                    if (e.Cell.Value != null
                      && e.Cell.Value != DBNull.Value
                      && e.Cell.Row.Cells["stc_date_fin_franchise"].Value != null
                      && e.Cell.Row.Cells["stc_date_fin_franchise"].Value != DBNull.Value
                      && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_fin_franchise"].Value))
                    {
                        MessageBox.Show("La date d'extension de franchise doit être supérieure à la date de fin de franchise!");
                    }
                }
                if (e.Cell.Column.Key == "stc_date_depotage" && e.Cell.Value != null)
                {
                    if (e.Cell.Value != null
                      && e.Cell.Value != DBNull.Value
                      && e.Cell.Row.Cells["stc_date_arrivee"].Value != null
                      && e.Cell.Row.Cells["stc_date_arrivee"].Value != DBNull.Value
                      && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_arrivee"].Value))
                    {
                        MessageBox.Show("La date d'extension de dépotage doit être supérieure à la date d'arrivée !");
                    }
                }
                if (e.Cell.Column.Key == "stc_date_restitution" && e.Cell.Value != null)
                {
                    if (e.Cell.Value != null && e.Cell.Value != DBNull.Value
                      && e.Cell.Row.Cells["stc_date_depotage"].Value != null
                      && e.Cell.Row.Cells["stc_date_depotage"].Value != DBNull.Value
                      && Convert.ToDateTime(e.Cell.Value) < Convert.ToDateTime(e.Cell.Row.Cells["stc_date_depotage"].Value))
                    {
                        MessageBox.Show("La date de restitution doit être supérieure à la date de dépotage !");
                    }
                }
                if (e.Cell.Column.Key == "stc_etat")
                {
                    // The colour is reset to white before it is looked up. A state with an empty
                    // etc_couleur therefore clears the colour left by the previous state.
                    e.Cell.Row.Appearance.BackColor = Color.White;
                    // DataTable.Select filters etat_tc on the state id, and [0] takes the first
                    // match. etc_couleur holds a whole ARGB value that Color.FromArgb turns back
                    // into a colour.
                    if (dataSet_meuble.etat_tc.Select("etc_id=" + e.Cell.Row.Cells["stc_etat"].Value.ToString())[0]["etc_couleur"].ToString().Trim().Length > 0)
                    {

                        e.Cell.Row.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(dataSet_meuble.etat_tc.Select("etc_id=" + e.Cell.Row.Cells["stc_etat"].Value.ToString())[0]["etc_couleur"]));
                    }
                    // Reaching the flottant or douane state asks for the stock entry date.
                    // Cancelling the dialog leaves date_flottant or date_douane unchanged.
                    // _date.Date drops the time part.
                    if (Class_params_import.id_etat_tc_flottant > 0 && e.Cell.Value != null && Convert.ToInt32(e.Cell.Value) == Class_params_import.id_etat_tc_flottant)
                    {
                        MessageBox.Show("Vous devez renseigner la date de mise en stock 'flottant' !");
                        BraleZo.GestionCommerciale.caisse.outils.Form_choix_date form = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            e.Cell.Row.Cells["date_flottant"].Value = form._date.Date;
                        }
                    }
                    if (Class_params_import.id_etat_tc_douane > 0 && e.Cell.Value != null && Convert.ToInt32(e.Cell.Value) == Class_params_import.id_etat_tc_douane)
                    {
                        MessageBox.Show("Vous devez renseigner la date de mise en stock 'sous douane' !");
                        BraleZo.GestionCommerciale.caisse.outils.Form_choix_date form = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_date();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            e.Cell.Row.Cells["date_douane"].Value = form._date.Date;
                        }
                    }
                }
                // Rows are tagged "M" only while init is false, and only for the seven columns
                // listed. Edits to other columns leave Tag unchanged.
                if (init == false)
                {
                    if (e.Cell.Column.Key == "stc_ref_prof" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_valeur" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_monnaire" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_etat" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_fournisseur" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_date_depart" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                    if (e.Cell.Column.Key == "stc_date_arrivee" && e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "M";
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ultraGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                // Cellule valeur : Remplace les points par des virgules
                if (ultraGrid.ActiveCell.Column.Key == "stc_valeur" && ultraGrid.ActiveCell.Text.Trim().Length > 0)
                {
                    // The text is written back with each point turned into a comma. For example,
                    // 12.5 becomes 12,5 before the value is committed. Empty text is left alone.
                    ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void archivestoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // enCours is set before the fill, so the row initialisation raised while the grid
                // reloads sees the new mode. Archived rows are therefore not coloured.
                enCours = false;
                this.suivi_tcTableAdapter.FillByRestitué(this.dataSet_meuble.suivi_tc);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void EncourstoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // With enCours set to true, every row loaded by FillByNonRestitue goes through the
                // franchise alert check in ultraGrid_InitializeRow.
                enCours = true;
                this.suivi_tcTableAdapter.FillByNonRestitue(this.dataSet_meuble.suivi_tc);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // Only top-level rows (band index 0) are checked. When an extension date is set it
                // replaces the end of franchise, and the end-of-franchise date is not examined at
                // all.
                if (enCours && e.Row.Band.Index == 0)
                {
                    if (e.Row.Cells["stc_date_extension_franchise"].Value != null && e.Row.Cells["stc_date_extension_franchise"].Value != DBNull.Value)
                    {
                        // The alert starts jourAlerteExt days before the extension date. For
                        // example, with 5 days and an extension ending in 3 days, fin is 2 days
                        // ago, so Today >= fin and the row is flagged.
                        DateTime fin = Convert.ToDateTime(e.Row.Cells["stc_date_extension_franchise"].Value).AddDays(-jourAlerteExt);
                        if (DateTime.Today >= fin)
                        {
                            e.Row.Appearance.BackColor = coulFin;
                            // Each flagged row adds one line to stAlerte with its number and date.
                            // The timer reads this text later.
                            stAlerte = stAlerte + "TC n°" + e.Row.Cells["stc_num_tc"].Text + " Extension franchise : " + e.Row.Cells["stc_date_extension_franchise"].Text+"\n";
                        }
                    }
                    else
                        if (e.Row.Cells["stc_date_fin_franchise"].Value != null && e.Row.Cells["stc_date_fin_franchise"].Value != DBNull.Value)
                    {
                        // The same rule applies with jourAlerte: the row turns coulFin once Today
                        // is within jourAlerte days of the end of franchise, or past it.
                        DateTime fin = Convert.ToDateTime(e.Row.Cells["stc_date_fin_franchise"].Value).AddDays(-jourAlerte);
                        if (DateTime.Today >= fin)
                        {
                            e.Row.Appearance.BackColor = coulFin;
                            stAlerte = stAlerte + "TC n°" + e.Row.Cells["stc_num_tc"].Text + " Fin franchise : " + e.Row.Cells["stc_date_fin_franchise"].Text + "\n";

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void FormSuiviTC_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormSuiviTC_Activated(object sender, EventArgs e)
        {

        }

        private void ultraGrid_VisibleChanged(object sender, EventArgs e)
        {
            if (ultraGrid.Visible)
            {
            }
        }

        private void etattoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FormEtatTC f = new FormEtatTC();
                f.ShowDialog();
                // etat_tc is reloaded after the dialog closes, so the colour lookups in
                // ultraGrid_AfterCellUpdate see any states added or edited there.
                etat_tcTableAdapter.Fill(dataSet_meuble.etat_tc);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void typetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FormTypeTC f = new FormTypeTC();
                f.ShowDialog();
                // type_tc is refilled once the dialog is closed, so the grid's lists reflect what
                // was changed in FormTypeTC.
                type_tcTableAdapter.Fill(dataSet_meuble.type_tc);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // repet is cleared before MessageAlerte is called, so the alert is shown at most once
            // while repet stays false, even though the timer keeps ticking.
            if (stAlerte.Trim().Length > 0 && repet)
            {
                repet = false;
                MessageAlerte();
            }
        }
        private void franchisetoolStripButton1_Click(object sender, EventArgs e)
        {
            FinFranchise();
        }


        #region FONCTIONS DATASET

        private void colonnesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        private void ultraGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            try
            {
                // Only a bad value in stc_fourn_origine is handled here. Data errors in other
                // columns keep the grid's default behaviour.
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Column.Key == "stc_fourn_origine")
                {
                    if (MessageBox.Show("Le fournisseur d'origine entré : " + ultraGrid.ActiveCell.Text.Trim() + " n'existe pas. \nSouhaitez vous le créer ?",
                        "CREATION : " + ultraGrid.ActiveCell.Text.Trim() + " ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The label is trimmed before creation, so surrounding spaces never reach
                        // the database.
                        CreerFournisseurOrigine(ultraGrid.ActiveCell.Text.Trim());
                    }
                    // Whether or not the supplier was created, the user stays in the cell and the
                    // grid's own error message is suppressed.
                    e.StayInEditMode = true;
                    e.RaiseErrorEvent = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                // State ids are compared as numbers, so a higher id counts as a later state. For
                // example, going from id 3 back to id 2 is cancelled. This backward check only
                // runs when id_etat_tc_flottant is greater than 0.
                if (e.Cell.Column.Key == "stc_etat")
                {
                    if (Class_params_import.id_etat_tc_flottant > 0)
                    {
                        // The old value is read from ultraGrid.ActiveCell, not from e.Cell. An
                        // empty current state skips the comparison.
                        if (e.NewValue != null && ultraGrid.ActiveCell.Value != null && ultraGrid.ActiveCell.Value != DBNull.Value && Convert.ToInt32(e.NewValue) < Convert.ToInt32(ultraGrid.ActiveCell.Value))
                        {
                            MessageBox.Show("Vous ne pouvez pas revenir en 'arrière' dans l'état des containers !!");
                            e.Cancel = true;
                            return;
                        }
                        if (e.NewValue != null && Convert.ToInt32(e.NewValue) == Class_params_import.id_etat_tc_flottant)
                        {
                            // Moving to flottant needs a non-empty stc_num_facture on the row, and
                            // a non-empty fa_enregistrement on every row of the first child band.
                            // A single blank child cancels the change.
                            if (e.Cell.Row.Cells["stc_num_facture"].Text.Trim().Length == 0)
                            {
                                MessageBox.Show("Vous ne pouvez pas passer l'état de ce TC a Flottant ou Sous DOUANE avant d'avoir transformé toutes les proformas en factures !");
                                e.Cancel = true;
                                return;
                            }
                            foreach (UltraGridRow r2 in e.Cell.Row.ChildBands[0].Rows)
                            {
                                if (r2.Cells["fa_enregistrement"].Text.Trim().Length == 0)
                                {
                                    MessageBox.Show("Vous ne pouvez pas passer l'état de ce TC a Flottant ou Sous DOUANE avant d'avoir transformé toutes les proformas en factures !");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                    // The douane check sits outside the flottant block. It therefore runs whenever
                    // id_etat_tc_douane is greater than 0, with the same invoice conditions.
                    if (Class_params_import.id_etat_tc_douane > 0 && e.NewValue != null && Convert.ToInt32(e.NewValue) == Class_params_import.id_etat_tc_douane)
                    {
                        if (e.Cell.Row.Cells["stc_num_facture"].Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Vous ne pouvez pas passer l'état de ce TC a Flottant ou Sous DOUANE avant d'avoir transformé toutes les proformas en factures !");
                            e.Cancel = true;
                            return;
                        }
                        foreach (UltraGridRow r2 in e.Cell.Row.ChildBands[0].Rows)
                        {
                            if (r2.Cells["fa_enregistrement"].Text.Trim().Length == 0)
                            {
                                MessageBox.Show("Vous ne pouvez pas passer l'état de ce TC a Flottant ou Sous DOUANE avant d'avoir transformé toutes les proformas en factures !");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // when called from a finalizer. The base form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
