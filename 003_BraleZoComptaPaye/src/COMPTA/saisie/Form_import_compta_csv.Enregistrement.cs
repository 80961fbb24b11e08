/*
 * Checks, saves, prints and exports the rows of an imported accounting grid, and connects the
 * form's buttons, shortcuts, drag-and-drop and cell edits to these actions. Enregistrer first
 * checks the grid: amounts, duplicates, account lengths and the journal choice. It then writes
 * every row on one command inside one transaction: it adds missing accounts to plan_comptable,
 * inserts an ecriture_comptable line for the row and one of opposite sens for a counterpart, and
 * adds ecriture_client lines for client accounts that carry a client number. The batch is
 * committed only after every row has been written. AfterCellUpdate flags over-long JO, LIBELLE and
 * REFERENCE cells in the PBM column.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GrpBox = Infragistics.Win.Misc.UltraGroupBox;
using UltraTextEditor = Infragistics.Win.UltraWinEditors.UltraTextEditor;
using UltraButton = Infragistics.Win.Misc.UltraButton;
using UltraGrid = Infragistics.Win.UltraWinGrid.UltraGrid;
using UltraLabel = Infragistics.Win.Misc.UltraLabel;
using UltraNumericEditor = Infragistics.Win.UltraWinEditors.UltraNumericEditor;
using UltraPrintDocument = Infragistics.Win.UltraWinGrid.UltraGridPrintDocument;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class Form_import_compta_csv : Form
    {
        /// <summary>
        /// Returns true only when every row was committed; the form is then disposed. Each early
        /// exit returns false after a message or an error report, and the finally block closes the
        /// connection on every path, including exits taken before it was opened.
        /// </summary>
        private bool Enregistrer()
        {
            // Holds a text summary of the row being written, so the error reports in the catch
            // blocks can say which grid line failed.
            string detail = "";
            // Commits any cell still being edited to the grid's data source, so the checks and
            // inserts below read the values the user last typed.
            ultraGrid.UpdateData();

            // An error in CreateXml is reported but does not stop the save; the checks below still
            // run.
            try
            {
                CreateXml();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            if (!Verifmontants())
            {
                return false;
            }

            // Duplicates only warn: the user can still choose to save, and the default button is
            // No.
            if (!VerifierDoublons())
            {
                if (MessageBox.Show("Voulez vous quand même enregistrer les lignes malgrè les doublons trouvés ?", "VALIDATION DOUBLONS",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }
            }

            // Account numbers must be exactly 8 characters after trimming. For example, "1234567"
            // (7 characters) stops the save. CONTREPARTIE may be empty or 8 characters. Row.Index
            // in the message counts from zero.
            foreach (UltraGridRow row in ultraGrid.Rows)
            {
                if (row.Cells["COMPTE"].Text.Trim().Length != 8)
                {
                    MessageBox.Show("Erreur sur le numero de compte : sa longueur doit etre égale à 8 !\n"
                        + " compte : " + row.Cells["COMPTE"].Text.Trim() + " ligne : " + row.Index);
                    return false;
                }
                if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0 && row.Cells["CONTREPARTIE"].Text.Trim().Length != 8)
                {
                    MessageBox.Show("Erreur sur le numero de compte CONTREPARTIE : sa longueur doit etre égale à 8 !\n"
                        + " compte : " + row.Cells["CONTREPARTIE"].Text.Trim() + " ligne : " + row.Index);
                    return false;
                }
            }

            // The connection settings come from Class_var; the command created here is reused for
            // every statement of the save, so its parameters and transaction are shared.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            string msg = "";

            try
            {
                // Forces the grid to repaint before the confirmation dialogs appear.
                this.ultraGrid.Update();
                string journal_comptable = "";

                if (ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune ligne à enregistrer !");
                    return false;
                }

                // Only the first row decides whether a journal must be chosen in the combo box. If
                // its JO is filled, journal_comptable stays empty and the journal comes from each
                // row's JO cell instead.
                if (ultraGrid.Rows[0].Cells["JO"].Text.Trim() == "")
                {
                    if (jo_comboBox1.SelectedItem == null) { MessageBox.Show("Vous devez choisir un journal comptable !"); return false; }
                    journal_comptable = jo_comboBox1.SelectedValue.ToString();
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ces lignes dans le journal : "
                        + journal_comptable + " ?",
                            "CONFIRMATION ENREGISTREMENT JOURNAL " + journal_comptable, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }


                // The connection is opened only after all the dialogs, so it is not held open
                // while the user answers them.
                bd.Cmd.Connection.Open();

                // Every insert below runs in this one transaction, so a rollback on any row
                // discards the rows already written in this save.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // charge l'utilisateur courant pour les traces dans la BD
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // T-SQL guard: the account is inserted with its label only when the number is
                // missing, so importing an existing account changes nothing in plan_comptable.
                string req_insert_compta = "if not exists (select pc_poste from plan_comptable where pc_poste=@ec_poste ) " +
                                            "insert into plan_comptable (pc_poste,pc_intitule) " +
                                            " values (@ec_poste,@pc_intitule)";
                string req_insert_client = "";

                // @ec_date_ecr is bound twice, so ec_date_piece always receives the entry date.
                string req_insert_ecriture = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, " +
                    "ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, " +
                    "ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid,ec_num_ecr,ec_date_piece ) " +
                    "values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, " +
                    "@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, " +
                    "@ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid,@ec_num_ecr,@ec_date_ecr )";

                // Client lines reuse the entry's parameters but carry @ec_client instead of
                // @ec_poste; they are written right after an ecriture_comptable insert and so take
                // that line's amount and sens.
                req_insert_client = "insert into ecriture_client  (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, " +
                    "ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, " +
                    "ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) " +
                    "values (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, " +
                    "@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, " +
                    "@ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                // Start of the sequence stored in ec_ag. It is read inside the transaction and
                // then grows by one per grid row, not per inserted line. For example, if it starts
                // at 500, three rows get 500, 501 and 502, and a row's counterpart line shares
                // that row's number.
                int num_ecr = Class_var.Calculer_num_ecriture(bd);

                // Every parameter is declared once, before the loop. Rows only overwrite values,
                // so a value not reset keeps what the previous row set. @ec_code_ana, @ec_exo_cpt
                // and @ec_lt are never assigned here and stay DBNull for every line.
                bd.AjouterParam("@ec_journal", journal_comptable);      // code journal
                bd.AjouterParam("@ec_date_ecr", DBNull.Value);          // date ecriture
                bd.AjouterParam("@ec_ag", DBNull.Value);                // numero d'ecriture comptable
                bd.AjouterParam("@ec_poste", DBNull.Value);             // compte comptable
                bd.AjouterParam("@ec_code_ana", DBNull.Value);          // code analytique
                bd.AjouterParam("@ec_libelle", DBNull.Value);           // libellé
                bd.AjouterParam("@ec_ref", DBNull.Value);               // référence libre
                bd.AjouterParam("@ec_montant", DBNull.Value);           // montant de la ligne
                bd.AjouterParam("@ec_deb_cred", DBNull.Value);          // sens débit / crédit
                bd.AjouterParam("@ec_lettrage", DBNull.Value);          // lettrage reglements
                bd.AjouterParam("@ec_date_let", DBNull.Value);          // date lettrage
                bd.AjouterParam("@ec_util", Utilisateur.Class_user._id);// code utilisateur
                bd.AjouterParam("@ec_date_util", DateTime.Now);         // date modif ou creation
                bd.AjouterParam("@ec_exo_cpt", DBNull.Value);           // exercice comptable
                bd.AjouterParam("@ec_lt", DBNull.Value);                // pour la lettrage avec lettre multiples
                bd.AjouterParam("@ec_date_valid", DBNull.Value);        // date de validation
                bd.AjouterParam("@ec_num_ecr", DBNull.Value);           // numero d'ecriture
                bd.AjouterParam("@pc_intitule", DBNull.Value);          // intitulé du compte
                bd.AjouterParam("@ec_client", DBNull.Value);            // numero client

                // Each row runs in the same order: copy its optional fields, add its accounts to
                // plan_comptable, check client accounts, then write the entry lines and any client
                // lines.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Convert.ToInt32 throws on non-numeric text; the exception reaches the
                    // generic catch at the end and the transaction is not committed.
                    if (row.Cells["numecr"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ec_num_ecr"].Value = Convert.ToInt32(row.Cells["numecr"].Text);
                    }
                    else
                    {
                        bd.Cmd.Parameters["@ec_num_ecr"].Value = DBNull.Value;
                    }
                    // Uses the date only when the cell holds a value and also shows non-blank
                    // text; otherwise the column gets NULL.
                    if (row.Cells["datevalid"].Value != null && row.Cells["datevalid"].Value != DBNull.Value &&
                        row.Cells["datevalid"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ec_date_valid"].Value = Convert.ToDateTime(row.Cells["datevalid"].Value);
                    }
                    else
                    {
                        bd.Cmd.Parameters["@ec_date_valid"].Value = DBNull.Value;
                    }
                    // Lettrage keeps at most its first two characters. For example, "ABC" is
                    // stored as "AB", and a blank cell gives NULL.
                    if (row.Cells["lettrage"].Text.Trim().Length > 0)
                    {
                        if (row.Cells["lettrage"].Text.Trim().Length > 2)
                        {
                            bd.Cmd.Parameters["@ec_lettrage"].Value = row.Cells["lettrage"].Text.Trim().Substring(0, 2);
                        }
                        else
                        {
                            bd.Cmd.Parameters["@ec_lettrage"].Value = row.Cells["lettrage"].Text.Trim();
                        }
                    }
                    else
                    {
                        bd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                    }

                    // Rows tagged "C" also register their CONTREPARTIE account in plan_comptable
                    // and check it for the client-number rule. Other rows register only COMPTE.
                    if (row.Tag != null && row.Tag.ToString().ToUpper() == "C")
                    {
                        bd.Cmd.CommandText = req_insert_compta;
                        bd.Cmd.Parameters["@pc_intitule"].Value = row.Cells["INTITULE"].Text.Trim();
                        bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;
                        // The client rule applies to Class_parametres.poste_client_centralisateur
                        // and to the fixed numbers 41110000 and 41100000. An 8-digit account
                        // always fits in Int32, whose maximum is 2147483647.
                        if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur ||
                            Convert.ToInt32(row.Cells["COMPTE"].Value) == 41110000 ||
                            Convert.ToInt32(row.Cells["COMPTE"].Value) == 41100000)
                        {
                            // A client account without numcli is rejected only while
                            // bloquer_centralisateur_checkBox1 is checked; otherwise the row is
                            // written without a client line.
                            if (row.Cells["numcli"].Text.Trim().Length == 0 && bloquer_centralisateur_checkBox1.Checked)
                            {
                                MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                // Rolling back here discards every row already inserted in this
                                // save, not only the current one.
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                        }
                        bd.Cmd.ExecuteNonQuery();
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            // @pc_intitule still holds the row's INTITULE, so the counterpart
                            // account, if it is missing, is created with the same label as COMPTE.
                            bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["CONTREPARTIE"].Value;
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == Class_parametres.poste_client_centralisateur ||
                                Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == 41110000 ||
                                Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == 41100000)
                            {
                                if (row.Cells["numcli"].Text.Trim().Length == 0 && bloquer_centralisateur_checkBox1.Checked)
                                {
                                    MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        bd.Cmd.CommandText = req_insert_compta;
                        bd.Cmd.Parameters["@pc_intitule"].Value = row.Cells["INTITULE"].Text.Trim();
                        bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    bd.Cmd.CommandText = req_insert_ecriture;
                    // When the row's JO is blank, the parameter is not reset: it keeps the combo
                    // value or the JO of the last row that set one.
                    if (row.Cells["JO"].Text.Trim() != "") { bd.Cmd.Parameters["@ec_journal"].Value = row.Cells["JO"].Text.Trim(); }
                    bd.Cmd.Parameters["@ec_date_ecr"].Value = row.Cells["DATE"].Value;
                    // The number is assigned before the insert, so it is consumed even if the row
                    // fails later.
                    bd.Cmd.Parameters["@ec_ag"].Value = num_ecr; num_ecr++;
                    bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["COMPTE"].Value;
                    if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur ||
                        Convert.ToInt32(row.Cells["COMPTE"].Value) == 41110000 ||
                        Convert.ToInt32(row.Cells["COMPTE"].Value) == 41100000)
                    {
                        if (row.Cells["numcli"].Text.Trim().Length == 0 && bloquer_centralisateur_checkBox1.Checked)
                        {
                            MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                    }

                    // The label is cut to 30 characters, the same limit AfterCellUpdate flags. For
                    // example, a 35-character label keeps its first 30.
                    string ll = row.Cells["LIBELLE"].Value.ToString();
                    if (ll.Length > 30) { ll = ll.Substring(0, 30); }
                    bd.Cmd.Parameters["@ec_libelle"].Value = ll;
                    bd.Cmd.Parameters["@ec_ref"].Value = row.Cells["REFERENCE"].Value;
                    // Built after the parameters are set, so the summary shows the exact values
                    // sent for this row.
                    detail = "ligne n° " + row.RowSelectorNumber + " Date: " + bd.Cmd.Parameters["@ec_date_ecr"].Value.ToString() +
                        "; journal : " + bd.Cmd.Parameters["@ec_journal"].Value.ToString() + "; " + bd.Cmd.Parameters["@ec_code_ana"].Value.ToString() +
                        "; libelle : " + bd.Cmd.Parameters["@ec_libelle"].Value.ToString() + "; reference : " + bd.Cmd.Parameters["@ec_ref"].Value.ToString() +
                        "; lettrage=" + bd.Cmd.Parameters["@ec_lettrage"].Value.ToString() + ";";

                    // A row counts as credit when DEBIT is null, blank or zero; short-circuit
                    // evaluation keeps Convert.ToDecimal away from blank text. For example, DEBIT
                    // 0 and CREDIT 120 write a credit of 120 on COMPTE and, when a counterpart
                    // exists, a debit of 120 on CONTREPARTIE.
                    if (row.Cells["DEBIT"].Value == DBNull.Value || row.Cells["DEBIT"].Text.Trim() == "" ||
                            Convert.ToDecimal(row.Cells["DEBIT"].Text.Trim()) == 0)
                    {
                        bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["CREDIT"].Value;
                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                        msg = "crédit :  poste " + bd.Cmd.Parameters["@ec_poste"].Value.ToString() + " ; montant : "
                            + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + detail;
                        try
                        {
                            bd.Cmd.ExecuteNonQuery();
                        }
                        catch (Exception exc)
                        {
                            // A unique-key error, found by looking for "UNIQ" in the message, is
                            // retried once with the row selector number as reference, but only
                            // when the reference is blank. An error in the retry is not caught
                            // here and reaches the outer DbException handler.
                            if (exc.ToString().ToUpper().Contains("UNIQ") && bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                            {
                                bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(msg + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                return false;
                            }
                        }
                        // In the credit branch, only poste_client_centralisateur gets a client
                        // line, not the two fixed numbers; the command text is switched back right
                        // after the insert so later lines go to ecriture_comptable again.
                        if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur
                            && row.Cells["numcli"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.CommandText = req_insert_client;
                            bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = req_insert_ecriture;
                        }
                        // The counterpart line reuses the amount, date, label and reference of the
                        // row's first line and changes only the account and the sens.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["CONTREPARTIE"].Value;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == Class_parametres.poste_client_centralisateur
                                && row.Cells["numcli"].Text.Trim().Length == 0 && bloquer_centralisateur_checkBox1.Checked)
                            {
                                MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                            msg = "débit :  poste " + bd.Cmd.Parameters["@ec_poste"].Value + " ; montant :  "
                                + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + detail;
                            try { bd.Cmd.ExecuteNonQuery(); }
                            catch (Exception exc)
                            {
                                if (exc.ToString().ToUpper().Contains("UNIQ") && bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                                {
                                    bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    ClassErreur.Erreur(msg + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    return false;
                                }
                            }
                            // This checks COMPTE again, not CONTREPARTIE, while the parameters
                            // hold the counterpart's sens "D". A row whose COMPTE is the
                            // centralising account and which has a counterpart therefore writes
                            // two client lines, one per sens.
                            if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur
                                && row.Cells["numcli"].Text.Trim().Length > 0)
                            {
                                bd.Cmd.CommandText = req_insert_client;
                                bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = req_insert_ecriture;
                            }
                        }
                    }
                    else
                    {
                        // The debit branch mirrors the credit branch, with the sens swapped: the
                        // DEBIT amount is written as "D" and the counterpart as "C". Here the
                        // client line covers all three client account numbers.
                        bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["DEBIT"].Value;
                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        msg = "débit :  poste " + bd.Cmd.Parameters["@ec_poste"].Value.ToString() + " ;  montant : "
                            + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + detail;
                        try { bd.Cmd.ExecuteNonQuery(); }
                        catch (Exception exc)
                        {
                            if (exc.ToString().ToUpper().Contains("UNIQ") && bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                            {
                                bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(detail + "\n" + msg + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                return false;
                            }
                        }
                        if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur ||
                            Convert.ToInt32(row.Cells["COMPTE"].Value) == 41110000 ||
                            Convert.ToInt32(row.Cells["COMPTE"].Value) == 41100000)
                        {
                            if (row.Cells["numcli"].Text.Trim().Length > 0)
                            {
                                bd.Cmd.CommandText = req_insert_client;
                                bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = req_insert_ecriture;
                            }
                        }
                        // A reference that the retry above replaced with the row number is still
                        // in @ec_ref, so the counterpart line is written with that reference too.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.Parameters["@ec_poste"].Value = row.Cells["CONTREPARTIE"].Value;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == Class_parametres.poste_client_centralisateur ||
                                Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == 41110000 ||
                                Convert.ToInt32(row.Cells["CONTREPARTIE"].Value) == 41100000)
                            {
                                if (row.Cells["numcli"].Text.Trim().Length == 0 && bloquer_centralisateur_checkBox1.Checked)
                                {
                                    MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                            }
                            msg = "crédit : poste " + bd.Cmd.Parameters["@ec_poste"].Value.ToString() + " ;  montant : "
                                + bd.Cmd.Parameters["@ec_montant"].Value.ToString() + "€ ; " + detail;
                            try { bd.Cmd.ExecuteNonQuery(); }
                            catch (Exception exc)
                            {
                                if (exc.ToString().ToUpper().Contains("UNIQ") && bd.Cmd.Parameters["@ec_ref"].Value.ToString().Trim().Length == 0)
                                {
                                    bd.Cmd.Parameters["@ec_ref"].Value = row.RowSelectorNumber.ToString();
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    ClassErreur.Erreur(detail + "\n" + msg + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    return false;
                                }
                            }
                            if (Convert.ToInt32(row.Cells["COMPTE"].Value) == Class_parametres.poste_client_centralisateur ||
                                Convert.ToInt32(row.Cells["COMPTE"].Value) == 41110000 ||
                                Convert.ToInt32(row.Cells["COMPTE"].Value) == 41100000)
                            {
                                if (row.Cells["numcli"].Text.Trim().Length > 0)
                                {
                                    bd.Cmd.CommandText = req_insert_client;
                                    bd.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(row.Cells["numcli"].Text);
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = req_insert_ecriture;
                                }
                            }
                        }
                    }
                }
                // Commit is reached only after every row has been written without a rejection or
                // an uncaught error.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Disposing closes the form after a successful save; the caller gets true but
                // should not use the form afterwards.
                this.Dispose();
                return true;
            }
            catch (DbException exc)
            {
                // Trans can still be null when the failure happened while opening the connection,
                // before BeginTransaction.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                if (exc.ToString().ToUpper().Contains("UNIQ"))
                {
                    // msg describes the last line tried, so the user can find the row that clashes
                    // with an existing entry.
                    MessageBox.Show("Une ligne identique à la ligne suivante existe déjà. " +
                        "Il faut modifier le libellé ou la référence afin de pouvoir l'enregistrer.\n" + msg);
                }
                else
                {
                    ClassErreur.Erreur(detail + "\n" + msg + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                return false;
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(detail + "\n" + msg + "\n" + exc.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid only when it has rows. Margins are in hundredths of an inch, so 40 gives
        /// 0.4 inch on each side. The header shows the form title, the print date and the current
        /// company.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // Printing starts only if the user confirms the print dialog; cancelling does
                    // nothing.
                    this.printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Builds the default file name from the form title with "/" replaced by "_", since
                // "/" cannot appear in a Windows file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas false, the Excel export writes plain values rather than
                    // formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The form's state is reset by Raz each time the form loads.
        /// </summary>
        private void Form_import_compta_csv_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+P prints, Ctrl+X exports to Excel, and Ctrl+S saves. Ctrl+N is
        /// matched but does nothing. The result of Enregistrer is not used here.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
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
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Shows the selected journal code in jo_label1. The null check avoids reading
        /// SelectedValue when the list has no selection.
        /// </summary>
        private void jo_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (jo_comboBox1.SelectedItem != null)
                {
                    jo_label1.Text = jo_comboBox1.SelectedValue.ToString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Calls the same loader as drag-and-drop, but passes an empty string instead of a dropped
        /// path.
        /// </summary>
        private void sel_button_Click(object sender, EventArgs e)
        {
            Charger("");
        }

        private void enr_button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ultraTabPageControl2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// jobutton1 hands the journal change to ChangerCodeJournal; this handler does no check of
        /// its own.
        /// </summary>
        private void jobutton1_Click(object sender, EventArgs e)
        {
            ChangerCodeJournal();
        }

        /// <summary>
        /// Skipped while init is true. The limits are 2 characters for JO, 30 for LIBELLE and 10
        /// for REFERENCE; a cell over its limit gets coul_pbm as background and marks the row's PBM
        /// as "O".
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (!init)
                {
                    bool change_PBM = false;
                    if (e.Cell.Column.Key == "JO")
                    {
                        if (e.Cell.Text.Length > 2)
                        {
                            e.Cell.Appearance.BackColor = coul_pbm;
                            e.Cell.Row.Cells["PBM"].Value = "O";
                            change_PBM = true;
                        }
                        else
                        {
                            e.Cell.Appearance.BackColor = Color.White;
                        }
                    }
                    if (e.Cell.Column.Key == "LIBELLE")
                    {
                        if (e.Cell.Text.Length > 30)
                        {
                            e.Cell.Appearance.BackColor = coul_pbm;
                            e.Cell.Row.Cells["PBM"].Value = "O";
                            change_PBM = true;
                        }
                        else
                        {
                            e.Cell.Appearance.BackColor = Color.White;
                        }
                    }
                    if (e.Cell.Column.Key == "REFERENCE")
                    {
                        if (e.Cell.Text.Length > 10)
                        {
                            e.Cell.Appearance.BackColor = coul_pbm;
                            e.Cell.Row.Cells["PBM"].Value = "O";
                            change_PBM = true;
                        }
                        else
                        {
                            e.Cell.Appearance.BackColor = Color.White;
                        }
                    }
                    // PBM reflects only the cell just edited: an edit within its limit sets PBM to
                    // empty, whatever the row's other cells hold.
                    if (change_PBM)
                    {
                        e.Cell.Row.Cells["PBM"].Value = "O";
                    }
                    else
                    {
                        e.Cell.Row.Cells["PBM"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ultraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// This handler and the five that follow only forward the click to a method of the same
        /// form, with no check of their own.
        /// </summary>
        private void OkRef_button1_Click(object sender, EventArgs e)
        {
            ModifRef();
        }

        private void OkNumCli_button1_Click(object sender, EventArgs e)
        {
            AffecterNumCli();
        }

        private void ModifCompte_button1_Click(object sender, EventArgs e)
        {
            ModifCompte();
        }

        private void OkLib_button1_Click(object sender, EventArgs e)
        {
            ModifLib();
        }

        private void Raccourcir_lib_button1_Click(object sender, EventArgs e)
        {
            RaccourcirLib();
        }

        private void Intit_button1_Click(object sender, EventArgs e)
        {
            RaccourcirIntit();
        }

        private void Raccourcir_ref_button1_Click(object sender, EventArgs e)
        {
            RaccourcirRef();
        }

        /// <summary>
        /// Only the first file of a multi-file drop is loaded; a drop that carries no file list
        /// leaves the grid unchanged.
        /// </summary>
        private void Form_import_compta_csv_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] fichier = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fichier != null && fichier.Length > 0)
                {
                    Charger(fichier[0]);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
