/*
 * Gives numbers to validated accounting entries that have none yet, and shows progress on the
 * form. Load starts backgroundWorker1, whose DoWork runs MajBW. MajBW loads the periods of
 * exercice_comptable, seeds each period's counter from Class_var.Calculer_num_ecr_valid and writes
 * one number per group of entries, reporting each row through ProgressChanged; RunWorkerCompleted
 * then sets DialogResult. Maj does the same work on the calling thread and moves the bar directly,
 * and Charger only fills the counters in advance. During numbering the update trigger of
 * ecriture_comptable is switched off, and the finally block of both numbering methods turns it
 * back on if a run stops early.
 */
using System;

using System.Windows.Forms;
using BraleZo.BD;
using System.Data;
using BraleZo.RecupErreur;



namespace BraleZo.ComptaPaye.COMPTA
{

    public partial class FormMajEcrituresComptables : Form
    {

        /// <summary>
        /// Builds the controls and keeps the worker able to report progress and to be cancelled,
        /// which MajBW and Annul_button1_Click depend on.
        /// </summary>
        public FormMajEcrituresComptables()
        {
            InitializeComponent();
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
        }
        /// <summary>
        /// Fills the "to number" label and sets the bar's range from the same selection the
        /// numbering uses, without writing anything; in cash-register or degraded mode the labels
        /// are left as they are.
        /// </summary>
        public void Charger()
        {
            try
            {
                // Each method creates its own ClassBD from the connection settings in Class_var,
                // so its command, adapter and connection are not shared with the other methods.
                ClassBD _base = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // maj des ecritures comptables 
                if (!Class_parametres._caisse && !Class_parametres._degrade)
                {
                    // Selects validated entries that have no number yet, excluding rows with ec_lt
                    // 'J' or 'X', for exercises at or after 2012 or with no exercise; this
                    // ordering adds ec_id and ec_ag after the date and journal keys.
                    _base.Cmd.CommandText = "select * from ecriture_comptable where  " +
                      " (ec_exo_cpt is null or ec_exo_cpt>=2012) and " +
                      " ec_date_valid is not null  and ec_num_ecr is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))  order by ec_date_valid asc, ec_date_ecr asc,ec_journal,ec_id,ec_ag asc";
                    _base.DataAdapter.SelectCommand = _base.Cmd;
                    DataTable dt = new DataTable();
                    // Fill opens and closes the connection itself when it is closed, so no
                    // explicit Open is needed here.
                    _base.DataAdapter.Fill(dt);
                    nb_ecr_tot_ultraLabel2.Text = dt.Rows.Count.ToString();
                    nb_ecr_num_ultraLabel2.Text = "0";
                    progressBar1.Minimum = 0;
                    // One bar step per entry; with 250 entries the bar runs from 0 to 250 and each
                    // PerformStep (Step = 1) adds one.
                    progressBar1.Maximum = dt.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    nb_ecr_num_ultraLabel2.Refresh();
                    nb_ecr_tot_ultraLabel2.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj, and are not
                // rethrown, so the form still opens.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        /// <summary>
        /// Synchronous version of the numbering that updates the form directly between rows; it
        /// returns true when there is nothing to do or all rows were written, and false on a failed
        /// counter or an exception.
        /// </summary>
        public bool Maj()
        {
            // The form is shown and repainted first, because this method keeps the UI thread busy
            // until it returns and the labels are refreshed by hand.
            this.Visible = true;
            this.Refresh();
            ClassBD _base = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string infos = "";
            // Set once the trigger is disabled and cleared once it is enabled again, so the
            // finally block re-enables it only when the run stopped in between.
            bool trigger_off = false;
            try
            {
                int i;

                // maj des ecritures comptables 
                if (!Class_parametres._caisse && !Class_parametres._degrade)
                {
                    // The order decides the numbers: entries are taken by validation date, then
                    // entry date, then journal, so consecutive rows that share these three values
                    // form one group.
                    _base.Cmd.CommandText = "select * from ecriture_comptable where  " +
                      " (ec_exo_cpt is null or ec_exo_cpt>=2012) and " +
                      " ec_date_valid is not null  and ec_num_ecr is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))  order by ec_date_valid asc, ec_date_ecr asc,ec_journal asc";
                    _base.DataAdapter.SelectCommand = _base.Cmd;
                    DataTable dt = new DataTable();
                    _base.DataAdapter.Fill(dt);
                    nb_ecr_tot_ultraLabel2.Text = dt.Rows.Count.ToString();
                    nb_ecr_num_ultraLabel2.Text = "0";
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dt.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    nb_ecr_num_ultraLabel2.Refresh();
                    nb_ecr_tot_ultraLabel2.Refresh();
                    // With no rows the connection is never opened and the method returns true.
                    if (dt.Rows.Count > 0)
                    {
                        // Opened explicitly because the ExecuteNonQuery calls below need an open
                        // connection; Fill calls on it from here on leave it open.
                        _base.Cmd.Connection.Open();
                        // d, j and r hold the entry date, journal and validation date of the
                        // previous group, and num holds that group's number; the first row is
                        // compared against these starting values.
                        DateTime d = Convert.ToDateTime("01/01/1980");
                        string j = "";
                        DateTime r = Convert.ToDateTime("01/01/1980");
                        int num = 0;
                        // The update trigger is switched off so that writing the number does not
                        // fire it for every row; it is switched back on when the loop ends, or
                        // otherwise in the finally block.
                        _base.Cmd.CommandText = "disable trigger trig_ecriture_comptable_updated  on ecriture_comptable";
                        _base.Cmd.ExecuteNonQuery();
                        trigger_off = true;

                        // Loads the periods with an extra num column that starts at 0 and will
                        // hold each period's running counter.
                        _base.Cmd.CommandText = "select ec_id,ec_debut,ec_fin ,ec_cloture,0  as num from exercice_comptable where ec_id>=2012 order by ec_id asc";
                        DataTable dtexo = new DataTable();
                        _base.DataAdapter.SelectCommand = _base.Cmd;
                        _base.DataAdapter.Fill(dtexo);
                        // Without any period nothing is numbered, but the trigger is still
                        // re-enabled by the finally block.
                        if (dtexo.Rows.Count > 0)
                        {
                            _base.Cmd.CommandText = "select max(ec_date_ecr) as date_max from ecriture_comptable where ec_date_valid is not null";
                            DataTable dtr = new DataTable();
                            _base.DataAdapter.SelectCommand = _base.Cmd;
                            _base.DataAdapter.Fill(dtr);
                            // The maximum is taken over validated entries, the same kind that made
                            // dt non-empty.
                            DateTime DateMax = Convert.ToDateTime(dtr.Rows[0]["date_max"]);
                            // When validated entries are dated after the end of the last stored
                            // period, one-year periods are added in memory only, so each entry
                            // date can find a period.
                            if (DateMax > Convert.ToDateTime(dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"]))
                            {
                                DateTime Date1 = Convert.ToDateTime(dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"]);
                                Date1 = Date1.AddDays(1);
                                Int32 Idd = Convert.ToInt32(dtexo.Rows[dtexo.Rows.Count - 1]["ec_id"]) + 1;
                                // Example: last ec_fin 31/12/2024 with id N and DateMax 15/03/2026
                                // gives N+1 for 01/01/2025 to 31/12/2025 and N+2 for 01/01/2026 to
                                // 31/12/2026, then stops because 01/01/2027 is after DateMax.
                                for (; Date1 <= DateMax; Date1 = Date1.AddYears(1))
                                {
                                    dtexo.Rows.Add();
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_id"] = Idd;
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_debut"] = Date1;
                                    DateTime Date2 = Date1.AddYears(1);
                                    Date2 = Date2.AddDays(-1);
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"] = Date2;
                                    dtexo.Rows[dtexo.Rows.Count - 1]["num"] = 0;
                                    Idd = Idd + 1;
                                }
                            }
                            // Every period, stored or added, gets its starting counter here before
                            // any entry is written; added rows have no ec_cloture value, so they
                            // take the else branch.
                            foreach (DataRow row1 in dtexo.Rows)
                            {
                                int item_num = 0;
                                // For a period marked "O", the counter is computed with the period
                                // id, and entries of that exercise dated before the period start
                                // (other than 'X' or 'J' ones) are deleted.
                                if (row1["ec_cloture"].ToString() == "O")
                                {
                                    // The counter comes from Class_var.Calculer_num_ecr_valid
                                    // given the period end; the group numbering below adds one to
                                    // it per new group.
                                    item_num = Class_var.Calculer_num_ecr_valid(Convert.ToDateTime(row1["ec_fin"]), Convert.ToInt32(row1["ec_id"]));
                                    _base.Cmd.CommandText = "delete from ecriture_comptable where ec_exo_cpt=@ec_exo_cpt and (ec_lt is null or (ec_lt<>'X' and ec_lt<>'J'))  and ec_date_ecr<@ec_debut";
                                    _base.Cmd.Parameters.Clear();
                                    _base.AjouterParam("@ec_exo_cpt", row1["ec_id"]);
                                    _base.AjouterParam("@ec_debut", Convert.ToDateTime(row1["ec_debut"]).Date);
                                    _base.Cmd.ExecuteNonQuery();
                                    _base.Cmd.Parameters.Clear();
                                }
                                else
                                {
                                    item_num = Class_var.Calculer_num_ecr_valid(Convert.ToDateTime(row1["ec_fin"]), 0);
                                }
                                // A result of zero or less stops the run with a message and false;
                                // the finally block still turns the trigger back on and closes the
                                // connection.
                                if (item_num > 0)
                                {
                                    row1["num"] = item_num;
                                }
                                else
                                {
                                    MessageBox.Show("Problème dans le calcul du numéro écriture");
                                    return false;
                                }
                            }

                            // numerotation des écritures
                            _base.Cmd.CommandText = "update ecriture_comptable set ec_num_ecr=@ec_num_ecr where ec_id=@ec_id";
                            // Parameters are created once with null values and only their values
                            // change per row; the command text names only @ec_num_ecr and @ec_id.
                            _base.Cmd.Parameters.Clear();
                            _base.AjouterParam("@ec_num_ecr", DBNull.Value);
                            _base.AjouterParam("@ec_poste", DBNull.Value);
                            _base.AjouterParam("@ec_date_ecr", DBNull.Value);
                            _base.AjouterParam("@ec_journal", DBNull.Value);
                            _base.AjouterParam("@ec_libelle", DBNull.Value);
                            _base.AjouterParam("@ec_ref", DBNull.Value);
                            _base.AjouterParam("@ec_montant", DBNull.Value);
                            _base.AjouterParam("@ec_deb_cred", DBNull.Value);
                            // i counts rows written and feeds the "numbered" label.
                            i = 0;
                            foreach (DataRow row in dt.Rows)
                            {

                                // A new number is drawn only when the entry date, the trimmed
                                // journal or the validation date differs from the previous row;
                                // rows that match on all three share one number.
                                if (d != Convert.ToDateTime(row["ec_date_ecr"]) || j != row["ec_journal"].ToString().Trim() || r != Convert.ToDateTime(row["ec_date_valid"]))
                                {
                                    // infos describes the first row of the current group and is
                                    // added to the error log if a later step fails.
                                    infos = row["ec_poste"].ToString() + " " + row["ec_date_ecr"].ToString() + " " + row["ec_libelle"].ToString() + " " + row["ec_journal"].ToString() + " exo=" + row["ec_exo_cpt"].ToString() + " ;date valid " + row["ec_date_valid"].ToString();
                                    d = Convert.ToDateTime(row["ec_date_ecr"]);
                                    j = row["ec_journal"].ToString().Trim();
                                    r = Convert.ToDateTime(row["ec_date_valid"]);
                                    // Finds the period whose start and end enclose the entry date;
                                    // if no period matches, indexing [0] throws and the catch
                                    // block logs infos.
                                    string l = "ec_debut<='" + d.ToShortDateString() + "' and ec_fin>='" + d.ToShortDateString() + "'";
                                    // Example: a period counter at 100 with rows (01/02, VT, v1),
                                    // (01/02, VT, v1), (01/02, AC, v1) gives 101, 101, then 102,
                                    // and the counter is left at 102 for that period.
                                    dtexo.Select(l)[0]["num"] = Convert.ToInt32(dtexo.Select(l)[0]["num"]) + 1;
                                    num = Convert.ToInt32(dtexo.Select(l)[0]["num"]);

                                }
                                // num keeps the group's number, so rows that did not open a new
                                // group reuse it.
                                _base.Cmd.Parameters["@ec_num_ecr"].Value = num;
                                _base.Cmd.Parameters["@ec_poste"].Value = row["ec_poste"];
                                _base.Cmd.Parameters["@ec_date_ecr"].Value = row["ec_date_ecr"];
                                _base.Cmd.Parameters["@ec_journal"].Value = row["ec_journal"];
                                _base.Cmd.Parameters["@ec_libelle"].Value = row["ec_libelle"];
                                _base.Cmd.Parameters["@ec_ref"].Value = row["ec_ref"];
                                _base.Cmd.Parameters["@ec_montant"].Value = row["ec_montant"];
                                _base.Cmd.Parameters["@ec_deb_cred"].Value = row["ec_deb_cred"];
                                _base.AjouterParam("@ec_id", row["ec_id"]);
                                _base.Cmd.ExecuteNonQuery();
                                i++;
                                // The label and the bar are refreshed per row because the UI
                                // thread has no chance to repaint during the loop.
                                nb_ecr_num_ultraLabel2.Text = i.ToString();
                                nb_ecr_num_ultraLabel2.Refresh();
                                AvancerBarre();
                            }
                            // Re-enabled on the normal path, and trigger_off is cleared so the
                            // finally block does not run it again.
                            _base.Cmd.CommandText = "enable trigger trig_ecriture_comptable_updated on ecriture_comptable";
                            _base.Cmd.ExecuteNonQuery();
                            trigger_off = false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The log carries the group description from infos, so a failure can be traced to
                // the entry date, journal and exercise being numbered.
                string st = "Maj num compta : " + infos + "\n" + ex.ToString();
                ClassErreur.Erreur(st, Class_societe._nom_courant + " " + Program.maj.ToString());
                // Rolls back and closes only when ClassBD holds a transaction; the finally block
                // then reopens the connection if the trigger still has to be enabled.
                if (_base.Trans != null)
                {
                    _base.Trans.Rollback();
                    _base.Cmd.Connection.Close();
                }
                return false;

            }
            finally
            {
                // Runs after every return inside try, including the false returns, so the trigger
                // never stays disabled once the method has exited.
                if (trigger_off)
                    Reactiver_trigger(_base);
                _base.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Turns the update trigger of ecriture_comptable back on after a numbering run, whether it
        /// ended, failed or was cancelled.
        /// </summary>
        private void Reactiver_trigger(ClassBD _base)
        {
            try
            {
                // The connection may already be closed by the catch block, so it is reopened
                // before the command runs.
                if (_base.Cmd.Connection.State != ConnectionState.Open)
                    _base.Cmd.Connection.Open();
                // Clears the update parameters left on the shared command before it runs the
                // trigger statement.
                _base.Cmd.Parameters.Clear();
                _base.Cmd.CommandText = "enable trigger trig_ecriture_comptable_updated on ecriture_comptable";
                _base.Cmd.ExecuteNonQuery();
            }
            catch (Exception ex2)
            {
                // Failures here are only logged, so the caller's finally block can still close the
                // connection.
                ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Numbering run used by the background worker; it matches Maj except that it does not
        /// touch the controls, checks for cancellation before each row and reports progress through
        /// the worker.
        /// </summary>
        public bool MajBW(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            ClassBD _base = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string infos = "";
            bool trigger_off = false;
            try
            {
                int i;

                // maj des ecritures comptables 
                if (!Class_parametres._caisse && !Class_parametres._degrade)
                {
                    // Same filter as Maj, with ec_ag and ec_ref as further sort keys, which fixes
                    // the row order inside each group.
                    _base.Cmd.CommandText = "select * from ecriture_comptable where  " +
                      " (ec_exo_cpt is null or ec_exo_cpt>=2012) and " +
                      " ec_date_valid is not null  and ec_num_ecr is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))  order by ec_date_valid asc, ec_date_ecr asc,ec_journal asc,ec_ag asc,ec_ref asc ";
                    _base.DataAdapter.SelectCommand = _base.Cmd;
                    DataTable dt = new DataTable();
                    _base.DataAdapter.Fill(dt);
                    // When nothing is selected no progress is ever reported, so the total label
                    // and the bar keep their designer state.
                    if (dt.Rows.Count > 0)
                    {
                        _base.Cmd.Connection.Open();
                        DateTime d = Convert.ToDateTime("01/01/1980");
                        string j = "";
                        DateTime r = Convert.ToDateTime("01/01/1980");
                        int num = 0;
                        // The update trigger is switched off so that writing the number does not
                        // fire it for every row; it is switched back on when the loop ends, or
                        // otherwise in the finally block.
                        _base.Cmd.CommandText = "disable trigger trig_ecriture_comptable_updated  on ecriture_comptable";
                        _base.Cmd.ExecuteNonQuery();
                        trigger_off = true;

                        _base.Cmd.CommandText = "select ec_id,ec_debut,ec_fin ,ec_cloture,0  as num from exercice_comptable where ec_id>=2012 order by ec_id asc";
                        DataTable dtexo = new DataTable();
                        _base.DataAdapter.SelectCommand = _base.Cmd;
                        _base.DataAdapter.Fill(dtexo);
                        if (dtexo.Rows.Count > 0)
                        {
                            _base.Cmd.CommandText = "select max(ec_date_ecr) as date_max from ecriture_comptable where ec_date_valid is not null";
                            DataTable dtr = new DataTable();
                            _base.DataAdapter.SelectCommand = _base.Cmd;
                            _base.DataAdapter.Fill(dtr);
                            DateTime DateMax = Convert.ToDateTime(dtr.Rows[0]["date_max"]);
                            if (DateMax > Convert.ToDateTime(dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"]))
                            {
                                DateTime Date1 = Convert.ToDateTime(dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"]);
                                Date1 = Date1.AddDays(1);
                                Int32 Idd = Convert.ToInt32(dtexo.Rows[dtexo.Rows.Count - 1]["ec_id"]) + 1;
                                for (; Date1 <= DateMax; Date1 = Date1.AddYears(1))
                                {
                                    dtexo.Rows.Add();
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_id"] = Idd;
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_debut"] = Date1;
                                    DateTime Date2 = Date1.AddYears(1);
                                    Date2 = Date2.AddDays(-1);
                                    dtexo.Rows[dtexo.Rows.Count - 1]["ec_fin"] = Date2;
                                    dtexo.Rows[dtexo.Rows.Count - 1]["num"] = 0;
                                    Idd = Idd + 1;
                                }
                            }
                            foreach (DataRow row1 in dtexo.Rows)
                            {
                                int item_num = 0;
                                if (row1["ec_cloture"].ToString() == "O")
                                {
                                    item_num = Class_var.Calculer_num_ecr_valid(Convert.ToDateTime(row1["ec_fin"]), Convert.ToInt32(row1["ec_id"]));
                                    _base.Cmd.CommandText = "delete from ecriture_comptable where ec_exo_cpt=@ec_exo_cpt and (ec_lt is null or (ec_lt<>'X' and ec_lt<>'J'))  and ec_date_ecr<@ec_debut";
                                    _base.Cmd.Parameters.Clear();
                                    _base.AjouterParam("@ec_exo_cpt", row1["ec_id"]);
                                    _base.AjouterParam("@ec_debut", Convert.ToDateTime(row1["ec_debut"]).Date);
                                    _base.Cmd.ExecuteNonQuery();
                                    _base.Cmd.Parameters.Clear();
                                }
                                else
                                {
                                    item_num = Class_var.Calculer_num_ecr_valid(Convert.ToDateTime(row1["ec_fin"]), 0);
                                }
                                if (item_num > 0)
                                {
                                    row1["num"] = item_num;
                                }
                                else
                                {
                                    MessageBox.Show("Problème dans le calcul du numéro écriture");
                                    return false;
                                }
                            }

                            // numerotation des écritures
                            _base.Cmd.CommandText = "update ecriture_comptable set ec_num_ecr=@ec_num_ecr where ec_id=@ec_id";
                            _base.Cmd.Parameters.Clear();
                            _base.AjouterParam("@ec_num_ecr", DBNull.Value);
                            _base.AjouterParam("@ec_poste", DBNull.Value);
                            _base.AjouterParam("@ec_date_ecr", DBNull.Value);
                            _base.AjouterParam("@ec_journal", DBNull.Value);
                            _base.AjouterParam("@ec_libelle", DBNull.Value);
                            _base.AjouterParam("@ec_ref", DBNull.Value);
                            _base.AjouterParam("@ec_montant", DBNull.Value);
                            _base.AjouterParam("@ec_deb_cred", DBNull.Value);
                            i = 0;
                            foreach (DataRow row in dt.Rows)
                            {
                                // Checked before each row, so a cancel leaves the rows already
                                // written numbered and stops before the next one; e.Cancel tells
                                // DoWork not to treat the false result as an error.
                                if (worker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return false;
                                }
                                // Same grouping rule as in Maj: a change of entry date, trimmed
                                // journal or validation date starts a new number in the period's
                                // counter.
                                if (d != Convert.ToDateTime(row["ec_date_ecr"]) || j != row["ec_journal"].ToString().Trim() || r != Convert.ToDateTime(row["ec_date_valid"]))
                                {
                                    infos = row["ec_poste"].ToString() + " " + row["ec_date_ecr"].ToString() + " " + row["ec_libelle"].ToString() + " " + row["ec_journal"].ToString() + " exo=" + row["ec_exo_cpt"].ToString() + " ;date valid " + row["ec_date_valid"].ToString();
                                    d = Convert.ToDateTime(row["ec_date_ecr"]);
                                    j = row["ec_journal"].ToString().Trim();
                                    r = Convert.ToDateTime(row["ec_date_valid"]);
                                    string l = "ec_debut<='" + d.ToShortDateString() + "' and ec_fin>='" + d.ToShortDateString() + "'";
                                    dtexo.Select(l)[0]["num"] = Convert.ToInt32(dtexo.Select(l)[0]["num"]) + 1;
                                    num = Convert.ToInt32(dtexo.Select(l)[0]["num"]);

                                }
                                _base.Cmd.Parameters["@ec_num_ecr"].Value = num;
                                _base.Cmd.Parameters["@ec_poste"].Value = row["ec_poste"];
                                _base.Cmd.Parameters["@ec_date_ecr"].Value = row["ec_date_ecr"];
                                _base.Cmd.Parameters["@ec_journal"].Value = row["ec_journal"];
                                _base.Cmd.Parameters["@ec_libelle"].Value = row["ec_libelle"];
                                _base.Cmd.Parameters["@ec_ref"].Value = row["ec_ref"];
                                _base.Cmd.Parameters["@ec_montant"].Value = row["ec_montant"];
                                _base.Cmd.Parameters["@ec_deb_cred"].Value = row["ec_deb_cred"];
                                _base.AjouterParam("@ec_id", row["ec_id"]);
                                _base.Cmd.ExecuteNonQuery();
                                i++;
                                // Each report carries the total and the count done, because
                                // ProgressChanged runs on the UI thread and sets the bar maximum
                                // from it.
                                infos inf = new infos { Total = dt.Rows.Count, Nb_traite = i };
                                // The progress argument is the running count, not a percentage;
                                // ProgressChanged shows it as is in the "numbered" label.
                                backgroundWorker1.ReportProgress(i, inf );
                            }
                            _base.Cmd.CommandText = "enable trigger trig_ecriture_comptable_updated on ecriture_comptable";
                            _base.Cmd.ExecuteNonQuery();
                            trigger_off = false;
                        }
                    }
                }
                // Also reached in cash-register or degraded mode, where nothing is selected or
                // written.
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Maj num compta : " + infos + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                if (_base.Trans != null)
                {
                    _base.Trans.Rollback();
                    _base.Cmd.Connection.Close();
                }
                return false;

            }
            finally
            {
                if (trigger_off)
                    Reactiver_trigger(_base);
                _base.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Moves the bar by its Step of 1; it is called once per row from Maj and from
        /// ProgressChanged.
        /// </summary>
        void AvancerBarre()
        {
            progressBar1.PerformStep();
        }

        /// <summary>
        /// Starting the worker from Load means the numbering begins as soon as the form is shown,
        /// and the IsBusy test keeps a second run from starting.
        /// </summary>
        private void FormMajEcrituresComptables_Load(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy != true)
            {
                // Start the asynchronous operation.
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Only requests a stop; MajBW sees it at the next row and the completed handler shows the
        /// message.
        /// </summary>
        private void Annul_button1_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation)
            {
                // Cancel the asynchronous operation.
                backgroundWorker1.CancelAsync();
            }
        }

        /// <summary>
        /// Carries one progress report from the worker thread to ProgressChanged: the number of
        /// rows selected and the number written so far.
        /// </summary>
        public class infos
        {
           

            public Int32 Total { get; set; }
            public Int32 Nb_traite { get; set; }
        }


        /// <summary>
        /// Turns a false result from MajBW into an exception unless the run was cancelled, so
        /// RunWorkerCompleted sees it in e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker;
            worker = sender as System.ComponentModel.BackgroundWorker;
            // Cancellation returns false with e.Cancel set, and the condition lets it through
            // without an exception.
            if (!MajBW(worker, e) && !e.Cancel)
                throw new Exception("Erreur numérotation des écritures");
        }

        /// <summary>
        /// Runs on the UI thread for each row written by MajBW.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The total is set only on the first report, since the worker never reports before the
            // first row is written.
            if (((infos)e.UserState).Nb_traite == 1)
            {
                nb_ecr_tot_ultraLabel2.Text = ((infos)e.UserState).Total.ToString();
                progressBar1.Maximum = ((infos)e.UserState).Total;
            }

            // Example: with a total of 40, the tenth report shows 10 and the bar stands at 10 of
            // 40.
            nb_ecr_num_ultraLabel2.Text = e.ProgressPercentage.ToString();
            AvancerBarre();
        }

        /// <summary>
        /// Closes a modal form by setting DialogResult: Cancel after a cancel, OK after success;
        /// after an error it sets nothing.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Checked first, since a cancelled run also returned false from MajBW.
            if (e.Cancelled)
            {
                MessageBox.Show(" Opération annulée ! ");
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                // Logs only the exception message and returns without setting DialogResult, so the
                // form stays open.
                ClassErreur.Erreur("Maj num compta, Erreur numérotation des écritures : \n" + e.Error.Message, Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }

        }
    }
}
