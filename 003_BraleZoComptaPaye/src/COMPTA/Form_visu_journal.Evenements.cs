/*
 * Event handlers for a grid where accounting journal entries are keyed in and reviewed. When
 * `saisie` is on, the Enter key walks each row through ec_poste, ec_libelle, ec_ref, debit and
 * credit, and then calls `Nouvelle_ligne`. On balanced totals with an empty account cell, Enter
 * calls `Enregistrer` instead. The handlers share form state: `saisie`, `option_saisie`, the
 * running `debit` and `credit` totals, the `calc` flag, the saved cell colour `coul_cell_prec` and
 * the `listeSuppr` list of ids to delete. Edited rows that are already stored are tagged "M".
 * Toolbar and menu handlers only pass on to form methods such as `Excel`, `Imprimer`, `Solde` and
 * the filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal : Form
    {
        /// <summary>
        /// Handles keyboard entry and navigation in the grid. Each branch is picked by `e.KeyCode`,
        /// and any exception is sent to the shared error reporter rather than thrown back to the
        /// grid.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Activation d'une nouvelle ligne si on est dans la dernière ligne et qu'on tape sur ENTER
                    if (saisie && ultraGrid1.ActiveCell != null)
                    {
                        // Stops the grid's own Enter handling, so the cell moves are decided here
                        // only.
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveCell.Column.Key == "ec_poste")
                        {
                            // Account lookup on Enter runs only in modes "S" and "M". In any other
                            // mode, Enter on this column does nothing beyond the suppressed key.
                            if (option_saisie == "S" || option_saisie == "M")
                            {
                                // If the account cell is empty and the running totals match (for
                                // example debit 200, credit 200), the entry is complete and Enter
                                // saves it. Otherwise the chart-of-accounts dialog opens,
                                // pre-searched with the typed text, which may be empty.
                                if (ultraGrid1.ActiveCell.Text != "" || debit != credit)
                                {
                                    plan.rech_ultraTextEditor1.Text = ultraGrid1.ActiveCell.Text;
                                    if (plan.ShowDialog() == DialogResult.OK)
                                    {
                                        // Choosing the centralising client account asks for a
                                        // specific client. Both `ec_cli` and the account cell then
                                        // receive the client id, and the label gets the client
                                        // name.
                                        if (plan.pc_poste == Class_parametres.poste_client_centralisateur)
                                        {
                                            // A closed form that has been disposed cannot be shown
                                            // again, so a fresh client list is created in that
                                            // case.
                                            if (list_cli.IsDisposed) list_cli = new Form_liste_client();
                                            if (list_cli.ShowDialog() == DialogResult.OK)
                                            {
                                                ultraGrid1.ActiveCell.Row.Cells["ec_cli"].Value = list_cli._cc_id;
                                                ultraGrid1.ActiveCell.Value = list_cli._cc_id;
                                                ultraGrid1.ActiveCell.Row.Cells["pc_intitule"].Value = list_cli._cc_nom;

                                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_libelle"];
                                            }
                                        }
                                        else
                                        {
                                            // A plain ledger account carries no client, so any
                                            // client left on the row from an earlier choice is
                                            // cleared.
                                            ultraGrid1.ActiveCell.Row.Cells["ec_cli"].Value = DBNull.Value;
                                            ultraGrid1.ActiveCell.Value = plan.pc_poste;
                                            ultraGrid1.ActiveCell.Row.Cells["pc_intitule"].Value = plan.pc_intit;

                                            ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_libelle"];
                                        }
                                    }
                                }
                                else
                                {
                                    Enregistrer();
                                }
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_libelle")
                        {
                            // The label is mandatory: Enter stays on this cell, with a warning,
                            // until it holds non-blank text.
                            if (ultraGrid1.ActiveCell.Text.Trim() != "")   // il faut maintenant renseigner le libellé
                            {
                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_ref"];
                            }
                            else
                            {
                                MessageBox.Show("Vous devez renseigner la zone libellé !");
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_ref")
                        {
                            ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["debit"];
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "debit")
                        {
                            if (ultraGrid1.ActiveCell.Text != "")
                            {
                                try
                                {
                                    // The dot is replaced by a comma before conversion, which uses
                                    // the current culture. Under a culture whose decimal separator
                                    // is a comma, "12.50" then reads as 12,50. A line holds only
                                    // one side, so the credit is cleared.
                                    ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace('.', ','));
                                    ultraGrid1.ActiveCell.Row.Cells["credit"].Value = DBNull.Value;
                                    Nouvelle_ligne();
                                }
                                catch (Exception ex1)
                                {
                                    MessageBox.Show("ERREUR dans la saisie! Vous devez saisir un nombre decimal !\n" + ex1.ToString());
                                }
                            }
                            else
                            {
                                // An empty debit means the amount goes on the credit side, so
                                // focus moves there.
                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["credit"];
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "credit")
                        {
                            if (ultraGrid1.ActiveCell.Text != "")
                            {
                                try
                                {
                                    ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace('.', ','));
                                    ultraGrid1.ActiveCell.Row.Cells["debit"].Value = DBNull.Value;
                                    Nouvelle_ligne();
                                }
                                catch (Exception ex2)
                                {
                                    MessageBox.Show("ERREUR dans la saisie! Vous devez saisir un nombre decimal !\n" + ex2.ToString());
                                }
                            }
                            else
                            {
                                // Leaving both sides empty is refused. An empty credit is accepted
                                // when the debit holds a value, and a new line is started.
                                if (ultraGrid1.ActiveCell.Row.Cells["debit"].Value == DBNull.Value)
                                {
                                    MessageBox.Show("Vous devez absolument entrer un montant au crédit ou au débit !");
                                }
                                else
                                {
                                    Nouvelle_ligne();
                                }
                            }
                        }
                    }
                    // il n'y a pas de cellule active, je l'active
                    if (saisie && ultraGrid1.ActiveCell == null)
                    {
                        if (ultraGrid1 != null && ultraGrid1.Rows != null && ultraGrid1.Rows.Count > 0 && ultraGrid1.ActiveRow != null)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells["ec_poste"].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.ActiveCell != null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // Moves to the same column one row down, wrapping from the last row to the
                        // first.
                        if (ultraGrid1.ActiveCell.Row.Index < ultraGrid1.Rows.Count - 1) ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index + 1].Cells[ultraGrid1.ActiveCell.Column.Key].Activate();
                        else ultraGrid1.Rows[0].Cells[ultraGrid1.ActiveCell.Column.Key].Activate();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid1.ActiveCell != null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // Moves to the same column one row up, wrapping from the first row to the
                        // last.
                        if (ultraGrid1.ActiveCell.Row.Index > 0) ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index - 1].Cells[ultraGrid1.ActiveCell.Column.Key].Activate();
                        else ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[ultraGrid1.ActiveCell.Column.Key].Activate();
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    // Page Down and Page Up only switch from cell activation to activating the
                    // whole current row.
                    if (ultraGrid1.ActiveCell != null) ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index].Activate();
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    if (ultraGrid1.ActiveCell != null) ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index].Activate();
                }
                else if (e.KeyCode == Keys.Right)
                {
                    // In entry mode with no active cell, Right arrow starts editing at the account
                    // cell of the active row.
                    if (saisie && ultraGrid1.ActiveCell == null) ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells["ec_poste"].Activate();
                }
                else if (e.Control && e.KeyCode == Keys.F9)    //Shortcut key for associate with origin
                {
                    AssocierFacOrigine();                   
                }
                else if (e.KeyCode == Keys.F9)    //Shortcut key for go to origin
                {
                    e.SuppressKeyPress = true;
                    VoirFacOrigine();
                }
            }
            catch (Exception ex2)
            {
                // The error report carries the current company name and `Program.maj` along with
                // the exception text.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prepares each newly activated cell for typing. It clears any amount filter, highlights
        /// the cell and, in mode "S", pre-fills values. Cells that cannot be edited are skipped
        /// with a simulated Tab.
        /// </summary>
        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // An amount filter still in place would hide rows while keying, so it is emptied
                // and reapplied to show them all again.
                if (montant_toolStripTextBox1.Text.Trim().Length > 0)
                {
                    montant_toolStripTextBox1.Text = "";
                    Filtrer_montant();
                }
                if (saisie)
                {
                    if (ultraGrid1.ActiveCell.CanEnterEditMode)
                    {
                        // Keeps the cell's own colour so that `UltraGrid1_BeforeExitEditMode` can
                        // put it back.
                        coul_cell_prec = ultraGrid1.ActiveCell.Appearance.BackColor;
                        ultraGrid1.ActiveCell.Appearance.BackColor = coul_cell_activ;
                        if (option_saisie == "S")
                        {
                            // Proposes the amount that balances the entry. For example, with debit
                            // 150 and credit 100, activating an empty credit cell fills in 50. A
                            // debit cell is filled only when credits exceed debits and its credit
                            // cell is blank.
                            if (ultraGrid1.ActiveCell.Column.Key == "debit" && debit < credit && ultraGrid1.ActiveCell.Row.Cells["credit"].Text.Trim().Length == 0) ultraGrid1.ActiveCell.Value = credit - debit;
                            else if (ultraGrid1.ActiveCell.Column.Key == "credit" && debit > credit && ultraGrid1.ActiveCell.Row.Cells["debit"].Text.Trim().Length == 0) ultraGrid1.ActiveCell.Value = debit - credit;
                            else if (ultraGrid1.ActiveCell.Column.Key == "ec_libelle" && ultraGrid1.ActiveCell.Value == DBNull.Value && ultraGrid1.ActiveCell.Row.Index > 0)
                            { // recopie le libellé de la ligne précédente
                                ultraGrid1.ActiveCell.Value = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index - 1].Cells["ec_libelle"].Value.ToString();
                            }
                            else if (ultraGrid1.ActiveCell.Column.Key == "ec_ref" && ultraGrid1.ActiveCell.Value == DBNull.Value && ultraGrid1.ActiveCell.Row.Index > 0)
                            { // recopie la référence de la ligne précédente
                                ultraGrid1.ActiveCell.Value = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index - 1].Cells["ec_ref"].Value.ToString();
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_poste" && ultraGrid1.ActiveCell.Tag != null && ultraGrid1.ActiveCell.Tag.ToString().Trim() != "V")
                        {
                            Choix_compte(ultraGrid1.ActiveCell.Tag.ToString().Trim());
                        }
                        ultraGrid1.PerformAction(UltraGridAction.EnterEditMode); //passe le curseur en mode saisi sur la cellule active d'ultraGrid1
                    }
                    else
                    {
                        // Tab moves past read-only cells. Activating the next cell raises this
                        // handler again, until an editable cell is found.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reacts to each committed cell value. It applies entry rules, keeps a line to one side,
        /// recomputes totals, fills the account label, and flags stored rows as modified. `cas`
        /// records which label lookup ran, for the error report.
        /// </summary>
        private void UltraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string cas = "";
            try
            {
                // `calc` is a re-entry guard. It is cleared around `Interprete_regle`, because the
                // cells that method writes raise this handler again. Those nested calls then skip
                // the rules and the lookups.
                if (saisie && calc)
                {
                    if (option_saisie == "G")   //ACTIVATION REGLE EN COURS DE SAISIE
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            calc = false;
                            Interprete_regle(e.Cell);  // applique les règles de gestion en fonction du poste saisi
                            calc = true;
                            Calcul_montants_periode();
                        }
                    }
                    // Typing an amount on one side empties the other side of the same line, so a
                    // line never holds both a debit and a credit.
                    if (e.Cell.Column.Key == "debit" && e.Cell.Text.Trim().Length > 0 && e.Cell.Row.Cells["credit"].Text.Trim().Length > 0) e.Cell.Row.Cells["credit"].Value = DBNull.Value;
                    else if (e.Cell.Column.Key == "credit" && e.Cell.Text.Trim().Length > 0 && e.Cell.Row.Cells["debit"].Text.Trim().Length > 0) e.Cell.Row.Cells["debit"].Value = DBNull.Value;
                    if (e.Cell.Column.Key == "debit" || e.Cell.Column.Key == "credit") Calcul_montants_periode();
                    if (e.Cell.Column.Key == "ec_poste" && e.Cell.Value != DBNull.Value)
                    {
                        // The value decides the lookup. Above 100000 it is a ledger account, and
                        // its label comes from the client named in `ec_cli` if one is set, or else
                        // from `plan_comptable`. For example, 411000 is looked up in
                        // `plan_comptable`. A value of 100000 or less, such as 250, is read as a
                        // client id and matched against `client_credit`.
                        if (Convert.ToInt32(e.Cell.Value) > 100000)
                        {
                            if (e.Cell.Row.Cells["ec_cli"].Value != DBNull.Value && e.Cell.Row.Cells["ec_cli"].Value!=null)  // cas rarissime
                            {
                                cas = "cas 1 ";
                                if (Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Row.Cells["ec_cli"].Value.ToString()).Length != 0)
                                {
                                    e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Row.Cells["ec_cli"].Value.ToString())[0]["pers_nom"];
                                }
                            }
                            else
                            {
                                cas = "cas 2 ";
                                if (Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + e.Cell.Value.ToString()).Length != 0)
                                {
                                    e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + e.Cell.Value.ToString())[0]["pc_intitule"];
                                }
                            }
                        }
                        else // il s'agit d'un n° de client :
                        {
                            cas = "cas 3 ";
                            if (Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Value.ToString()).Length != 0)
                            {
                                e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Value.ToString())[0]["pers_nom"];
                            }
                        }
                    }
                }
                // pour la modification on teste ec_id
                if (e.Cell.Row.Cells["ec_id"].Text.Trim().Length > 0 && Convert.ToInt64(e.Cell.Row.Cells["ec_id"].Value) > 0 && e.Cell.Column.Key != "Solde" && e.Cell.Value != e.Cell.OriginalValue)
                {
                    e.Cell.Row.Tag = "M";
                    e.Cell.Row.Appearance.BackColor = Color.LightYellow;
                }
            }
            catch (Exception ex1)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(cas + "\n" + ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Totals are recomputed once the deleted rows have left the grid.
        /// </summary>
        private void UltraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calcul_montants_periode();
        }

        private void UltraGrid1_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's own delete prompt with a yes/no question. It also collects the
        /// `ec_id` of each row to delete into `listeSuppr`.
        /// </summary>
        private void UltraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // cancel the delete operation by setting the Cancel property to true.
            try
            {
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Rows painted in `coul_boque` are locked. Users with `_niveau` 2 or more
                    // cannot delete them, while lower levels may.
                    foreach (UltraGridRow rw in e.Rows)
                    {
                        if (rw.CellAppearance.BackColor == coul_boque)
                        {
                            if (Class_user._niveau >= 2)
                            {
                                MessageBox.Show("Vous ne pouvez pas supprimer une écriture qui a été lettrée, une écriture client ou une écriture validée . Vous devez d'abord délettrer");
                                e.Cancel = true;
                            }
                            else
                            {
                                listeSuppr.Add(Convert.ToInt64(rw.Cells["ec_id"].Value));
                            }
                        }
                        else
                        {
                            listeSuppr.Add(Convert.ToInt64(rw.Cells["ec_id"].Value));
                        }
                    }
                    // If any row was refused, the whole deletion is cancelled, and every id of the
                    // selection is taken out of `listeSuppr` again.
                    if (e.Cancel)
                    {
                        foreach (UltraGridRow rw in e.Rows) listeSuppr.Remove(Convert.ToInt64(rw.Cells["ec_id"].Value));
                    }
                }
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // Restores the colour saved when the cell was activated.
                ultraGrid1.ActiveCell.Appearance.BackColor = coul_cell_prec;
                if (ultraGrid1.ActiveCell.Column.Key == "debit" || ultraGrid1.ActiveCell.Column.Key == "credit")
                {
                    if (ultraGrid1.ActiveCell.Text.Trim() != "")
                    {
                        // The dot is turned into a comma on the raw text before the value is
                        // stored, matching the conversion used on Enter.
                        ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                    }
                }
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {

        }

        private void UltraGrid1_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Change_date_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Change_date();
        }

        private void Change_journal_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Change_journal();
        }

        private void Deb_ultraDateTimeEditor1_Validating(object sender, CancelEventArgs e)
        {
        }

        private void deb_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Solde();
        }

        /// <summary>
        /// The one toolbar box serves three filters. Enter filters by amount, Page Down by
        /// reference, and Page Up by label.
        /// </summary>
        private void Montant_toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Filtrer_montant();
            }
            else if (e.KeyCode == Keys.Next)
            {
                Filtrer_Ref();                
            }
            else if (e.KeyCode == Keys.Prior)
            {
                Filtrer_Lib();
            }
        }

        private void Montant_toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Orange marks the filter box while it has focus. Selecting all its text lets a
                // new value replace the old one.
                montant_toolStripTextBox1.BackColor = Color.Orange;
                montant_toolStripTextBox1.SelectAll();
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montant_toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                montant_toolStripTextBox1.BackColor = Color.White;
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Activating a row drops any amount filter in the same way as activating a cell.
        /// </summary>
        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (montant_toolStripTextBox1.Text.Trim().Length > 0)
            {
                montant_toolStripTextBox1.Text = "";
                Filtrer_montant();
            }
        }

        private void ModifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modif_journal();
        }

        private void Ajoute_guide_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the `ec_id` column, and `oid` tracks the current visibility.
        /// </summary>
        private void id_toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!oid)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_id"].Hidden = false;
                oid = true;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_id"].Hidden = true;
                oid = false;
            }
        }

        /// <summary>
        /// Shows the entry date, user and id columns. This item never hides them again.
        /// </summary>
        private void AfficherDatesDeSaisieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_util"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_id"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_util"].Hidden = false;
            }
            catch (Exception ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
