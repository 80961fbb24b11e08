/*
 * Runs one branch's synchronisation from head office after dialing that branch with ras. It first
 * copies the branch's open cash sessions, and its sales, payments and cheques not yet marked O,
 * into the head-office database in one transaction. Those rows are marked O at the branch in a
 * second transaction that is committed after the head-office one. If the branch's parametrage
 * version is not lower than head office's, it then replays the gest_comm_j journal tables dated
 * from the last successful transfer to that branch. The replay runs either as SQL inside one
 * branch transaction or, when the branch has a VPN phone number, as compressed XML files on its
 * share followed by a majok flag and a wait for the branch's majko reply. Progress goes to
 * thread_label1 and the branch's grid row, failures clear the member flag reussite_totale and go
 * to ClassErreur, and push results and dial failures are written to JOURNAL_TRANSFERT_DONNEES or
 * passed to enregistrer_journal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Timer = System.Windows.Forms.Timer;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_synchro_bds : Form
    {
        /// <summary>
        /// The object parameter matches the ParameterizedThreadStart signature, so the branch data
        /// arrives untyped and must be a Conn_Agence. Nothing is returned. Results are reported
        /// through reussite_totale, the branch's grid row, the lines added to thread_label1, the
        /// error log and the transfer journal.
        /// </summary>
        private void maj_agence_thread(object conn_agence)
        {
            // This try wraps the whole run. An exception not handled by an inner block, including
            // a bad cast of the argument or anything thrown by ras.Connect, is logged by the last
            // catch, and the thread then returns normally.
            try
            {
                // Entry point of one branch's thread. It dials the VPN, uploads unsent sales,
                // payments and cheques to head office, then pushes the journaled master-data
                // changes to the branch.
                ras = new RASDisplay();
                // UI controls are updated directly from this worker thread, so the cross-thread
                // check is turned off.
                CheckForIllegalCrossThreadCalls = false;
                // ag supplies two things: the dial entry in connection and the branch's agence row
                // in dagence. Both are read once here and kept for the whole run.
                Conn_Agence ag = (Conn_Agence)conn_agence;
                // connection is only handed to ras.Connect and shown in progress lines. The branch
                // database and share are reached through ag_ip_vpn, not through this value.
                string connection = ag.connection;

                // dagence is the branch's row from the head-office agence data. ag_ip_vpn names
                // the branch server and share, ag_tel_vpn chooses between the direct and the file
                // push, ag_id and ag_soc identify the branch in the grid and in the journal, and
                // ag_nom_courant starts every progress line.
                DataRow dagence = ag.dagence;

                // thread_label1 only grows. Each step appends a new line that starts with the
                // branch name, so the label keeps the whole trace, and lines from different runs
                // can be told apart by that prefix.
                thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - maj_agence thread";
                // deb is taken before dialing. It is reused as the hour shown in the grid, as
                // jtd_date of the direct-push journal row, and as the date argument of every
                // enregistrer_journal call.
                deb = DateTime.Now;
                // The first status updates go to the last grid row, RowCount - 1. Later updates
                // search the grid upward for the row whose ag_id matches, so the two point at the
                // same row when this branch's row is the last one.
                dataGridView1[statut_connection_Column1.Index, (dataGridView1.RowCount - 1)].Value = "Connexion en cours";
                // ToShortTimeString formats deb with the current culture and shows only the hour
                // and minutes.
                dataGridView1[heure_Column1.Index, (dataGridView1.RowCount - 1)].Value = deb.ToShortTimeString();

                thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - debut connexion a " + connection;
                // A return of 0 means the link is up; any other value is an error code, which is
                // logged in the else branch below.
                int ret = ras.Connect(connection);
                // This line is appended once ras.Connect has returned, whatever ret holds. The
                // actual outcome is only decided by the test that follows.
                thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - connexion a" + connection + " etablie ...";
                // Only a return of 0 leads to the upload and the push. Every other code goes to
                // the else branch at the end, which records a failed journal entry and sends
                // nothing.
                if (ret == 0)
                {
                    thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - connecté";
                    // The grid status moves from Connexion en cours to Connecté here. It becomes
                    // Terminée only on the direct-push path, once the journal row has been
                    // written.
                    dataGridView1[statut_connection_Column1.Index, (dataGridView1.RowCount - 1)].Value = "Connecté";
                    // This try covers both the upload and the push. Its finally drops the VPN link
                    // even when the code returns early after the version check or throws.
                    try
                    {
                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - debut remontée vers serveur";
                        #region remontee vers serveur 

                        // The branch database is reached over the VPN with ag_ip_vpn as server
                        // name, using the same database type, catalog and instance as head office.
                        // The connection is not opened here. The reads below rely on the data
                        // adapter to open it.
                        ClassBD BD_agence = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            dagence["ag_ip_vpn"].ToString(), Class_var.Get_instance(), 100);

                        #region remonte dans dt les tables à importer
                        // Only open cash sessions, those with no closing date, are pulled together
                        // with their sub-sessions.
                        BD_agence.Cmd.CommandText =
                            "select * from caisse join sous_caisse  on cais_id=sc_caisse  where cais_date_cloture is null";
                        DataTable dt_caisse = new DataTable();
                        // The adapter and the command both belong to BD_agence and are reused for
                        // all the branch reads. Only CommandText changes between Fill calls, and
                        // SelectCommand keeps pointing at the same Cmd object.
                        BD_agence.DataAdapter.SelectCommand = BD_agence.Cmd;
                        // DataAdapter.Fill opens a closed connection itself and closes it again
                        // when it is done. So these reads and the parametrage read need no
                        // explicit Open. The connection is opened by hand only later, for the
                        // marker transaction.
                        BD_agence.DataAdapter.Fill(dt_caisse);



                        // Rows with a NULL marker or any marker other than 'O' are treated as not
                        // yet transferred.
                        BD_agence.Cmd.CommandText = "select * from vente where v_transf is null or v_transf<>'O'";
                        BD_agence.DataAdapter.SelectCommand = BD_agence.Cmd;
                        DataTable dt_vente = new DataTable();
                        // dt_vente feeds both the bulk copy to head office and the max(v_id) later
                        // used as the upper bound when setting the markers.
                        BD_agence.DataAdapter.Fill(dt_vente);



                        // Payments use the same not-yet-transferred test as sales, applied to
                        // regl_transf.
                        BD_agence.Cmd.CommandText =
                            "select * from reglement where regl_transf is null or regl_transf<>'O'";
                        BD_agence.DataAdapter.SelectCommand = BD_agence.Cmd;
                        DataTable dt_reglement = new DataTable();
                        BD_agence.DataAdapter.Fill(dt_reglement);



                        // Cheques are selected the same way on ch_transf. Unlike sales and
                        // payments, they are later marked one by one by key, not through an id
                        // bound.
                        BD_agence.Cmd.CommandText =
                            "select * from cheque_encaiss where ch_transf is null or ch_transf<>'O'";
                        BD_agence.DataAdapter.SelectCommand = BD_agence.Cmd;
                        DataTable dt_cheque_encaiss = new DataTable();
                        BD_agence.DataAdapter.Fill(dt_cheque_encaiss);
                        #endregion

                        #region import dans bd siege
                        // The branch parameter table is read for the version check done before the
                        // push.
                        BD_agence.Cmd.CommandText = "select * from parametrage ";
                        BD_agence.DataAdapter.SelectCommand = BD_agence.Cmd;
                        DataTable PARAMETRAGE = new DataTable();
                        // PARAMETRAGE is filled here, before any head-office work, and is not read
                        // from the branch again. The version comparison after the upload uses this
                        // copy.
                        BD_agence.DataAdapter.Fill(PARAMETRAGE);

                        // ouverture de la BD du siege



                        ClassBD BD_siege = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), ".", Class_var.Get_instance(), 30);

                        // All head-office writes for this branch share one transaction, so session
                        // inserts and bulk copies are kept or dropped together.
                        BD_siege.Cmd.Connection.Open();
                        // The connection is opened explicitly because a transaction needs an open
                        // connection, and every session insert and bulk copy below must run on it.
                        BD_siege.Trans = BD_siege.Cmd.Connection.BeginTransaction();
                        // With SqlClient, a command run on a connection that has a pending local
                        // transaction must have its Transaction property set, or execution throws.
                        // Setting it once here covers every statement later issued through this
                        // Cmd.
                        BD_siege.Cmd.Transaction = BD_siege.Trans;
                        // Any exception in the session inserts or the bulk copies reaches the
                        // catch of this try. That catch rolls back everything sent to head office
                        // for this branch and clears reussite_totale.
                        try
                        {
                            // creation des parametres
                            BD_siege.AjouterParam("@cais_id", DBNull.Value);
                            // The nine parameters are created once, holding DBNull, before the
                            // loop. The loop then only assigns Value by name. @cais_id serves both
                            // the caisse insert and the sous_caisse insert, where it fills
                            // sc_caisse.
                            BD_siege.AjouterParam("@cais_fin", DBNull.Value);
                            BD_siege.AjouterParam("@cais_arrete", DBNull.Value);
                            BD_siege.AjouterParam("@cais_soc", DBNull.Value);
                            BD_siege.AjouterParam("@sc_id", DBNull.Value);
                            BD_siege.AjouterParam("@sc_hdeb", DBNull.Value);
                            BD_siege.AjouterParam("@sc_util", DBNull.Value);
                            BD_siege.AjouterParam("@sc_num_impression", DBNull.Value);
                            BD_siege.AjouterParam("@sc_controle", DBNull.Value);
                            // dt_caisse comes from an inner join, so a session with no sub-session
                            // is not in it at all and is not sent. Example: session 12 with
                            // sub-sessions 1 and 2 gives two rows. The first row can insert
                            // session 12 and sub-session 1. The second row runs the caisse
                            // statement again, which then does nothing, and inserts sub-session 2.
                            foreach (DataRow dr in dt_caisse.Rows)
                            {
                                // A session is inserted only if it is missing from the cached
                                // head-office table. A session id seen several times in the join
                                // is skipped by the statement itself when an earlier row of this
                                // same loop has already inserted it.
                                if (gest_comm_j.caisse.Select("cais_id=" + dr["cais_id"].ToString()).Length == 0)
                                {
                                    BD_siege.Cmd.CommandText =
                                        " if not exists (select cais_id from caisse where cais_id=@cais_id) "
                                        + " insert into caisse (cais_id,cais_fin,cais_arrete,cais_soc) "
                                        + " values(@cais_id,@cais_fin,@cais_arrete,@cais_soc)";
                                    // Convert.ToInt32 and Convert.ToDateTime throw on DBNull. A
                                    // session with a null cais_id, cais_fin or cais_soc therefore
                                    // stops the loop, and the exception reaches the catch that
                                    // rolls back the whole head-office transaction.
                                    BD_siege.Cmd.Parameters["@cais_id"].Value = Convert.ToInt32(dr["cais_id"]);
                                    BD_siege.Cmd.Parameters["@cais_fin"].Value = Convert.ToDateTime(dr["cais_fin"]);
                                    // cais_soc is required, like cais_id and cais_fin. Only
                                    // cais_arrete has a blank fallback.
                                    BD_siege.Cmd.Parameters["@cais_soc"].Value = Convert.ToInt32(dr["cais_soc"]);
                                    // A blank value, after trimming, is stored as NULL rather than
                                    // as an empty string.
                                    if (dr["cais_arrete"].ToString().Trim() != "")
                                    {
                                        BD_siege.Cmd.Parameters["@cais_arrete"].Value = dr["cais_arrete"].ToString();
                                    }
                                    else
                                    {
                                        BD_siege.Cmd.Parameters["@cais_arrete"].Value = DBNull.Value;
                                    }
                                    BD_siege.Cmd.ExecuteNonQuery();
                                }
                                // The sub-session key is the session id plus sc_id.
                                if (gest_comm_j.sous_caisse.Select("sc_caisse=" + dr["cais_id"].ToString() + " and sc_id=" + dr["sc_id"].ToString()).Length == 0)
                                {
                                    // This insert has no if-not-exists guard in SQL. Whether it
                                    // runs depends only on the lookup in the cached
                                    // gest_comm_j.sous_caisse table above.
                                    BD_siege.Cmd.CommandText =
                                        "insert into sous_caisse (sc_caisse,sc_id,sc_util, "
                                        + " sc_hdeb,sc_num_impression,sc_controle) "
                                        + " values(@cais_id,@sc_id,@sc_util, "
                                        + " @sc_hdeb,@sc_num_impression,@sc_controle) ";
                                    // @cais_id is set again here because the caisse insert above
                                    // may have been skipped for this row. Without this line, the
                                    // parameter would still hold the id from an earlier row.
                                    BD_siege.Cmd.Parameters["@cais_id"].Value = Convert.ToInt32(dr["cais_id"]);
                                    BD_siege.Cmd.Parameters["@sc_id"].Value = Convert.ToInt32(dr["sc_id"]);
                                    // sc_util and sc_hdeb are required, and a DBNull in either
                                    // throws during conversion. sc_num_impression and sc_controle,
                                    // by contrast, fall back to NULL when blank.
                                    BD_siege.Cmd.Parameters["@sc_util"].Value = Convert.ToInt32(dr["sc_util"]);
                                    BD_siege.Cmd.Parameters["@sc_hdeb"].Value = Convert.ToDateTime(dr["sc_hdeb"]);
                                    // DBNull.ToString() gives an empty string, so this blank test
                                    // covers both NULL and whitespace. Only a non-blank value is
                                    // converted, and text that is not numeric still throws
                                    // FormatException.
                                    if (dr["sc_num_impression"].ToString().Trim() == "")
                                    {
                                        BD_siege.Cmd.Parameters["@sc_num_impression"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        BD_siege.Cmd.Parameters["@sc_num_impression"].Value =
                                            Convert.ToInt32(dr["sc_num_impression"]);
                                    }
                                    if (dr["sc_controle"].ToString().Trim() != "")
                                    {
                                        BD_siege.Cmd.Parameters["@sc_controle"].Value = dr["sc_controle"].ToString();
                                    }
                                    else
                                    {
                                        BD_siege.Cmd.Parameters["@sc_controle"].Value = DBNull.Value;
                                    }
                                    BD_siege.Cmd.ExecuteNonQuery();
                                }
                            }
                            // BulkCopy des tables
                            bool reussite_bulk = false;
                            // The three bulk copies run in order and && stops at the first one
                            // that fails. A later table is never copied once an earlier one has
                            // failed, and the whole head-office transaction is then rolled back.
                            if (BD_siege.BulkCopy(dt_vente, "vente", false)
                                 && BD_siege.BulkCopy(dt_reglement, "reglement", false)
                                 && BD_siege.BulkCopy(dt_cheque_encaiss, "cheque_encaiss", false))
                            {
                                // reussite_bulk becomes true only if all three BulkCopy calls
                                // returned true. A false result leads to the rollback branch
                                // below, not to an exception.
                                reussite_bulk = true;
                            }
                            // The branch markers are updated only inside this block. After any
                            // bulk failure, the same sales, payments and cheques are therefore
                            // read again on the next run.
                            if (reussite_bulk)
                            {
                                // si lescopies bulk sont faites
                                // en suppose qu'il n'y aura pas derreurs lors de la mise a jour dans les tables de la base de donnes agence
                                try
                                {
                                    // Fill left the branch connection closed. It is opened by hand
                                    // now because the marker updates run in their own branch-side
                                    // transaction.
                                    BD_agence.Cmd.Connection.Open();
                                    BD_agence.Trans = BD_agence.Cmd.Connection.BeginTransaction();
                                    // From here on, both connections hold an open transaction at
                                    // the same time. The branch command is enlisted in its own
                                    // transaction, just as the head-office command was.
                                    BD_agence.Cmd.Transaction = BD_agence.Trans;
                                    // on met a jour les marqueurs de transferts
                                    // Only the rows read above are marked, so a row recorded at the
                                    // branch since then keeps its marker and goes up next time.
                                    BD_agence.AjouterParam("@v_id", dt_vente.Compute("max(v_id)", ""));
                                    // When dt_vente is empty, Compute returns DBNull. The
                                    // parameter then holds NULL, and v_id<=NULL matches no row, so
                                    // no sale is marked. Example: with ids 41 to 45 read, @v_id is
                                    // 45, and every sale up to 45 is set to O, including older
                                    // ones that were already O.
                                    BD_agence.Cmd.CommandText = "update vente set v_transf='O' where v_id<=@v_id";
                                    // This update runs under the branch transaction set just
                                    // above, so none of these markers are final before the branch
                                    // commit.
                                    BD_agence.Cmd.ExecuteNonQuery();

                                    // Payments are bounded the same way, by the highest regl_id
                                    // read. An empty dt_reglement gives a NULL bound, and then no
                                    // payment is updated.
                                    BD_agence.AjouterParam("@regl_id", dt_reglement.Compute("max(regl_id)", ""));
                                    BD_agence.Cmd.CommandText = "update reglement set regl_transf='O' where regl_id<=@regl_id";
                                    BD_agence.Cmd.ExecuteNonQuery();

                                    // A cheque has no counter: each one read is found by its number
                                    // (0 when it has none), date and amount.
                                    foreach (DataRow dr in dt_cheque_encaiss.Rows)
                                    {
                                        // A null ch_id is bound as 0, so it matches
                                        // isnull(ch_id,0) in the statement. Two unsent cheques
                                        // with the same number, date and amount are both marked by
                                        // the first of their updates, and the second update then
                                        // finds nothing left to mark.
                                        BD_agence.AjouterParam("@ch_id", dr["ch_id"] == DBNull.Value ? 0 : Convert.ToInt64(dr["ch_id"]));
                                        // ch_date and ch_montant must match exactly. They are
                                        // bound as the values read from dt_cheque_encaiss, without
                                        // being reformatted.
                                        BD_agence.AjouterParam("@ch_date", dr["ch_date"]);
                                        BD_agence.AjouterParam("@ch_montant", dr["ch_montant"]);
                                        BD_agence.Cmd.CommandText = "update cheque_encaiss set ch_transf='O' where isnull(ch_id,0)=@ch_id and ch_date=@ch_date and ch_montant=@ch_montant and (ch_transf is null or ch_transf<>'O')";
                                        BD_agence.Cmd.ExecuteNonQuery();
                                    }

                                    // The head-office commit comes before the branch commit. Both
                                    // transactions are still open here, so the branch markers
                                    // become final only once the rows copied by BulkCopy are
                                    // committed.
                                    BD_siege.Trans.Commit();
                                    // The head-office connection is closed once its transaction is
                                    // committed. The finally of the enclosing try closes it again,
                                    // and closing an already closed SqlConnection does nothing.
                                    BD_siege.Cmd.Connection.Close();
                                    // The branch commit comes last. If it throws, head office
                                    // already holds the copied rows while the catch rolls back the
                                    // branch markers, so those rows are selected again on the next
                                    // run.
                                    BD_agence.Trans.Commit();
                                    // The grid is searched upward for this branch's row, stopping
                                    // at row 0.
                                    int nit = dataGridView1.RowCount - 1;
                                    while (Convert.ToInt16(dataGridView1[ag_id_Column1.Index, nit].Value) != Convert.ToInt16(dagence["ag_id"]) && nit > 0) nit--;
                                    // The ventes column is ticked only here, after both commits
                                    // have succeeded. The failure paths leave it as it was.
                                    dataGridView1[ventes_Column1.Index, nit].Value = true;
                                }
                                catch (Exception ex)
                                {
                                    // The logged text is the full exception, including its stack
                                    // trace. The second argument joins the current company name
                                    // with Program.maj.
                                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    // After a successful Commit, SqlTransaction.Connection returns
                                    // null. This test therefore skips Rollback when the
                                    // head-office commit has already gone through and only a later
                                    // step failed, because Rollback on a completed transaction
                                    // would throw inside this catch.
                                    if (BD_siege.Trans.Connection != null) BD_siege.Trans.Rollback();
                                    BD_siege.Cmd.Connection.Close();
                                    // Rolling back the branch transaction discards the O markers,
                                    // so the rows stay eligible for the next upload.
                                    BD_agence.Trans.Rollback();
                                }
                                finally
                                {
                                    // This finally closes the branch connection whether the marker
                                    // step committed or failed.
                                    BD_agence.Cmd.Connection.Close();
                                }
                            }
                            else
                            {
                                // A bulk copy that returned false clears reussite_totale and
                                // discards the session inserts. On this path the branch connection
                                // is never opened for markers.
                                reussite_totale = false;
                                BD_siege.Trans.Rollback();
                                BD_siege.Cmd.Connection.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // This catch handles exceptions from the session loop and from
                            // BulkCopy itself. Errors in the marker step are handled first by that
                            // step's own catch.
                            reussite_totale = false;
                            BD_siege.Trans.Rollback();
                            BD_siege.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            BD_siege.Cmd.Connection.Close();
                        }

                        #endregion
                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - fin remontée vers serveur";
                        #endregion
                        // synchronisation des bds 

                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - debut synchro bd";
                        #region synchronisation des bds 
                        // A branch with an older parametrage version than head office gets no push
                        // this run. The sale upload above has already been committed, and
                        // reussite_totale is set to false.
                        if (Convert.ToInt32(gest_comm_j.PARAMETRAGE.Select("param_version>=max(param_version)")[0]["param_version"]) 
                            > Convert.ToInt32(PARAMETRAGE.Select("param_version>=max(param_version)")[0]["param_version"]))
                        { 
                            // MessageBox.Show is modal, so this worker thread waits here until the
                            // message is dismissed before it returns.
                            MessageBox.Show("mise ajour des tables a faire ...");
                            // A Select whose filter uses max(param_version) keeps the rows that
                            // hold the highest version, so [0] reads that version on each side.
                            // Example: head office at 7 and the branch at 6 leads into this block.
                            // An empty parametrage table makes [0] throw, and the inner catch logs
                            // that.
                            reussite_totale = false;
                            // The return leaves through the finally at the end of the inner try,
                            // so the VPN link is still disconnected. No journal row is written for
                            // this branch on this path.
                            return;
                        }
                        // on ne met ajour que les modifications postérieures a la derniere mise a jour si elle a ete correcte
                        DateTime dmaj = Convert.ToDateTime("01/01/2000");
                        // The start date is the date of the latest successful transfer, so only
                        // journal rows dated from then on are replayed. Because the test is ">=",
                        // rows with exactly that date are sent again.
                        if (gest_comm_j.JOURNAL_TRANSFERT_DONNEES.Select("jtd_agence_dest=" + dagence["ag_id"].ToString() + " and jtd_succes='O'").Length != 0)
                            dmaj = Convert.ToDateTime(gest_comm_j.JOURNAL_TRANSFERT_DONNEES.Select("jtd_agence_dest=" + dagence["ag_id"].ToString() + " and jtd_succes='O'", "jtd_date desc")[0]["jtd_date"]);
                        #region modification directe de la base de données
                        // With no VPN phone number set, changes are written straight into the
                        // branch database. Otherwise they are sent as compressed files on the
                        // branch share.
                        if (dagence["ag_tel_vpn"].ToString().Trim() == "")
                        {
                            // The direct push opens its own branch connection, separate from the
                            // BD_agence connection used for the upload. All of its work forms one
                            // transaction that is committed only at the end.
                            ClassBD BD_branche = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), dagence["ag_ip_vpn"].ToString(), Class_var.Get_instance(), 120);

                            BD_branche.Cmd.Connection.Open();
                            BD_branche.Trans = BD_branche.Cmd.Connection.BeginTransaction();
                            // Every replayed statement goes through BD_branche.Cmd, so enlisting
                            // it once here means SqlClient accepts them on this connection while
                            // the transaction is pending.
                            BD_branche.Cmd.Transaction = BD_branche.Trans;
                            // Any exception from a replayed statement or a value conversion
                            // reaches a catch that rolls back the branch transaction, so none of
                            // the replayed tables are changed.
                            try
                            {
                                // parametres utilisateur
                                BD_branche.AjouterParam("@util_id", DBNull.Value);
                                // The user parameters are created once, holding DBNull. Each
                                // journal row then overwrites all their values before running the
                                // statement its j_type selected.
                                BD_branche.AjouterParam("@util_login", DBNull.Value);
                                BD_branche.AjouterParam("@util_pass", DBNull.Value);
                                BD_branche.AjouterParam("@util_niveau", DBNull.Value);
                                BD_branche.AjouterParam("@util_pers", DBNull.Value);
                                // Journal rows are replayed in ascending j_date order, so an
                                // insert, a later update and a delete of the same id are applied
                                // in the order they happened.
                                foreach (DataRow dr in gest_comm_j.j_utilisateur.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    // A j_type other than I, U or D leaves the previous
                                    // CommandText in place. That earlier statement then runs again
                                    // with this row's parameters.
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // "if not exists" makes a replayed insert a no-op when
                                            // the row is already there. This matters because the
                                            // ">=" date filter can send the same journal row
                                            // twice.
                                            BD_branche.Cmd.CommandText = " if not exists (select util_id from utilisateur "
                                                                         + " where util_id=@util_id) "
                                                                         + " insert into utilisateur "
                                                                         + " ( util_id,util_login,util_pass,util_niveau,util_pers ) "
                                                                         + " values "
                                                                         + " ( @util_id,@util_login,@util_pass,@util_niveau,@util_pers ) ";
                                            break;
                                        // The update matches on util_id and rewrites every other
                                        // column from the journal row. The branch row thus ends up
                                        // as the user stood when that journal row was written.
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update utilisateur set " +
                                                                         " util_login=@util_login,util_pass=@util_pass,util_niveau=@util_niveau,util_pers=@util_pers" +
                                                                         " where util_id=@util_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from utilisateur where util_id=@util_id ";
                                            break;
                                    }
                                    // Every parameter is set whatever the operation is. For a
                                    // delete, the non-key columns still have to convert without
                                    // error.
                                    BD_branche.Cmd.Parameters["@util_id"].Value = Convert.ToInt32(dr["jutil_id"].ToString());
                                    // Login and password are passed as text. A DBNull in the
                                    // journal becomes an empty string through ToString, not NULL.
                                    BD_branche.Cmd.Parameters["@util_login"].Value = dr["jutil_login"].ToString();
                                    BD_branche.Cmd.Parameters["@util_pass"].Value = dr["jutil_pass"].ToString();
                                    // util_niveau is required. An empty value makes
                                    // Convert.ToInt32 throw FormatException, and the whole branch
                                    // transaction is rolled back.
                                    BD_branche.Cmd.Parameters["@util_niveau"].Value = Convert.ToInt32(dr["jutil_niveau"].ToString());
                                    // Only util_pers falls back to NULL when blank. It is passed
                                    // as text, not converted to a number.
                                    if (dr["jutil_pers"].ToString().Trim() == "")
                                        BD_branche.Cmd.Parameters["@util_pers"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@util_pers"].Value = dr["jutil_pers"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }

                                // parametres societe
                                BD_branche.AjouterParam("@soc_id", DBNull.Value);
                                // The company block follows the same pattern, with one parameter
                                // per societe column. A new column needs an AjouterParam here, a
                                // place in both the insert and the update, and a value assignment
                                // in the loop.
                                BD_branche.AjouterParam("@soc_nom_courant", DBNull.Value);
                                BD_branche.AjouterParam("@soc_adresse1", DBNull.Value);
                                BD_branche.AjouterParam("@soc_adresse2", DBNull.Value);
                                BD_branche.AjouterParam("@soc_cpost", DBNull.Value);
                                BD_branche.AjouterParam("@soc_bdis", DBNull.Value);
                                BD_branche.AjouterParam("@soc_tel", DBNull.Value);
                                BD_branche.AjouterParam("@soc_gsm", DBNull.Value);
                                BD_branche.AjouterParam("@soc_fax", DBNull.Value);
                                BD_branche.AjouterParam("@soc_email", DBNull.Value);
                                BD_branche.AjouterParam("@soc_raison_sociale", DBNull.Value);
                                BD_branche.AjouterParam("@soc_forme_juridique", DBNull.Value);
                                BD_branche.AjouterParam("@soc_capital", DBNull.Value);
                                BD_branche.AjouterParam("@soc_siret", DBNull.Value);
                                BD_branche.AjouterParam("@soc_registre_com", DBNull.Value);
                                BD_branche.AjouterParam("@soc_gerant", DBNull.Value);
                                BD_branche.AjouterParam("@soc_date_creation", DBNull.Value);
                                BD_branche.AjouterParam("@soc_code_courant", DBNull.Value);
                                BD_branche.AjouterParam("@soc_code_suivant", DBNull.Value);
                                BD_branche.AjouterParam("@soc_opt", DBNull.Value);
                                BD_branche.AjouterParam("@soc_tentatives", DBNull.Value);
                                BD_branche.AjouterParam("@soc_prorata_tva", DBNull.Value);
                                BD_branche.AjouterParam("@soc_debut_exo_cpt_prec", DBNull.Value);
                                BD_branche.AjouterParam("@soc_fin_exo_cpt_prec", DBNull.Value);
                                BD_branche.AjouterParam("@soc_debut_exo_cpt", DBNull.Value);
                                BD_branche.AjouterParam("@soc_fin_exo_cpt", DBNull.Value);
                                BD_branche.AjouterParam("@soc_annee_comptable", DBNull.Value);
                                BD_branche.AjouterParam("@soc_debut_exo_cpt_suiv", DBNull.Value);
                                BD_branche.AjouterParam("@soc_fin_exo_cpt_suiv", DBNull.Value);
                                BD_branche.AjouterParam("@soc_verrou", DBNull.Value);
                                BD_branche.AjouterParam("@soc_date_situation", DBNull.Value);
                                BD_branche.AjouterParam("@soc_type_commerce", DBNull.Value);
                                BD_branche.AjouterParam("@soc_petrolier", DBNull.Value);
                                BD_branche.AjouterParam("@soc_code_ape", DBNull.Value);
                                BD_branche.AjouterParam("@soc_convention_collective", DBNull.Value);
                                BD_branche.AjouterParam("@soc_org_urssaf", DBNull.Value);
                                BD_branche.AjouterParam("@soc_num_urssaf", DBNull.Value);

                                // Company rows are replayed after the user rows. Within one table
                                // the order is ascending j_date, but the order between tables is
                                // fixed by the code, not by the dates.
                                foreach (DataRow dr in gest_comm_j.j_societe.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // The guarded insert tests soc_id only. Replaying it
                                            // for a company that already exists changes nothing,
                                            // so changed values for an existing company arrive
                                            // only through a U row.
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select soc_id from societe "
                                                + " where soc_id=@soc_id) "
                                                + " insert into societe "
                                                + " ( soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost, "
                                                + " soc_bdis,soc_tel, "
                                                + " soc_gsm,soc_fax,soc_email,soc_raison_sociale, "
                                                + " soc_forme_juridique,soc_capital, "
                                                + " soc_siret,soc_registre_com,soc_gerant,soc_date_creation, "
                                                + " soc_code_courant, "
                                                + " soc_code_suivant,soc_opt,soc_tentatives, "
                                                + " soc_prorata_tva,soc_debut_exo_cpt_prec, "
                                                + " soc_fin_exo_cpt_prec,soc_debut_exo_cpt, "
                                                + " soc_fin_exo_cpt,soc_annee_comptable, "
                                                + " soc_debut_exo_cpt_suiv,soc_fin_exo_cpt_suiv, "
                                                + " soc_verrou,soc_date_situation, "
                                                + " soc_type_commerce,soc_petrolier,soc_code_ape, "
                                                + " soc_convention_collective,soc_org_urssaf, "
                                                + " soc_num_urssaf ) "
                                                + " values "
                                                + " ( @soc_id,@soc_nom_courant,@soc_adresse1,@soc_adresse2,@soc_cpost, "
                                                + " @soc_bdis,@soc_tel, "
                                                + " @soc_gsm,@soc_fax,@soc_email,@soc_raison_sociale, "
                                                + " @soc_forme_juridique,@soc_capital, "
                                                + " @soc_siret,@soc_registre_com,@soc_gerant,@soc_date_creation, "
                                                + " @soc_code_courant, "
                                                + " @soc_code_suivant,@soc_opt,@soc_tentatives, "
                                                + " @soc_prorata_tva,@soc_debut_exo_cpt_prec, "
                                                + " @soc_fin_exo_cpt_prec,@soc_debut_exo_cpt, "
                                                + " @soc_fin_exo_cpt,@soc_annee_comptable, "
                                                + " @soc_debut_exo_cpt_suiv,@soc_fin_exo_cpt_suiv, "
                                                + " @soc_verrou,@soc_date_situation, "
                                                + " @soc_type_commerce,@soc_petrolier,@soc_code_ape, "
                                                + " @soc_convention_collective,@soc_org_urssaf, "
                                                + " @soc_num_urssaf )";
                                            break;
                                        case "U":
                                            // The update rewrites every column except soc_id,
                                            // which stays the key in the where clause.
                                            BD_branche.Cmd.CommandText = "Update societe set " +
                                                                         " soc_nom_courant=@soc_nom_courant,soc_adresse1=@soc_adresse1,soc_adresse2=@soc_adresse2,soc_cpost=@soc_cpost, " +
                                                                         " soc_bdis=@soc_bdis,soc_tel=@soc_tel, " +
                                                                         " soc_gsm=@soc_gsm,soc_fax=@soc_fax,soc_email=@soc_email,soc_raison_sociale=@soc_raison_sociale, " +
                                                                         " soc_forme_juridique=@soc_forme_juridique,soc_capital=@soc_capital, " +
                                                                         " soc_siret=@soc_siret,soc_registre_com=@soc_registre_com,soc_gerant=@soc_gerant,soc_date_creation=@soc_date_creation, " +
                                                                         " soc_code_courant=@soc_code_courant, " +
                                                                         " soc_code_suivant=@soc_code_suivant,soc_opt=@soc_opt,soc_tentatives=@soc_tentatives, " +
                                                                         " soc_prorata_tva=@soc_prorata_tva,soc_debut_exo_cpt_prec=@soc_debut_exo_cpt_prec, " +
                                                                         " soc_fin_exo_cpt_prec=@soc_fin_exo_cpt_prec,soc_debut_exo_cpt=@soc_debut_exo_cpt, " +
                                                                         " soc_fin_exo_cpt=@soc_fin_exo_cpt,soc_annee_comptable=@soc_annee_comptable, " +
                                                                         " soc_debut_exo_cpt_suiv=@soc_debut_exo_cpt_suiv,soc_fin_exo_cpt_suiv=@soc_fin_exo_cpt_suiv, " +
                                                                         " soc_verrou=@soc_verrou,soc_date_situation=@soc_date_situation, " +
                                                                         " soc_type_commerce=@soc_type_commerce,soc_petrolier=@soc_petrolier,soc_code_ape=@soc_code_ape, " +
                                                                         " soc_convention_collective=@soc_convention_collective,soc_org_urssaf=@soc_org_urssaf, " +
                                                                         " soc_num_urssaf=@soc_num_urssaf " +
                                                                         " where soc_id=@soc_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from societe where soc_id=@soc_id ";
                                            break;
                                    }
                                    // soc_id is required and converted through its string form. A
                                    // journal row with no jsoc_id throws and aborts the whole
                                    // push.
                                    BD_branche.Cmd.Parameters["@soc_id"].Value = Convert.ToInt32(dr["jsoc_id"].ToString());
                                    BD_branche.Cmd.Parameters["@soc_nom_courant"].Value = dr["jsoc_nom_courant"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_adresse1"].Value = dr["jsoc_adresse1"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_adresse2"].Value = dr["jsoc_adresse2"].ToString();
                                    // Optional numeric and date columns follow one rule: a blank
                                    // value after Trim gives NULL, and anything else is converted
                                    // and must parse, or the push is rolled back. Text columns go
                                    // through ToString, so their DBNull becomes an empty string.
                                    if (dr["jsoc_cpost"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_cpost"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_cpost"].Value = Convert.ToInt32(dr["jsoc_cpost"].ToString());
                                    BD_branche.Cmd.Parameters["@soc_bdis"].Value = dr["jsoc_bdis"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_tel"].Value = dr["jsoc_tel"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_gsm"].Value = dr["jsoc_gsm"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_fax"].Value = dr["jsoc_fax"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_email"].Value = dr["jsoc_email"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_raison_sociale"].Value = dr["jsoc_raison_sociale"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_forme_juridique"].Value = dr["jsoc_forme_juridique"].ToString();
                                    // Convert.ToDecimal on a string uses the current culture, so
                                    // the decimal separator expected in jsoc_capital is that of
                                    // the machine running the push. jsoc_prorata_tva below is
                                    // parsed the same way.
                                    if (dr["jsoc_capital"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_capital"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_capital"].Value = Convert.ToDecimal(dr["jsoc_capital"].ToString());
                                    BD_branche.Cmd.Parameters["@soc_siret"].Value = dr["jsoc_siret"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_registre_com"].Value = dr["jsoc_registre_com"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_gerant"].Value = dr["jsoc_gerant"].ToString();
                                    // Date columns are converted to a string and back with
                                    // Convert.ToDateTime, which also depends on the current
                                    // culture's date format.
                                    if (dr["jsoc_date_creation"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_date_creation"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_date_creation"].Value = Convert.ToDateTime(dr["jsoc_date_creation"].ToString());
                                    BD_branche.Cmd.Parameters["@soc_code_courant"].Value = dr["jsoc_code_courant"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_code_suivant"].Value = dr["jsoc_code_suivant"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_opt"].Value = dr["jsoc_opt"].ToString();
                                    if (dr["jsoc_tentatives"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_tentatives"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_tentatives"].Value = Convert.ToInt32(dr["jsoc_tentatives"].ToString());
                                    if (dr["jsoc_prorata_tva"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_prorata_tva"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_prorata_tva"].Value = Convert.ToDecimal(dr["jsoc_prorata_tva"].ToString());
                                    if (dr["jsoc_debut_exo_cpt_prec"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_debut_exo_cpt_prec"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_debut_exo_cpt_prec"].Value = Convert.ToDateTime(dr["jsoc_debut_exo_cpt_prec"].ToString());
                                    if (dr["jsoc_fin_exo_cpt_prec"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_fin_exo_cpt_prec"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_fin_exo_cpt_prec"].Value = Convert.ToDateTime(dr["jsoc_fin_exo_cpt_prec"].ToString());
                                    if (dr["jsoc_debut_exo_cpt"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_debut_exo_cpt"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_debut_exo_cpt"].Value = Convert.ToDateTime(dr["jsoc_debut_exo_cpt"].ToString());
                                    if (dr["jsoc_fin_exo_cpt"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_fin_exo_cpt"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_fin_exo_cpt"].Value = Convert.ToDateTime(dr["jsoc_fin_exo_cpt"].ToString());
                                    if (dr["jsoc_annee_comptable"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_annee_comptable"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_annee_comptable"].Value = Convert.ToInt32(dr["jsoc_annee_comptable"].ToString());
                                    if (dr["jsoc_debut_exo_cpt_suiv"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_debut_exo_cpt_suiv"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_debut_exo_cpt_suiv"].Value = Convert.ToDateTime(dr["jsoc_debut_exo_cpt_suiv"].ToString());
                                    if (dr["jsoc_fin_exo_cpt_suiv"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_fin_exo_cpt_suiv"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_fin_exo_cpt_suiv"].Value = Convert.ToDateTime(dr["jsoc_fin_exo_cpt_suiv"].ToString());
                                    // soc_verrou is handled as a date: blank gives NULL, and any
                                    // other value must parse as a date.
                                    if (dr["jsoc_verrou"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_verrou"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_verrou"].Value = Convert.ToDateTime(dr["jsoc_verrou"].ToString());
                                    if (dr["jsoc_date_situation"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@soc_date_situation"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@soc_date_situation"].Value = Convert.ToDateTime(dr["jsoc_date_situation"].ToString());
                                    BD_branche.Cmd.Parameters["@soc_type_commerce"].Value = dr["jsoc_type_commerce"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_petrolier"].Value = dr["jsoc_petrolier"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_code_ape"].Value = dr["jsoc_code_ape"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_convention_collective"].Value = dr["jsoc_convention_collective"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_org_urssaf"].Value = dr["jsoc_org_urssaf"].ToString();
                                    BD_branche.Cmd.Parameters["@soc_num_urssaf"].Value = dr["jsoc_num_urssaf"].ToString();

                                    BD_branche.Cmd.ExecuteNonQuery();

                                }

                                // parametres stock
                                BD_branche.AjouterParam("@stk_id", DBNull.Value);
                                // A stock entry carries only an id and a label. The update changes
                                // the label and keeps stk_id as the key.
                                BD_branche.AjouterParam("@stk_libelle", DBNull.Value);

                                foreach (DataRow dr in gest_comm_j.j_stock.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select stk_id from stock "
                                                + " where stk_id=@stk_id) "
                                                + " insert into stock "
                                                + " (stk_id,stk_libelle) "
                                                + " values (@stk_id,@stk_libelle) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update stock set " +
                                                                         " stk_libelle=@stk_libelle" +
                                                                         " where stk_id=@stk_id";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from stock where stk_id=@stk_id";
                                            break;
                                    }
                                    // Both stock values are set from every journal row. The label
                                    // goes through ToString, so a DBNull label becomes an empty
                                    // string.
                                    BD_branche.Cmd.Parameters["@stk_id"].Value = Convert.ToInt32(dr["jstk_id"].ToString());
                                    BD_branche.Cmd.Parameters["@stk_libelle"].Value = dr["jstk_libelle"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();

                                }
                                // parametres agence
                                BD_branche.AjouterParam("@ag_soc", DBNull.Value);
                                // Branch records are keyed by the pair ag_soc and ag_id in every
                                // statement below. @ag_soc must therefore be set along with @ag_id
                                // for insert, update and delete alike.
                                BD_branche.AjouterParam("@ag_id", DBNull.Value);
                                BD_branche.AjouterParam("@ag_nom_courant", DBNull.Value);
                                BD_branche.AjouterParam("@ag_adresse1", DBNull.Value);
                                BD_branche.AjouterParam("@ag_adresse2", DBNull.Value);
                                BD_branche.AjouterParam("@ag_cpost", DBNull.Value);
                                BD_branche.AjouterParam("@ag_bdis", DBNull.Value);
                                BD_branche.AjouterParam("@ag_tel", DBNull.Value);
                                BD_branche.AjouterParam("@ag_gsm", DBNull.Value);
                                BD_branche.AjouterParam("@ag_fax", DBNull.Value);
                                BD_branche.AjouterParam("@ag_email", DBNull.Value);
                                BD_branche.AjouterParam("@ag_tel_vpn", DBNull.Value);
                                BD_branche.AjouterParam("@ag_ip_vpn", DBNull.Value);
                                BD_branche.AjouterParam("@ag_connexion_vpn", DBNull.Value);
                                BD_branche.AjouterParam("@ag_login_vpn", DBNull.Value);
                                BD_branche.AjouterParam("@ag_pass_vpn", DBNull.Value);
                                BD_branche.AjouterParam("@ag_responsable", DBNull.Value);
                                BD_branche.AjouterParam("@ag_date_creation", DBNull.Value);
                                BD_branche.AjouterParam("@ag_stock_vente", DBNull.Value);

                                // The agence journal is filtered only by date, not by branch. Rows
                                // about every branch, this one included, are replayed into this
                                // branch's database.
                                foreach (DataRow dr in gest_comm_j.j_agence.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // The guard tests the pair ag_id and ag_soc, the same
                                            // key used by the update and the delete.
                                            BD_branche.Cmd.CommandText = " if not exists (select ag_id from agence "
                                                                         + " where ag_id=@ag_id and ag_soc=@ag_soc) "
                                                                         + " insert into agence "
                                                                         + " ( ag_soc,ag_id,ag_nom_courant,ag_adresse1, "
                                            + " ag_adresse2,ag_cpost,ag_bdis,ag_tel, "
                                            + " ag_gsm,ag_fax,ag_email,ag_tel_vpn, "
                                            + " ag_ip_vpn,ag_connexion_vpn,ag_login_vpn,ag_pass_vpn, "
                                            + " ag_responsable,ag_date_creation,ag_stock_vente) "
                                                                         + " values "
                                                                         + " ( @ag_soc,@ag_id,@ag_nom_courant,@ag_adresse1, "
                                            + " @ag_adresse2,@ag_cpost,@ag_bdis,@ag_tel, "
                                            + " @ag_gsm,@ag_fax,@ag_email,@ag_tel_vpn, "
                                            + " @ag_ip_vpn,@ag_connexion_vpn,@ag_login_vpn,@ag_pass_vpn, "
                                            + " @ag_responsable,@ag_date_creation,@ag_stock_vente) "; break;
                                        case "U":
                                            // The agence update rewrites every column except the
                                            // key pair, including the VPN address, login and
                                            // password fields.
                                            BD_branche.Cmd.CommandText = "Update agence set " +
                                                                         " ag_nom_courant=@ag_nom_courant,ag_adresse1=@ag_adresse1, " +
                                                                         " ag_adresse2=@ag_adresse2,ag_cpost=@ag_cpost,ag_bdis=@ag_bdis, " +
                                                                         " ag_tel=@ag_tel, " +
                                                                         " ag_gsm=@ag_gsm,ag_fax=@ag_fax,ag_email=@ag_email, " +
                                                                         " ag_tel_vpn=@ag_tel_vpn, " +
                                                                         " ag_ip_vpn=@ag_ip_vpn,ag_connexion_vpn=@ag_connexion_vpn, " +
                                                                         " ag_login_vpn=@ag_login_vpn,ag_pass_vpn=@ag_pass_vpn, " +
                                                                         " ag_responsable=@ag_responsable,ag_date_creation=@ag_date_creation, " +
                                                                         " ag_stock_vente=@ag_stock_vente " +
                                                                         " where ag_soc=@ag_soc and ag_id=@ag_id "; break;
                                        case "D": BD_branche.Cmd.CommandText = "Delete from agence where " +

                                                                               " ag_id=@ag_id and ag_soc=@ag_soc"; break;
                                    }
                                    // ag_soc and ag_id are passed to Convert.ToInt16 without
                                    // ToString. A DBNull there throws InvalidCastException rather
                                    // than FormatException, with the same rollback.
                                    BD_branche.Cmd.Parameters["@ag_soc"].Value = Convert.ToInt16(dr["jag_soc"]);
                                    BD_branche.Cmd.Parameters["@ag_id"].Value = Convert.ToInt16(dr["jag_id"]);
                                    BD_branche.Cmd.Parameters["@ag_nom_courant"].Value = dr["jag_nom_courant"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_adresse1"].Value = dr["jag_adresse1"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_adresse2"].Value = dr["jag_adresse2"].ToString();
                                    if (dr["jag_cpost"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@ag_cpost"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@ag_cpost"].Value = Convert.ToInt32(dr["jag_cpost"].ToString());
                                    BD_branche.Cmd.Parameters["@ag_bdis"].Value = dr["jag_bdis"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_tel"].Value = dr["jag_tel"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_gsm"].Value = dr["jag_gsm"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_fax"].Value = dr["jag_fax"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_email"].Value = dr["jag_email"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_tel_vpn"].Value = dr["jag_tel_vpn"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_ip_vpn"].Value = dr["jag_ip_vpn"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_connexion_vpn"].Value = dr["jag_connexion_vpn"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_login_vpn"].Value = dr["jag_login_vpn"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_pass_vpn"].Value = dr["jag_pass_vpn"].ToString();
                                    BD_branche.Cmd.Parameters["@ag_responsable"].Value = dr["jag_responsable"].ToString();
                                    if (dr["jag_date_creation"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@ag_date_creation"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@ag_date_creation"].Value = Convert.ToDateTime(dr["jag_date_creation"].ToString());
                                    // ag_stock_vente becomes a 16-bit integer. A value outside
                                    // -32768 to 32767 makes Convert.ToInt16 throw
                                    // OverflowException.
                                    if (dr["jag_stock_vente"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@ag_stock_vente"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@ag_stock_vente"].Value = Convert.ToInt16(dr["jag_stock_vente"].ToString());

                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre famille
                                BD_branche.AjouterParam("@fam_id", DBNull.Value);
                                // The famille parameters mirror the famille columns. The insert
                                // and the update below both use the same set.
                                BD_branche.AjouterParam("@fam_libelle", DBNull.Value);
                                BD_branche.AjouterParam("@fam_groupe", DBNull.Value);
                                BD_branche.AjouterParam("@fam_poste_produit", DBNull.Value);
                                BD_branche.AjouterParam("@fam_poste_charge", DBNull.Value);
                                BD_branche.AjouterParam("@fam_stat", DBNull.Value);
                                BD_branche.AjouterParam("@fam_compte_societe", DBNull.Value);
                                BD_branche.AjouterParam("@fam_majoration_pourc", DBNull.Value);
                                BD_branche.AjouterParam("@fam_majoration_unitaire", DBNull.Value);
                                BD_branche.AjouterParam("@fam_commission_vendeur", DBNull.Value);
                                BD_branche.AjouterParam("@fam_remise_caisse", DBNull.Value);
                                BD_branche.AjouterParam("@fam_commission_pet", DBNull.Value);
                                BD_branche.AjouterParam("@fam_releve_pet", DBNull.Value);

                                foreach (DataRow dr in gest_comm_j.j_famille.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select fam_id from famille "
                                                + " where fam_id=@fam_id) "
                                                + " insert into famille "
                                                + "(fam_id,fam_libelle, "
                                                + " fam_groupe,fam_poste_produit,fam_poste_charge,fam_stat, "
                                                + " fam_compte_societe,fam_majoration_pourc, "
                                                + " fam_majoration_unitaire,fam_commission_vendeur, "
                                                + " fam_remise_caisse,fam_commission_pet,fam_releve_pet ) "
                                                + " values "
                                                + "(@fam_id,@fam_libelle, "
                                                + " @fam_groupe,@fam_poste_produit,@fam_poste_charge,@fam_stat, "
                                                + " @fam_compte_societe,@fam_majoration_pourc, "
                                                + " @fam_majoration_unitaire,@fam_commission_vendeur, "
                                                + " @fam_remise_caisse,@fam_commission_pet,@fam_releve_pet )";
                                            break;
                                        case "U":
                                            // The famille update rewrites every column except
                                            // fam_id.
                                            BD_branche.Cmd.CommandText = "Update famille set " +
                                                                         "fam_libelle=@fam_libelle, " +
                                                                         "fam_groupe=@fam_groupe,fam_poste_produit=@fam_poste_produit,fam_poste_charge=@fam_poste_charge,fam_stat=@fam_stat, " +
                                                                         "fam_compte_societe=@fam_compte_societe,fam_majoration_pourc=@fam_majoration_pourc, " +
                                                                         "fam_majoration_unitaire=@fam_majoration_unitaire,fam_commission_vendeur=@fam_commission_vendeur, " +
                                                                         "fam_remise_caisse=@fam_remise_caisse,fam_commission_pet=@fam_commission_pet,fam_releve_pet=@fam_releve_pet " +
                                                                         " where fam_id=@fam_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText =
                                                "Delete from famille where fam_id=@fam_id ";
                                            break;
                                    }
                                    // fam_id is the only famille value with no blank fallback.
                                    // groupe, poste_produit and poste_charge become integers or
                                    // NULL.
                                    BD_branche.Cmd.Parameters["@fam_id"].Value = Convert.ToInt32(dr["jfam_id"].ToString());
                                    BD_branche.Cmd.Parameters["@fam_libelle"].Value = dr["jfam_libelle"].ToString();
                                    if (dr["jfam_groupe"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_groupe"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_groupe"].Value = Convert.ToInt32(dr["jfam_groupe"].ToString());
                                    if (dr["jfam_poste_produit"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_poste_produit"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_poste_produit"].Value = Convert.ToInt32(dr["jfam_poste_produit"].ToString());
                                    if (dr["jfam_poste_charge"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_poste_charge"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_poste_charge"].Value = Convert.ToInt32(dr["jfam_poste_charge"].ToString());
                                    BD_branche.Cmd.Parameters["@fam_stat"].Value = dr["jfam_stat"].ToString();
                                    BD_branche.Cmd.Parameters["@fam_compte_societe"].Value = dr["jfam_compte_societe"].ToString();
                                    // The percentage and unit mark-ups are decimals parsed with
                                    // the current culture. The seller commission, cash discount
                                    // and pet commission fields below are passed as text, or NULL,
                                    // with no parsing.
                                    if (dr["jfam_majoration_pourc"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_majoration_pourc"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_majoration_pourc"].Value = Convert.ToDecimal(dr["jfam_majoration_pourc"].ToString());
                                    if (dr["jfam_majoration_unitaire"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_majoration_unitaire"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_majoration_unitaire"].Value = Convert.ToDecimal(dr["jfam_majoration_unitaire"].ToString());
                                    if (dr["jfam_commission_vendeur"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_commission_vendeur"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_commission_vendeur"].Value = dr["jfam_commission_vendeur"].ToString();
                                    if (dr["jfam_remise_caisse"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_remise_caisse"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_remise_caisse"].Value = dr["jfam_remise_caisse"].ToString();
                                    if (dr["jfam_commission_pet"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@fam_commission_pet"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@fam_commission_pet"].Value = dr["jfam_commission_pet"].ToString();
                                    // fam_releve_pet has no blank test, so an empty journal value
                                    // is stored as an empty string rather than NULL.
                                    BD_branche.Cmd.Parameters["@fam_releve_pet"].Value = dr["jfam_releve_pet"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre mode_reglement
                                BD_branche.AjouterParam("@mr_id", DBNull.Value);
                                BD_branche.AjouterParam("@mr_libelle", DBNull.Value);
                                BD_branche.AjouterParam("@mr_poste", DBNull.Value);

                                foreach (DataRow dr in gest_comm_j.j_mode_reglement.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select mr_id from mode_reglement "
                                                + " where mr_id=@mr_id) "
                                                + " insert into mode_reglement "
                                                + " ( mr_id,mr_libelle,mr_poste ) "
                                                + " values (@mr_id,@mr_libelle,@mr_poste ) ";
                                            break;
                                        case "U":
                                            // The update also assigns mr_id from @mr_id, the same
                                            // value the where clause matches, so the key does not
                                            // change.
                                            BD_branche.Cmd.CommandText = "Update mode_reglement set " +
                                                                         " mr_id=@mr_id,mr_libelle=@mr_libelle,mr_poste=@mr_poste " +
                                                                         " where mr_id=@mr_id";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from mode_reglement where mr_id=@mr_id";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@mr_id"].Value = Convert.ToInt32(dr["jmr_id"].ToString());
                                    BD_branche.Cmd.Parameters["@mr_libelle"].Value = dr["jmr_libelle"].ToString();
                                    // mr_poste falls back to NULL when blank. Otherwise it is
                                    // passed as text.
                                    if (dr["jmr_poste"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@mr_poste"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@mr_poste"].Value = dr["jmr_poste"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre couleur
                                BD_branche.AjouterParam("@coul_libelle", DBNull.Value);
                                BD_branche.AjouterParam("@coul_id", DBNull.Value);
                                // Colours and sizes below follow the plain id-and-label pattern.
                                // Parameters are bound by name, so the order in which coul_libelle
                                // and coul_id are assigned does not matter.
                                foreach (DataRow dr in gest_comm_j.j_couleur.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select coul_id from couleur "
                                                + " where coul_id=@coul_id) "
                                                + " insert into couleur"
                                                + "(coul_id,coul_libelle) "
                                                + " values (@coul_id,@coul_libelle) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update couleur set " +
                                                                         " coul_libelle=@coul_libelle" +
                                                                         " where coul_id=@coul_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from couleur where coul_id=@coul_id ";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@coul_libelle"].Value = dr["jcoul_libelle"].ToString();
                                    BD_branche.Cmd.Parameters["@coul_id"].Value = Convert.ToInt32(dr["jcoul_id"].ToString());
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }

                                // parametre taille
                                BD_branche.AjouterParam("@taille_libelle", DBNull.Value);
                                BD_branche.AjouterParam("@taille_id", DBNull.Value);
                                foreach (DataRow dr in gest_comm_j.j_taille.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select taille_id from taille "
                                                + " where taille_id=@taille_id)"
                                                + "insert into taille "
                                                + " ( taille_id,taille_libelle ) "
                                                + " values ( @taille_id,@taille_libelle ) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update taille set " +
                                                                         " taille_libelle=@taille_libelle " +
                                                                         " where taille_id=@taille_id";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from taille where taille_id=@taille_id ";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@taille_id"].Value = Convert.ToInt32(dr["jtaille_id"].ToString());
                                    BD_branche.Cmd.Parameters["@taille_libelle"].Value = dr["jtaille_libelle"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre tva
                                BD_branche.AjouterParam("@tva_id", DBNull.Value);
                                BD_branche.AjouterParam("@tva_taux", DBNull.Value);
                                BD_branche.AjouterParam("@tva_libelle", DBNull.Value);

                                foreach (DataRow dr in gest_comm_j.j_TVA.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select tva_id from tva "
                                                + " where tva_id=@tva_id) "
                                                + " insert into tva "
                                                + " (tva_id,tva_taux,tva_libelle) "
                                                + " values (@tva_id,@tva_taux,@tva_libelle) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update tva set " +
                                                                         " tva_taux=@tva_taux,tva_libelle=@tva_libelle " +
                                                                         " where tva_id=@tva_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from tva where tva_id=@tva_id ";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@tva_id"].Value = Convert.ToInt32(dr["jtva_id"].ToString());
                                    // tva_taux is required. Unlike most numeric fields here it has
                                    // no blank fallback, so an empty rate throws FormatException
                                    // and rolls back the whole push.
                                    BD_branche.Cmd.Parameters["@tva_taux"].Value = Convert.ToDecimal(dr["jtva_taux"].ToString());
                                    BD_branche.Cmd.Parameters["@tva_libelle"].Value = dr["jtva_libelle"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre article
                                BD_branche.AjouterParam("@art_id", DBNull.Value);
                                // The article parameters are created before the loop. The insert
                                // lists all of them, and the update lists all but art_id.
                                BD_branche.AjouterParam("@art_libelle", DBNull.Value);
                                BD_branche.AjouterParam("@art_famille", DBNull.Value);
                                BD_branche.AjouterParam("@art_conditionnement", DBNull.Value);
                                BD_branche.AjouterParam("@art_capacite", DBNull.Value);
                                BD_branche.AjouterParam("@art_unite", DBNull.Value);
                                BD_branche.AjouterParam("@art_rayon", DBNull.Value);
                                BD_branche.AjouterParam("@art_puaht", DBNull.Value);
                                BD_branche.AjouterParam("@art_pruht", DBNull.Value);
                                BD_branche.AjouterParam("@art_puvttc", DBNull.Value);
                                BD_branche.AjouterParam("@art_tva", DBNull.Value);
                                BD_branche.AjouterParam("@art_code_gestion", DBNull.Value);
                                BD_branche.AjouterParam("@art_valorisation_stock", DBNull.Value);
                                BD_branche.AjouterParam("@art_stock_min", DBNull.Value);
                                BD_branche.AjouterParam("@art_unite_commande", DBNull.Value);
                                BD_branche.AjouterParam("@art_date_creation", DBNull.Value);
                                BD_branche.AjouterParam("@art_util", DBNull.Value);
                                BD_branche.AjouterParam("@art_edition", DBNull.Value);
                                BD_branche.AjouterParam("@art_actif", DBNull.Value);
                                BD_branche.AjouterParam("@art_controler", DBNull.Value);
                                BD_branche.AjouterParam("@art_majoration", DBNull.Value);
                                BD_branche.AjouterParam("@art_promo", DBNull.Value);
                                BD_branche.AjouterParam("@art_type", DBNull.Value);
                                foreach (DataRow dr in gest_comm_j.j_article.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select art_id from article "
                                                + " where art_id=@art_id) "
                                                + " insert into article "
                                                + " ( art_id,art_libelle,art_famille,art_conditionnement, "
                                                + " art_capacite,art_unite,art_rayon, "
                                                + " art_puaht,art_pruht,art_puvttc,art_tva,art_code_gestion, "
                                                + " art_valorisation_stock, "
                                                + " art_stock_min,art_unite_commande,art_date_creation, "
                                                + " art_util,art_edition,art_actif, "
                                                + " art_controler,art_majoration,art_promo,art_type ) "
                                                + " values "
                                                + " (@art_id,@art_libelle,@art_famille,@art_conditionnement, "
                                                + " @art_capacite,@art_unite,@art_rayon, "
                                                + " @art_puaht,@art_pruht,@art_puvttc,@art_tva,@art_code_gestion, "
                                                + " @art_valorisation_stock, "
                                                + " @art_stock_min,@art_unite_commande,@art_date_creation, "
                                                + " @art_util,@art_edition,@art_actif, "
                                                + " @art_controler,@art_majoration,@art_promo,@art_type )";
                                            break;
                                        case "U":
                                            // The article update rewrites every column except
                                            // art_id, so prices and flags at the branch are
                                            // replaced by the journaled head-office values.
                                            BD_branche.Cmd.CommandText = "Update article set " +
                                                                         " art_libelle=@art_libelle,art_famille=@art_famille,art_conditionnement=@art_conditionnement, " +
                                                                         " art_capacite=@art_capacite,art_unite=@art_unite,art_rayon=@art_rayon, " +
                                                                         " art_puaht=@art_puaht,art_pruht=@art_pruht,art_puvttc=@art_puvttc,art_tva=@art_tva,art_code_gestion=@art_code_gestion, " +
                                                                         " art_valorisation_stock=@art_valorisation_stock, " +
                                                                         " art_stock_min=@art_stock_min,art_unite_commande=@art_unite_commande,art_date_creation=@art_date_creation, " +
                                                                         " art_util=@art_util,art_edition=@art_edition,art_actif=@art_actif, " +
                                                                         " art_controler=@art_controler,art_majoration=@art_majoration,art_promo=@art_promo,art_type=@art_type " +
                                                                         " where art_id=@art_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from article where art_id=@art_id ";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(dr["jart_id"].ToString());
                                    BD_branche.Cmd.Parameters["@art_libelle"].Value = dr["jart_libelle"].ToString();
                                    // art_famille is required and must parse as an integer, so an
                                    // article row without a family aborts the push.
                                    BD_branche.Cmd.Parameters["@art_famille"].Value = Convert.ToInt32(dr["jart_famille"].ToString());
                                    if (dr["jart_conditionnement"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_conditionnement"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_conditionnement"].Value = Convert.ToInt32(dr["jart_conditionnement"].ToString());
                                    if (dr["jart_capacite"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_capacite"].Value = Convert.ToDecimal(dr["jart_capacite"].ToString());
                                    if (dr["jart_unite"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_unite"].Value = Convert.ToInt32(dr["jart_unite"].ToString());
                                    if (dr["jart_rayon"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_rayon"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_rayon"].Value = Convert.ToInt32(dr["jart_rayon"].ToString());
                                    // The three prices and art_tva have no blank fallback. Each
                                    // must parse, as a decimal or an integer, for the row to be
                                    // applied, and a failure rolls back every table replayed so
                                    // far.
                                    BD_branche.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(dr["jart_puaht"].ToString());
                                    BD_branche.Cmd.Parameters["@art_pruht"].Value = Convert.ToDecimal(dr["jart_pruht"].ToString());
                                    BD_branche.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(dr["jart_puvttc"].ToString());
                                    BD_branche.Cmd.Parameters["@art_tva"].Value = Convert.ToInt32(dr["jart_tva"].ToString());
                                    BD_branche.Cmd.Parameters["@art_code_gestion"].Value = dr["jart_code_gestion"].ToString();
                                    BD_branche.Cmd.Parameters["@art_valorisation_stock"].Value = dr["jart_valorisation_stock"].ToString();
                                    // art_stock_min is passed as text when set and as NULL when
                                    // blank. Most other numeric article columns are converted
                                    // instead.
                                    if (dr["jart_stock_min"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_stock_min"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_stock_min"].Value = dr["jart_stock_min"].ToString();
                                    if (dr["jart_unite_commande"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_unite_commande"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_unite_commande"].Value = Convert.ToInt32(dr["jart_unite_commande"].ToString());
                                    // art_date_creation and art_util are required too. An empty
                                    // creation date makes Convert.ToDateTime throw
                                    // FormatException.
                                    BD_branche.Cmd.Parameters["@art_date_creation"].Value = Convert.ToDateTime(dr["jart_date_creation"].ToString());
                                    BD_branche.Cmd.Parameters["@art_util"].Value = Convert.ToInt32(dr["jart_util"].ToString());
                                    BD_branche.Cmd.Parameters["@art_edition"].Value = dr["jart_edition"].ToString();
                                    BD_branche.Cmd.Parameters["@art_actif"].Value = dr["jart_actif"].ToString();
                                    BD_branche.Cmd.Parameters["@art_controler"].Value = dr["jart_controler"].ToString();
                                    if (dr["jart_majoration"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_majoration"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_majoration"].Value = Convert.ToDecimal(dr["jart_majoration"].ToString());
                                    if (dr["jart_promo"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@art_promo"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@art_promo"].Value = Convert.ToDecimal(dr["jart_promo"].ToString());
                                    BD_branche.Cmd.Parameters["@art_type"].Value = dr["jart_type"].ToString();
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // parametre ref_article
                                BD_branche.AjouterParam("@ra_art", DBNull.Value);
                                BD_branche.AjouterParam("@ra_id", DBNull.Value);
                                BD_branche.AjouterParam("@ra_ref", DBNull.Value);
                                // ref_article rows are keyed by ra_art and ra_id together. Only
                                // ra_ref is updated.
                                foreach (DataRow dr in gest_comm_j.j_ref_article.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select ra_id from ref_article "
                                                + " where ra_id=@ra_id and ra_art=@ra_art) "
                                                + " insert into ref_article "
                                                + " (  ra_id,ra_art,ra_ref "
                                                + " ) "
                                                + " values ("
                                                + " @ra_id,@ra_art,@ra_ref "
                                                + " ) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update ref_article set " +
                                                                         "ra_ref=@ra_ref" +
                                                                         " where ra_art=@ra_art and ra_id=@ra_id ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from ref_article " +
                                                                         " where ra_art=@ra_art and ra_id=@ra_id ";
                                            break;
                                    }
                                    BD_branche.Cmd.Parameters["@ra_art"].Value = Convert.ToInt32(dr["jra_art"].ToString());
                                    BD_branche.Cmd.Parameters["@ra_id"].Value = Convert.ToInt32(dr["jra_id"].ToString());
                                    BD_branche.Cmd.Parameters["@ra_ref"].Value = dr["jra_ref"].ToString();

                                    BD_branche.Cmd.ExecuteNonQuery();
                                }
                                // stock_article
                                BD_branche.AjouterParam("@sa_stock", DBNull.Value);
                                BD_branche.AjouterParam("@sa_art", DBNull.Value);
                                BD_branche.AjouterParam("@sa_ref", DBNull.Value);
                                BD_branche.AjouterParam("@sa_qte", DBNull.Value);
                                BD_branche.AjouterParam("@sa_valeur_stk", DBNull.Value);
                                BD_branche.AjouterParam("@sa_date_control", DBNull.Value);
                                BD_branche.AjouterParam("@sa_dernier_mvt", DBNull.Value);

                                // The update sets sa_qte and sa_valeur_stk to the journaled
                                // head-office values, so the branch quantities are overwritten,
                                // not adjusted.
                                foreach (DataRow dr in gest_comm_j.j_stock_article.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // An empty jsa_ref means a NULL sa_ref. SQL "=" never
                                            // matches NULL, so a separate "is null" form of the
                                            // statement is used.
                                            if (dr["jsa_ref"].ToString().Trim() == "")
                                                BD_branche.Cmd.CommandText =
                                                    " if not exists (select sa_stock from stock_article "
                                                    + " where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null) "
                                                    + " insert into stock_article "
                                                    + " (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk,sa_date_control,sa_dernier_mvt ) "
                                                    + " values (@sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_valeur_stk,@sa_date_control,@sa_dernier_mvt ) ";
                                            else
                                                BD_branche.Cmd.CommandText =
                                                    " if not exists (select sa_stock from stock_article "
                                                    + " where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref) "
                                                    + " insert into stock_article "
                                                    + " (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk,sa_date_control,sa_dernier_mvt ) "
                                                    + " values (@sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_valeur_stk,@sa_date_control,@sa_dernier_mvt ) "; break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update stock_article set " +
                                                                         " sa_qte=@sa_qte,sa_valeur_stk=@sa_valeur_stk,sa_date_control=@sa_date_control,sa_dernier_mvt=@sa_dernier_mvt" +
                                                                         " where sa_stock=@sa_stock and sa_art=@sa_art and ";
                                            // The key test on sa_ref is added to the end of the
                                            // statement, choosing "is null" or "=" the same way as
                                            // the insert.
                                            if (dr["jsa_ref"].ToString().Trim() == "")
                                                BD_branche.Cmd.CommandText += " sa_ref is null";
                                            else BD_branche.Cmd.CommandText += " sa_ref=@sa_ref";
                                            break;
                                        case "D":
                                            {
                                                BD_branche.Cmd.CommandText = "Delete from stock_article where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref ";
                                                // An empty reference replaces the default statement
                                                // with the NULL-matching one.
                                                if (dr["jsa_ref"].ToString().Trim() == "")
                                                    BD_branche.Cmd.CommandText =
                                                        "Delete from stock_article where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null";
                                                break;
                                            }
                                    }
                                    BD_branche.Cmd.Parameters["@sa_stock"].Value = Convert.ToInt32(dr["jsa_stock"].ToString());
                                    BD_branche.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(dr["jsa_art"].ToString());
                                    // A DBNull in @sa_ref is used only by the insert's value list.
                                    // When the reference is blank, the where clauses have switched
                                    // to "is null" and never compare this parameter with "=".
                                    if (dr["jsa_ref"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@sa_ref"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@sa_ref"].Value = Convert.ToInt32(dr["jsa_ref"].ToString());
                                    // Quantity and stock value are required decimals parsed with
                                    // the current culture. A blank in either throws and rolls back
                                    // the push.
                                    BD_branche.Cmd.Parameters["@sa_qte"].Value = Convert.ToDecimal(dr["jsa_qte"].ToString());
                                    BD_branche.Cmd.Parameters["@sa_valeur_stk"].Value = Convert.ToDecimal(dr["jsa_valeur_stk"].ToString());
                                    if (dr["jsa_date_control"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@sa_date_control"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@sa_date_control"].Value = Convert.ToDateTime(dr["jsa_date_control"].ToString());
                                    if (dr["jsa_dernier_mvt"].ToString().Trim() == "") BD_branche.Cmd.Parameters["@sa_dernier_mvt"].Value = DBNull.Value;
                                    else BD_branche.Cmd.Parameters["@sa_dernier_mvt"].Value = Convert.ToDateTime(dr["jsa_dernier_mvt"].ToString());
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }


                                // parametre prop_vetement
                                BD_branche.AjouterParam("@pv_art", DBNull.Value);
                                BD_branche.AjouterParam("@pv_ref", DBNull.Value);
                                BD_branche.AjouterParam("@pv_taille", DBNull.Value);
                                BD_branche.AjouterParam("@pv_couleur", DBNull.Value);
                                foreach (DataRow dr in gest_comm_j.j_prop_vetement.Select("j_date>='" + dmaj.ToString() + "'", "j_date asc"))
                                {
                                    switch (dr["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // Garment properties are keyed by pv_art and pv_ref.
                                            // The update changes only size and colour.
                                            BD_branche.Cmd.CommandText =
                                                " if not exists (select pv_art from prop_vetement "
                                                + " where pv_art=@pv_art and pv_ref=@pv_ref) "
                                                + " insert into prop_vetement "
                                                + " (pv_art,pv_ref,pv_taille,pv_couleur) "
                                                + " values (@pv_art,@pv_ref,@pv_taille,@pv_couleur) ";
                                            break;
                                        case "U":
                                            BD_branche.Cmd.CommandText = "Update prop_vetement set " +
                                                                         " pv_taille=@pv_taille,pv_couleur=@pv_couleur" +
                                                                         " where pv_art=@pv_art and pv_ref=@pv_ref ";
                                            break;
                                        case "D":
                                            BD_branche.Cmd.CommandText = "Delete from prop_vetement where " +
                                                                         " pv_art=@pv_art and pv_ref=@pv_ref ";
                                            break;
                                    }
                                    // All four prop_vetement values are required integers with no
                                    // blank fallback.
                                    BD_branche.Cmd.Parameters["@pv_taille"].Value = Convert.ToInt32(dr["jpv_taille"].ToString());
                                    BD_branche.Cmd.Parameters["@pv_couleur"].Value = Convert.ToInt32(dr["jpv_couleur"].ToString());
                                    BD_branche.Cmd.Parameters["@pv_art"].Value = Convert.ToInt32(dr["jpv_art"].ToString());
                                    BD_branche.Cmd.Parameters["@pv_ref"].Value = Convert.ToInt32(dr["jpv_ref"].ToString());
                                    BD_branche.Cmd.ExecuteNonQuery();
                                }

                                #region insertion dans le journal

                                // The transfer log is written on a separate connection that is not
                                // part of the branch transaction. The success row is written only
                                // after the branch commit has succeeded.
                                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), ".", Class_var.Get_instance(), 30);

                                // The log connection is opened without a transaction, so the id
                                // lookup, the attempt count and the insert each run as separate
                                // statements.
                                BD.Cmd.Connection.Open();
                                // id starts at 1 and keeps that value if the max lookup below
                                // throws.
                                int id = 1;
                                try
                                {

                                    //determination du max id
                                    try
                                    {
                                        // The next id is max plus one. On an empty table
                                        // ExecuteScalar returns DBNull, Convert.ToInt32 turns that
                                        // into 0, and the id becomes 1.
                                        BD.Cmd.CommandText = "select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES";
                                        id = Convert.ToInt32(BD.Cmd.ExecuteScalar()) + 1;
                                    }
                                    catch (Exception)
                                    {
                                        id = 1;
                                    }
                                    int iTentative = 1;
                                    // The branch and company ids are bound once as 16-bit
                                    // integers. Both the attempt query and the insert use them.
                                    BD.AjouterParam("@jtd_agence_dest", Convert.ToInt16(dagence["ag_id"]));
                                    BD.AjouterParam("@jtd_soc", Convert.ToInt16(dagence["ag_soc"]));

                                    try
                                    { // determination du nombre de tentatives
                                        // The attempt number counts the failed transfers to this
                                        // branch that come after its last success. With no earlier
                                        // success, the cutoff id is 0. For example, two failures
                                        // since the last success give 3.
                                        BD.Cmd.CommandText = "select max(jtd_tentative) " +
                                                             " from JOURNAL_TRANSFERT_DONNEES where (succes is null or succes<>'O') and jtd_agence_dest=@jtd_agence_dest " +
                                                             " and jtd_soc=@jtd_soc and " +
                                                             " jtd_id > " +
                                                             " case " +
                                                             " when (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES " +
                                                             " where jtd_succes='O' " +
                                                             " and jtd_agence_dest=@jtd_agence_dest " +
                                                             " and jtd_soc=@jtd_soc)is null then " +
                                                             " 0 " +
                                                             " else " +
                                                             " (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES " +
                                                             " where jtd_succes='O' " +
                                                             " and jtd_agence_dest=@jtd_agence_dest " +
                                                             " and jtd_soc=@jtd_soc) " +
                                                             " end ";
                                        // When no failed row matches, the max is NULL,
                                        // ExecuteScalar returns DBNull, Convert.ToInt32 gives 0,
                                        // and the attempt number is 1.
                                        iTentative = Convert.ToInt32(BD.Cmd.ExecuteScalar()) + 1;
                                    }
                                    catch (Exception)
                                    {
                                        iTentative = 1;
                                    }

                                    // The insert text is set before its remaining parameters are
                                    // added. Nothing is sent until ExecuteNonQuery, which runs
                                    // after the branch commit.
                                    BD.Cmd.CommandText = "insert into JOURNAL_TRANSFERT_DONNEES (jtd_id,jtd_date," +
                                                                              " jtd_soc,jtd_agence_origine,jtd_agence_dest," +
                                                                              " jtd_util,jtd_succes,jtd_tentative) "
                                                                              + " values (@jtd_id,@jtd_date," +
                                                                              "@jtd_soc,@jtd_agence_origine,@jtd_agence_dest," +
                                                                              " @jtd_util,@jtd_succes,@jtd_tentative)";
                                    // jtd_id is the id computed above. It is bound as a parameter,
                                    // not generated by the database.
                                    BD.AjouterParam("@jtd_id", id);
                                    // jtd_date is deb, taken before the dial, and the next run
                                    // starts its journal selection from this date. Journal rows
                                    // written at head office while this run was in progress are
                                    // therefore still selected next time.
                                    BD.AjouterParam("@jtd_date", deb);
                                    // Origin 0 marks head office as the sender.
                                    BD.AjouterParam("@jtd_agence_origine", 0);
                                    // jtd_util is the id of the user running the synchronisation,
                                    // taken from Class_user.
                                    BD.AjouterParam("@jtd_util", Class_user._id);
                                    // The insert that uses this O value runs only after the branch
                                    // commit has succeeded. A failure in any table raises before
                                    // that point, and no row is then written here.
                                    BD.AjouterParam("@jtd_succes", "O");
                                    BD.AjouterParam("@jtd_tentative", iTentative);
                                    // The branch is committed only after every table has run and
                                    // before the log insert. Any exception before the commit rolls
                                    // back all branch changes together.
                                    BD_branche.Trans.Commit();
                                    // The branch connection is closed as soon as its transaction
                                    // has ended, before the log insert.
                                    BD_branche.Cmd.Connection.Close();
                                    // If this insert throws, the branch commit has already
                                    // happened. The catch then finds Trans.Connection null and
                                    // skips the rollback, so the branch keeps the changes while no
                                    // success row exists, and the same journal window is selected
                                    // again on the next run.
                                    BD.Cmd.ExecuteNonQuery();
                                    // The branch row is marked as modified so the change to it is
                                    // saved later.
                                    dagence.SetModified();

                                    #endregion

                                    // signaler dans le grid

                                    int io = dataGridView1.RowCount - 1;
                                    // The grid is searched upward for the row of this branch. If
                                    // no row matches, the search stops on row 0.
                                    while (Convert.ToInt16(dataGridView1[ag_id_Column1.Index, io].Value) !=
                                        Convert.ToInt16(dagence["ag_id"]) && io > 0) io--;
                                    // The tent, statut and maj columns are set only on this
                                    // success path. The catch leaves the row as it was.
                                    dataGridView1[tent_Column1.Index, io].Value = true;
                                    dataGridView1[statut_connection_Column1.Index, io].Value = "Terminée";
                                    dataGridView1[maj_Column1.Index, io].Value = true;
                                }
                                catch (Exception ex)
                                {
                                    reussite_totale = false;
                                    // This is the same null-connection test as on the head-office
                                    // side. It tells whether the branch commit had already
                                    // happened before the error.
                                    if (BD_branche.Trans.Connection != null) BD_branche.Trans.Rollback();
                                    BD_branche.Cmd.Connection.Close();
                                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                                }
                                finally
                                {
                                    // The log connection is closed whether the insert succeeded or
                                    // not.
                                    BD.Cmd.Connection.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                // This catch handles errors from the table loops and from opening
                                // the log connection. Both happen before the commit, so the branch
                                // transaction is still pending when it is rolled back here.
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                reussite_totale = false;
                                BD_branche.Trans.Rollback();
                                BD_branche.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                BD_branche.Cmd.Connection.Close();
                            }
                        }
                        #endregion
                        else
                        {
                            #region modification par envoi de fichier xml
                            // A branch with a VPN phone number receives its changes as files on
                            // its share instead of through SQL. This path only writes the files
                            // and then waits for the reply flag.
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - debut maj par xml";
                            // effacement des fichiers contenant les modifications
                            foreach (string f in Directory.GetFiles(@"\\" + dagence["ag_ip_vpn"] + synchr_path))
                            {
                                // The test is a substring match on the full path returned by
                                // GetFiles, so any file in that folder whose path contains .iso is
                                // removed.
                                if (f.Contains(".iso"))
                                {
                                    File.Delete(f);
                                }
                            }
                            // A leftover majok is removed before the new files are written. The
                            // completion flag is thus absent from the share while the set of files
                            // is being rebuilt.
                            if (File.Exists(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majok"))
                            {
                                File.Delete(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majok");
                            }
                            // creation des fichiers a transferer, ecrase l'existant
                            DataSet CG_ds = new DataSet();
                            // "art" is reused as the buffer for every table. Each step clones the
                            // schema, copies in the journal rows dated on or after dmaj, and
                            // writes a file only when there is at least one row.
                            DataTable art = gest_comm_j.j_article.Clone();
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();

                            // Clone copies only the schema, not the rows. ImportRow below then
                            // copies each selected row with its values and row state.
                            art = gest_comm_j.j_personne.Clone();

                            // These selections pass no sort argument, unlike the direct path,
                            // which sorts each table by j_date.
                            foreach (DataRow dr in gest_comm_j.j_personne.Select("j_date>='" + dmaj.ToString() + "'"))
                                art.ImportRow(dr);
                            // An empty selection writes no file for this table, so the branch
                            // receives only the tables with journal rows since dmaj.
                            if (art.Rows.Count > 0)
                            {
                                // A DataTable can belong to only one DataSet. Clearing
                                // CG_ds.Tables after each file releases the buffer before the next
                                // clone is added.
                                CG_ds.Tables.Add(art);
                                // Each table is written to the same local files "art" and
                                // "art.gz", which are overwritten each time before being copied
                                // under a table-specific name.
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                // The XML written with its schema is compressed into art.gz. That
                                // compressed file is what gets copied to the share under the
                                // table's own .iso name.
                                Class_params.Compresse("art", "art.gz");
                                // File.Copy without overwrite throws if the target exists. The
                                // .iso cleanup above lets this run without that exception.
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\pers.iso");
                            }
                            // This reset repeats between tables: clear the set's rows, detach its
                            // table, empty the old buffer, then take a fresh clone of the next
                            // journal table.
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_utilisateur.Clone();


                            // Users are taken from the same dmaj as in the direct path, so both
                            // paths send the same journal window for a table.
                            foreach (DataRow dr in gest_comm_j.j_utilisateur.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\util.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_fournisseur.Clone();


                            // Suppliers, credit customers, groups and persons are sent only by
                            // this file path. The direct path replays no fournisseur,
                            // client_credit, groupe or personne journal.
                            foreach (DataRow dr in gest_comm_j.j_fournisseur.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\four.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_client_credit.Clone();


                            foreach (DataRow dr in gest_comm_j.j_client_credit.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\ccli.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_societe.Clone();


                            foreach (DataRow dr in gest_comm_j.j_societe.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\soc.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_stock.Clone();


                            foreach (DataRow dr in gest_comm_j.j_stock.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\stk.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_agence.Clone();


                            // As in the direct path, the agence journal is sent whole for the
                            // window, not filtered to this branch.
                            foreach (DataRow dr in gest_comm_j.j_agence.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\age.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_groupe.Clone();


                            foreach (DataRow dr in gest_comm_j.j_groupe.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\grp.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_famille.Clone();


                            foreach (DataRow dr in gest_comm_j.j_famille.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\fam.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_mode_reglement.Clone();


                            foreach (DataRow dr in gest_comm_j.j_mode_reglement.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\mr.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_couleur.Clone();


                            foreach (DataRow dr in gest_comm_j.j_couleur.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\coul.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_taille.Clone();


                            foreach (DataRow dr in gest_comm_j.j_taille.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\tail.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_TVA.Clone();

                            foreach (DataRow dr in gest_comm_j.j_TVA.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\tva.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_article.Clone();


                            foreach (DataRow dr in gest_comm_j.j_article.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\art.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_ref_article.Clone();


                            foreach (DataRow dr in gest_comm_j.j_ref_article.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\ra.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_stock_article.Clone();


                            foreach (DataRow dr in gest_comm_j.j_stock_article.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                CG_ds.WriteXml("art", XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\sa.iso");
                            }
                            CG_ds.Clear();
                            CG_ds.Tables.Clear();
                            art.Clear();
                            art = gest_comm_j.j_prop_vetement.Clone();


                            foreach (DataRow dr in gest_comm_j.j_prop_vetement.Select("j_date>='" + dmaj.ToString() + "'")) art.ImportRow(dr);
                            if (art.Rows.Count > 0)
                            {
                                CG_ds.Tables.Add(art);
                                // This file is written without the schema, unlike the other
                                // tables.
                                CG_ds.WriteXml("art");
                                Class_params.Compresse("art", "art.gz");
                                File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"] + @"\partage\pv.iso");
                            }
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - fin envoi xml";

                            // majok is written last as the signal that all files are in place. It
                            // has no content; only its presence matters.
                            if (!File.Exists("majok"))
                            {
                                // File.Create returns an open stream, and closing it at once
                                // releases the file so File.Copy can read it. The local majok
                                // stays in place between runs and is created only when missing.
                                File.Create("majok").Close();
                            }
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " -debut envoi ok";
                            // File.Copy without overwrite throws if majok is still on the share.
                            // Deleting it before the files were written lets this copy succeed.
                            File.Copy("majok", @"\\" + dagence["ag_ip_vpn"] + @"\partage\majok");
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - fin envoi ok";
                            // The branch answers by writing majko on its share. A first check is
                            // made after 2000 ms, and the retry loop below starts from this same
                            // value.
                            int nb = 2000;
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - debut sleep 2000";
                            // Thread.Sleep pauses only the calling worker thread.
                            Thread.Sleep(nb);
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - fin sleep 2000";
                            thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - recherche majko sur poste distant";
                            // Finding majko counts as success: the flag is deleted so the next run
                            // starts clean, and success is logged.
                            if (File.Exists(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majko"))
                            {
                                thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko trouvé";
                                File.Delete(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majko");
                                // The arguments are the outcome O, an empty message, the branch
                                // id, the company id and deb. Failures use the same call shape
                                // with N and a message.
                                enregistrer_journal("O", "", Convert.ToInt16(dagence["ag_id"]), Convert.ToInt16(dagence["ag_soc"]), deb);
                                // dagence is marked modified only on success. The failure call
                                // below leaves its row state as it was.
                                dagence.SetModified();

                            }
                            else
                            {
                                thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko non trouvé";
                                // i counts the checks, and brk records that majko was found so the
                                // loop can end early.
                                int i = 1;
                                bool brk = false;
                                // The wait stays at 2000 ms between checks. The loop stops at the
                                // first majko found or after i reaches 100.
                                while (i++ < 100 && !brk)
                                {
                                    // i++ < 100 compares before incrementing, so this body runs
                                    // with i from 2 to 100. That makes 99 more checks at 2000 ms
                                    // each, about 198 s after the first 2 s wait, roughly 200 s in
                                    // all.
                                    thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko non trouvé ; essai " + i.ToString() + "; intervalle : " + nb.ToString();
                                    // nb is reset to 2000 on every pass, so the interval between
                                    // checks never grows.
                                    nb = 2000;
                                    thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko non trouvé ; debut sleep intervalle : " + nb.ToString();
                                    Thread.Sleep(nb);
                                    thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko non trouvé ; fin sleep intervalle : " + nb.ToString();
                                    if (File.Exists(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majko"))
                                    {
                                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko trouvé ; intervalle " + nb.ToString();
                                        File.Delete(@"\\" + dagence["ag_ip_vpn"] + @"\partage\majko");
                                        enregistrer_journal("O", "", Convert.ToInt16(dagence["ag_id"]), Convert.ToInt16(dagence["ag_soc"]), deb);
                                        dagence.SetModified();

                                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko trouvé succes enregistré ";
                                        brk = true;
                                    }
                                }
                                // brk is still false here only if no majko appeared in any check.
                                // reussite_totale is not changed on this path.
                                if (!brk)
                                {
                                    thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " - majko trouvé echec enregistré ";
                                    // Failure is logged after the retries run out without a majko.
                                    enregistrer_journal("N", "Pas de réponse du client", Convert.ToInt16(dagence["ag_id"]), Convert.ToInt16(dagence["ag_soc"]), deb);
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Any exception not handled deeper in the upload, the version check, the
                        // direct push or the file path ends here, for example an unreachable
                        // share. It clears reussite_totale and is logged, and the finally still
                        // disconnects.
                        reussite_totale = false;
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        thread_label1.Text += "\n" + dagence["ag_nom_courant"] + " -  deconnexion ";
                        // The VPN link is always dropped, whether the push succeeded or failed.
                        ras.Disconnect();
                    }
                }
                else
                {
                    // A failed dial clears reussite_totale before the failure entry is written.
                    reussite_totale = false;
                    // When the dial fails, the message for the RAS code is logged as a failed
                    // transfer, and nothing is sent.
                    string Message = ras.ConnectMessage(ret);
                    // The failure journal entry carries the RAS message as its text, with the same
                    // branch, company and start-time arguments as the success calls.
                    enregistrer_journal("N", Message, Convert.ToInt16(dagence["ag_id"]), Convert.ToInt16(dagence["ag_soc"]), deb);
                }
            }
            catch (Exception exe)
            {
                // An exception from the outer block only goes to the error log. reussite_totale is
                // not changed here.
                ClassErreur.Erreur(exe.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
