/*
 * Moves one agency's pending cash-desk, sales, payment and cheque records into the local database,
 * then sends that agency the reference-data changes journaled since its last successful transfer.
 * maj_agence dials through ras and reads the agency's unsent rows into DataTables. Inside one
 * local transaction it inserts missing caisse and sous_caisse rows and bulk-copies the sales, and
 * only then flags the source rows 'O' in a second transaction on the agency. A parameter-version
 * check decides whether to continue: agencies with a blank ag_tel_vpn get the j_ tables replayed
 * as SQL plus a journal entry, and the others get compressed XML packages on a share, a majok
 * marker and a reply timer. Progress goes to the last grid row, and most failure branches set the
 * shared reussite_totale flag to false.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_synchro_bds : Form
    {
        /// <summary>
        /// the updte is done
        /// </summary>
        /// <param name="dagence">the row of the agence</param>
        /// <param name="conn_st">the string of connection</param>
        private void maj_agence(System.Data.DataRow dagence, string conn_st)
        {
            // Outermost guard. An exception that no inner handler catches ends here and is only
            // logged through ClassErreur, with the current company name and Program.maj. That
            // includes a grid write failing before ras.Connect is even tried. Nothing in this
            // handler changes reussite_totale or the grid, so a caller relying on that flag sees
            // only the failures that inner branches record.
            try
            {
                // deb is the start instant of this agency's run. It is shown in the grid and
                // passed to enregistrer_journal when the dial fails. On the direct path it is also
                // stored as jtd_date of the success row in JOURNAL_TRANSFERT_DONNEES, the table
                // whose latest successful jtd_date later sets the lower bound date_deb_j. Because
                // deb is taken before any reading starts, a journal change dated during this run
                // is still at or after the bound next time.
                deb = DateTime.Now;
                // Every grid write in this method targets row RowCount - 1. The caller must
                // therefore have appended this agency's row already and must not append another
                // until the method returns, or the status, times and ticks land on the wrong
                // agency. With an empty grid the index is -1, the indexer throws, and the
                // exception reaches the outer catch before any connection is attempted.
                dataGridView1[statut_connection_Column1.Index, dataGridView1.RowCount - 1].Value = "Connexion en cours";
                // ToShortTimeString formats with the current culture and drops the date and
                // seconds, so the column shows something like 14:05. The full DateTime kept in deb
                // is what the journal receives.
                dataGridView1[heure_Column1.Index, dataGridView1.RowCount - 1].Value = deb.ToShortTimeString();

                // ras.Connect takes the agency connection string and returns a status code where 0
                // means connected. Any other code skips all transfer work and goes to the else
                // branch at the end, where ras.ConnectMessage turns it into text for the journal.
                int er = ras.Connect(conn_st);
                if (er == 0)
                {
                    // The status becomes Connecté before anything is read. Only the fully
                    // successful direct path later replaces it, with Terminée. After a failure, or
                    // on the file path, Connecté stays in the column.
                    dataGridView1[statut_connection_Column1.Index, dataGridView1.RowCount - 1].Value = "Connecté";

                    // All transfer work sits inside this try: the reads, the sales step, the
                    // version check and either delivery path. Its finally disconnects ras and
                    // writes ras.Duration, so the dial-up link is released even when a nested
                    // block throws past its own handler or the version check returns early.
                    try
                    {
                        #region transfert données
                        //------------------lire les tables à importer
                        BraleZo.BD.ClassBD cSALAIRES = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), dagence["ag_ip_vpn"].ToString(), Class_var.Get_instance()
, 100);

                        // These rows come from the agency database addressed by ag_ip_vpn. The
                        // join returns one row per sous_caisse of every caisse that is still open,
                        // meaning its cais_date_cloture is null. A caisse with three sous_caisse
                        // therefore appears three times, each time with the same cais_ columns.
                        // The insert loop below is written around that repetition.
                        cSALAIRES.Cmd.CommandText = "select * from caisse join sous_caisse  on cais_id=sc_caisse  where cais_date_cloture is null";

                        System.Data.DataTable d_caisse = new System.Data.DataTable();
                        // SelectCommand is set again to the same Cmd object after each change of
                        // CommandText. DataAdapter.Fill opens a closed connection itself and
                        // closes it again afterwards. These reads therefore run one after another
                        // outside any transaction, and the flag transaction later opens the agency
                        // connection separately.
                        cSALAIRES.DataAdapter.SelectCommand = cSALAIRES.Cmd;
                        cSALAIRES.DataAdapter.Fill(d_caisse);
                        
                        // A sale counts as unsent when v_transf is null or anything other than
                        // 'O'. Both tests are needed: in SQL, a null v_transf makes v_transf<>'O'
                        // unknown rather than true. Without the is null test, sales that were
                        // never flagged at all would be left out.
                        cSALAIRES.Cmd.CommandText = "select * from vente where v_transf is null or v_transf<>'O'";
                        cSALAIRES.DataAdapter.SelectCommand = cSALAIRES.Cmd;
                        System.Data.DataTable dventes_synchro = new System.Data.DataTable();
                        cSALAIRES.DataAdapter.Fill(dventes_synchro);

                        // Payments use the same unsent rule on regl_transf. The rows read here are
                        // bulk-copied as they are, and this snapshot decides which regl_id values
                        // count as sent when the flags are set.
                        cSALAIRES.Cmd.CommandText = "select * from reglement where regl_transf is null or regl_transf<>'O'";
                        cSALAIRES.DataAdapter.SelectCommand = cSALAIRES.Cmd;
                        System.Data.DataTable dReglements_synchro = new System.Data.DataTable();
                        cSALAIRES.DataAdapter.Fill(dReglements_synchro);

                        // Cheques use the same rule on ch_transf. Unlike sales and payments, they
                        // are flagged one row at a time after the copy rather than by an id
                        // ceiling.
                        cSALAIRES.Cmd.CommandText = "select * from cheque_encaiss where ch_transf is null or ch_transf<>'O'";
                        cSALAIRES.DataAdapter.SelectCommand = cSALAIRES.Cmd;
                        System.Data.DataTable dCheque_encaisss_synchro = new System.Data.DataTable();
                        cSALAIRES.DataAdapter.Fill(dCheque_encaisss_synchro);

                        // Every parametrage row of the agency is read, without a filter. Only the
                        // highest param_version is used, in the comparison with the local
                        // parametrage after the sales step.
                        cSALAIRES.Cmd.CommandText = "select * from parametrage ";
                        cSALAIRES.DataAdapter.SelectCommand = cSALAIRES.Cmd;
                        System.Data.DataTable dparametrage_synchro = new System.Data.DataTable();
                        cSALAIRES.DataAdapter.Fill(dparametrage_synchro);

                        //--------------------------------------------------------

                        #region vente et reglements
                        BraleZo.BD.ClassBD local = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), ".", Class_var.Get_instance()
 , 30);
                        // The local database, addressed as '.', is written inside one transaction
                        // that covers the caisse and sous_caisse inserts. It is committed only
                        // after the agency rows have been flagged. It is rolled back in each
                        // failure branch of this block: a false BulkCopy, an exception in the loop
                        // or copies, and an exception while flagging.
                        local.Cmd.Connection.Open();
                        local.Trans = local.Cmd.Connection.BeginTransaction();
                        // The transaction is attached to Cmd before any statement runs. With SQL
                        // Server's client, a command executed on a connection with a pending local
                        // transaction must carry that transaction, or ExecuteNonQuery throws.
                        local.Cmd.Transaction = local.Trans;
                        //
                        try
                        {
                                  
                            // The nine parameters are registered once with DBNull, and only their
                            // Value is replaced for each row. The caisse insert and the
                            // sous_caisse insert share this set. @cais_id serves both as the
                            // caisse key and as the sc_caisse column of the sous_caisse insert.
                            // @sc_hdeb, @sc_util and the other sc_ parameters keep the last row's
                            // values between rows, but each insert sets every parameter it names
                            // before executing.
                            local.AjouterParam("@cais_id", DBNull.Value);
                            local.AjouterParam("@cais_fin", DBNull.Value);
                            local.AjouterParam("@cais_arrete", DBNull.Value);
                            local.AjouterParam("@cais_soc", DBNull.Value);
                            local.AjouterParam("@sc_id", DBNull.Value);
                            local.AjouterParam("@sc_hdeb", DBNull.Value);
                            local.AjouterParam("@sc_util", DBNull.Value);
                            local.AjouterParam("@sc_num_impression", DBNull.Value);
                            local.AjouterParam("@sc_controle", DBNull.Value);
                            // caisses_inserees holds the cais_id strings inserted during this run.
                            // gest_comm_j.caisse is not updated by the insert. Without this list,
                            // the second join row of the same caisse would pass the dc check again
                            // and send a second insert of the same key inside the transaction.
                            System.Collections.Generic.List<string> caisses_inserees = new System.Collections.Generic.List<string>();
                            foreach (System.Data.DataRow dthis_caisse in d_caisse.Rows)
                            {
                                // The existence check looks at the in-memory gest_comm_j.caisse
                                // table, not at the local database. A caisse present in the
                                // database but missing from that table still gets an insert. The
                                // filter is built by concatenation, so cais_id 12 gives the
                                // expression cais_id=12.
                                System.Data.DataRow[] dc = gest_comm_j.caisse.Select("cais_id="+dthis_caisse["cais_id"].ToString());
                                if(dc.Length==0 && !caisses_inserees.Contains(dthis_caisse["cais_id"].ToString()))
                                {
                                    local.Cmd.CommandText = @"insert into caisse (cais_id,cais_fin,cais_arrete,cais_soc) 
                            values(@cais_id,@cais_fin,@cais_arrete,@cais_soc)";
                                    // Each value is converted to its column type: cais_id and
                                    // cais_soc to Int32, cais_fin to DateTime. A DBNull in any of
                                    // them raises InvalidCastException. The block's catch then
                                    // rolls back every caisse and sous_caisse inserted so far in
                                    // this run.
                                    local.Cmd.Parameters["@cais_id"].Value = Convert.ToInt32(dthis_caisse["cais_id"]);
                                    local.Cmd.Parameters["@cais_fin"].Value = Convert.ToDateTime(dthis_caisse["cais_fin"]);
                                    local.Cmd.Parameters["@cais_soc"].Value = Convert.ToInt32(dthis_caisse["cais_soc"]);
                                    // cais_arrete is optional. A null, empty or all-blank value is
                                    // stored as DBNull instead of an empty string, and anything
                                    // else is stored as its text. The same blank-to-DBNull test
                                    // recurs for many optional columns further down.
                                    if (dthis_caisse["cais_arrete"].ToString().Trim() != "")
                                        local.Cmd.Parameters["@cais_arrete"].Value = dthis_caisse["cais_arrete"].ToString();
                                    else
                                        local.Cmd.Parameters["@cais_arrete"].Value = DBNull.Value;
                                    local.Cmd.ExecuteNonQuery();
                                    // The id is added to the list only after ExecuteNonQuery
                                    // returns. If the insert throws, the whole transaction is
                                    // rolled back, so the list never needs undoing.
                                    caisses_inserees.Add(dthis_caisse["cais_id"].ToString());
                                }
                                // The sous_caisse check uses both keys. Caisse 12 with sc_id 3
                                // builds sc_caisse=12 and sc_id=3, so sous_caisse with the same
                                // sc_id under different caisses are told apart. The check again
                                // runs on the in-memory gest_comm_j.sous_caisse table.
                                System.Data.DataRow[] dsc = gest_comm_j.sous_caisse.Select("sc_caisse=" + dthis_caisse["cais_id"].ToString()
                                    +" and sc_id="+dthis_caisse["sc_id"].ToString());
                                if (dsc.Length == 0)
                                {
                                    local.Cmd.CommandText = @"insert into sous_caisse (sc_caisse,sc_id,sc_util, 
                                    sc_hdeb,sc_num_impression,sc_controle) 
                            values(@cais_id,@sc_id,@sc_util, 
 @sc_hdeb,@sc_num_impression,@sc_controle) ";
                                    // @cais_id is set again here because this insert reuses it as
                                    // the sc_caisse value. When the caisse insert above was
                                    // skipped, the parameter would otherwise still hold the
                                    // previous row's caisse.
                                    local.Cmd.Parameters["@cais_id"].Value = Convert.ToInt32(dthis_caisse["cais_id"]);
                                    local.Cmd.Parameters["@sc_id"].Value = Convert.ToInt32(dthis_caisse["sc_id"]);
                                    local.Cmd.Parameters["@sc_util"].Value = Convert.ToInt32(dthis_caisse["sc_util"]);
                                    local.Cmd.Parameters["@sc_hdeb"].Value = Convert.ToDateTime(dthis_caisse["sc_hdeb"]);
                                    // sc_num_impression is stored as Int32 when present and as
                                    // DBNull when blank. sc_controle, just below, is kept as text
                                    // under the same blank rule. sc_util and sc_hdeb have no blank
                                    // test, so a sous_caisse row must carry both.
                                    if (dthis_caisse["sc_num_impression"].ToString().Trim() == "")
                                        local.Cmd.Parameters["@sc_num_impression"].Value = DBNull.Value;
                                    else
                                        local.Cmd.Parameters["@sc_num_impression"].Value = Convert.ToInt32(dthis_caisse["sc_num_impression"]);
                                    if (dthis_caisse["sc_controle"].ToString().Trim() != "")
                                        local.Cmd.Parameters["@sc_controle"].Value = dthis_caisse["sc_controle"].ToString();
                                    else
                                        local.Cmd.Parameters["@sc_controle"].Value = DBNull.Value;
                                    // Runs in the local transaction. A failing or duplicate insert
                                    // raises into the catch, which also rolls back every caisse
                                    // inserted earlier in the loop.
                                    local.Cmd.ExecuteNonQuery();
                                }
                            }
                            //
                           


                            bool B = false;
                            // The three tables are copied in order, joined by &&. If the vente
                            // copy returns false, the reglement and cheque copies are not
                            // attempted, and B stays false. A DataTable with no rows is still
                            // passed to BulkCopy, since its result is needed for B.
                            if (local.BulkCopy(dventes_synchro, "vente", false)
                            && local.BulkCopy(dReglements_synchro, "reglement", false)
                            && local.BulkCopy(dCheque_encaisss_synchro, "cheque_encaiss", false)
                                )
                                B = true;

                            // Only a copy where all three succeed leads to flagging the agency
                            // rows. Whenever the local side did not accept all three sets, the
                            // agency rows keep their unsent marker and are read again on the next
                            // run.
                            if (B)
                            {
                                try
                                {
                                        
                                    // A second transaction, this time on the agency connection,
                                    // groups the three flag steps. The connection is opened
                                    // explicitly here and closed in the finally below, whether the
                                    // commit succeeds or not.
                                    cSALAIRES.Cmd.Connection.Open();
                                    cSALAIRES.Trans = cSALAIRES.Cmd.Connection.BeginTransaction();
                                    cSALAIRES.Cmd.Transaction = cSALAIRES.Trans;

                                    // changer le flag
                                    // Only the rows read above are marked, so a row recorded at the
                                    // branch since then keeps its marker and goes up next time.
                                    cSALAIRES.AjouterParam("@v_id", dventes_synchro.Compute("max(v_id)", ""));
                                    // Flagging uses an id ceiling. If the sales read had v_id 5, 7
                                    // and 9, @v_id is 9 and every vente with v_id up to 9 gets
                                    // 'O'. When no sale was read, Compute returns DBNull,
                                    // v_id<=NULL is never true in SQL, and no vente row changes.
                                    cSALAIRES.Cmd.CommandText = "update vente set v_transf='O' where v_id<=@v_id";
                                    cSALAIRES.Cmd.ExecuteNonQuery();

                                    cSALAIRES.AjouterParam("@regl_id", dReglements_synchro.Compute("max(regl_id)", ""));
                                    // Payments are flagged the same way by their highest regl_id.
                                    // Reading payments 100 to 104 flags every reglement with
                                    // regl_id up to 104. An empty payment set leaves @regl_id as
                                    // DBNull and flags none.
                                    cSALAIRES.Cmd.CommandText = "update reglement set regl_transf='O' where regl_id<=@regl_id";
                                    cSALAIRES.Cmd.ExecuteNonQuery();

                                    // A cheque has no counter: each one read is found by its number
                                    // (0 when it has none), date and amount.
                                    foreach (System.Data.DataRow dr in dCheque_encaisss_synchro.Rows)
                                    {
                                        // The parameters are set again for every cheque read. The
                                        // final condition keeps already flagged rows out of the
                                        // update. If two unsent cheques share the same number,
                                        // date and amount, the first pass flags both, and the
                                        // second pass finds nothing left to change.
                                        cSALAIRES.AjouterParam("@ch_id", dr["ch_id"] == DBNull.Value ? 0 : Convert.ToInt64(dr["ch_id"]));
                                        cSALAIRES.AjouterParam("@ch_date", dr["ch_date"]);
                                        cSALAIRES.AjouterParam("@ch_montant", dr["ch_montant"]);
                                        cSALAIRES.Cmd.CommandText = "update cheque_encaiss set ch_transf='O' where isnull(ch_id,0)=@ch_id and ch_date=@ch_date and ch_montant=@ch_montant and (ch_transf is null or ch_transf<>'O')";
                                        cSALAIRES.Cmd.ExecuteNonQuery();
                                    }

                                    // The agency transaction is committed before the local one,
                                    // and both only after every flag statement has run.
                                    // ventes_Column1 is ticked only when both commits have
                                    // returned.
                                    cSALAIRES.Trans.Commit();
                                    local.Trans.Commit();
                                    local.Cmd.Connection.Close();
                                    dataGridView1[ventes_Column1.Index, dataGridView1.RowCount - 1].Value = true;
                                }
                                catch (Exception exp)
                                {
                                    // The handler logs first, then rolls back the local
                                    // transaction, which removes the caisse and sous_caisse
                                    // inserts of this run. It then rolls back the agency
                                    // transaction, which removes the flags. The agency's rows stay
                                    // unsent for a later run.
                                    BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                                    local.Trans.Rollback();
                                    local.Cmd.Connection.Close();
                                    cSALAIRES.Trans.Rollback();
                                }
                                finally
                                {
                                    cSALAIRES.Cmd.Connection.Close();
                                }
                            }
                            else
                            {
                                // A BulkCopy that returned false counts as a failed run. The
                                // caisse and sous_caisse inserts are undone, and no agency row is
                                // flagged.
                                reussite_totale = false;
                                local.Trans.Rollback();
                                local.Cmd.Connection.Close();
                            }

                        }
                        catch (Exception exp)
                        {
                            // Any exception from the caisse loop or from the copies lands here.
                            // The local connection is closed here and again in the finally.
                            // Calling Close on an already closed connection has no effect.
                            reussite_totale = false;
                            local.Trans.Rollback();
                            local.Cmd.Connection.Close();
                            BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            local.Cmd.Connection.Close();
                        }
                        #endregion

                        // DataTable.Select with the filter param_version>=max(param_version)
                        // returns the rows holding the highest version, and [0] takes the first of
                        // them. A local 14 against an agency 12 stops the run here. Equal
                        // versions, or a higher version at the agency, let it continue. If either
                        // table is empty, [0] throws, and the transfer catch sets reussite_totale
                        // to false.
                        if (Convert.ToInt32(gest_comm_j.PARAMETRAGE.Select("param_version>=max(param_version)")[0]["param_version"]) >
                            Convert.ToInt32(dparametrage_synchro.Select("param_version>=max(param_version)")[0]["param_version"]))
                        {
                            // This check runs after the sales step, so sales may already have
                            // moved when the agency is stopped here. Only the reference-data
                            // update is held back. The return still passes through the finally
                            // that disconnects ras.
                            MessageBox.Show("mise ajour des tables a faire ...");
                            reussite_totale = false;
                            return;
                        }

                        // Default lower bound for an agency with no successful transfer yet: every
                        // journal row dated 1 January 2000 or later is sent. The literal parses to
                        // the same date whether the culture puts day or month first.
                        DateTime date_deb_j = Convert.ToDateTime("01/01/2000");
                        // If this agency has successful journal rows, the latest jtd_date among
                        // them becomes the bound: the rows are sorted by jtd_date desc and the
                        // first one is taken. The Length test keeps [0] from running on an empty
                        // result. Both lookups read the in-memory gest_comm_j copy of the journal
                        // and filter on jtd_agence_dest only, with no company condition.
                        if (gest_comm_j.JOURNAL_TRANSFERT_DONNEES.Select("jtd_agence_dest=" + dagence["ag_id"].ToString() + " and jtd_succes='O'").Length != 0)
                            date_deb_j = Convert.ToDateTime(gest_comm_j.JOURNAL_TRANSFERT_DONNEES.Select("jtd_agence_dest=" + dagence["ag_id"].ToString()
+ " and jtd_succes='O'", "jtd_date desc")[0]["jtd_date"]);
                        #endregion


                        // A blank ag_tel_vpn selects the direct path, where this program writes
                        // the agency database itself over ag_ip_vpn. Any other value selects the
                        // file path further down, which instead leaves compressed packages on the
                        // agency's share for the agency to pick up.
                        if (dagence["ag_tel_vpn"].ToString().Trim() == "")
                        {
                            #region mise a jour du PC agence en direct
                            BraleZo.BD.ClassBD cserveur = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), dagence["ag_ip_vpn"].ToString(), Class_var.Get_instance()
, 120);
                            cserveur.Cmd.Connection.Open();
                            // Every reference-table change for the agency goes through this one
                            // transaction. The changes are committed together right before the
                            // journal entry, or rolled back together when any statement or
                            // conversion fails.
                            cserveur.Trans = cserveur.Cmd.Connection.BeginTransaction();
                            cserveur.Cmd.Transaction = cserveur.Trans;

                            try
                            {

                                #region les tables
                                // Each table follows the same pattern. Its parameters are
                                // registered once with DBNull. Then, for every journal row with
                                // j_date on or after date_deb_j, oldest first, j_type picks the
                                // statement (I, U or D, compared after ToUpper so lower-case codes
                                // behave the same), the row's values go into the parameters, and
                                // the statement runs.
                                cserveur.AjouterParam("@util_id", DBNull.Value);
                                cserveur.AjouterParam("@util_login", DBNull.Value);
                                cserveur.AjouterParam("@util_pass", DBNull.Value);
                                cserveur.AjouterParam("@util_niveau", DBNull.Value);
                                cserveur.AjouterParam("@util_pers", DBNull.Value);
                                //---------------
                                foreach (System.Data.DataRow drow in gest_comm_j.j_utilisateur.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    // Inserts are wrapped in if not exists, so replaying a row
                                    // that was already applied changes nothing. This matters
                                    // because the >= filter sends again any row whose j_date
                                    // equals the last successful jtd_date. An update or delete run
                                    // a second time leaves the same end result.
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                           
                                            cserveur.Cmd.CommandText = @" if not exists (select util_id from utilisateur 
 where util_id=@util_id) 
insert into utilisateur 
 (

util_id,util_login,util_pass,util_niveau,util_pers
 )
 values (

@util_id,@util_login,@util_pass,@util_niveau,@util_pers

 ) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update utilisateur set  util_login=@util_login,util_pass=@util_pass,util_niveau=@util_niveau,util_pers=@util_pers where util_id=@util_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from utilisateur where util_id=@util_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    // Every parameter is filled whatever the j_type, even for a
                                    // delete that uses only @util_id. jutil_id and jutil_niveau
                                    // must therefore hold integers in every row. A row where
                                    // either is empty makes Convert.ToInt32 throw, and the whole
                                    // agency transaction is rolled back.
                                    cserveur.Cmd.Parameters["@util_id"].Value = Convert.ToInt32(drow["jutil_id"].ToString());
                                    cserveur.Cmd.Parameters["@util_login"].Value = drow["jutil_login"].ToString();
                                    cserveur.Cmd.Parameters["@util_pass"].Value = drow["jutil_pass"].ToString();
                                    cserveur.Cmd.Parameters["@util_niveau"].Value = Convert.ToInt32(drow["jutil_niveau"].ToString());
                                    // jutil_pers becomes DBNull when blank and is otherwise passed
                                    // as text, while login and password are always passed as their
                                    // text, even when empty.
                                    if (drow["jutil_pers"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@util_pers"].Value =DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@util_pers"].Value = drow["jutil_pers"].ToString();
                                    // Because the rows are sorted by j_date ascending, an insert
                                    // and a later update of the same user run in that order, so
                                    // the agency ends with the newer values.
                                    cserveur.Cmd.ExecuteNonQuery();
                                }


                                // The insert and the update name the same @soc_ parameters, so one
                                // registration serves all three statements. The delete reads only
                                // @soc_id.
                                cserveur.AjouterParam("@soc_id", DBNull.Value);
                                cserveur.AjouterParam("@soc_nom_courant", DBNull.Value);
                                cserveur.AjouterParam("@soc_adresse1", DBNull.Value);
                                cserveur.AjouterParam("@soc_adresse2", DBNull.Value);
                                cserveur.AjouterParam("@soc_cpost", DBNull.Value);
                                cserveur.AjouterParam("@soc_bdis", DBNull.Value);
                                cserveur.AjouterParam("@soc_tel", DBNull.Value);
                                cserveur.AjouterParam("@soc_gsm", DBNull.Value);
                                cserveur.AjouterParam("@soc_fax", DBNull.Value);
                                cserveur.AjouterParam("@soc_email", DBNull.Value);
                                cserveur.AjouterParam("@soc_raison_sociale", DBNull.Value);
                                cserveur.AjouterParam("@soc_forme_juridique", DBNull.Value);
                                cserveur.AjouterParam("@soc_capital", DBNull.Value);
                                cserveur.AjouterParam("@soc_siret", DBNull.Value);
                                cserveur.AjouterParam("@soc_registre_com", DBNull.Value);
                                cserveur.AjouterParam("@soc_gerant", DBNull.Value);
                                cserveur.AjouterParam("@soc_date_creation", DBNull.Value);
                                cserveur.AjouterParam("@soc_code_courant", DBNull.Value);
                                cserveur.AjouterParam("@soc_code_suivant", DBNull.Value);
                                cserveur.AjouterParam("@soc_opt", DBNull.Value);
                                cserveur.AjouterParam("@soc_tentatives", DBNull.Value);
                                cserveur.AjouterParam("@soc_prorata_tva", DBNull.Value);
                                cserveur.AjouterParam("@soc_debut_exo_cpt_prec", DBNull.Value);
                                cserveur.AjouterParam("@soc_fin_exo_cpt_prec", DBNull.Value);
                                cserveur.AjouterParam("@soc_debut_exo_cpt", DBNull.Value);
                                cserveur.AjouterParam("@soc_fin_exo_cpt", DBNull.Value);
                                cserveur.AjouterParam("@soc_annee_comptable", DBNull.Value);
                                cserveur.AjouterParam("@soc_debut_exo_cpt_suiv", DBNull.Value);
                                cserveur.AjouterParam("@soc_fin_exo_cpt_suiv", DBNull.Value);
                                cserveur.AjouterParam("@soc_verrou", DBNull.Value);
                                cserveur.AjouterParam("@soc_date_situation", DBNull.Value);
                                cserveur.AjouterParam("@soc_type_commerce", DBNull.Value);
                                cserveur.AjouterParam("@soc_petrolier", DBNull.Value);
                                cserveur.AjouterParam("@soc_code_ape", DBNull.Value);
                                cserveur.AjouterParam("@soc_convention_collective", DBNull.Value);
                                cserveur.AjouterParam("@soc_org_urssaf", DBNull.Value);
                                cserveur.AjouterParam("@soc_num_urssaf", DBNull.Value);
                                
                                // Company changes are replayed in j_date order like the users.
                                // Each @soc_ value comes from the jsoc_ column of the same name in
                                // the journal row.
                                foreach (System.Data.DataRow drow in gest_comm_j.j_societe.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select soc_id from societe 
 where soc_id=@soc_id) 
insert into societe 
 ( soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost, 
 soc_bdis,soc_tel, 
 soc_gsm,soc_fax,soc_email,soc_raison_sociale, 
 soc_forme_juridique,soc_capital, 
 soc_siret,soc_registre_com,soc_gerant,soc_date_creation, 
 soc_code_courant, 
 soc_code_suivant,soc_opt,soc_tentatives, 
 soc_prorata_tva,soc_debut_exo_cpt_prec, 
 soc_fin_exo_cpt_prec,soc_debut_exo_cpt, 
 soc_fin_exo_cpt,soc_annee_comptable, 
 soc_debut_exo_cpt_suiv,soc_fin_exo_cpt_suiv, 
 soc_verrou,soc_date_situation, 
 soc_type_commerce,soc_petrolier,soc_code_ape, 
 soc_convention_collective,soc_org_urssaf, 
 soc_num_urssaf ) values ( @soc_id,@soc_nom_courant,@soc_adresse1,@soc_adresse2,@soc_cpost, 
@soc_bdis,@soc_tel, 
 @soc_gsm,@soc_fax,@soc_email,@soc_raison_sociale, 
 @soc_forme_juridique,@soc_capital, 
 @soc_siret,@soc_registre_com,@soc_gerant,@soc_date_creation, 
 @soc_code_courant, 
 @soc_code_suivant,@soc_opt,@soc_tentatives, 
 @soc_prorata_tva,@soc_debut_exo_cpt_prec, 
 @soc_fin_exo_cpt_prec,@soc_debut_exo_cpt, 
 @soc_fin_exo_cpt,@soc_annee_comptable, 
 @soc_debut_exo_cpt_suiv,@soc_fin_exo_cpt_suiv, 
 @soc_verrou,@soc_date_situation, 
 @soc_type_commerce,@soc_petrolier,@soc_code_ape, 
 @soc_convention_collective,@soc_org_urssaf, 
 @soc_num_urssaf )";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = @"Update societe set  soc_nom_courant=@soc_nom_courant,soc_adresse1=@soc_adresse1,soc_adresse2=@soc_adresse2,soc_cpost=@soc_cpost,
 soc_bdis=@soc_bdis,soc_tel=@soc_tel, 
 soc_gsm=@soc_gsm,soc_fax=@soc_fax,soc_email=@soc_email,soc_raison_sociale=@soc_raison_sociale, 
 soc_forme_juridique=@soc_forme_juridique,soc_capital=@soc_capital, 
 soc_siret=@soc_siret,soc_registre_com=@soc_registre_com,soc_gerant=@soc_gerant,soc_date_creation=@soc_date_creation, 
 soc_code_courant=@soc_code_courant, 
 soc_code_suivant=@soc_code_suivant,soc_opt=@soc_opt,soc_tentatives=@soc_tentatives, 
 soc_prorata_tva=@soc_prorata_tva,soc_debut_exo_cpt_prec=@soc_debut_exo_cpt_prec, 
 soc_fin_exo_cpt_prec=@soc_fin_exo_cpt_prec,soc_debut_exo_cpt=@soc_debut_exo_cpt, 
 soc_fin_exo_cpt=@soc_fin_exo_cpt,soc_annee_comptable=@soc_annee_comptable, 
 soc_debut_exo_cpt_suiv=@soc_debut_exo_cpt_suiv,soc_fin_exo_cpt_suiv=@soc_fin_exo_cpt_suiv, 
 soc_verrou=@soc_verrou,soc_date_situation=@soc_date_situation, 
 soc_type_commerce=@soc_type_commerce,soc_petrolier=@soc_petrolier,soc_code_ape=@soc_code_ape, 
 soc_convention_collective=@soc_convention_collective,soc_org_urssaf=@soc_org_urssaf, 
 soc_num_urssaf=@soc_num_urssaf 

 where soc_id=@soc_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from societe where soc_id=@soc_id ";
                                            break;
                                        default:
                                            break;
                                    }
// Text columns are copied through ToString, so a null text column arrives as an empty string
// rather than DBNull. Apart from soc_id, every numeric and date column below goes through the
// blank-to-DBNull test before conversion.
cserveur.Cmd.Parameters["@soc_id"].Value=Convert.ToInt32(drow["jsoc_id"].ToString());
cserveur.Cmd.Parameters["@soc_nom_courant"].Value=drow["jsoc_nom_courant"].ToString();
cserveur.Cmd.Parameters["@soc_adresse1"].Value=drow["jsoc_adresse1"].ToString();
cserveur.Cmd.Parameters["@soc_adresse2"].Value=drow["jsoc_adresse2"].ToString();
                                    // A present jsoc_cpost must parse as Int32. A code containing
                                    // letters or spaces between digits makes Convert.ToInt32 throw
                                    // and rolls the transaction back. A blank one becomes DBNull.
                                    if (drow["jsoc_cpost"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_cpost"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_cpost"].Value = Convert.ToInt32(drow["jsoc_cpost"].ToString());
cserveur.Cmd.Parameters["@soc_bdis"].Value=drow["jsoc_bdis"].ToString();
cserveur.Cmd.Parameters["@soc_tel"].Value=drow["jsoc_tel"].ToString();
cserveur.Cmd.Parameters["@soc_gsm"].Value=drow["jsoc_gsm"].ToString();
cserveur.Cmd.Parameters["@soc_fax"].Value=drow["jsoc_fax"].ToString();
cserveur.Cmd.Parameters["@soc_email"].Value=drow["jsoc_email"].ToString();
cserveur.Cmd.Parameters["@soc_raison_sociale"].Value=drow["jsoc_raison_sociale"].ToString();
cserveur.Cmd.Parameters["@soc_forme_juridique"].Value=drow["jsoc_forme_juridique"].ToString();
                                    // jsoc_capital is formatted by ToString and parsed by
                                    // Convert.ToDecimal, both in the current culture, so the value
                                    // comes back unchanged. For example, 1500.5 written as 1500,5
                                    // in a comma culture parses back to 1500.5. jsoc_prorata_tva
                                    // goes through the same round trip below.
                                    if (drow["jsoc_capital"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_capital"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_capital"].Value = Convert.ToDecimal(drow["jsoc_capital"].ToString());
cserveur.Cmd.Parameters["@soc_siret"].Value=drow["jsoc_siret"].ToString();
cserveur.Cmd.Parameters["@soc_registre_com"].Value=drow["jsoc_registre_com"].ToString();
cserveur.Cmd.Parameters["@soc_gerant"].Value=drow["jsoc_gerant"].ToString();
                                    // Dates make the same round trip through current-culture text
                                    // with Convert.ToDateTime. A blank one becomes DBNull instead
                                    // of raising.
                                    if (drow["jsoc_date_creation"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_date_creation"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_date_creation"].Value = Convert.ToDateTime(drow["jsoc_date_creation"].ToString());
cserveur.Cmd.Parameters["@soc_code_courant"].Value=drow["jsoc_code_courant"].ToString();
cserveur.Cmd.Parameters["@soc_code_suivant"].Value=drow["jsoc_code_suivant"].ToString();
cserveur.Cmd.Parameters["@soc_opt"].Value=drow["jsoc_opt"].ToString();
                                    if (drow["jsoc_tentatives"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_tentatives"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_tentatives"].Value = Convert.ToInt32(drow["jsoc_tentatives"].ToString());
                                    if (drow["jsoc_prorata_tva"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_prorata_tva"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_prorata_tva"].Value = Convert.ToDecimal(drow["jsoc_prorata_tva"].ToString());
                                    if (drow["jsoc_debut_exo_cpt_prec"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt_prec"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt_prec"].Value = Convert.ToDateTime(drow["jsoc_debut_exo_cpt_prec"].ToString());
                                    if (drow["jsoc_fin_exo_cpt_prec"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt_prec"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt_prec"].Value = Convert.ToDateTime(drow["jsoc_fin_exo_cpt_prec"].ToString());
                                    if (drow["jsoc_debut_exo_cpt"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt"].Value = Convert.ToDateTime(drow["jsoc_debut_exo_cpt"].ToString());
                                    if (drow["jsoc_fin_exo_cpt"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt"].Value = Convert.ToDateTime(drow["jsoc_fin_exo_cpt"].ToString());
                                    if (drow["jsoc_annee_comptable"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_annee_comptable"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_annee_comptable"].Value = Convert.ToInt32(drow["jsoc_annee_comptable"].ToString());
                                    if (drow["jsoc_debut_exo_cpt_suiv"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt_suiv"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_debut_exo_cpt_suiv"].Value = Convert.ToDateTime(drow["jsoc_debut_exo_cpt_suiv"].ToString());
                                    if (drow["jsoc_fin_exo_cpt_suiv"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt_suiv"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_fin_exo_cpt_suiv"].Value = Convert.ToDateTime(drow["jsoc_fin_exo_cpt_suiv"].ToString());
                                    // jsoc_verrou is handled as a date, like the other date
                                    // columns, and jsoc_annee_comptable above as Int32.
                                    if (drow["jsoc_verrou"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_verrou"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_verrou"].Value = Convert.ToDateTime(drow["jsoc_verrou"].ToString());
                                    if (drow["jsoc_date_situation"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@soc_date_situation"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@soc_date_situation"].Value = Convert.ToDateTime(drow["jsoc_date_situation"].ToString());
cserveur.Cmd.Parameters["@soc_type_commerce"].Value=drow["jsoc_type_commerce"].ToString();
cserveur.Cmd.Parameters["@soc_petrolier"].Value=drow["jsoc_petrolier"].ToString();
cserveur.Cmd.Parameters["@soc_code_ape"].Value=drow["jsoc_code_ape"].ToString();
cserveur.Cmd.Parameters["@soc_convention_collective"].Value=drow["jsoc_convention_collective"].ToString();
cserveur.Cmd.Parameters["@soc_org_urssaf"].Value=drow["jsoc_org_urssaf"].ToString();
cserveur.Cmd.Parameters["@soc_num_urssaf"].Value=drow["jsoc_num_urssaf"].ToString();
                                    // One statement runs per company journal row, inside the
                                    // transaction. Companies come before the stock and agence rows
                                    // that follow.
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // Stock changes are replayed before the agence rows. A stock named
                                // in an agency's ag_stock_vente has therefore already been handled
                                // earlier in this transaction.
                                cserveur.AjouterParam("@stk_id", DBNull.Value);
                                cserveur.AjouterParam("@stk_libelle", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_stock.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select stk_id from stock 
 where stk_id=@stk_id) 
insert into stock 
 (stk_id,stk_libelle) 
 values (@stk_id,@stk_libelle) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update stock set  stk_libelle=@stk_libelle  where stk_id=@stk_id";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from stock where stk_id=@stk_id";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@stk_id"].Value = Convert.ToInt32(drow["jstk_id"].ToString());
                                    cserveur.Cmd.Parameters["@stk_libelle"].Value = drow["jstk_libelle"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // Agencies are keyed by ag_soc and ag_id together. The existence
                                // test, the update and the delete all match on both. Two agencies
                                // with the same ag_id under different companies are kept apart.
                                cserveur.AjouterParam("@ag_soc", DBNull.Value);
                                cserveur.AjouterParam("@ag_id", DBNull.Value);
                                cserveur.AjouterParam("@ag_nom_courant", DBNull.Value);
                                cserveur.AjouterParam("@ag_adresse1", DBNull.Value);
                                cserveur.AjouterParam("@ag_adresse2", DBNull.Value);
                                cserveur.AjouterParam("@ag_cpost", DBNull.Value);
                                cserveur.AjouterParam("@ag_bdis", DBNull.Value);
                                cserveur.AjouterParam("@ag_tel", DBNull.Value);
                                cserveur.AjouterParam("@ag_gsm", DBNull.Value);
                                cserveur.AjouterParam("@ag_fax", DBNull.Value);
                                cserveur.AjouterParam("@ag_email", DBNull.Value);
                                cserveur.AjouterParam("@ag_tel_vpn", DBNull.Value);
                                cserveur.AjouterParam("@ag_ip_vpn", DBNull.Value);
                                cserveur.AjouterParam("@ag_connexion_vpn", DBNull.Value);
                                cserveur.AjouterParam("@ag_login_vpn", DBNull.Value);
                                cserveur.AjouterParam("@ag_pass_vpn", DBNull.Value);
                                cserveur.AjouterParam("@ag_responsable", DBNull.Value);
                                cserveur.AjouterParam("@ag_date_creation", DBNull.Value);
                                cserveur.AjouterParam("@ag_stock_vente", DBNull.Value);

                                foreach (System.Data.DataRow drow in gest_comm_j.j_agence.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select ag_id from agence 
 where ag_id=@ag_id and ag_soc=@ag_soc) 
insert into agence 
 ( ag_soc,ag_id,ag_nom_courant,ag_adresse1, 
 ag_adresse2,ag_cpost,ag_bdis,ag_tel, 
 ag_gsm,ag_fax,ag_email,ag_tel_vpn, 
 ag_ip_vpn,ag_connexion_vpn,ag_login_vpn,ag_pass_vpn, 
 ag_responsable,ag_date_creation,ag_stock_vente) 
 values ( @ag_soc,@ag_id,@ag_nom_courant,@ag_adresse1, 
@ag_adresse2,@ag_cpost,@ag_bdis,@ag_tel, 
 @ag_gsm,@ag_fax,@ag_email,@ag_tel_vpn, 
 @ag_ip_vpn,@ag_connexion_vpn,@ag_login_vpn,@ag_pass_vpn, 
 @ag_responsable,@ag_date_creation,@ag_stock_vente) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update agence set     ag_nom_courant=@ag_nom_courant,ag_adresse1=@ag_adresse1, ag_adresse2=@ag_adresse2,ag_cpost=@ag_cpost,ag_bdis=@ag_bdis,  ag_tel=@ag_tel, ag_gsm=@ag_gsm,ag_fax=@ag_fax,ag_email=@ag_email,  ag_tel_vpn=@ag_tel_vpn,  ag_ip_vpn=@ag_ip_vpn,ag_connexion_vpn=@ag_connexion_vpn, ag_login_vpn=@ag_login_vpn,ag_pass_vpn=@ag_pass_vpn, ag_responsable=@ag_responsable,ag_date_creation=@ag_date_creation, ag_stock_vente=@ag_stock_vente  where ag_soc=@ag_soc and ag_id=@ag_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from agence where  ag_id=@ag_id and ag_soc=@ag_soc";
                                            break;
                                        default:
                                            break;
                                    }
                                    // Convert.ToInt16 on the raw values means an id above 32767
                                    // throws OverflowException, and a DBNull throws
                                    // InvalidCastException. Either one rolls back the whole agency
                                    // transaction.
                                    cserveur.Cmd.Parameters["@ag_soc"].Value = Convert.ToInt16(drow["jag_soc"]);
                                    cserveur.Cmd.Parameters["@ag_id"].Value = Convert.ToInt16(drow["jag_id"]);
                                    cserveur.Cmd.Parameters["@ag_nom_courant"].Value = drow["jag_nom_courant"].ToString();
                                    cserveur.Cmd.Parameters["@ag_adresse1"].Value = drow["jag_adresse1"].ToString();
                                    cserveur.Cmd.Parameters["@ag_adresse2"].Value = drow["jag_adresse2"].ToString();
                                    if (drow["jag_cpost"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@ag_cpost"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@ag_cpost"].Value = Convert.ToInt32(
                                        drow["jag_cpost"].ToString());
                                    cserveur.Cmd.Parameters["@ag_bdis"].Value = drow["jag_bdis"].ToString();
                                    cserveur.Cmd.Parameters["@ag_tel"].Value = drow["jag_tel"].ToString();
                                    cserveur.Cmd.Parameters["@ag_gsm"].Value = drow["jag_gsm"].ToString();
                                    cserveur.Cmd.Parameters["@ag_fax"].Value = drow["jag_fax"].ToString();
                                    cserveur.Cmd.Parameters["@ag_email"].Value = drow["jag_email"].ToString();
                                    // ag_tel_vpn and ag_ip_vpn are copied like any other text
                                    // column. The agency database receives the same values this
                                    // method uses to choose its path and address.
                                    cserveur.Cmd.Parameters["@ag_tel_vpn"].Value = drow["jag_tel_vpn"].ToString();
                                    cserveur.Cmd.Parameters["@ag_ip_vpn"].Value = drow["jag_ip_vpn"].ToString();
                                    cserveur.Cmd.Parameters["@ag_connexion_vpn"].Value = drow["jag_connexion_vpn"].ToString();
                                    cserveur.Cmd.Parameters["@ag_login_vpn"].Value = drow["jag_login_vpn"].ToString();
                                    cserveur.Cmd.Parameters["@ag_pass_vpn"].Value = drow["jag_pass_vpn"].ToString();
                                    cserveur.Cmd.Parameters["@ag_responsable"].Value = drow["jag_responsable"].ToString();
                                    if (drow["jag_date_creation"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@ag_date_creation"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@ag_date_creation"].Value = Convert.ToDateTime(
                                        drow["jag_date_creation"].ToString());
                                    // ag_stock_vente is stored as Int16 when present and as DBNull
                                    // when blank. ag_cpost and ag_date_creation above follow the
                                    // same rule with Int32 and DateTime.
                                    if (drow["jag_stock_vente"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@ag_stock_vente"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@ag_stock_vente"].Value = Convert.ToInt16(
                                        drow["jag_stock_vente"].ToString());
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // Families are replayed before articles. The family an article
                                // names through art_famille has already been handled in this
                                // transaction when the article rows run.
                                cserveur.AjouterParam("@fam_id", DBNull.Value);
                                cserveur.AjouterParam("@fam_libelle", DBNull.Value);
                                cserveur.AjouterParam("@fam_groupe", DBNull.Value);
                                cserveur.AjouterParam("@fam_poste_produit", DBNull.Value);
                                cserveur.AjouterParam("@fam_poste_charge", DBNull.Value);
                                cserveur.AjouterParam("@fam_stat", DBNull.Value);
                                cserveur.AjouterParam("@fam_compte_societe", DBNull.Value);
                                cserveur.AjouterParam("@fam_majoration_pourc", DBNull.Value);
                                cserveur.AjouterParam("@fam_majoration_unitaire", DBNull.Value);
                                cserveur.AjouterParam("@fam_commission_vendeur", DBNull.Value);
                                cserveur.AjouterParam("@fam_remise_caisse", DBNull.Value);
                                cserveur.AjouterParam("@fam_commission_pet", DBNull.Value);
                                cserveur.AjouterParam("@fam_releve_pet", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_famille.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select fam_id from famille 
 where fam_id=@fam_id) 
insert into famille 
(fam_id,fam_libelle, 
 fam_groupe,fam_poste_produit,fam_poste_charge,fam_stat, 
 fam_compte_societe,fam_majoration_pourc, 
 fam_majoration_unitaire,fam_commission_vendeur, 
 fam_remise_caisse,fam_commission_pet,fam_releve_pet ) values (@fam_id,@fam_libelle, 
@fam_groupe,@fam_poste_produit,@fam_poste_charge,@fam_stat, 
 @fam_compte_societe,@fam_majoration_pourc, 
 @fam_majoration_unitaire,@fam_commission_vendeur, 
 @fam_remise_caisse,@fam_commission_pet,@fam_releve_pet )";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = @"Update famille set  fam_libelle=@fam_libelle, 
 fam_groupe=@fam_groupe,fam_poste_produit=@fam_poste_produit,fam_poste_charge=@fam_poste_charge,fam_stat=@fam_stat, 
 fam_compte_societe=@fam_compte_societe,fam_majoration_pourc=@fam_majoration_pourc, 
 fam_majoration_unitaire=@fam_majoration_unitaire,fam_commission_vendeur=@fam_commission_vendeur, 
 fam_remise_caisse=@fam_remise_caisse,fam_commission_pet=@fam_commission_pet,fam_releve_pet=@fam_releve_pet 
 where fam_id=@fam_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from famille where fam_id=@fam_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@fam_id"].Value = Convert.ToInt32(drow["jfam_id"].ToString());
                                    cserveur.Cmd.Parameters["@fam_libelle"].Value = drow["jfam_libelle"].ToString();
                                    // fam_groupe and the two poste columns are stored as Int32 or
                                    // DBNull. The commission and remise columns further down are
                                    // passed as their text when present, and as DBNull when blank.
                                    if (drow["jfam_groupe"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_groupe"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_groupe"].Value = Convert.ToInt32(
                                        drow["jfam_groupe"].ToString());
                                    if (drow["jfam_poste_produit"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_poste_produit"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_poste_produit"].Value = Convert.ToInt32(
                                        drow["jfam_poste_produit"].ToString());
                                    if (drow["jfam_poste_charge"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_poste_charge"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_poste_charge"].Value = Convert.ToInt32(
                                        drow["jfam_poste_charge"].ToString());
                                    cserveur.Cmd.Parameters["@fam_stat"].Value = drow["jfam_stat"].ToString();
                                    cserveur.Cmd.Parameters["@fam_compte_societe"].Value = drow["jfam_compte_societe"].ToString();
                                    if (drow["jfam_majoration_pourc"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_majoration_pourc"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_majoration_pourc"].Value = Convert.ToDecimal(
                                        drow["jfam_majoration_pourc"].ToString());
                                    if (drow["jfam_majoration_unitaire"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_majoration_unitaire"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_majoration_unitaire"].Value = Convert.ToDecimal(
                                        drow["jfam_majoration_unitaire"].ToString());
                                    if (drow["jfam_commission_vendeur"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_commission_vendeur"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_commission_vendeur"].Value = 
                                        drow["jfam_commission_vendeur"].ToString();
                                    if (drow["jfam_remise_caisse"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_remise_caisse"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_remise_caisse"].Value = 
                                        drow["jfam_remise_caisse"].ToString();
                                    if (drow["jfam_commission_pet"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@fam_commission_pet"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@fam_commission_pet"].Value = 
                                        drow["jfam_commission_pet"].ToString();
                                    cserveur.Cmd.Parameters["@fam_releve_pet"].Value = drow["jfam_releve_pet"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // Payment modes are keyed by mr_id. The update also assigns mr_id
                                // to itself, which leaves the key as it was.
                                cserveur.AjouterParam("@mr_id", DBNull.Value);
                                cserveur.AjouterParam("@mr_libelle", DBNull.Value);
                                cserveur.AjouterParam("@mr_poste", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_mode_reglement.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select mr_id from mode_reglement 
 where mr_id=@mr_id) 
insert into mode_reglement 
( mr_id,mr_libelle,mr_poste ) 
 values (@mr_id,@mr_libelle,@mr_poste ) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update mode_reglement set  mr_id=@mr_id,mr_libelle=@mr_libelle,mr_poste=@mr_poste  where mr_id=@mr_id";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from mode_reglement where mr_id=@mr_id";
                                            break;
                                        default:
                                            break;
                                    }

                                    // Only the key goes through Convert.ToInt32. jmr_poste is
                                    // copied as text when present and as DBNull when blank.
                                    cserveur.Cmd.Parameters["@mr_id"].Value = Convert.ToInt32(drow["jmr_id"].ToString());
                                    cserveur.Cmd.Parameters["@mr_libelle"].Value = drow["jmr_libelle"].ToString();
                                    if (drow["jmr_poste"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@mr_poste"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@mr_poste"].Value = drow["jmr_poste"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // couleur and taille are replayed before prop_vetement, whose rows
                                // refer to a taille and a couleur through pv_taille and
                                // pv_couleur.
                                cserveur.AjouterParam("@coul_libelle", DBNull.Value);
                                cserveur.AjouterParam("@coul_id", DBNull.Value);
                                

                                foreach (System.Data.DataRow drow in gest_comm_j.j_couleur.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select coul_id from couleur 
 where coul_id=@coul_id) 
insert into couleur 
(coul_id,coul_libelle) 
 values (@coul_id,@coul_libelle) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update couleur set  coul_libelle=@coul_libelle where coul_id=@coul_id ";
                                            
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from couleur where coul_id=@coul_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@coul_libelle"].Value = drow["jcoul_libelle"].ToString();
                                    // Both parameters are set before executing for every j_type.
                                    // jcoul_id must hold an integer even in a delete row.
                                    cserveur.Cmd.Parameters["@coul_id"].Value = Convert.ToInt32(drow["jcoul_id"].ToString());
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                cserveur.AjouterParam("@taille_libelle", DBNull.Value);
                                cserveur.AjouterParam("@taille_id", DBNull.Value);
                                
                                // taille rows follow the same I/U/D pattern as couleur. A change
                                // to a label only needs the row's id and its new taille_libelle.
                                foreach (System.Data.DataRow drow in gest_comm_j.j_taille.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select taille_id from taille 
 where taille_id=@taille_id)
insert into taille 
 ( taille_id,taille_libelle ) 
 values ( @taille_id,@taille_libelle ) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update taille set  taille_libelle=@taille_libelle  where taille_id=@taille_id";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from taille where taille_id=@taille_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@taille_id"].Value = Convert.ToInt32(drow["jtaille_id"].ToString());
                                    cserveur.Cmd.Parameters["@taille_libelle"].Value = drow["jtaille_libelle"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }
                                
                                // tva rows are replayed before articles, so the art_tva values in
                                // the article rows below refer to rows already handled here.
                                cserveur.AjouterParam("@tva_id", DBNull.Value);
                                cserveur.AjouterParam("@tva_taux", DBNull.Value);
                                cserveur.AjouterParam("@tva_libelle", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_TVA.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select tva_id from tva 
 where tva_id=@tva_id) 
insert into tva 
(tva_id,tva_taux,tva_libelle) 
 values (@tva_id,@tva_taux,@tva_libelle) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update tva set  tva_taux=@tva_taux,tva_libelle=@tva_libelle  where tva_id=@tva_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from tva where tva_id=@tva_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@tva_id"].Value = Convert.ToInt32(drow["jtva_id"].ToString());
                                    // jtva_taux has no blank test. A journal row without a rate
                                    // makes Convert.ToDecimal throw and rolls back everything
                                    // replayed so far for this agency.
                                    cserveur.Cmd.Parameters["@tva_taux"].Value = Convert.ToDecimal(drow["jtva_taux"].ToString());
                                    cserveur.Cmd.Parameters["@tva_libelle"].Value = drow["jtva_libelle"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

// The article parameter set covers every column of the insert and the update. The delete reads
// @art_id alone.
cserveur.AjouterParam("@art_id", DBNull.Value);
cserveur.AjouterParam("@art_libelle", DBNull.Value);
cserveur.AjouterParam("@art_famille", DBNull.Value);
cserveur.AjouterParam("@art_conditionnement", DBNull.Value);
cserveur.AjouterParam("@art_capacite", DBNull.Value);
cserveur.AjouterParam("@art_unite", DBNull.Value);
cserveur.AjouterParam("@art_rayon", DBNull.Value);
cserveur.AjouterParam("@art_puaht", DBNull.Value);
cserveur.AjouterParam("@art_pruht", DBNull.Value);
cserveur.AjouterParam("@art_puvttc", DBNull.Value);
cserveur.AjouterParam("@art_tva", DBNull.Value);
cserveur.AjouterParam("@art_code_gestion", DBNull.Value);
cserveur.AjouterParam("@art_valorisation_stock", DBNull.Value);
cserveur.AjouterParam("@art_stock_min", DBNull.Value);
cserveur.AjouterParam("@art_unite_commande", DBNull.Value);
cserveur.AjouterParam("@art_date_creation", DBNull.Value);
cserveur.AjouterParam("@art_util", DBNull.Value);
cserveur.AjouterParam("@art_edition", DBNull.Value);
cserveur.AjouterParam("@art_actif", DBNull.Value);
cserveur.AjouterParam("@art_controler", DBNull.Value);
cserveur.AjouterParam("@art_majoration", DBNull.Value);
cserveur.AjouterParam("@art_promo", DBNull.Value);
cserveur.AjouterParam("@art_type", DBNull.Value);

// Article rows run after famille and tva, and before ref_article, stock_article and prop_vetement,
// which all point back to an art_id.
foreach (System.Data.DataRow drow in gest_comm_j.j_article.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select art_id from article 
 where art_id=@art_id) 
insert into article 
( art_id,art_libelle,art_famille,art_conditionnement, 
 art_capacite,art_unite,art_rayon, 
 art_puaht,art_pruht,art_puvttc,art_tva,art_code_gestion, 
 art_valorisation_stock, 
 art_stock_min,art_unite_commande,art_date_creation, 
 art_util,art_edition,art_actif, 
 art_controler,art_majoration,art_promo,art_type ) values (@art_id,@art_libelle,@art_famille,@art_conditionnement, 
 @art_capacite,@art_unite,@art_rayon, 
 @art_puaht,@art_pruht,@art_puvttc,@art_tva,@art_code_gestion, 
 @art_valorisation_stock, 
 @art_stock_min,@art_unite_commande,@art_date_creation, 
 @art_util,@art_edition,@art_actif, 
 @art_controler,@art_majoration,@art_promo,@art_type )";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = @"Update article set  art_libelle=@art_libelle,art_famille=@art_famille,art_conditionnement=@art_conditionnement, 
 art_capacite=@art_capacite,art_unite=@art_unite,art_rayon=@art_rayon, 
 art_puaht=@art_puaht,art_pruht=@art_pruht,art_puvttc=@art_puvttc,art_tva=@art_tva,art_code_gestion=@art_code_gestion, 
 art_valorisation_stock=@art_valorisation_stock, 
 art_stock_min=@art_stock_min,art_unite_commande=@art_unite_commande,art_date_creation=@art_date_creation, 
 art_util=@art_util,art_edition=@art_edition,art_actif=@art_actif, 
 art_controler=@art_controler,art_majoration=@art_majoration,art_promo=@art_promo,art_type=@art_type 
 where art_id=@art_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from article where art_id=@art_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    // jart_famille, jart_tva, jart_util, jart_date_creation and
                                    // the three price columns have no blank test. Every article
                                    // journal row, including a delete, must carry all of them, or
                                    // the conversion throws.
                                    cserveur.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(drow["jart_id"].ToString());
                                    cserveur.Cmd.Parameters["@art_libelle"].Value = drow["jart_libelle"].ToString();
                                    cserveur.Cmd.Parameters["@art_famille"].Value = Convert.ToInt32(drow["jart_famille"].ToString());
                                    if (drow["jart_conditionnement"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_conditionnement"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_conditionnement"].Value = Convert.ToInt32(
                                        drow["jart_conditionnement"].ToString());
                                    if (drow["jart_capacite"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_capacite"].Value = Convert.ToDecimal(drow["jart_capacite"].ToString());
                                    if (drow["jart_unite"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_unite"].Value = Convert.ToInt32(drow["jart_unite"].ToString());
                                    if (drow["jart_rayon"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_rayon"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_rayon"].Value = Convert.ToInt32(drow["jart_rayon"].ToString());
                                    cserveur.Cmd.Parameters["@art_puaht"].Value = Convert.ToDecimal(drow["jart_puaht"].ToString());
                                    cserveur.Cmd.Parameters["@art_pruht"].Value = Convert.ToDecimal(drow["jart_pruht"].ToString());
                                    cserveur.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(drow["jart_puvttc"].ToString());
                                    cserveur.Cmd.Parameters["@art_tva"].Value = Convert.ToInt32(drow["jart_tva"].ToString());
                                    cserveur.Cmd.Parameters["@art_code_gestion"].Value = drow["jart_code_gestion"].ToString();
                                    cserveur.Cmd.Parameters["@art_valorisation_stock"].Value = drow["jart_valorisation_stock"].ToString();
                                    // jart_stock_min is passed as text when present, while
                                    // jart_unite_commande is converted to Int32. Both become
                                    // DBNull when blank.
                                    if (drow["jart_stock_min"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_stock_min"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_stock_min"].Value = 
                                        drow["jart_stock_min"].ToString();
                                    if (drow["jart_unite_commande"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_unite_commande"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_unite_commande"].Value = Convert.ToInt32(
                                        drow["jart_unite_commande"].ToString());
                                    cserveur.Cmd.Parameters["@art_date_creation"].Value = Convert.ToDateTime(drow["jart_date_creation"].ToString());
                                    cserveur.Cmd.Parameters["@art_util"].Value = Convert.ToInt32(drow["jart_util"].ToString());
                                    cserveur.Cmd.Parameters["@art_edition"].Value = drow["jart_edition"].ToString();
                                    cserveur.Cmd.Parameters["@art_actif"].Value = drow["jart_actif"].ToString();
                                    cserveur.Cmd.Parameters["@art_controler"].Value = drow["jart_controler"].ToString();
                                    if (drow["jart_majoration"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_majoration"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_majoration"].Value = Convert.ToDecimal(
                                        drow["jart_majoration"].ToString());
                                    if (drow["jart_promo"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@art_promo"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@art_promo"].Value = Convert.ToDecimal(
                                        drow["jart_promo"].ToString());
                                    cserveur.Cmd.Parameters["@art_type"].Value = drow["jart_type"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

// ref_article rows are keyed by the pair ra_art and ra_id, for example reference 2 of article 40.
// The same ra_id can exist under several articles.
cserveur.AjouterParam("@ra_art", DBNull.Value);
cserveur.AjouterParam("@ra_id", DBNull.Value);
cserveur.AjouterParam("@ra_ref", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_ref_article.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select ra_id from ref_article 
 where ra_id=@ra_id and ra_art=@ra_art) 
insert into ref_article 
 ( 
 ra_id,ra_art,ra_ref 
 ) 
 values ( 
@ra_id,@ra_art,@ra_ref 
 ) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = "Update ref_article set  ra_ref=@ra_ref  where ra_art=@ra_art and ra_id=@ra_id ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from ref_article  where ra_art=@ra_art and ra_id=@ra_id ";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@ra_art"].Value = Convert.ToInt32(drow["jra_art"].ToString());
                                    cserveur.Cmd.Parameters["@ra_id"].Value = Convert.ToInt32(drow["jra_id"].ToString());
                                    cserveur.Cmd.Parameters["@ra_ref"].Value = drow["jra_ref"].ToString();
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // stock_article is keyed by sa_stock, sa_art and an optional
                                // sa_ref. A blank jsa_ref means the stock line has no reference
                                // and is stored with sa_ref null.
                                cserveur.AjouterParam("@sa_stock", DBNull.Value);
                                cserveur.AjouterParam("@sa_art", DBNull.Value);
                                cserveur.AjouterParam("@sa_ref", DBNull.Value);
                                cserveur.AjouterParam("@sa_qte", DBNull.Value);
                                cserveur.AjouterParam("@sa_valeur_stk", DBNull.Value);
                                cserveur.AjouterParam("@sa_date_control", DBNull.Value);
                                cserveur.AjouterParam("@sa_dernier_mvt", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_stock_article.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            // Two texts are needed because sa_ref=@sa_ref with a
                                            // DBNull parameter is never true in SQL. A stock line
                                            // without a reference would look absent and be
                                            // inserted again. The blank case therefore tests
                                            // sa_ref is null instead.
                                            if (drow["jsa_ref"].ToString().Trim() == "")
                                                cserveur.Cmd.CommandText = @" if not exists (select sa_stock from stock_article 
 where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null) 
insert into stock_article 
 (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk,sa_date_control,sa_dernier_mvt ) 
 values (@sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_valeur_stk,@sa_date_control,@sa_dernier_mvt ) ";
                                            else
                                                cserveur.Cmd.CommandText = @" if not exists (select sa_stock from stock_article 
 where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref) 
insert into stock_article 
 (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk,sa_date_control,sa_dernier_mvt ) 
 values (@sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_valeur_stk,@sa_date_control,@sa_dernier_mvt ) ";
                                            break;
                                        case "U":
                                            // The where clause is finished by appending either
                                            // sa_ref is null or sa_ref=@sa_ref, for the same
                                            // null-matching reason. For example, jsa_ref 3 ends
                                            // the clause with sa_ref=@sa_ref, and @sa_ref is later
                                            // set to 3.
                                            cserveur.Cmd.CommandText = @"Update stock_article set  sa_qte=@sa_qte,sa_valeur_stk=@sa_valeur_stk,sa_date_control=@sa_date_control,sa_dernier_mvt=@sa_dernier_mvt 
 where sa_stock=@sa_stock and sa_art=@sa_art and ";
                                            if (drow["jsa_ref"].ToString().Trim() == "")
                                                cserveur.Cmd.CommandText += @" sa_ref is null";
                                            else
                                            {
                                                cserveur.Cmd.CommandText += @" sa_ref=@sa_ref";
                                            }
                                            break;
                                        case "D":
                                            // The delete text first takes the sa_ref=@sa_ref form.
                                            // It is replaced by the sa_ref is null form when
                                            // jsa_ref is blank.
                                            cserveur.Cmd.CommandText = "Delete from stock_article where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref ";
                                            if (drow["jsa_ref"].ToString().Trim() == "")
                                                cserveur.Cmd.CommandText = "Delete from stock_article where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null";
                                            break;
                                        default:
                                            break;
                                    }
                                    cserveur.Cmd.Parameters["@sa_stock"].Value = Convert.ToInt32(drow["jsa_stock"].ToString());
                                    cserveur.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(drow["jsa_art"].ToString());
                                    // When jsa_ref is blank, @sa_ref becomes DBNull. In that case
                                    // the only statement that reads it is the insert's values
                                    // list, which stores the null. The update and the delete test
                                    // sa_ref is null instead.
                                    if (drow["jsa_ref"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@sa_ref"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@sa_ref"].Value = Convert.ToInt32(drow["jsa_ref"].ToString());
                                    // Quantity and stock value are required decimals with no blank
                                    // test. The control date and last-movement date fall back to
                                    // DBNull.
                                    cserveur.Cmd.Parameters["@sa_qte"].Value = Convert.ToDecimal(drow["jsa_qte"].ToString());
                                    cserveur.Cmd.Parameters["@sa_valeur_stk"].Value = Convert.ToDecimal(drow["jsa_valeur_stk"].ToString());
                                    if (drow["jsa_date_control"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@sa_date_control"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@sa_date_control"].Value = Convert.ToDateTime(drow["jsa_date_control"].ToString());
                                    if (drow["jsa_dernier_mvt"].ToString().Trim() == "")
                                        cserveur.Cmd.Parameters["@sa_dernier_mvt"].Value = DBNull.Value;
                                    else
                                        cserveur.Cmd.Parameters["@sa_dernier_mvt"].Value = Convert.ToDateTime(drow["jsa_dernier_mvt"].ToString());
                                    cserveur.Cmd.ExecuteNonQuery();
                                }

                                // prop_vetement rows are keyed by pv_art and pv_ref and carry a
                                // taille id and a couleur id. They run last, after the article,
                                // taille and couleur rows they name.
                                cserveur.AjouterParam("@pv_art", DBNull.Value);
                                cserveur.AjouterParam("@pv_ref", DBNull.Value);
                                cserveur.AjouterParam("@pv_taille", DBNull.Value);
                                cserveur.AjouterParam("@pv_couleur", DBNull.Value);
                                
                                foreach (System.Data.DataRow drow in gest_comm_j.j_prop_vetement.Select("j_date>='" + date_deb_j.ToString() + "'",
                                    "j_date asc"))
                                {
                                    switch (drow["j_type"].ToString().ToUpper())
                                    {
                                        case "I":
                                            cserveur.Cmd.CommandText = @" if not exists (select pv_art from prop_vetement 
 where pv_art=@pv_art and pv_ref=@pv_ref) 
insert into prop_vetement 
 (pv_art,pv_ref,pv_taille,pv_couleur) 
 values (@pv_art,@pv_ref,@pv_taille,@pv_couleur) ";
                                            break;
                                        case "U":
                                            cserveur.Cmd.CommandText = @"Update prop_vetement set  pv_taille=@pv_taille,pv_couleur=@pv_couleur 
 where pv_art=@pv_art and pv_ref=@pv_ref ";
                                            break;
                                        case "D":
                                            cserveur.Cmd.CommandText = "Delete from prop_vetement where  pv_art=@pv_art and pv_ref=@pv_ref ";
                                            break;
                                        default:
                                            break;
                                    }
                                    // All four values go through Convert.ToInt32 with no blank
                                    // test. Every prop_vetement journal row must therefore hold a
                                    // taille and a couleur, even a delete.
                                    cserveur.Cmd.Parameters["@pv_taille"].Value = Convert.ToInt32(drow["jpv_taille"].ToString());
                                    cserveur.Cmd.Parameters["@pv_couleur"].Value = Convert.ToInt32(drow["jpv_couleur"].ToString());
                                    cserveur.Cmd.Parameters["@pv_art"].Value = Convert.ToInt32(drow["jpv_art"].ToString());
                                    cserveur.Cmd.Parameters["@pv_ref"].Value = Convert.ToInt32(drow["jpv_ref"].ToString());
                                    cserveur.Cmd.ExecuteNonQuery();
                                }
                                
                                #endregion


                                #region journal de transfert
                                // The journal entry is written to the local database in its own
                                // transaction, separate from cserveur's. The two are committed
                                // back to back below, the agency first.
                                BraleZo.BD.ClassBD jlocal = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), ".", Class_var.Get_instance()
, 30);
                                jlocal.Cmd.Connection.Open();
                                jlocal.Trans = jlocal.Cmd.Connection.BeginTransaction();
                                jlocal.Cmd.Transaction = jlocal.Trans;
                                // id_jnl is the next journal id, the current maximum plus one: 41
                                // gives 42. On an empty table max returns null, Convert.ToInt32 of
                                // DBNull throws InvalidCastException, and the catch falls back to
                                // 1.
                                int id_jnl = 1;
                                try
                                {
                                    try
                                    {
                                        jlocal.Cmd.CommandText = "select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES";
                                        id_jnl = Convert.ToInt32(jlocal.Cmd.ExecuteScalar()) + 1;
                                    }
                                    catch (Exception)
                                    {
                                        id_jnl = 1;
                                    }
                                    // tentatives starts at 1. It is both the number shown in the
                                    // grid's tent column and the value stored in jtd_tentative.
                                    int tentatives = 1;
                                    jlocal.AjouterParam("@jtd_agence_dest", Convert.ToInt16(dagence["ag_id"]));
                                    jlocal.AjouterParam("@jtd_soc", Convert.ToInt16(dagence["ag_soc"]));
                                    try
                                    {
                                        jlocal.Cmd.CommandText = @"select max(jtd_tentative) from JOURNAL_TRANSFERT_DONNEES where (succes is null or succes<>'O') and 
jtd_agence_dest=@jtd_agence_dest 
 and jtd_soc=@jtd_soc and 
 jtd_id >  case 
 when (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES 
 where jtd_succes='O' 
 and jtd_agence_dest=@jtd_agence_dest 
 and jtd_soc=@jtd_soc)is null then 
 0 
 else 
 (select max(jtd_id) from JOURNAL_TRANSFERT_DONNEES 
 where jtd_succes='O' 
 and jtd_agence_dest=@jtd_agence_dest 
 and jtd_soc=@jtd_soc) 
 end ";
                                    }
                                    catch (Exception)
                                    {
                                        tentatives = 1;
                                    }
                                    dataGridView1[tent_Column1.Index, dataGridView1.RowCount - 1].Value = tentatives;
                                    // The success row stores jtd_date as deb, the start of this
                                    // run. It also stores origin agency 0, the current user from
                                    // Class_user._id and jtd_succes 'O'. That date is what the
                                    // date_deb_j lookup can later take as the lower bound for this
                                    // agency.
                                    jlocal.Cmd.CommandText = @"insert into JOURNAL_TRANSFERT_DONNEES (jtd_id,jtd_date,jtd_soc,jtd_agence_origine,jtd_agence_dest, 
 jtd_util,jtd_succes,jtd_tentative) 
 values (@jtd_id,@jtd_date,@jtd_soc,@jtd_agence_origine,@jtd_agence_dest, 
 @jtd_util,@jtd_succes,@jtd_tentative) ";
                                   
                                    jlocal.AjouterParam("@jtd_id", id_jnl);
                                    jlocal.AjouterParam("@jtd_date", deb);
                                    jlocal.AjouterParam("@jtd_agence_origine", 0);
                                    jlocal.AjouterParam("@jtd_util", BraleZo.Utilisateur.Class_user._id);
                                    jlocal.AjouterParam("@jtd_succes", "O");
                                    jlocal.AjouterParam("@jtd_tentative", tentatives);
                                    jlocal.Cmd.ExecuteNonQuery();

                                    // SetModified marks the agence DataRow as modified in its
                                    // table. DataRow.SetModified accepts only a row in the
                                    // Unchanged state and throws InvalidOperationException
                                    // otherwise, which here would land in the catch before either
                                    // commit.
                                    dagence.SetModified();

                                    // cserveur is committed before jlocal, so the success row is
                                    // written only after the agency's reference changes have been
                                    // committed.
                                    cserveur.Trans.Commit();
                                    jlocal.Trans.Commit();
                                    cserveur.Cmd.Connection.Close();
                                    // Terminée and the maj tick are written only on this fully
                                    // successful direct path. The file path leaves the status at
                                    // Connecté.
                                    dataGridView1[statut_connection_Column1.Index, dataGridView1.RowCount - 1].Value = "Terminée";
                                    dataGridView1[maj_Column1.Index, dataGridView1.RowCount - 1].Value = true;
                                }
                                catch (Exception exp)
                                {
                                    reussite_totale = false;
                                    // A committed or rolled-back transaction reports a null
                                    // Connection. The test skips the rollback when cserveur was
                                    // already committed and a later step, such as jlocal's commit,
                                    // is what failed.
                                    if (cserveur.Trans.Connection != null) cserveur.Trans.Rollback();
                                    cserveur.Cmd.Connection.Close();
                                    BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                                }
                                finally
                                {
                                    // jlocal is closed in every case. On the failure path its
                                    // transaction was never committed, and closing the connection
                                    // ends it without keeping the journal row.
                                    jlocal.Cmd.Connection.Close();
                                }
                                #endregion

                            }
                            catch (Exception exp)
                            {
// Reached when a reference-table statement or conversion throws, or when the journal connection
// cannot be created or opened. The agency transaction is rolled back, so no partial replay stays
// at the agency.
BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                                reussite_totale = false;
                                cserveur.Trans.Rollback();
                                cserveur.Cmd.Connection.Close();
                                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                cserveur.Cmd.Connection.Close();
                            }
                            

                            #endregion
                        }
                        else
                        {
                            #region send à distance
                            // The file path first deletes every file under the agency folder named
                            // by synchr_path whose full path contains .iso, then any old majok
                            // marker on the partage share. File.Copy below is called without
                            // overwrite and throws if its destination file already exists.
                            foreach (string fi in System.IO.Directory.GetFiles(@"\\" + dagence["ag_ip_vpn"].ToString() + synchr_path))
                            {
                                if (fi.Contains(".iso"))
                                    System.IO.File.Delete(fi);
                            }
                            if (System.IO.File.Exists(@"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\majok"))
                                System.IO.File.Delete(@"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\majok");
                            // One DataSet and one temporary table are reused for every package.
                            // Each journal table is cloned for its schema and filled with rows
                            // dated on or after date_deb_j. If the clone is not empty, it is
                            // written as XML to the local file art, compressed by
                            // Class_params.Compresse into art.gz, and copied to the share under
                            // its own .iso name.
                            System.Data.DataSet ds = new System.Data.DataSet();
                            System.Data.DataTable dt = gest_comm_j.j_article.Clone();
                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();

                            // The first clone of j_article is replaced here at once by the
                            // j_personne clone. j_personne, j_fournisseur, j_client_credit and
                            // j_groupe are sent on this path but are not written by the direct
                            // path.
                            dt = gest_comm_j.j_personne.Clone();
                            // ImportRow copies each selected row, values and row state, into the
                            // clone and leaves the source journal table as it was. Unlike the
                            // direct path, the rows are not sorted by j_date here.
                            foreach (System.Data.DataRow dr in gest_comm_j.j_personne.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            // An empty clone produces no file, so the agency receives packages
                            // only for tables with changes. With no j_personne rows since the
                            // bound, no pers.iso is written.
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                // art and art.gz are relative paths in the current working
                                // directory and are reused for every table. Each package has to be
                                // copied to the share before the next table writes its own art
                                // file.
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\pers.iso");
                            }

                            // Tables.Clear detaches the previous clone, so the next XML file holds
                            // only the next table. A DataTable can belong to one DataSet at a
                            // time, and each new clone starts detached.
                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_utilisateur.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_utilisateur.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\util.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            // j_fournisseur changes go to four.iso, with the same empty-table rule
                            // as the packages before it.
                            dt = gest_comm_j.j_fournisseur.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_fournisseur.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\four.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            // j_client_credit changes go to ccli.iso, the last of the tables that
                            // only this path sends.
                            dt = gest_comm_j.j_client_credit.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_client_credit.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\ccli.iso");
                            }





                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            // From here the package order follows the direct replay, from
                            // j_societe through j_prop_vetement, with j_groupe added between
                            // j_agence and j_famille.
                            dt = gest_comm_j.j_societe.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_societe.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\soc.iso");
                           }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_stock.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_stock.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\stk.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_agence.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_agence.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\age.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_groupe.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_groupe.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\grp.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_famille.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_famille.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\fam.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_mode_reglement.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_mode_reglement.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\mr.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_couleur.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_couleur.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\coul.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_taille.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_taille.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\tail.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_TVA.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_TVA.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\tva.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_article.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_article.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\art.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_ref_article.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_ref_article.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\ra.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_stock_article.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_stock_article.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art", System.Data.XmlWriteMode.WriteSchema);
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\sa.iso");
                            }

                            ds.Clear();
                            ds.Tables.Clear();
                            dt.Clear();
                            dt = gest_comm_j.j_prop_vetement.Clone();
                            foreach (System.Data.DataRow dr in gest_comm_j.j_prop_vetement.Select("j_date>='" + date_deb_j.ToString() + "'"))
                                dt.ImportRow(dr);
                            if (dt.Rows.Count > 0)
                            {
                                ds.Tables.Add(dt);
                                ds.WriteXml("art");
                                Class_params.Compresse("art", "art.gz");
                                System.IO.File.Copy("art.gz", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\pv.iso");
                            }
                            // majok is an empty local file, created once if missing and then
                            // reused. It is copied to the share only after every package, so its
                            // arrival follows all .iso files of this run, and the old marker was
                            // deleted at the start.
                            if (!System.IO.File.Exists("majok"))
                                System.IO.File.Create("majok").Close();
                            System.IO.File.Copy("majok", @"\\" + dagence["ag_ip_vpn"].ToString() + @"\partage\majok");
                            // ajout timer de réponse
                            Timer tx = new Timer();
                            // The timer carries the agency id in Tag, so the shared time_ag_Tick
                            // handler can tell which agency it was started for. It is a Windows
                            // Forms timer, so Tick runs on the UI thread every
                            // intervalle_timer_reponse milliseconds until disabled. No journal row
                            // is written on this path.
                            tx.Tag = Convert.ToInt16(dagence["ag_id"]);
                            tx.Tick += time_ag_Tick;
                            tx.Interval = intervalle_timer_reponse;
                            tx.Enabled = true;
                            // on cloture la maj de l'agence
                            dagence.SetModified();
                            #endregion
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs any exception from the transfer work, such as an empty parametrage
                        // table, a share or file failure, or a throw before the reference loops,
                        // and marks the run as not fully successful.
                        reussite_totale = false;
                        BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // ras is disconnected on every exit from the transfer try, including the
                        // early return after the version check, and ras.Duration fills the
                        // duration column.
                        ras.Disconnect();
                        dataGridView1[duree_Column1.Index, dataGridView1.RowCount - 1].Value = ras.Duration;
                    }
                }
                else
                {
                    // A failed dial is the one case journaled through enregistrer_journal here. It
                    // passes status N, the text from ras.ConnectMessage for the code er, the
                    // agency and company ids as Int16, and the start time deb.
                    reussite_totale = false;
                    string status_erreur = ras.ConnectMessage(er);
                    enregistrer_journal("N", status_erreur, Convert.ToInt16(dagence["ag_id"]), Convert.ToInt16(dagence["ag_soc"]), deb);
                }
            }
            catch (Exception exp)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }


        }
    }
}
