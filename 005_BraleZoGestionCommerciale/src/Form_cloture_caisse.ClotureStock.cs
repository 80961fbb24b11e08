/*
 * Closes a cash session inside one database transaction, running off the UI thread. Cloturer_multi
 * opens the connection and transaction, then calls Existence_position_stock to write a month-end
 * stock snapshot if one is missing. It then marks delivered stock sales as treated, updates stock,
 * posts accounting and flags the session as closed. Last, GrandTotalEtArchives computes and
 * archives daily, monthly and yearly grand totals. All of this goes through the shared bd command,
 * its parameter list and its transaction, so parameters added by one step stay on the command for
 * later steps, and any step returning false rolls the whole closure back.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.FONCTIONS;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse : Form
    {
        /// <summary>
        /// Computes and archives grand totals for the closing session: always the day, then the
        /// previous month when the month has changed since the previous session ended, then the
        /// fiscal or calendar year when that boundary was crossed. Each failure shows a message and
        /// returns false, which makes the caller roll back the transaction. All calls run on the
        /// caller's bd, so they join its open transaction.
        /// </summary>
        private bool GrandTotalEtArchives(ClassBD bd)
        {
            try
            {
 
                string chaine="";
                // The daily total uses date_fin as both start and end of the period. chaine
                // receives the routine's output but is not read afterwards.
                if (ClassFonctions.GrandTotalPeriode(caisse, date_fin.Date, date_fin.Date, "J", bd, out chaine) == false)
                {
                    MessageBox.Show("Problème dans le grand total journalier. Clôture annulée. "); 
                    return false;
                }

                if (ClassFonctions.ArchiverCaisse(caisse, date_fin, lec_id, bd) == false)
                {
                    MessageBox.Show("Problème dans l'archivage journalier. Clôture annulée. "); 
                    return false;
                }

                // Finds the session with the highest id below the current one. If there is none,
                // as for the very first session, the table is empty, the monthly and yearly steps
                // are skipped and the method returns true.
                bd.Cmd.CommandText = "select * from caisse where cais_id in (select max(cais_id) from caisse where cais_id<@macaisse)";
                bd.AjouterParam("@macaisse", caisse);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // date_deb is the end date of the previous session with its time removed. It
                    // is the reference date for every month and year crossing test below.
                    DateTime date_deb=Convert.ToDateTime(dt.Rows[0]["cais_fin"]).Date;
                    int caisse_deb= Convert.ToInt32(dt.Rows[0]["cais_id"]);
                    // If the previous session ended in another month, that month is complete and
                    // gets its own total and archive. Both are attributed to the previous session
                    // id, caisse_deb, and not to the current one.
                    if (date_deb.Month != date_fin.Month)
                    {
                        // Builds the first day of the previous session's month by parsing a
                        // day/month/year string.
                        DateTime date_deb_m = Convert.ToDateTime("01/" + date_deb.Month + "/" + date_deb.Year);
                        // Last day of that month: add one month to the first day, then step back
                        // one day. For a 31-day month, the first plus one month is the first of
                        // the next month, and minus one day gives the 31st.
                        DateTime date_fin_m = date_deb_m.AddMonths(1).AddDays(-1);
                        if (ClassFonctions.GrandTotalPeriode(caisse_deb, date_deb_m.Date, date_fin_m.Date, "M", bd, out chaine) == false)
                        {
                            MessageBox.Show("Problème dans le grand total mensuel. Clôture annulée. "); 
                            return false;
                        }
                        if (ClassFonctions.ArchiverMois(date_fin_m.Date, lec_id, bd,caisse_deb) == false)
                        {
                            MessageBox.Show("Problème dans l'archivage mensuel. Clôture annulée. "); 
                            return false;
                        }
                    }
                    // Current fiscal year bounds from the company settings. date_temp_exo starts
                    // at the year end and may be pushed forward one year at a time below.
                    DateTime date_fin_exo = Class_societe._date_fin_exo_courant;
                    DateTime date_deb_exo = Class_societe._date_deb_exo_courant;
                    DateTime date_temp_exo =
                    date_fin_exo; 
                    bool passage = false;
                    // With accounting enabled and a real fiscal year end set, crossings are judged
                    // against the fiscal year. Otherwise the calendar year is used.
                    if (Class_params.compta == true && date_fin_exo != Class_constantes.date_nulle)
                    {

                        // A crossing happens when the previous session ended on or before the year
                        // end and this session ends after it. In that case the bounds stay those
                        // of the current fiscal year.
                        if (date_deb.Date <= date_fin_exo && date_fin.Date > date_fin_exo)
                        {
                            passage = true; 
                        }
                        else
                        {
                            // Moves the year end forward until it is no more than one year before
                            // date_fin, with the start following one day after the previous end.
                            // Example: date_fin is two years and five days after the stored year
                            // end. The loop runs twice, leaving date_temp_exo on the year end just
                            // before date_fin and date_deb_exo on the day after the year end
                            // before that.
                            while (date_fin.Date.AddYears(-1) > date_temp_exo)
                            {
                                date_deb_exo = date_temp_exo.AddDays(1);
                                date_temp_exo = date_temp_exo.AddYears(1); ;

                            }
                            // Same crossing test against the advanced year end. If the loop never
                            // ran, this repeats the test above and gives false.
                            if (date_deb.Date <= date_temp_exo && date_fin.Date > date_temp_exo)
                            {
                                passage = true;
                            }
                        }

                    }
                    else
                    {
                        // Calendar-year mode: a change of year between the two end dates triggers
                        // the yearly step. Its bounds are the 1st of January to the 31st of
                        // December of the previous session's year.
                        if (date_deb.Year != date_fin.Year)
                        {
                            passage = true;
                            date_deb_exo = Convert.ToDateTime("01/01/" + date_deb.Year);
                            date_temp_exo = date_deb_exo.AddYears(1).AddDays(-1);
                        }
                    }

                    if (passage == true)
                    {
                        // The yearly total is attributed to the previous session, over the bounds
                        // chosen above.
                        if (ClassFonctions.GrandTotalPeriode(caisse_deb, date_deb_exo, date_temp_exo, "A", bd, out chaine) == false)
                        {
                            MessageBox.Show("Problème dans le grand total annuel. Clôture annulée. "); 
                            return false;
                        }
                        if (ClassFonctions.ArchiverExercice(date_deb_exo, date_temp_exo, lec_id, bd) == false)
                        {
                            MessageBox.Show("Problème dans l'archivage annuel. Clôture annulée. "); 
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {

                // The log entry carries the company name and the assembly build number. Returning
                // false makes the caller roll back.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                return false;
            }
        }
        /// <summary>
        /// Runs the whole closure on a worker thread, which is why UI work goes through Invoke. The
        /// first try block opens the transaction, checks the month-end snapshot and reads pending
        /// stock sales. The second block writes everything and ends by either committing or rolling
        /// back.
        /// </summary>
        private void Cloturer_multi()
        {
            DataTable dt_stock_pos = new DataTable();
            try
            {
   

                // ADO.NET throws when Open is called on a connection that is already open, hence
                // the state check.
                if (bd.Cmd.Connection.State != ConnectionState.Open)
                {
                    bd.Cmd.Connection.Open();
                }
                // The transaction is attached to the shared command, so every later statement sent
                // through bd.Cmd, including those in the called methods, joins it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                 
                // Without a usable month-end snapshot the closure stops: the transaction is rolled
                // back, the connection is closed, the UI is signalled and nothing is marked as
                // closed. Existence_position_stock has already logged the error.
                if (Existence_position_stock() == false)
                {
                    if (bd.Trans != null)
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                    }
                    this.Invoke(ThreadHasFinishedDelegate);
                    return;
                }
                // Totals the delivered, not yet treated sale quantities of every session up to
                // this one, per stock, article and ref, with the article's unit cost and type.
                // @caisse is not added in this method, so it must already be on the command for
                // this query to run.
                bd.Cmd.CommandText = " select vsf_stock,sum(vsf_qte) as qte,art_pruht,vsf_art,vsf_ref,art_type "+
                                     " from vente_stock_fac "+
                                     " join article on art_id=vsf_art "+
                                     " where vsf_caisse<=@caisse and vsf_livre='O' and "+
                                     " (vsf_traite is null or vsf_traite<>'O')  "+
                                     " group by vsf_stock,vsf_art,art_pruht,vsf_ref,art_type ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                
                // If this read fails, the error is logged, the transaction is rolled back, the
                // connection is closed and the UI thread is signalled.
                bd.DataAdapter.Fill(dt_stock_pos);
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                // After a commit or rollback a DbTransaction no longer has a Connection, so this
                // test avoids rolling back a transaction that has already ended.
                if (bd.Trans != null && bd.Trans.Connection != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                this.Invoke(ThreadHasFinishedDelegate);
                return;
            }
            try
            {
                //attention seulement les ventes stock
                bd.Cmd.CommandText = "update vente_stock_fac " +
                                     " set vsf_traite='O',vsf_caisse_traite=@caisse "+
                                     " where  vsf_caisse<=@caisse and vsf_livre='O' and vsf_traite is null and vsf_stock in " +
                                     " (select stk_id from stock) ";
                // Only rows whose vsf_traite is null and whose stock exists in the stock table are
                // marked. They are tagged with this session as the one that treated them.
                bd.Cmd.ExecuteNonQuery();
                // On failure the transaction is rolled back here. The finally block below still
                // closes the connection and signals the UI thread.
                if (Maj_stock_multi(dt_stock_pos) == false)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return;
                }

                if (Comptabiliser() == false)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return;
                }

                // Marks the session as closed with the current time and the user id. Because this
                // runs inside the transaction, a later failure in the totals undoes it.
                bd.Cmd.CommandText = "update caisse set cais_arrete='O',  cais_date_cloture=@date,  cais_util_clot=@util where cais_id=@caisse";
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@util", Class_user._id);
                bd.Cmd.ExecuteNonQuery();

                // Totals and archives come last, so any failure there also undoes the stock
                // updates, the accounting and the closed flag.
                if (GrandTotalEtArchives(bd) == false)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return;
                }

                // Commit first, then refresh the owner's list of unclosed sessions on the UI
                // thread. The owner is cast to Form1, so it must be that form.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                if (Owner != null)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        ((Form1)Owner).Charger_caisses_non_clot();
                        ((Form1)Owner).Activate();
                    });
                }
                // This return still passes through the finally block, which closes the connection
                // and invokes ThreadHasFinishedDelegate.
                return;
            }
            catch (DbException ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                // Database errors roll back the whole closure before returning.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                return;

            }
            catch (Exception ex)
            {

                // Other exceptions are only logged here. The finally block then closes the
                // connection.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                return;

            }
            finally
            {

              

                // Runs on every exit from the second try block, so each path through it signals
                // the UI thread once. Early returns from the first block signal it themselves.
                bd.Cmd.Connection.Close();
                this.Invoke(ThreadHasFinishedDelegate);

                    

            }
        }
 
       
        /// <summary>
        /// Makes sure position_stock holds a snapshot for the last day of the month before
        /// date_fin's month when the last closed session ended in another month. The quantities at
        /// that date are rebuilt from current stock by undoing every later movement. It returns
        /// true when the snapshot already exists, was written, or is not needed, and false after
        /// logging any error.
        /// </summary>
        private bool Existence_position_stock()
        {
            try
            {

                // The two maxima are taken separately over closed sessions: the latest end date
                // and the highest id.
                bd.Cmd.CommandText = "select max(cais_fin) as fin_prec,max(cais_id) as cais_prec " +
                                        " from caisse where cais_date_cloture is not null ";
                try
                {

                    DataTable dt_max = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_max);
                    if (dt_max.Rows.Count > 0)
                    {
                        // An aggregate always returns one row. With no closed session its values
                        // are null and come back as an empty string, which leads to the return
                        // true below.
                        if (dt_max.Rows[0]["fin_prec"].ToString().Trim() != "")
                        {
                            // Fill opens and closes a closed connection by itself, but
                            // ExecuteScalar needs it open, hence the check.
                            if (bd.Cmd.Connection.State != ConnectionState.Open)
                            {
                                bd.Cmd.Connection.Open();
                            }

                            DateTime derniere_caisse_cloture = Convert.ToDateTime(dt_max.Rows[0]["fin_prec"]).Date;
                            int id_prec_caisse = Convert.ToInt32(dt_max.Rows[0]["cais_prec"]);
                            // Same month as the last closed session: no snapshot is needed and the
                            // method falls through to return true.
                            if (derniere_caisse_cloture.Month != date_fin.Month)
                            {
                                bool ok = false;
                                // The first day of date_fin's month minus one day gives the last
                                // day of the previous month. For example, a date_fin in the middle
                                // of a month gives the final day of the month before.
                                DateTime fin_del_mois_precedent = Convert.ToDateTime("01/" + date_fin.Month.ToString() + "/" + date_fin.Year.ToString()).AddDays(-1);
                                bd.AjouterParam("@fin_mois", fin_del_mois_precedent);
                                bd.Cmd.CommandText = "select count(1) from position_stock join article on ps_art=art_id and art_type<>'C' and ps_date=@fin_mois  ";
                                try
                                {
                                    // Any position at that date for an article whose type is not
                                    // 'C' means the snapshot already exists, so the method returns
                                    // at once.
                                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                                    {
                                        ok = false;
                                        return true;
                                    }
                                    else
                                    {
                                        ok = true;

                                    }
                                }
                                catch (Exception)
                                {
                                    // A failing count is treated as a missing snapshot, so the
                                    // snapshot is built.
                                    ok = true;
                                }

                                if (ok == true)
                                {
                                    // The shared command may already carry @ps_date from an
                                    // earlier step. Reusing it avoids adding the same name twice.
                                    if (bd.Cmd.Parameters.Contains("@ps_date"))
                                    {
                                        bd.Cmd.Parameters["@ps_date"].Value = fin_del_mois_precedent.Date;
                                    }
                                    else
                                    {
                                        bd.AjouterParam("@ps_date", fin_del_mois_precedent.Date);
                                    }

                                    // Rebuilds each stock row's quantity as of @ps_date, for
                                    // articles whose art_code_gestion is not 'N'. From the current
                                    // sa_qte it subtracts later adjustments, later incoming
                                    // transfers, later entered delivery-note lines and later
                                    // purchase lines of non-'A' documents. It adds back later
                                    // outgoing transfers and later purchase lines of 'A'
                                    // documents. Each sum uses a case expression to turn a null
                                    // sum into 0.
                                    bd.Cmd.CommandText = "select sa_art,sa_ref,sa_stock,art_type, " +
                                        " (sa_qte- (select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article " +
                                         " where msa_art=sa_art and msa_date_appli>@ps_date and msa_stock=sa_stock " +
                                         " and (msa_ref is null or msa_ref=sa_ref) )  " +
                                         
                                         " -(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
                                         " where  ta_art=sa_art and ta_destination=sa_stock and ta_date_appli>@ps_date " +
                                         " and (ta_ref is null or ta_ref=sa_ref) )  " +            
                                         " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
                                         " where  ta_art=sa_art and ta_origine=sa_stock and ta_date_appli>@ps_date " +
                                         " and (ta_ref is null or ta_ref=sa_ref) )  " +

                                          " - (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon " +
                                         " join bon_livraison  on bl_id=eb_bon and bl_saisi='O' and eb_art=sa_art and bl_date_bon>@ps_date " +
                                         " and (eb_ref is null or eb_ref=sa_ref) and bl_stock=sa_stock )  " +
                                         " - (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                                         " join facture_achat  on fa_doc<>'A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
                                         " and fa_stock=sa_stock " +
                                         " )  " +
                                           " + (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                                         " join facture_achat  on fa_doc='A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
                                         " and fa_stock=sa_stock " +
                                         " )  " +

                                         " ) as sa_qte,art_pruht from stock_article join article on art_id=sa_art " +
                                         " and art_code_gestion<>'N' ";
                                    DataTable dt_resultat = new DataTable();

                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt_resultat);

                                    // The insert parameters are added once with nulls and then
                                    // overwritten for each row. @saps_caisse ties every snapshot
                                    // row to the last closed session.
                                    bd.AjouterParam("@saps_art", DBNull.Value);
                                    bd.AjouterParam("@saps_ref", DBNull.Value);
                                    bd.AjouterParam("@saps_stock", DBNull.Value);
                                    bd.AjouterParam("@saps_qte", DBNull.Value);
                                    bd.AjouterParam("@saps_valeur", DBNull.Value);
                                    bd.AjouterParam("@saps_date", DBNull.Value);
                                    bd.AjouterParam("@saps_caisse", id_prec_caisse);
                                    bd.Cmd.Parameters["@saps_date"].Value = fin_del_mois_precedent.Date;
                                    // The first day of the snapshot month starts the purchase
                                    // window used to value 'C' articles.
                                    DateTime premier_jour_du_mois = Convert.ToDateTime("01/" + fin_del_mois_precedent.Month + "/" + fin_del_mois_precedent.Year);
                                    bd.AjouterParam("@date_prec", premier_jour_du_mois);
                                    foreach (DataRow dr in dt_resultat.Rows)
                                    {
                                        // The default value is quantity times the article's unit
                                        // cost, rounded to 2 decimals with halves away from zero.
                                        // For example, 3 × 1.235 = 3.705 gives 3.71.
                                        decimal valeur = Math.Round(Convert.ToDecimal(dr["sa_qte"]) * Convert.ToDecimal(dr["art_pruht"]), 2, MidpointRounding.AwayFromZero);
                                        bd.Cmd.Parameters["@saps_art"].Value = dr["sa_art"];
                                        bd.Cmd.Parameters["@saps_ref"].Value = dr["sa_ref"];
                                        bd.Cmd.Parameters["@saps_stock"].Value = dr["sa_stock"];
                                        bd.Cmd.Parameters["@saps_qte"].Value = dr["sa_qte"];
                                        // For 'C' articles, the most recent purchase line dated
                                        // within the snapshot month gives the unit price as ea_ht
                                        // / ea_qte. For example, 10 units for 25.00 gives 2.5
                                        // each. With no such line, the unit cost value stays. A
                                        // zero ea_qte throws, which the catch turns into false.
                                        if (dr["art_type"].ToString() == "C")
                                        {
                                            // The adapter's SelectCommand is still bd.Cmd, so
                                            // setting CommandText is enough to change what Fill
                                            // runs. Only the first of the two returned rows is
                                            // used.
                                            bd.Cmd.CommandText = " select top 2 ea_qte,ea_ht,fa_date_facture from elem_achat " +
                                                " join facture_achat on ea_fac=fa_id and ea_art=@saps_art and fa_date_facture<=@saps_date " +
                                                " and fa_date_facture>=@date_prec order by fa_date_facture desc";
                                            DataTable dt_valeur = new DataTable();
                                            bd.DataAdapter.Fill(dt_valeur);
                                            if (dt_valeur.Rows.Count > 0)
                                            {
                                                decimal prix_unit = Convert.ToDecimal(dt_valeur.Rows[0]["ea_ht"]) / Convert.ToDecimal(dt_valeur.Rows[0]["ea_qte"]);

                                                valeur = Math.Round(Convert.ToDecimal(dr["sa_qte"]) * prix_unit, 2, MidpointRounding.AwayFromZero);
                                            }
                                        }
                                        bd.Cmd.Parameters["@saps_valeur"].Value = valeur;
                                        // Each rebuilt stock row is inserted as-is. The count
                                        // check above is what prevents a second snapshot for the
                                        // same date.
                                        bd.Cmd.CommandText = "insert into position_stock(ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                           " values (@saps_art,@saps_ref,@saps_stock,@saps_qte,@saps_valeur,@saps_date,@saps_caisse) ";
                                        bd.Cmd.ExecuteNonQuery();

                                    }


                                }
                            }
                        }
                        else
                        { 
                            return true; 
                        }
                    }
                }
                catch (Exception ex)
                {

                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                return false;
            }
        }

 
        /// <summary>
        /// Restores the form once the worker has finished: it hides the progress window, resets the
        /// cursor and re-enables the form. It sets DialogResult to OK when OKClot is set, exits the
        /// application if the close checkbox is ticked, and finally disposes the form.
        /// </summary>
        private void Threadhasfinish()
        {
            try
            {
                mess.Hide();
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                if (OKClot == true)
                {
                    DialogResult = DialogResult.OK;
                }
                 
               if (fermer_checkBox1.Checked == true)
                {
                    Application.Exit();
                }
                this.Dispose();

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
            }
        }
 
        /// <summary>
        /// Deducts sold quantities from stock and then writes the stock positions for date_fin.
        /// Each row of dt carries v_art, v_ref, qte, pruht, art_type, art_code_gestion,
        /// ag_stock_vente and sa_ref. Recipes ('R') are expanded into their components, nested
        /// recipes going through Traiter_recette. All parameters are added once at the start and
        /// reassigned per row. Traiter_recette depends on them already being on the command.
        /// </summary>
        private bool Maj_stock(DataTable dt)
        {
            string chaine = "";
            try
            {
                bd.AjouterParam("@stock", DBNull.Value);
                bd.AjouterParam("@valeur", DBNull.Value);
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@date_v", date_fin);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);

                // Every position row written below is tied to the closing session.
                bd.AjouterParam("@ps_caisse", caisse);

                bd.AjouterParam("@ps_qte", DBNull.Value);
                bd.AjouterParam("@ps_valeur", DBNull.Value);
                // @ps_stock starts as the default sale stock but is overwritten with each stock
                // row's id in the position loop.
                bd.AjouterParam("@ps_stock", Class_params.stock_vente_id);
                if (bd.Cmd.Parameters.Contains("@ps_date"))
                {
                    bd.Cmd.Parameters["@ps_date"].Value = date_fin.Date;
                }
                else
                {
                    bd.AjouterParam("@ps_date", date_fin.Date);
                }
                bd.AjouterParam("@el_lot", DBNull.Value);
                bd.AjouterParam("@date_now", DateTime.Now);
                bd.AjouterParam("@ps_ref", DBNull.Value);
                DataTable dt_recette = new DataTable();
                foreach (DataRow dr in dt.Rows)
                {
                    // A row is processed when its type is not M, m or P and its management code is
                    // not 'N', or whenever its type is 'R'. So a recipe with code 'N' still has
                    // its components deducted. Each processed id is added to liste_id_article.
                    if ((dr["art_type"].ToString() != "M" && dr["art_type"].ToString() != "m" && dr["art_type"].ToString() != "P" && dr["art_code_gestion"].ToString().ToUpper() != "N") || dr["art_type"].ToString() == "R")
                    {
                        liste_id_article.Add(Convert.ToInt32(dr["v_art"]));

                        // prendre les éléments de la recette 
                        if (dr["art_type"].ToString() == "R")
                        {
                            bd.Cmd.CommandText = "select   el_art,el_qte,  art_pruht,art_type,art_code_gestion  from elem_lot " +
                                                " join article on art_id=el_art " +
                                                " where el_lot=@el_lot ";
                            bd.Cmd.Parameters["@el_lot"].Value = Convert.ToInt32(dr["v_art"]);
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            // One table is reused for every recipe row. Clear empties its rows
                            // before the next Fill.
                            dt_recette.Clear();
                            bd.DataAdapter.Fill(dt_recette);

                            // The stock comes from ag_stock_vente when it is set, otherwise from
                            // the default sale stock. Traiter_recette keeps using this @stock
                            // value for nested recipes.
                            if (dr["ag_stock_vente"].ToString().Trim() != "")
                            {

                                bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(dr["ag_stock_vente"]);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@stock"].Value = Class_params.stock_vente_id;
                            }
                            // qte is the number of recipe units sold. Each component quantity is
                            // multiplied by it.
                            decimal qte = Convert.ToDecimal(dr["qte"]);

                            foreach (DataRow dr1 in dt_recette.Rows)
                            {

                                if (dr1["art_type"].ToString() == "R")
                                {
                                    // A nested recipe is expanded with the multiplied quantity.
                                    // For example, 2 recipes sold that each contain 3 units of a
                                    // sub-recipe send 6 to Traiter_recette. A false result aborts
                                    // the whole update.
                                    if (Traiter_recette(Convert.ToInt32(dr1["el_art"]), qte * Convert.ToDecimal(dr1["el_qte"])) == false)
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    liste_id_article.Add(Convert.ToInt32(dr1["el_art"]));

                                    bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(dr1["el_art"]);

                                    bd.Cmd.Parameters["@qte"].Value = qte * Convert.ToDecimal(dr1["el_qte"]);
                                    bd.Cmd.Parameters["@valeur"].Value = qte * Convert.ToDecimal(dr1["el_qte"]) * Convert.ToDecimal(dr1["art_pruht"]);

                                    // Logs the component consumption as a negative stock
                                    // adjustment dated date_fin, with user 0 and the label
                                    // RECETTE.
                                    bd.Cmd.CommandText = "insert into modif_stock_article (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                                        " values (@art,null,@stock,-@qte,@ps_date,@date_now,0,'RECETTE',@valeur) ";
                                    bd.Cmd.ExecuteNonQuery();


                                    // When no stock row exists yet, a row is inserted with a
                                    // negative quantity. sa_dernier_mvt keeps its stored value
                                    // when it is not earlier than @date_v.
                                    bd.Cmd.CommandText = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref is null) " +
                                    " update stock_article set sa_qte=sa_qte-@qte,  sa_dernier_mvt=( case when sa_dernier_mvt< @date_v then @date_v else sa_dernier_mvt end)" +
                                     " where sa_stock=@stock and sa_art=@art and sa_ref is null  else insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt ) values (@art,@stock,-@qte,@date_v )";

                                    bd.Cmd.ExecuteNonQuery();

                                    // The article's total stock value drops by the consumed value,
                                    // which is quantity × el_qte × unit cost.
                                    bd.Cmd.CommandText = "update article set  art_valeur_stk=art_valeur_stk-@valeur where art_id=@art";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                        }
                        else
                        {



                            if (dr["ag_stock_vente"].ToString().Trim() != "")
                            {
                                bd.Cmd.Parameters["@stock"].Value = Convert.ToInt32(dr["ag_stock_vente"]);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@stock"].Value = Class_params.stock_vente_id;
                            }

                            // For non-recipe rows the article and its optional ref come straight
                            // from the sale row. An empty v_ref becomes a database null.
                            bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(dr["v_art"]);
                            if (dr["v_ref"].ToString().Trim() != "")
                            {
                                bd.Cmd.Parameters["@ref"].Value = Convert.ToInt32(dr["v_ref"]);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ref"].Value = DBNull.Value;
                            }

                            bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(dr["qte"]);
                            // Value removed from stock: quantity times unit cost, rounded to 2
                            // decimals with halves away from zero.
                            bd.Cmd.Parameters["@valeur"].Value = Math.Round(Convert.ToDecimal(dr["qte"]) * Convert.ToDecimal(dr["pruht"]), 2, MidpointRounding.AwayFromZero);
                            // The choice between the upsert keyed on ref and the one on the
                            // null-ref row is made on the row's sa_ref, while the key value used
                            // is @ref taken from v_ref.
                            if (dr["sa_ref"] != null && dr["sa_ref"].ToString().Trim() != "")
                            {
                                bd.Cmd.CommandText = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref=@ref) update stock_article set sa_qte=sa_qte-@qte,  sa_dernier_mvt=( case when sa_dernier_mvt< @date_v then @date_v else sa_dernier_mvt end) where sa_stock=@stock and sa_art=@art and sa_ref=@ref  else insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt,sa_ref ) values (@art,@stock,-@qte,@date_v,@ref )";
                            }
                            else
                            {
                                bd.Cmd.CommandText = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref is null) update stock_article set sa_qte=sa_qte-@qte,  sa_dernier_mvt=( case when sa_dernier_mvt< @date_v then @date_v else sa_dernier_mvt end) where sa_stock=@stock and sa_art=@art and sa_ref is null  else insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt ) values (@art,@stock,-@qte,@date_v )";
                            }
                            bd.Cmd.ExecuteNonQuery();
                            // The stock value of the article is reduced by the same rounded value.
                            bd.Cmd.CommandText = "update article set  art_valeur_stk=art_valeur_stk-@valeur where art_id=@art";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Active articles, with art_actif 'O' or null, are selected only when they pass
                // the type and management filters.
                bd.Cmd.CommandText = "select art_id,art_type from article where  (art_actif='O' or art_actif is null) and art_type<>'R' and art_type<>'P' and art_type<>'M' and art_code_gestion<>'N' ";
                DataTable dt_art = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_art);
                // Writes position_stock rows for date_fin, one per stock row of each selected
                // article.
                foreach (DataRow dr in dt_art.Rows)
                {
                    // End date of the next session, if one exists. With none, the scalar is a
                    // database null and DateTime.MinValue is used, so its month differs from
                    // date_fin's.
                    bd.Cmd.CommandText = "select min(cais_fin) from caisse where cais_id>@caisse";
                    object fin_suivante = bd.Cmd.ExecuteScalar();
                    DateTime caisse_fin = (fin_suivante == null || fin_suivante == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(fin_suivante);

                    // Articles that are not 'C' are skipped unless date_fin is the last day of its
                    // month or the next session ends in another month. For example, a date_fin on
                    // the 15th with the next session ending in the same month is skipped, while a
                    // date_fin on the 31st is processed because the day after is the 1st. 'C'
                    // articles are always processed.
                    if (dr["art_type"].ToString() != "C")
                    {
                        DateTime date_fin_journee = date_fin.Date;
                        date_fin_journee = date_fin_journee.AddDays(1);
                        if (date_fin_journee.Day != 1 && caisse_fin.Month == date_fin.Month)
                        {
                            continue;
                        }
                    }
                    bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(dr["art_id"]);

                    bd.Cmd.CommandText = "select art_pruht from article where  art_id=@art ";
                    // The default unit price is the article's unit cost.
                    decimal prix_unitaire = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                    if (dr["art_type"].ToString() == "C")
                    {
                        // For 'C' articles the unit price comes from the latest purchase line
                        // dated between the first day of date_fin's month and date_fin, as ea_ht /
                        // ea_qte.
                        bd.Cmd.CommandText = "select top 2 ea_qte,ea_ht,fa_date_facture from elem_achat " +
                                                " join facture_achat on ea_fac=fa_id and ea_art=@art and fa_date_facture<=@sdate " +
                                                " and fa_date_facture>=@ddate order by fa_date_facture desc";
                        bd.AjouterParam("@sdate", date_fin);
                        bd.AjouterParam("@ddate", Convert.ToDateTime("01/" + date_fin.Month + "/" + date_fin.Year));
                        DataTable dt_valeur = new DataTable();
                        bd.DataAdapter.Fill(dt_valeur);
                        if (dt_valeur.Rows.Count > 0)
                        {
                            prix_unitaire = Convert.ToDecimal(dt_valeur.Rows[0]["ea_ht"]) / Convert.ToDecimal(dt_valeur.Rows[0]["ea_qte"]);

                        }
                    }

                    // The same reconstruction as in Existence_position_stock, here as of @ps_date
                    // (date_fin). It gives one row per stock and ref holding this article.
                    bd.Cmd.CommandText = "select   (sa_qte  - " +
                            " (select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article " +
                                         " where msa_art=sa_art and msa_date_appli>@ps_date and msa_stock=sa_stock and (msa_ref is null or msa_ref=sa_ref )  )  " +

                                         " -(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
                                         " where  ta_art=sa_art and ta_destination=sa_stock and ta_date_appli>@ps_date " +
                                         " and (ta_ref is null or ta_ref=sa_ref) )  " +
                                         " +(select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article " +
                                         " where  ta_art=sa_art and ta_origine=sa_stock and ta_date_appli>@ps_date " +
                                         " and (ta_ref is null or ta_ref=sa_ref) )  " +

                                         " - (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon " +
                                         " join bon_livraison  on bl_id=eb_bon and bl_saisi='O' and eb_art=sa_art and bl_date_bon>@ps_date " +
                                         " and bl_stock=sa_stock " +
                                          " and (eb_ref is null or eb_ref=sa_ref) )  " +

                                         " - (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                                         " join facture_achat  on fa_doc<>'A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
                                         " and fa_stock=sa_stock " +
                                         " )  " +
                                          " + (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                                         " join facture_achat  on fa_doc='A' and fa_id=ea_fac and (fa_enregistrement is not null and fa_enregistrement>1000 ) and ea_art=sa_art and fa_date_facture>@ps_date and (ea_ref is null or ea_ref=sa_ref ) " +
                                         " and fa_stock=sa_stock " +
                                         " )  " +

                                         " ) as sa_qte,sa_stock,sa_ref from stock_article where  sa_art=@art";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_qte = new DataTable();
                    bd.DataAdapter.Fill(dt_qte);

                    foreach (DataRow dr1 in dt_qte.Rows)
                    {
                        // chaine carries the article and quantity, so the catch block can log
                        // which position was being written.
                        chaine = "maj pos stock  avec ref : art = " + bd.Cmd.Parameters["@art"].Value.ToString() + " qte=" + dr1["sa_qte"]
                            + " valeur=" + bd.Cmd.Parameters["@ps_valeur"].Value.ToString();
                        bd.Cmd.Parameters["@ps_qte"].Value = Convert.ToDecimal(dr1["sa_qte"]);

                        // Position value: unit price times the rebuilt quantity.
                        bd.Cmd.Parameters["@ps_valeur"].Value = prix_unitaire * Convert.ToDecimal(dr1["sa_qte"]);
                        bd.Cmd.Parameters["@ps_stock"].Value = Convert.ToInt32(dr1["sa_stock"]);
                        if (dr1["sa_ref"].ToString().Trim() != "")
                        {
                            bd.Cmd.Parameters["@ps_ref"].Value = Convert.ToInt32(dr1["sa_ref"]);
                            // Insert-or-update keyed on article, date, stock and ref. Rerunning it
                            // for the same day overwrites the position and re-tags it with this
                            // session.
                            bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where " +
                                                    " ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock and ps_ref=@ps_ref) " +
                                                    " insert into position_stock " +
                                                    " (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                                    " values (@art,@ps_ref,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse) " +
                                                    " else " +
                                                    " update position_stock set   ps_qte=@ps_qte,ps_valeur=@ps_valeur,ps_caisse=@ps_caisse " +
                                                    " where ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock and ps_ref=@ps_ref";

                        }
                        else
                        {
                            chaine = "maj pos stock  sans ref : art = " + bd.Cmd.Parameters["@art"].Value.ToString() + " qte=" + dr1["sa_qte"]
                            + " valeur=" + bd.Cmd.Parameters["@ps_valeur"].Value.ToString();
                            bd.Cmd.Parameters["@ps_ref"].Value = DBNull.Value;
                            // Without a ref, both the existence test and the update ignore ps_ref.
                            // Any position of the article at that stock and date is then updated.
                            bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where " +
                                                    " ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock ) " +
                                                    " insert into position_stock " +
                                                    " (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse) " +
                                                    " values (@art,null,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse) " +
                                                    " else " +
                                                    " update position_stock set   ps_qte=@ps_qte,ps_valeur=@ps_valeur,ps_caisse=@ps_caisse " +
                                                    " where ps_art=@art and ps_date=@ps_date and ps_stock=@ps_stock ";
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }

                     
                }

                return true;
            }
            catch (Exception ex)
            {

                // The log entry starts with chaine, so it names the last position being written.
                ClassErreur.Erreur(chaine + "\n" + ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build                                                                                            ); 
                return false;
            }
        }
        private bool Traiter_recette(int art_id, decimal qte)
        {
            try
            {
                bd.Cmd.CommandText = "select   el_art,el_qte,  art_pruht,art_type,art_code_gestion  from elem_lot " +
                                                " join article on art_id=el_art " +
                                                " where el_lot=@el_lot ";
                bd.Cmd.Parameters["@el_lot"].Value = art_id;
                // Reassigning SelectCommand makes sure Fill runs this component query.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_recette = new DataTable();
                dt_recette.Clear();
                bd.DataAdapter.Fill(dt_recette);
                foreach (DataRow dr1 in dt_recette.Rows)
                {
                    if (dr1["art_type"].ToString() == "R")
                    {
                        // Nested recipes multiply quantities down each level. A false from any
                        // level goes straight back to Maj_stock, which then returns false.
                        if (Traiter_recette(Convert.ToInt32(dr1["el_art"]), qte * Convert.ToDecimal(dr1["el_qte"])) == false)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(dr1["el_art"]);

                        bd.Cmd.Parameters["@qte"].Value = qte * Convert.ToDecimal(dr1["el_qte"]);
                        bd.Cmd.Parameters["@valeur"].Value = qte * Convert.ToDecimal(dr1["el_qte"]) * Convert.ToDecimal(dr1["art_pruht"]);
                         
                        // Component consumption is logged as a negative RECETTE adjustment dated
                        // date_fin, the same as in Maj_stock.
                        bd.Cmd.CommandText = "insert into modif_stock_article (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                            " values (@art,null,@stock,-@qte,@ps_date,@date_now,0,'RECETTE',@valeur) ";
                        bd.Cmd.ExecuteNonQuery();



                        // Updates the component's null-ref stock row, or creates it with a
                        // negative quantity. sa_dernier_mvt only moves forward to @date_v.
                        bd.Cmd.CommandText = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref is null) " +
                            " update stock_article set sa_qte=sa_qte-@qte,  sa_dernier_mvt=( case when sa_dernier_mvt< @date_v then @date_v else sa_dernier_mvt end)" +
                             " where sa_stock=@stock and sa_art=@art and sa_ref is null  else insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt ) values (@art,@stock,-@qte,@date_v )";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "update article set  art_valeur_stk=art_valeur_stk-@valeur where art_id=@art";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {

                // The error is logged here, and returning false makes the callers abort and roll
                // back.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Assembly.GetExecutingAssembly().GetName().Version.Build ); 
                return false;
            }

        }


    }

}
