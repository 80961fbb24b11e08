/*
 * Event handlers and helpers for a form that imports bank statement lines into an editable grid
 * and turns them into accounting entries. Shortcuts, toolbar buttons and drag-and-drop lead to
 * load, print, Excel export and save. Grid events flag labels and references that are too long,
 * let the user pick a counterpart account or a client through dialogs, and attach or clear an
 * existing entry matched to a row. All of them share the ultraGrid rows, whose columns are keyed
 * LIBELLE, REFERENCE, CONTREPARTIE, ID CLIENT, ACTION, DEBIT, CREDIT and VERIF_*.
 * EnregistrerSansPointer checks the unmatched rows first, then writes two-sided ledger lines and
 * client lines inside one transaction.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanqueExcel : Form
    {
        /// <summary>
        /// The form is reset through Raz when it loads, before the user loads any file.
        /// </summary>
        private void FormIntegrationFichierBanque_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Ctrl+P prints, Ctrl+X exports to Excel and Ctrl+S saves. The same keys without Control
        /// do nothing here.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();
                }
            }
            catch (Exception ex)
            {
                // Every handler in this form reports errors this way: the full exception text,
                // plus a context string made of the current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Return is turned into a Tab keystroke, so pressing Enter in the date editor moves focus
        /// to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// All text is selected on entry, so typing replaces the whole date. If the sender is not
        /// an UltraDateTimeEditor, the cast fails and the handler quietly does nothing.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Param_toolStripButton1_Click(object sender, EventArgs e)
        {
            Params();
        }

        /// <summary>
        /// When traitement_liste is set, the button runs TraiterListe instead of loading. Otherwise
        /// ChargerFichier gets an empty path, unlike the drag-and-drop handler, which passes the
        /// dropped file path.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            if (traitement_liste)
            {
                TraiterListe();
                return;
            }
            ChargerFichier("");
        }

        private void UltraGroupBox5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing another guide or bank in the combo reloads its bank information through
        /// ChargerInfosbanque.
        /// </summary>
        private void Guide_comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            ChargerInfosbanque();
        }

        /// <summary>
        /// The limits here are 30 characters for LIBELLE and 10 for REFERENCE, the same limits
        /// EnregistrerSansPointer enforces. For example, a 31-character label gets the
        /// coul_trop_long background, and shortening it to 30 turns it white again. Edits to other
        /// columns leave colours unchanged.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "LIBELLE")
                {
                    if (e.Cell.Text.Length > 30)
                        e.Cell.Appearance.BackColor = coul_trop_long;
                    else
                        e.Cell.Appearance.BackColor = Color.White;
                }
                if (e.Cell.Column.Key == "REFERENCE")
                {
                    if (e.Cell.Text.Length > 10)
                        e.Cell.Appearance.BackColor = coul_trop_long;
                    else
                        e.Cell.Appearance.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Runs RaccourcirLibelleEtRef to shorten labels and references in the grid.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            RaccourcirLibelleEtRef();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Deleting rows changes the totals, so the new balance is recomputed right after.
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_nvo_solde();
        }

        /// <summary>
        /// Double-click behaviour depends on the column key. CONTREPARTIE picks an account, ID
        /// CLIENT picks a client, VERIF_AUTRE picks a matching existing entry and VERIF_SUPPR
        /// clears that match.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "CONTREPARTIE")
                {
                    // The shared plan dialog returns the chosen account in pc_poste and its title
                    // in pc_intit. Cancelling leaves the row unchanged.
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Value = plan.pc_poste;
                        // A guide rule is offered only for rows whose ACTION is "NON PREVU",
                        // compared trimmed and upper-case. Accepting it calls AjouterGuide with
                        // this row's label, which can also fill other rows.
                        if (e.Cell.Row.Cells["ACTION"].Text.Trim().ToUpper() == "NON PREVU")
                        {
                            if (MessageBox.Show("Voulez vous enregistrer le compte " +
                                plan.pc_poste.ToString() + " " + plan.pc_intit + " en contrepartie de : " +
                                e.Cell.Row.Cells["LIBELLE"].Text.Trim(), "AJOUT GUIDE", MessageBoxButtons.YesNo)
                                 == DialogResult.Yes)
                                AjouterGuide(e.Cell.Row.Cells["LIBELLE"].Text.Trim(), plan.pc_poste);
                        }

                        //si client centralisateur => choix du client
                        if (plan.pc_poste == Class_parametres.poste_client_centralisateur)
                        {
                            // With the centralising client account, the user must pick a client.
                            // Cancelling that picker keeps whatever ID CLIENT the row already had.
                            Form_liste_client plc = new Form_liste_client();
                            if (plc.ShowDialog() == DialogResult.OK)
                                e.Cell.Row.Cells["ID CLIENT"].Value = plc._cc_id;
                        }
                        else
                        {
                            // Any other account clears ID CLIENT, so a client id stays only on
                            // rows posted to the centralising account.
                            e.Cell.Row.Cells["ID CLIENT"].Value = null;
                        }
                    }
                }
                else if (e.Cell.Column.Key == "ID CLIENT")
                {
                    // Picking a client always forces CONTREPARTIE to the centralising account. If
                    // the row already holds a different account, the user is asked first, and
                    // answering No leaves both cells unchanged.
                    Form_liste_client plc = new Form_liste_client();
                    if (plc.ShowDialog() == DialogResult.OK)
                    {
                        if (e.Cell.Row.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            // If the existing CONTREPARTIE text is not numeric, Convert.ToInt32
                            // throws, and the exception goes to the catch below.
                            if (Convert.ToInt32(e.Cell.Row.Cells["CONTREPARTIE"].Text) != Class_parametres.poste_client_centralisateur)
                                if (MessageBox.Show("Êtes vous sûr(e) de vouloir remplacer la contrepartie déjà renseignée : " +
                                    e.Cell.Row.Cells["CONTREPARTIE"].Text + " par Client centralisateur " +
                                    Class_parametres.poste_client_centralisateur, "CONFIRMATION",
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                                    return;
                        }
                        e.Cell.Value = plc._cc_id;
                        e.Cell.Row.Cells["CONTREPARTIE"].Value = Class_parametres.poste_client_centralisateur;
                    }
                }
                else if (e.Cell.Column.Key == "VERIF_AUTRE" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                {
                    // A VERIF_AUTRE cell holds a DataTable of candidate entries. The chosen
                    // entry's date, label, reference and id are copied into the VERIF_ columns. A
                    // non-empty VERIF_ID marks the row as matched, and save, EcrireContreparties
                    // and AppliquerLignes all skip matched rows.
                    using (FormTableEcriture tablea = new FormTableEcriture((DataTable)e.Cell.Value))
                        if (tablea.ShowDialog() == DialogResult.OK)
                        {
                            e.Cell.Row.Cells["VERIF_DATE"].Value = tablea._date;
                            e.Cell.Row.Cells["VERIF_LIBELLE"].Value = tablea._libelle;
                            e.Cell.Row.Cells["VERIF_REF"].Value = tablea._refer;
                            e.Cell.Row.Cells["VERIF_ID"].Value = tablea._id;
                        }
                }
                else if (e.Cell.Column.Key == "VERIF_SUPPR")
                {
                    // Clearing all four VERIF_ cells removes the match, so the row becomes
                    // eligible again for counterpart filling and for saving.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir déselectionner cette écriture trouvée ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cell.Row.Cells["VERIF_DATE"].Value = null;
                        e.Cell.Row.Cells["VERIF_LIBELLE"].Value = null;
                        e.Cell.Row.Cells["VERIF_REF"].Value = null;
                        e.Cell.Row.Cells["VERIF_ID"].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Valide_contrepartie_ultraButton1_Click(object sender, EventArgs e)
        {
            EcrireContreparties();
        }

        /// <summary>
        /// The cell-button click repeats the VERIF_AUTRE and VERIF_SUPPR branches of the
        /// double-click handler, so both gestures behave the same.
        /// </summary>
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "VERIF_AUTRE" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                {
                    using (FormTableEcriture tablea = new FormTableEcriture((DataTable)e.Cell.Value))
                        if (tablea.ShowDialog() == DialogResult.OK)
                        {
                            e.Cell.Row.Cells["VERIF_DATE"].Value = tablea._date;
                            e.Cell.Row.Cells["VERIF_LIBELLE"].Value = tablea._libelle;
                            e.Cell.Row.Cells["VERIF_REF"].Value = tablea._refer;
                            e.Cell.Row.Cells["VERIF_ID"].Value = tablea._id;
                        }
                }
                else if (e.Cell.Column.Key == "VERIF_SUPPR")
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir déselectionner cette écriture trouvée ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cell.Row.Cells["VERIF_DATE"].Value = null;
                        e.Cell.Row.Cells["VERIF_LIBELLE"].Value = null;
                        e.Cell.Row.Cells["VERIF_REF"].Value = null;
                        e.Cell.Row.Cells["VERIF_ID"].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Rempl_lib_ultraButton1_Click(object sender, EventArgs e)
        {
            RemplacerLibelle();
        }

        /// <summary>
        /// Runs EnregistrerSansPointer, which writes entries for unmatched rows. Its boolean result
        /// is ignored here.
        /// </summary>
        private void Creer_lignes_toolStripButton2_Click(object sender, EventArgs e)
        {
            EnregistrerSansPointer();
        }

        /// <summary>
        /// Loads the file through ChargerFichierAncienneMethode rather than ChargerFichier.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            ChargerFichierAncienneMethode();
        }

        private void FormIntegrationFichierBanqueExcel_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // When several files are dropped, only the first one is loaded.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files != null && files.Length > 0)
                    ChargerFichier(files[0]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void FormIntegrationFichierBanqueExcel_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                // The copy cursor appears only for file drops. Any other data gets None, so the
                // drop is refused.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form disposal. EnregistrerSansPointer
        /// calls Dispose to close the form after a successful save.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region METHODES
        /// <summary>
        /// Returns true only after the transaction commits. Any early exit, failed check, missing
        /// client or exception returns false, and in those cases the form stays open.
        /// </summary>
        public bool EnregistrerSansPointer()
        {
            string res = "";
            bool correct = true;
            // The database object is created before the try block, so the finally block can close
            // its connection on every path, including the early returns.
            ClassBD tablebd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                          Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // With no guide selected, nothing happens and no message is shown. The
                // confirmation names the selected guide text as the target bank.
                if (guide_comboBox1.SelectedItem == null) return false;
                if (MessageBox.Show("Enregistrer dans banque : " + guide_comboBox1.Text + " ?", "CONFIRMATION",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Enegistrement annulé ! ");
                    return false;
                }
                // UpdateData commits any cell still being edited, so the checks and inserts below
                // see the user's last keystrokes.
                ultraGrid.UpdateData();
                string verif = "";
                // The checks cover only unmatched rows and collect every problem before refusing.
                // One too-long value anywhere stops the save before any database work.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                    {
                        if (row.Cells["LIBELLE"].Text.Trim().Length > 30)
                        {
                            correct = false;
                            verif += "\nProblème longueur libellé ligne " + (row.Index + 1).ToString() +
                                " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        if (row.Cells["REFERENCE"].Text.Trim().Length > 10)
                        {
                            correct = false;
                            verif += "\nProblème longueur référence ligne " + (row.Index + 1).ToString() +
                                " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                    }
                }
                if (!correct)
                {
                    MessageBox.Show("Vérifications pas OK , enregistrement annulé! " + verif);
                    return false;
                }
                // All inserts for all rows share one transaction, so they are committed or rolled
                // back together.
                tablebd.Cmd.Connection.Open();
                tablebd.Trans = tablebd.Cmd.Connection.BeginTransaction();
                tablebd.Cmd.Transaction = tablebd.Trans;
                // The current user is loaded on the same command and transaction before any
                // insert.
                ClassBD.ChargerUtilCour(tablebd, Class_user._id);
                // req1 writes general-ledger lines. req2 writes client-ledger lines and shares
                // most parameter names with req1, so values already set for the row are reused.
                string req1 = "insert into ecriture_comptable " +
                                " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref," +
                                "ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values " +
                                " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref," +
                                "@ec_montant,@ec_deb_cred,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                string req2 = "insert into ecriture_client " +
                               " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref," +
                               "ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values " +
                               " (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref," +
                               "@ec_montant,@ec_deb_cred,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                tablebd.Cmd.CommandText = req1;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // A row is written only if it is not deleted, not matched, and its
                    // CONTREPARTIE text is exactly 8 characters long. For example, a 7-character
                    // account is skipped with no message.
                    if (!row.IsDeleted
                        && row.Cells["VERIF_ID"].Text.Trim().Length == 0
                        && row.Cells["CONTREPARTIE"].Text.Trim().Length == 8)
                    {
                        // CommandText is set back to req1 for each row because the client branch
                        // of the previous row may have switched it to req2.
                        tablebd.Cmd.CommandText = req1;
                        res = row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text.Trim();
                        // The date, journal, label, reference, user, timestamp and null fields are
                        // set once per row and shared by both ledger lines. Only the account and
                        // the side change between the two executes.
                        tablebd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value));
                        tablebd.AjouterParam("@ec_journal", journal_banque);
                        tablebd.AjouterParam("@ec_code_ana", DBNull.Value);
                        tablebd.AjouterParam("@ec_libelle", row.Cells["LIBELLE"].Text.Trim());
                        tablebd.AjouterParam("@ec_ref", row.Cells["REFERENCE"].Text.Trim());
                        tablebd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                        tablebd.AjouterParam("@ec_lt", DBNull.Value);
                        tablebd.AjouterParam("@ec_date_valid", DBNull.Value);
                        tablebd.AjouterParam("@ec_util", Class_user._id);
                        tablebd.AjouterParam("@ec_date_util", DateTime.Now);
                        tablebd.AjouterParam("@ec_ag", 0);
                        // A row with a DEBIT amount credits the bank account and debits the
                        // counterpart. For example, DEBIT 120.00 gives bank C 120.00, then
                        // counterpart D 120.00. A row without DEBIT takes its amount from CREDIT
                        // with the sides reversed.
                        if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                        {
                            tablebd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                            tablebd.AjouterParam("@ec_deb_cred", "C");
                            tablebd.AjouterParam("@ec_poste", poste_banque);
                            tablebd.AjouterParam("@ec_lettrage", DBNull.Value);
                            tablebd.AjouterParam("@ec_date_let", DBNull.Value);
                            tablebd.Cmd.ExecuteNonQuery();
                            tablebd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                            tablebd.AjouterParam("@ec_deb_cred", "D");
                            tablebd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            tablebd.AjouterParam("@ec_lettrage", DBNull.Value);
                            tablebd.AjouterParam("@ec_date_let", DBNull.Value);
                            tablebd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                            tablebd.AjouterParam("@ec_deb_cred", "D");
                            tablebd.AjouterParam("@ec_poste", poste_banque);
                            tablebd.Cmd.ExecuteNonQuery();
                            tablebd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                            tablebd.AjouterParam("@ec_deb_cred", "C");
                            tablebd.Cmd.ExecuteNonQuery();
                        }
                        // si compte collectif 
                        if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur)
                        {
                            // A missing client rolls back the whole transaction, including rows
                            // already inserted before this one, and nothing is saved.
                            if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                            {
                                MessageBox.Show("Vous devez renseigner le client pour le poste : " +
                                    Class_parametres.poste_client_centralisateur);
                                tablebd.Trans.Rollback();
                                tablebd.Cmd.Connection.Close();
                                return false;
                            }
                            else
                            {
                                //insertion dans ecriture_client
                                tablebd.Cmd.CommandText = req2;
                                tablebd.AjouterParam("@ec_client", Convert.ToInt32(row.Cells["ID CLIENT"].Text));
                                if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                                    tablebd.AjouterParam("@ec_deb_cred", "D");
                                else
                                    tablebd.AjouterParam("@ec_deb_cred", "C");
                                tablebd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Commit happens only after every row is processed. The form is then disposed,
                // which closes it.
                tablebd.Trans.Commit();
                tablebd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                Dispose();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // On a database error, the transaction is rolled back if it was started. res names
                // the date and label of the row being written when the error occurred.
                if (tablebd.Trans != null)
                    tablebd.Trans.Rollback();
                tablebd.Cmd.Connection.Close();
                ClassErreur.Erreur(res + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions are only reported, with the same row context.
                ClassErreur.Erreur(res + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The connection is closed here on every exit path, even when a branch above has
                // already closed it.
                tablebd.Cmd.Connection.Close();
            }
        }

        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                    int x = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = x;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = x;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = x;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = x;
                    // The document name and centre header use the form title. The right header
                    // shows the print date and the left header shows the company name and legal
                    // name.
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant +
                        " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); return;
            }
        }

        private void Excel()
        {
            try
            {
                // The default file name is the form title with "/" replaced by "_", because "/" is
                // not allowed in file names. For example, a title containing "01/2024" would give
                // "01_2024".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are turned off, so cells are exported with their values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); return;
            }
        }

        /// <summary>
        /// Fills the text box account into every unmatched row whose CONTREPARTIE is shorter than 8
        /// characters, empty ones included. Rows that already hold an 8-character account keep it.
        /// The text box value is used as typed.
        /// </summary>
        private void EcrireContreparties()
        {
            try
            {
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0
                        && row.Cells["CONTREPARTIE"].Text.Trim().Length < 8)
                        row.Cells["CONTREPARTIE"].Value = contrepartie_textBox1.Text;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); return;
            }
        }

        /// <summary>
        /// Opens the guide setup dialog for the selected guide with this label and account. On OK,
        /// the returned label is applied to the grid rows.
        /// </summary>
        private void AjouterGuide(string lib, int poste)
        {
            ClassBD tablebd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                          Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (guide_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un guide !"); return;
                }
                int id_guide = Convert.ToInt32(guide_comboBox1.SelectedValue);
                // The label is cut to 80 characters before it goes to the dialog. For example, a
                // 95-character label keeps only its first 80.
                if (lib.Length > 80)
                    lib = lib.Substring(0, 80);
                FormParamGuideBanque fp = new FormParamGuideBanque(id_guide, lib, poste);
                if (fp.ShowDialog() == DialogResult.OK)
                {
                    // The dialog may return an edited label in lib_sortie, and that edited text
                    // becomes the pattern AppliquerLignes searches for.
                    lib = fp.lib_sortie;
                    AppliquerLignes(lib, poste);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                tablebd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Gives account poste to every row whose trimmed label contains lib, whose ACTION is "NON
        /// PREVU", and whose counterpart and match are both empty.
        /// </summary>
        private void AppliquerLignes(string lib, int poste)
        {
            try
            {
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Contains is case-sensitive, so lib "VIR SALAIRE" matches "VIR SALAIRE MARS"
                    // but not "vir salaire mars". Rows that already have a counterpart are never
                    // overwritten.
                    if (row.Cells["LIBELLE"].Text.Trim().Contains(lib)
                        && row.Cells["ACTION"].Text.Trim().ToUpper() == "NON PREVU"
                        && row.Cells["CONTREPARTIE"].Text.Trim() == ""
                        && row.Cells["VERIF_ID"].Text.Trim() == "")
                    {
                        row.Cells["CONTREPARTIE"].Value = poste;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion
    }
}
