/*
 * Turns the rows of a bank statement grid into accounting entries, and holds the form's helper
 * actions and event handlers. Enregistrer and EnregistrerSansPointer share the same first steps:
 * confirm the chosen bank guide, push pending grid edits, then validate the rows. They then write
 * inside one database transaction. Each accepted new row becomes a bank-side line and an opposite
 * counterpart line, plus a line in ecriture_client when the counterpart equals
 * Class_parametres.poste_client_centralisateur. Enregistrer also sets ec_lettrage to 'P' on rows
 * already linked to an entry through VERIF_ID. EnregistrerSansPointer inserts only rows with an
 * 8-character counterpart and writes no lettering. EcrireContreparties, AjouterGuide and
 * AppliquerLignes fill CONTREPARTIE before a save, and the remaining handlers print, export,
 * recolor overlong cells and route shortcuts.
 */
using System;
using System.Collections;
using System.Data.Common; 
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanque : Form
    {
        /// <summary>
        /// Returns true only after the transaction commits. Every early exit returns false and
        /// writes nothing: no guide, a No answer, failed checks, or an exception. On success the
        /// form is disposed, so callers must not use it afterwards.
        /// </summary>
        public bool Enregistrer()
        {
            // Holds the date and libellé of the last row sent to the insert branch, so the error
            // log can point at that row. It stays empty until the first insert and is not set for
            // VERIF_ID updates.
            string cle = "";
            // The connection is opened only after validation passes, and the finally block closes
            // it whatever the outcome.
            ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Without a selected guide the method returns false silently, with no message
                // shown.
                if (guide_comboBox1.SelectedItem == null) return false;
                if (MessageBox.Show("Enregistrer dans banque : " + guide_comboBox1.Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Enegistrement annulé ! ");
                    return false;
                }
                // Commits any cell still in edit mode into the grid data, so the checks and
                // inserts below see the value the user just typed.
                ultraGrid.UpdateData();

                // Records every VERIF_ID already seen. A second row pointing at the same existing
                // entry is reported as a duplicate rather than updated twice.
                Hashtable ht_ids_attribues = new Hashtable();

                // A failed check sets test to false but the loop keeps going, so msg collects
                // every problem, one line each, before anything is written.
                bool test = true;
                string msg = "";
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Rows without VERIF_ID are new entries to insert. Rows with one refer to an
                    // existing accounting entry and will only be updated.
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                    {
                        // A counterpart shorter than 8 characters, including an empty one, blocks
                        // the save. EcrireContreparties fills exactly these rows from its text
                        // box.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length < 8)
                        {
                            test = false;
                            msg += "\nProblème contrepartie ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }

                        // These 30 and 10 limits match the coloring in UltraGrid_AfterCellUpdate,
                        // but here the text is trimmed first, so trailing spaces do not count.
                        if (row.Cells["LIBELLE"].Text.Trim().Length > 30)
                        {
                            test = false;
                            msg += "\nProblème longueur libellé ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        if (row.Cells["REFERENCE"].Text.Trim().Length > 10)
                        {
                            test = false;
                            msg += "\nProblème longueur référence ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        // The length test keeps Convert.ToInt32 away from an empty cell. A
                        // non-numeric counterpart still throws here, ends in the general catch, is
                        // logged, and the method returns false.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0
                            && Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur
                            && row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                        {
                            test = false;
                            msg += "\nProblème poste client trouvé sans indication de l'ID CLIENT ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                    }
                    else
                    {

                        string id = row.Cells["VERIF_ID"].Text.Trim();
                        // Example: two rows with VERIF_ID 1542. The first is recorded, the second
                        // adds a duplicate message, and the whole save is refused.
                        if (ht_ids_attribues.ContainsKey(id))
                        {
                            test = false;
                            msg += "\nProblème écriture  a marquer en double id=" + id + " ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        else
                        {
                            ht_ids_attribues.Add(id, id);
                        }
                    }

                }
                // Any failed check cancels the save before the connection is even opened, so the
                // database is untouched.
                if (!test)
                {
                    MessageBox.Show("Vérifications pas OK , enregistrement annulé! " + msg);
                    return false;
                }


                // The connection, the command and the transaction share one transaction object, so
                // every update and insert below is committed or rolled back together.
                cmd.Cmd.Connection.Open();
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;
                // Runs after the transaction is attached to cmd, so it receives the command
                // already enlisted in that transaction.
                ClassBD.ChargerUtilCour(cmd, Class_user._id);
                // Both lines of each pair use this one statement with the same parameter names.
                // Between the two executions only poste, direction and the lettering values
                // change.
                string requete1 = "insert into ecriture_comptable ";
                requete1 += " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,";
                requete1 += " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,";
                requete1 += " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) ";
                requete1 += " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,";
                requete1 += " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,";
                requete1 += " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                // Marks an existing entry, found by its ec_id, with ec_lettrage 'P' and a
                // lettering date. No other column is changed.
                string requete2 = "update ecriture_comptable ";
                requete2 += " set ec_lettrage='P',ec_date_let=@ec_date_let ";
                requete2 += " where ec_id=@ec_id";

                // Writes a client-side line into ecriture_client. ec_client takes the place of
                // ec_poste, and every other value comes from the parameters already set for the
                // row.
                string requete3 = "insert into ecriture_client ";
                requete3 += " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,";
                requete3 += " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,";
                requete3 += " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) ";
                requete3 += " values (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,";
                requete3 += " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,";
                requete3 += " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                cmd.Cmd.CommandText = requete1;

                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    // Rows the grid flags as deleted are skipped in both branches.
                    if (!row.IsDeleted)
                    {
                        // The command text is reset on each row because this one command
                        // alternates between the update and the insert statements.
                        if (row.Cells["VERIF_ID"].Text.Trim().Length > 0)
                        {
                            cmd.Cmd.CommandText = requete2;
                            // The lettering date is the date part of fin_ultraDateTimeEditor1, the
                            // same date put on the bank lines inserted below.
                            cmd.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                            cmd.AjouterParam("@ec_id", Convert.ToInt64(row.Cells["VERIF_ID"].Text));
                            cmd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            cmd.Cmd.CommandText = requete1;
                            cle = row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text.Trim();
                            // The values set from here to ec_ag are shared by both lines of the
                            // pair and are not set again before the second ExecuteNonQuery.
                            cmd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value));
                            cmd.AjouterParam("@ec_journal",this.journal_banque );
                            cmd.AjouterParam("@ec_code_ana", DBNull.Value);
                            cmd.AjouterParam("@ec_libelle", row.Cells["LIBELLE"].Text.Trim());
                            cmd.AjouterParam("@ec_ref", row.Cells["REFERENCE"].Text.Trim());
                            cmd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                            cmd.AjouterParam("@ec_lt", DBNull.Value);
                            cmd.AjouterParam("@ec_date_valid", DBNull.Value);
                            cmd.AjouterParam("@ec_util", Class_user._id);
                            cmd.AjouterParam("@ec_date_util", System.DateTime.Now);
                            cmd.AjouterParam("@ec_ag", 0);

                            // A non-empty DEBIT cell selects the debit path. Otherwise the amount
                            // is read from CREDIT, so a row with both cells empty takes the credit
                            // path.
                            if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                            {
                                // Example: DEBIT 150.00 with counterpart 12345678 writes two
                                // lines. The first is 150.00 'C' on poste_banque with ec_lettrage
                                // 'P' and the end date. The second is 150.00 'D' on 12345678 with
                                // no lettering.
                                cmd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "C"); // sens inverse 
                                cmd.AjouterParam("@ec_poste", this.poste_banque);
                                cmd.AjouterParam("@ec_lettrage", "P");
                                cmd.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                                cmd.Cmd.ExecuteNonQuery();
                                // Only poste, direction and the two lettering values change for
                                // the counterpart line. Amount, date, libellé, reference and the
                                // user fields are not set again.
                                cmd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "D");
                                cmd.AjouterParam("@ec_lettrage", DBNull.Value);
                                cmd.AjouterParam("@ec_date_let", DBNull.Value);
                                cmd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Mirror of the debit path. Example: CREDIT 80.00 gives 80.00 'D'
                                // on the bank account marked 'P', then 80.00 'C' on the
                                // counterpart left unlettered.
                                cmd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "D"); // sens inverse  
                                cmd.AjouterParam("@ec_poste", this.poste_banque);
                                cmd.AjouterParam("@ec_lettrage", "P");
                                cmd.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                                cmd.Cmd.ExecuteNonQuery();
                                cmd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "C");
                                cmd.AjouterParam("@ec_lettrage", DBNull.Value);
                                cmd.AjouterParam("@ec_date_let", DBNull.Value);
                                cmd.Cmd.ExecuteNonQuery();
                            }
                            // Rows whose counterpart is the central client account also get a line
                            // in ecriture_client for the client named in ID CLIENT.
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur)
                            {
                                // The validation pass above already rejects a central-client row
                                // without ID CLIENT. Since the grid is not changed in between, a
                                // grid that passed the checks does not reach this branch.
                                if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                                {
                                    MessageBox.Show("Vous devez renseigner le client pour le poste : " + Class_parametres.poste_client_centralisateur);
                                    cmd.Trans.Rollback();
                                    cmd.Cmd.Connection.Close();  
                                }
                                else
                                {
                                    cmd.Cmd.CommandText = requete3;
                                    // The client line follows the counterpart line's direction:
                                    // DEBIT gives 'D', CREDIT gives 'C'. Amount, date and libellé
                                    // are those already set for the pair.
                                    cmd.AjouterParam("@ec_client", Convert.ToInt32(row.Cells["ID CLIENT"].Text));
                                
                                    if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                                    {
                                        cmd.AjouterParam("@ec_deb_cred", "D");
                                    }
                                    else
                                    {
                                        cmd.AjouterParam("@ec_deb_cred", "C");
                                    }
                                    cmd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                // Commit happens only after every row is written. Dispose then closes the form, so
                // the grid cannot be used after a successful save.
                cmd.Trans.Commit();
                cmd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                Dispose();
                return true;
            }
            catch (DbException ex)
            {
                // A database error undoes every row written so far. The log message starts with
                // cle so the last inserted row can be identified.
                if (cmd.Trans != null) cmd.Trans.Rollback();
                cmd.Cmd.Connection.Close();
                ClassErreur.Erreur(cle + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions are logged without an explicit rollback, for example a format
                // error from a Convert call. The finally block still closes the connection.
                ClassErreur.Erreur(cle + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cmd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Inserts new rows without lettering. Rows linked through VERIF_ID are left untouched,
        /// bank lines get no 'P', and rows whose counterpart is not exactly 8 characters are
        /// skipped rather than rejected. It returns true only after commit and disposes the form on
        /// success.
        /// </summary>
        public bool EnregistrerSansPointer()
        {
            string cle = "";
            bool test = true;
            ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (guide_comboBox1.SelectedItem == null) return false;
                if (MessageBox.Show("Enregistrer dans banque : " + guide_comboBox1.Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Enegistrement annulé ! ");
                    return false;
                }
                ultraGrid.UpdateData();

                string msg = "";
                // Only libellé and reference lengths are checked here. Counterpart length, the
                // central client's ID CLIENT and duplicate VERIF_ID values are not validated.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                    {
                        if (row.Cells["LIBELLE"].Text.Trim().Length > 30)
                        {
                            test = false;
                            msg += "\nProblème longueur libellé ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        if (row.Cells["REFERENCE"].Text.Trim().Length > 10)
                        {
                            test = false;
                            msg += "\nProblème longueur référence ligne " + (row.Index + 1) + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                    }
 
                }
                if (!test)
                {
                    MessageBox.Show("Vérifications pas OK , enregistrement annulé! " + msg);
                    return false;
                }


                cmd.Cmd.Connection.Open();
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;
                ClassBD.ChargerUtilCour(cmd, Class_user._id);
                // This column list has no ec_lettrage or ec_date_let, so the lettering values
                // added in the loop below do not appear in this statement.
                string requete1 = "insert into ecriture_comptable ";
                requete1 += " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,";
                requete1 += " ec_ref,ec_montant,ec_deb_cred,ec_util,ec_date_util,ec_exo_cpt,";
                requete1 += " ec_ag,ec_lt,ec_date_valid ) values ";
                requete1 += " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, ";
                requete1 += " @ec_ref,@ec_montant,@ec_deb_cred,@ec_util, ";
                requete1 += " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                 

                string requete3 = "insert into ecriture_client ";
                requete3 += " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,";
                requete3 += " ec_ref,ec_montant,ec_deb_cred,ec_util,ec_date_util,ec_exo_cpt,";
                requete3 += " ec_ag,ec_lt,ec_date_valid ) values ";
                requete3 += " (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, ";
                requete3 += " @ec_ref,@ec_montant,@ec_deb_cred,@ec_util, ";
                requete3 += " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                cmd.Cmd.CommandText = requete1;

                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    // Rows are skipped without any message if they are deleted, already linked to
                    // an entry, or have a trimmed counterpart that is not exactly 8 characters.
                    // For example, a row with a 7-character counterpart is neither saved nor
                    // reported.
                    if (!row.IsDeleted && 
                        row.Cells["VERIF_ID"].Text.Trim().Length == 0
                        && row.Cells["CONTREPARTIE"].Text.Trim().Length == 8)
                    {
                        

                            cmd.Cmd.CommandText = requete1;
                            cle = row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text.Trim();
                            cmd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value));
                            cmd.AjouterParam("@ec_journal", this.journal_banque );
                            cmd.AjouterParam("@ec_code_ana", DBNull.Value);
                            cmd.AjouterParam("@ec_libelle", row.Cells["LIBELLE"].Text.Trim());
                            cmd.AjouterParam("@ec_ref", row.Cells["REFERENCE"].Text.Trim());
                            cmd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                            cmd.AjouterParam("@ec_lt", DBNull.Value);
                            cmd.AjouterParam("@ec_date_valid", DBNull.Value);
                            cmd.AjouterParam("@ec_util", Class_user._id);
                            cmd.AjouterParam("@ec_date_util", System.DateTime.Now);
                            cmd.AjouterParam("@ec_ag", 0);

                            // Same pairing as in Enregistrer: DEBIT 150.00 gives 'C' on
                            // poste_banque and 'D' on the counterpart, and CREDIT gives the
                            // reverse.
                            if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                            {
                                cmd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "C"); // sens inverse 
                                cmd.AjouterParam("@ec_poste", this.poste_banque);
                                cmd.AjouterParam("@ec_lettrage", DBNull.Value);
                                cmd.AjouterParam("@ec_date_let", DBNull.Value);
                                cmd.Cmd.ExecuteNonQuery();
                                cmd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "D");
                                cmd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                cmd.AjouterParam("@ec_lettrage", DBNull.Value);
                                cmd.AjouterParam("@ec_date_let", DBNull.Value);
                                cmd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "D"); // sens inverse  
                                cmd.AjouterParam("@ec_poste", this.poste_banque);
                                cmd.Cmd.ExecuteNonQuery();
                                cmd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cmd.AjouterParam("@ec_deb_cred", "C");
                                cmd.Cmd.ExecuteNonQuery();
                            }
                            // In this method the central-client check happens only here, since the
                            // validation pass above does not look at ID CLIENT.
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur)
                            {
                                if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                                {
                                    MessageBox.Show("Vous devez renseigner le client pour le poste : " + Class_parametres.poste_client_centralisateur);
                                    cmd.Trans.Rollback();
                                    cmd.Cmd.Connection.Close();
                                }
                                else
                                {
                                    cmd.Cmd.CommandText = requete3;
                                    cmd.AjouterParam("@ec_client", Convert.ToInt32(row.Cells["ID CLIENT"].Text));

                                    if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                                    {
                                        cmd.AjouterParam("@ec_deb_cred", "D");
                                    }
                                    else
                                    {
                                        cmd.AjouterParam("@ec_deb_cred", "C");
                                    }
                                    cmd.Cmd.ExecuteNonQuery();
                                }
                            }
                        
                    }
                }
                // As in Enregistrer, the commit follows all rows and Dispose closes the form right
                // after the success message.
                cmd.Trans.Commit();
                cmd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                Dispose();
                return true;
            }
            catch (DbException ex)
            {
                if (cmd.Trans != null) cmd.Trans.Rollback();
                cmd.Cmd.Connection.Close();
                ClassErreur.Erreur(cle + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(cle + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cmd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Prints the grid after the user confirms a print dialog. An empty grid returns before any
        /// dialog appears.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count == 0) return;

                // System.Drawing.Printing margins are in hundredths of an inch, so 40 gives 0.4
                // inch on every side.
                int margins = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margins;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margins;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks make the right and left header texts start two lines
                // below the centered title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
 
                printDialog1.Document = ultraGridPrintDocument1;

                // Printing starts only when the dialog returns OK. Cancel leaves the settings
                // above in place without printing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // '/' cannot appear in a Windows file name, so it becomes '_'. Example: a title
                // "Banque 01/02" proposes "Banque 01_02.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // With formulas off, the file receives cell values rather than grid formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copies the text box value into CONTREPARTIE on every new row (no VERIF_ID) whose trimmed
        /// counterpart has fewer than 8 characters, which are the rows Enregistrer rejects for that
        /// reason. Rows with 8 or more characters keep their value.
        /// </summary>
        private void EcrireContreparties()
        {
            try
            {
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                    {
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length < 8)
                        {
                            row.Cells["CONTREPARTIE"].Value = this.contrepartie_textBox1.Text;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Requires a selected guide, opens FormParamGuideBanque with that guide's id, the libellé
        /// and the poste, and on OK applies the libellé the dialog returns to matching grid rows.
        /// </summary>
        private void AjouterGuide(string lib, int poste)
        {
            ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                if (guide_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un guide !");
                    return;
                }
                int guide_id = Convert.ToInt32(this.guide_comboBox1.SelectedValue);
                // Longer libellés are cut to their first 80 characters before reaching the dialog.
                // For example, 95 characters become 80.
                if (lib.Length > 80)
                {
                    lib = lib.Substring(0, 80);
                }
                FormParamGuideBanque form = new FormParamGuideBanque(guide_id, lib, poste);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's lib_sortie replaces the incoming text, so AppliquerLignes
                    // matches on what the user kept, which can be a shorter fragment.
                    lib = form.lib_sortie;
                    this.AppliquerLignes(lib, poste);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                cmd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Sets CONTREPARTIE to poste on rows that meet four conditions: the trimmed libellé
        /// contains lib, ACTION reads NON PREVU in any letter case, CONTREPARTIE is empty, and
        /// VERIF_ID is empty. Existing counterparts and linked rows are therefore never
        /// overwritten. Contains is case-sensitive, and an empty lib matches every row.
        /// </summary>
        private void AppliquerLignes(string lib, int poste)
        {
            try
            {
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    if (row.Cells["LIBELLE"].Text.Trim().Contains(lib)
                        &&
                        row.Cells["ACTION"].Text.Trim().ToUpper() == "NON PREVU"
                        && row.Cells["CONTREPARTIE"].Text.Trim() == ""
                        && row.Cells["VERIF_ID"].Text.Trim() == "")
                    {
                        row.Cells["CONTREPARTIE"].Value = poste;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
 

        private void FormIntegrationFichierBanque_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports. Ctrl+S runs Enregistrer, not EnregistrerSansPointer.
        /// Ctrl+N is recognised but does nothing.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else
                        if (e.KeyCode == Keys.X)
                        {
                            Excel();
                        }
                        else
                            if (e.KeyCode == Keys.N)
                            {
                            }
                            else
                                if (e.KeyCode == Keys.S)
                                {
                                    Enregistrer();
                                }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
        /// Enter acts like Tab, moving focus to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Selecting everything on entry lets a new date be typed straight over the old one. An
        /// exception here, such as a failed cast of sender, is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception )
            { 
            }
        }
        private void Param_toolStripButton1_Click(object sender, EventArgs e)
        {
            Params();
        }


        /// <summary>
        /// traitement_liste decides whether this button runs TraiterListe or loads the statement
        /// file through ChargerFichier.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            if (traitement_liste)
            {
                TraiterListe();
            }
            else
            {
                ChargerFichier();
            }
        }

        private void UltraGroupBox5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each guide change reloads the bank information through ChargerInfosbanque, before any
        /// save uses that guide.
        /// </summary>
        private void Guide_comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            ChargerInfosbanque();
        }

        /// <summary>
        /// Colors LIBELLE cells over 30 characters and REFERENCE cells over 10 with coul_trop_long,
        /// the same limits the save checks use. The length here is not trimmed, so a libellé padded
        /// with spaces past 30 is colored yet can still pass the save check.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "LIBELLE")
                {
                    if (e.Cell.Text.Length > 30)
                    {
                        e.Cell.Appearance.BackColor = coul_trop_long;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                }

                if (e.Cell.Column.Key == "REFERENCE")
                {
                    if (e.Cell.Text.Length > 10)
                    {
                        e.Cell.Appearance.BackColor = coul_trop_long;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = System.Drawing.Color.White;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            RaccourcirLibelleEtRef();
        }

        /// <summary>
        /// The toolbar save runs Enregistrer, the same method as Ctrl+S.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Calculer_nvo_solde runs after every row deletion; the deleted rows are also skipped by
        /// both save loops.
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_nvo_solde();
        }
    }
}
