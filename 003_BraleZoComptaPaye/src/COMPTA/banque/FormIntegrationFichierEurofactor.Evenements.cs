/*
 * Lets the user check and save the rows of an imported grid as accounting entries, and also print
 * or export that grid and edit its cells through dialogs. Enregistrer first validates every row
 * and builds one message listing all problems, and it writes nothing if any row fails. It then
 * opens a single transaction and, for each unmatched row, inserts two opposite postings and
 * sometimes a client entry. A row counts as matched when its VERIF_ID cell is filled. The cell
 * handlers fill or clear VERIF_ID, CONTREPARTIE and ID CLIENT, and the save reads those same
 * cells.
 */
using BraleZo;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierEurofactor : Form
    {
        #region ENREGISTREMENT

        /// <summary>
        /// Returns true only after the commit. It returns false when validation fails, when a
        /// client is missing or when any exception occurs. It works in two passes: a validation
        /// pass that touches no database, then a write pass inside one transaction. On success it
        /// disposes the form.
        /// </summary>
        public bool Enregistrer()
        {
            // Holds the date and label of the row being written, so an error report names the
            // failing row. It stays empty if the failure comes before the insert loop.
            string EnrLigne = "";
            // Created before the try so that the catch blocks and the finally can reach its
            // connection.
            BraleZo.BD.ClassBD mabd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // This early return shows no message of its own here. The finally block still
                // runs.
                if (!VerifierComptesCouleurs()) return false;
                // Pushes any cell still being edited into the data source, so the checks below
                // read the value the user last typed.
                ultraGrid.UpdateData();
                // Records each VERIF_ID already claimed. Two rows pointing at the same existing
                // entry fail validation.
                Hashtable ht_verif= new Hashtable();
                bool verif_ok = true;  string verif_lignes="";
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Only unmatched rows are inserted later, so only they get the length and
                    // counterpart checks. Matched rows are checked for duplicates only.
                    if (row.Cells["VERIF_ID"].Text.Trim().Length==0)
                    {
                        // The counterpart must have at least 8 characters after trimming, so an
                        // empty cell fails too. For example, "4110000" (7 characters) is rejected.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length < 8) 
                        { verif_ok = false; verif_lignes = verif_lignes + "\nProblème contrepartie ligne " +(row.Index+1)+ " "+ row.Cells["DATE"].Text+ " " + row.Cells["LIBELLE"].Text ; }
                        // The limits of 30 and 10 match the colouring thresholds used in
                        // UltraGrid_AfterCellUpdate.
                        if (row.Cells["LIBELLE"].Text.Trim().Length > 30) 
                        { verif_ok = false; verif_lignes = verif_lignes + "\nProblème longueur libellé ligne " + (row.Index+1)+ " "+ row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text; }
                        if (row.Cells["REFERENCE"].Text.Trim().Length > 10) 
                        { verif_ok = false; verif_lignes = verif_lignes + "\nProblème longueur référence ligne " + (row.Index+1)+ " "+ row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text; }
                        // The length test keeps Convert.ToInt32 away from an empty cell. A
                        // non-numeric counterpart throws here instead, so the general catch
                        // reports it and returns false.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0
                            && Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur
                            && row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                        { verif_ok = false; verif_lignes = verif_lignes + "\nProblème poste client trouvé sans indication de l'ID CLIENT ligne " + (row.Index+1)+ " "+ row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text; }
                    }
                    else
                    {   string verif_id = row.Cells["VERIF_ID"].Text.Trim();
                        // The first row carrying an id claims it. Each later row with the same id
                        // adds a line to the problem list.
                        if (ht_verif.ContainsKey(verif_id))
                        { verif_ok = false; verif_lignes = verif_lignes + "\nProblème écriture  a marquer en double id=" + verif_id + " ligne " + (row.Index+1)+ " "+ row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text; }
                        else ht_verif.Add(verif_id, verif_id);
                        // pas de verif longueur //
                    }
                }
                // The message lists one problem per line. Returning here happens before the
                // connection is opened.
                if (!verif_ok) { MessageBox.Show("Vérifications pas OK , enregistrement annulé! " + verif_lignes); return false; }

                // The open, BeginTransaction and command assignment must happen in this order, so
                // every insert below joins one transaction that is later committed or rolled back
                // as a whole.
                mabd.Cmd.Connection.Open();
                mabd.Trans = mabd.Cmd.Connection.BeginTransaction();
                mabd.Cmd.Transaction = mabd.Trans;

                // Runs inside the transaction, before any insert, with the current user's id.
                BD.ClassBD.ChargerUtilCour(mabd, Utilisateur.Class_user._id);

                // The two inserts differ only in their first column. The parameters set for the
                // posting insert are therefore still present when the client insert runs.
                string sql_ins_comptaPoste = "insert into ecriture_comptable " +
                    " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
                    " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util," +
                    " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid )" +
                    " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
                    " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util," +
                    " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                string sql_ins_comptaClient = "insert into ecriture_client " +
                    " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
                    " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util," +
                    " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid )" +
                    " values (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
                    " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util," +
                    " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
                mabd.Cmd.CommandText = sql_ins_comptaPoste;


                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                   // Deleted rows and matched rows produce no entries at all.
                   if (!row.IsDeleted && row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                   {
                      // Reset on every row, because the client branch below switches the command
                      // text to the client insert.
                      mabd.Cmd.CommandText = sql_ins_comptaPoste;
                      EnrLigne = row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text.Trim();
                      // The parameters set from here to the end of the block are shared by both
                      // postings of the row. Only the amount, side and account change between the
                      // two executions.
                      mabd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value));
                      mabd.AjouterParam("@ec_journal", journal);
                      mabd.AjouterParam("@ec_code_ana", DBNull.Value);
                      mabd.AjouterParam("@ec_libelle", row.Cells["LIBELLE"].Text.Trim());
                      mabd.AjouterParam("@ec_ref",row.Cells["REFERENCE"].Text.Trim());
                      mabd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                      mabd.AjouterParam("@ec_lt", DBNull.Value);
                      mabd.AjouterParam("@ec_date_valid", DBNull.Value);
                      mabd.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                      mabd.AjouterParam("@ec_date_util", DateTime.Now);
                      mabd.AjouterParam("@ec_ag",0);
                      mabd.AjouterParam("@ec_lettrage", DBNull.Value);
                      mabd.AjouterParam("@ec_date_let", DBNull.Value);

                      // A filled DEBIT cell writes a credit on poste_factor and a debit on the
                      // counterpart. Otherwise the CREDIT amount goes as a debit on poste_factor
                      // and a credit on the counterpart. For example, DEBIT 150.00 with
                      // counterpart 62700000 gives 150.00 C on poste_factor and 150.00 D on
                      // 62700000. Each row therefore adds two equal amounts on opposite sides.
                      if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                      {
                            mabd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                            mabd.AjouterParam("@ec_deb_cred", "C");
                            mabd.AjouterParam("@ec_poste", poste_factor);
                            mabd.Cmd.ExecuteNonQuery();

                            mabd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                            mabd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                            mabd.AjouterParam("@ec_deb_cred", "D");
                            mabd.Cmd.ExecuteNonQuery();
                      }
                      else
                      {
                            mabd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                            mabd.AjouterParam("@ec_deb_cred", "D");
                            mabd.AjouterParam("@ec_poste", poste_factor);
                            mabd.Cmd.ExecuteNonQuery();

                            mabd.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                            mabd.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                            mabd.AjouterParam("@ec_deb_cred", "C");
                            mabd.Cmd.ExecuteNonQuery();
                      }
                      // Checked after the two postings, so the client entry comes third for that
                      // row. Validation already ensured the text here is at least 8 characters
                      // long.
                      if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur)
                      {
                         // Validation already rejects this case, but if it is reached, the
                         // rollback undoes every row written so far in this save.
                         if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                         {
                             MessageBox.Show("Vous devez renseigner le client pour le poste : " + Class_parametres.poste_client_centralisateur);
                             mabd.Trans.Rollback(); mabd.Cmd.Connection.Close(); return false;
                         }
                         else
                         {
                            // The date, label, reference and amount come from the counterpart
                            // posting's parameters still set on the command. The side follows the
                            // counterpart posting: D when DEBIT is filled, C otherwise.
                            mabd.Cmd.CommandText = sql_ins_comptaClient;
                            mabd.AjouterParam("@ec_client", Convert.ToInt32(row.Cells["ID CLIENT"].Text));
                            if (row.Cells["DEBIT"].Text.Trim().Length > 0) mabd.AjouterParam("@ec_deb_cred", "D");
                            else mabd.AjouterParam("@ec_deb_cred", "C");
                            mabd.Cmd.ExecuteNonQuery();
                         }
                      }
                   }
                }
                // The commit happens only after every row is written, so a failure on any row
                // leaves nothing saved.
                mabd.Trans.Commit();
                mabd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Dispose closes the form, but execution continues to the return, and the finally
                // block still runs.
                Dispose();

                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is null when the failure came from opening the connection or from starting
                // the transaction. The error report is prefixed with the row held in EnrLigne.
                if (mabd.Trans != null) mabd.Trans.Rollback();
                mabd.Cmd.Connection.Close();
                ClassErreur.Erreur(EnrLigne + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Handles non-database exceptions, such as a failed conversion of a cell value.
                // The finally block closes the connection.
                ClassErreur.Erreur(EnrLigne + "\n" +ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns made before the connection
                // was opened.
                mabd.Cmd.Connection.Close();
            }
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Does nothing when the grid has no rows. Any exception is reported and not rethrown.
        /// </summary>
        void Imprimer()
        {
            try
            {
                // seulement si il y a des donnees
                if (ultraGrid.Rows.Count == 0)
                    return;
                #region IMPRESSION

                // Print margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marges = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                // The form title becomes the document name and the centred header. The date goes
                // on the right and the company names on the left. The two leading line breaks push
                // those side texts below the title.
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                // The dialog is attached to the document so that the printer the user picks
                // applies to it. Printing starts only if the user confirms.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
                #endregion

            }
            catch (Exception ex)
            {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Excel()
        {
            try
            {
                // The default file name is the form title, with slashes replaced because a slash
                // is not allowed in a file name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Exports cell values instead of formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormIntegrationFichierBanque_Load(object sender, EventArgs e)
        {
            // Resets the form to its initial state each time it loads.
            Raz();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P prints, Ctrl+X exports and Ctrl+S saves. The save result is not used
                // here.
                if (e.Control)
                {

                    if (e.KeyCode == Keys.P)
                    { Imprimer(); }

                    else if (e.KeyCode == Keys.X)
                    { Excel(); }

                    else if (e.KeyCode == Keys.S)
                    { Enregistrer(); }
               }
            }
            catch (Exception ex)
            {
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

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Makes the Enter key move focus to the next control, as Tab does.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }


            }
            catch (Exception ex)
            {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                // Selects the whole date when the editor gains focus, so typing replaces it. Any
                // exception is ignored.
                UltraDateTimeEditor temp = ((UltraDateTimeEditor)sender);
                temp.SelectAll();
            }
            catch (Exception)
            {
            }
        }
        

        #endregion

        #region                 MODIFIFICATIONS DE COMPTE ET CONTREPARTIE

        private void Param_toolStripButton1_Click(object sender, EventArgs e)
        {

            Params();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Loads the file when the user confirms with the OK button.
            ChargerFichier();
        }

        private void UltraGroupBox5_Click(object sender, EventArgs e)
        {

        }

        private void Guide_comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads the bank information whenever the selected guide changes.
            ChargerInfosbanque();
        }

        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                
                // Colours an over-long label or reference with coul_trop_long and sets it back to
                // white once shortened. These are the same limits that block saving for unmatched
                // rows. Here the length includes spaces, while the save check trims them first.
                if (e.Cell.Column.Key == "LIBELLE")
                {
                    if (e.Cell.Text.Length > 30)
                    {
                        e.Cell.Appearance.BackColor = coul_trop_long;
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
                        e.Cell.Appearance.BackColor = coul_trop_long;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // Shortens labels and references, the two values the save check limits.
            RaccourcirLibelleEtRef();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
           // Recomputes the new balance after rows are removed from the grid.
           Calculer_nvo_solde();
        }

        #endregion


        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // Choosing the central client account also asks for a client. Any other account
                // clears ID CLIENT, so the client is only kept with that account. Cancelling the
                // client list leaves ID CLIENT as it was, and the save check then catches an empty
                // one.
                if (e.Cell.Column.Key == "CONTREPARTIE")
                {
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        e.Cell.Value = plan.pc_poste;
                        if (plan.pc_poste == Class_parametres.poste_client_centralisateur)
                        {
                            Form_liste_client liste = new Form_liste_client();
                            if (liste.ShowDialog() == DialogResult.OK)
                            {
                                e.Cell.Row.Cells["ID CLIENT"].Value = liste._cc_id;
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["ID CLIENT"].Value = null;
                        }
                    }
                }
                else if (e.Cell.Column.Key == "ID CLIENT")
                {
                    // Choosing a client forces the counterpart to the central client account. The
                    // user is asked to confirm only when a different counterpart is already
                    // filled. An empty counterpart is replaced without asking.
                    Form_liste_client liste = new Form_liste_client();
                    if (liste.ShowDialog() == DialogResult.OK)
                    {
                        if (e.Cell.Row.Cells["CONTREPARTIE"].Text.Trim().Length > 0
                            && Convert.ToInt32(e.Cell.Row.Cells["CONTREPARTIE"].Text) != Class_parametres.poste_client_centralisateur
                            && MessageBox.Show("Êtes vous sûr(e) de vouloir remplacer la contrepartie déjà renseignée : "
                            +e.Cell.Row.Cells["CONTREPARTIE"].Text+ " par Client centralisateur "+Class_parametres.poste_client_centralisateur.ToString(), "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        e.Cell.Value = liste._cc_id;
                        e.Cell.Row.Cells["CONTREPARTIE"].Value = Class_parametres.poste_client_centralisateur;

                    }
                }
                else
                {

                    if (e.Cell.Column.Key == "VERIF_AUTRE")
                    {
                        // The cell holds a DataTable of candidate existing entries. Picking one
                        // copies its date, label, reference and id into the VERIF_ cells, which
                        // marks the row as matched so the save skips it.
                        if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            using (FormTableEcriture f = new FormTableEcriture((DataTable)e.Cell.Value))
                            {
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    e.Cell.Row.Cells["VERIF_DATE"].Value = f._date;
                                    e.Cell.Row.Cells["VERIF_LIBELLE"].Value = f._libelle;
                                    e.Cell.Row.Cells["VERIF_REF"].Value = f._refer;
                                    e.Cell.Row.Cells["VERIF_ID"].Value = f._id;
                                }
                            }
                        }
                    }
                    else if (e.Cell.Column.Key == "VERIF_SUPPR")
                    {
                        // Clearing the VERIF_ cells makes the row unmatched again, so the next
                        // save inserts it.
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir déselectionner cette écriture trouvée ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cell.Row.Cells["VERIF_DATE"].Value = null;
                            e.Cell.Row.Cells["VERIF_LIBELLE"].Value = null;
                            e.Cell.Row.Cells["VERIF_REF"].Value = null;
                            e.Cell.Row.Cells["VERIF_ID"].Value = null;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Repeats the VERIF_AUTRE and VERIF_SUPPR branches of UltraGrid_DoubleClickCell for cell
        /// buttons. The two handlers set and clear the same cells.
        /// </summary>
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "VERIF_AUTRE")
                {
                    if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        using (FormTableEcriture f = new FormTableEcriture((DataTable)e.Cell.Value))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                e.Cell.Row.Cells["VERIF_DATE"].Value = f._date;
                                e.Cell.Row.Cells["VERIF_LIBELLE"].Value = f._libelle;
                                e.Cell.Row.Cells["VERIF_REF"].Value = f._refer;
                                e.Cell.Row.Cells["VERIF_ID"].Value = f._id;
                            }
                        }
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
            // Replaces labels in the grid. The new labels are still held to the 30-character save
            // limit.
            RemplacerLibelle();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when called with disposing true, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
