/*
 * Turns closed sales into signed period totals and signed archive files. GrandTotalPeriode sums
 * sales per VAT code for a day or caisse, a month or a fiscal year. It signs them against the
 * previous stored signature and inserts a header with running perpetual totals plus one row per
 * rate. TraiterFichiersArchives reads those rows back by the same period number and signs again.
 * It then loads the detailed sales into a typed DataSet, writes zipped XML under a company folder,
 * may copy it to another drive and records the archive. Both share a caller's ClassBD transaction
 * or open their own for the writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Norme.FONCTIONS;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets.DataSetVentesTableAdapters;
using BraleZo.GestionCommerciale.datasets;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using MontantTtcTaux = BraleZo.Norme.FONCTIONS.ClassFonctions.MontantTtcTaux;

namespace BraleZo.GestionCommerciale.FONCTIONS
{
    /// <summary>
    /// Static helpers only, with no instance state. Shared values come from static settings classes
    /// (Class_var, Class_params, the current user and company), so results depend on what those
    /// hold when called.
    /// </summary>
    public class ClassFonctions
    {

        /// <summary>
        /// Returns true only when the compteur table holds a licence row for this machine whose
        /// agency and workstation numbers match the configured ones. Each failure path shows a
        /// message box and returns false. Any exception is logged and also gives false, so callers
        /// only need the boolean.
        /// </summary>
        public static bool VerifierIdMachineLicence()
        {
            try
            {
                // The machine identifier is appended after the trimmed idMachineBis value to form
                // the licence key looked up below.
                String macAddressServer = IdentifiantUnique.IDMachine.Recup_MachineGuid();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                    Class_var.Get_serveur(),
                                    Class_var.Get_instance());

                // The whole table is loaded into memory and then filtered on the client side with
                // DataTable.Select rather than in SQL.
                bd.Cmd.CommandText = "select * from compteur" ;

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty table is reported separately from a missing key, so the message tells
                // the user which case applies.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Il n'y a aucun élément dans la table compteur il faut rajouter les identifiants des postes !\nVeuillez contacter votre fournisseur !");
                    return false;
                }
                // The same key filter is evaluated again to fetch the row. If several rows carry
                // the same key, only the first returned is used.
                if (dt.Select("c_licence='" + Class_var.idMachineBis.Trim() + macAddressServer + "'").Count() == 0)
                {
                    MessageBox.Show("Il n'y a aucune licence trouvée pour ce poste !\nVeuillez contacter votre fournisseur !");
                    return false;
                }
                
                DataRow rowChoice = dt.Select("c_licence='" + Class_var.idMachineBis.Trim() + macAddressServer + "'")[0];

                int num_poste_courant = Class_params.num_poste;
                int num_agence_courant =Class_params._num_agence;
                 // && binds tighter than ||, so this reads: agency equal, or (licence agency 0 and
                 // configured agency -1). Example: licence agence 0, poste 2 with config agence
                 // -1, poste 2 passes. Licence agence 3 with config agence 3 passes if the postes
                 // match. Licence agence 0 with config agence 3 fails.
                 if(Convert.ToInt32 (rowChoice["c_agence"])==num_agence_courant || Convert.ToInt32(rowChoice["c_agence"])==0 && num_agence_courant==-1)
                {
                   // The workstation must match in either agency case; a mismatch falls through to
                   // the diagnostic message.
                   if (Convert.ToInt32(rowChoice["c_poste"]) == num_poste_courant)
                    {
                        return true;
                    }
                }
                
                // Shows the licence and configured numbers side by side so the mismatch can be
                // seen.
                MessageBox.Show("Anomalie dans la licence Les numéros d'agence et de poste ne correspondent pas avec ceux de la licence\nPoste licence : " + rowChoice["c_poste"].ToString() + " config : " + num_poste_courant + " Agence licence : " + rowChoice["c_agence"].ToString() + " config : " + num_agence_courant.ToString() + "\nVeuillez contacter votre fournisseur !");
                return false;

            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj as context; the
                // caller sees only false.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                return false;
            }
        }

        


        /// <summary>
        /// Works against the audit database settings (the _Audit getters), not the main one.
        /// Returns true after committing and false after any exception. The outer try also catches
        /// failures while building the ClassBD itself.
        /// </summary>
        public static bool InserePisteAudit()
        {
           
            try
            {

                ClassBD bde = new ClassBD(Class_var.Get_bd_type_Audit(), Class_var.Get_catalog_Audit(),
                                    Class_var.Get_serveur_Audit(),
                                    Class_var.Get_instance_Audit());

                try
                {

                    // The connection is opened explicitly because a transaction can only begin on
                    // an open connection; the command is enlisted in it on the next lines.
                    bde.Cmd.Connection.Open();
                    bde.Trans = bde.Cmd.Connection.BeginTransaction();
                    bde.Cmd.Transaction = bde.Trans;

                  
                    
                    bde.Cmd.CommandText = "insert into piste_audit (pa_id,pa_type,pa_agent,pa_id_operation,pa_poste,pa_agence,pa_descriptif,pa_date,pa_signature,pa_1ere_signature)  ";

                    bde.Trans.Commit();
                    bde.Cmd.Connection.Close();
                    return true;
                }
                catch (DbException ex)
                {
                    bde.Trans.Rollback();
                    bde.Cmd.Connection.Close();
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                    return false;
                }
                catch( Exception exc)
                {

                    RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                    return false;

                }
                finally
                {
                    bde.Cmd.Connection.Close();
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        /// <summary>
        /// Daily archive of one caisse: the same date is passed as start and end, with type "J".
        /// The outer catch logs anything that escapes the call.
        /// </summary>
        public static bool ArchiverCaisse(int caisse, DateTime  jour, string lecteur, ClassBD bde)
        {
            try
            {
             if( TraiterFichiersArchives( caisse, jour,  jour, lecteur,"J", bde)) {return true;} else { return false;}
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Archives the whole calendar month containing mois, with numdernCaisse as the caisse
        /// filter. When it is positive, the stored monthly total is looked up by that caisse number
        /// instead of the end date.
        /// </summary>
        public static bool ArchiverMois(DateTime  mois, string lecteur, ClassBD bde,int numdernCaisse)
        {
            try
            {
                // Builds a day-first date string and parses it with the current culture, so it
                // needs a culture that reads day/month/year; the time of day in mois is dropped.
                // Example: any day in a 31-day month gives debut on day 1 and fin on day 31 (first
                // of next month minus one day). For a 30-day month, fin is day 30.
                DateTime debut = Convert.ToDateTime("01/" + mois.Month + "/" + mois.Year);
                DateTime fin = debut.AddMonths(1).AddDays(-1);
                if (TraiterFichiersArchives(numdernCaisse, debut, fin, lecteur, "M", bde)) { return true; } else { return false; }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Fiscal-year archive over the given dates with caisse 0 and type "A". The stored yearly
        /// total is found by the year of fin, not of debut.
        /// </summary>
        public static bool ArchiverExercice(DateTime debut, DateTime fin, string lecteur, ClassBD bde)
        {
            try
            {
                if (TraiterFichiersArchives( 0, debut, fin, lecteur, "A", bde)) { return true; } else { return false; }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        
        /// <summary>
        /// typeArch selects J (day), M (month) or A/E (year). The order is: read the latest archive
        /// signature, load the stored grand totals, sign, load the detail tables, write and zip the
        /// XML, copy it to lecteur, then insert the archive record. With a caller's bde, the caller
        /// owns the connection and transaction, and nothing is committed here. Without one, a
        /// private ClassBD is used and a transaction is opened only for the final insert.
        /// </summary>
        public static bool TraiterFichiersArchives(int caisse, DateTime debut, DateTime fin, string lecteur, string typeArch, ClassBD bde)
        {
            // Progress marker, updated before risky steps and prefixed to the logged error so a
            // failure report shows which stage was reached.
            string txt = "";
            ClassBD bde_ = bde;
            if (bde == null) { bde_ = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                     Class_var.Get_serveur(),
                                     Class_var.Get_instance()); }

            try
            {
                DateTime debut_ = debut.Date;
                // The end is pushed to midnight after fin so ranges can be half-open [debut_,
                // fin_). Example: debut and fin on the same day at 15:30 give debut_ at 00:00 that
                // day and fin_ at 00:00 the next day, covering the whole day.
                DateTime fin_ = fin.Date.AddDays(1);
                bde_.AjouterParam("@debut", debut_);
                bde_.AjouterParam("@fin",fin_);
              

                DataSetVentes ds = new DataSetVentes(); 
                // Turned off so tables can be filled separately, in any order and with partial
                // data, without foreign-key or uniqueness checks throwing during the fills.
                ds.EnforceConstraints = false;



                // One typed adapter per archived table; each fills the DataSet table of the
                // matching name.
                INFORMATIONSTableAdapter infoAdap = new INFORMATIONSTableAdapter();
                SOCIETETableAdapter sociAdap = new SOCIETETableAdapter();
                CAISSETableAdapter caisAdap = new CAISSETableAdapter();
                SOUS_CAISSETableAdapter sous_caisseAdap = new SOUS_CAISSETableAdapter();
                TICKETTableAdapter ticketAdap = new TICKETTableAdapter();
                VENTETableAdapter venteAdap = new VENTETableAdapter();
                TOTAL_ENCAISSEMENTTableAdapter encaissAdap = new TOTAL_ENCAISSEMENTTableAdapter();
                MONTANT_TOTAL_ENCAISSEMENTTableAdapter montTotEncaissAdap = new MONTANT_TOTAL_ENCAISSEMENTTableAdapter();
                REGLEMENTSTableAdapter reglAdap = new REGLEMENTSTableAdapter();
                MOUVEMENT_CAISSETableAdapter mvtCaisseAdap = new MOUVEMENT_CAISSETableAdapter();
                grand_total_exerciceTableAdapter gteAdap = new grand_total_exerciceTableAdapter();
                grand_total_exercice_montantTableAdapter gtemAdap = new grand_total_exercice_montantTableAdapter();
                grand_total_journalierTableAdapter gtjAdap = new grand_total_journalierTableAdapter();
                grand_total_journalier_montantTableAdapter gtjmAdap = new grand_total_journalier_montantTableAdapter();
                grand_total_mensuelTableAdapter gtmAdap = new grand_total_mensuelTableAdapter();
                grand_total_mensuel_montantTableAdapter gtmmAdap = new grand_total_mensuel_montantTableAdapter();
                // Binding every adapter to the caller's connection and transaction makes their
                // reads run inside the caller's transaction. They then also see rows that
                // transaction wrote but has not committed, such as a grand total just inserted.
                // Without a caller, the adapters keep the connection they were built with.
                if (bde != null)
                {
                    txt = "connexion transaction...1";

                    // The casts require the caller's ClassBD to hold SqlClient objects; any other
                    // provider throws InvalidCastException here, which the catch turns into false.
                    caisAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    caisAdap.Transaction = (SqlTransaction)bde_.Trans;

                    gtjAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtjAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtjmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtjmAdap.Transaction = (SqlTransaction)bde_.Trans;
                    infoAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    infoAdap.Transaction = (SqlTransaction)bde_.Trans;
                    sociAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    sociAdap.Transaction = (SqlTransaction)bde_.Trans;
                    sous_caisseAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    sous_caisseAdap.Transaction = (SqlTransaction)bde_.Trans;
                    ticketAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    ticketAdap.Transaction = (SqlTransaction)bde_.Trans;
                    venteAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    venteAdap.Transaction = (SqlTransaction)bde_.Trans;
                    encaissAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    encaissAdap.Transaction = (SqlTransaction)bde_.Trans;
                    montTotEncaissAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    montTotEncaissAdap.Transaction = (SqlTransaction)bde_.Trans;
                    reglAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    reglAdap.Transaction = (SqlTransaction)bde_.Trans;
                    mvtCaisseAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    mvtCaisseAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gteAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gteAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtemAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtemAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtmAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtmmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtmmAdap.Transaction = (SqlTransaction)bde_.Trans;
                }

                // info1 to info7 are the header values passed to the INFORMATIONS fill; info8
                // carries the previous signature. info1 stays "0" throughout.
                string info1 = "0";
                string info2 = "archive journaliere";
                // Any typeArch other than M, A or E keeps the daily label.
                if (typeArch == "M")
                {
                    info2 = "archive mensuelle";
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    info2 = "archive annuelle";
                }

                // signaturé de la dernière archive

                string info3 = "";
                
                string info8 = "";
                // Each branch takes the row with the highest id in the matching archive table, the
                // most recently inserted archive, and keeps its signature. With no earlier
                // archive, info8 stays empty.
                if (typeArch == "J")
                {
                    // DataAdapter.Fill opens a closed connection for the read and closes it again,
                    // so no explicit Open is needed before the private transaction begins later.
                    bde_.Cmd.CommandText = "select * from archive_jour where aj_id in (select max(aj_id) from archive_jour) " ;
                    DataTable dt = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        info8 = dt.Rows[0]["aj_signature"].ToString().Trim();
                    }
                }
                else if (typeArch == "M")
                {

                    bde_.Cmd.CommandText = "select * from archive_mois where am_id in (select max(am_id) from archive_mois) " ;
                    DataTable dt = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        info8 = dt.Rows[0]["am_signature"].ToString().Trim();
                    }                   
                }

                else if (typeArch == "A" || typeArch == "E")
                {
                    txt = "Archive annuelle  select max archive exercice" ;

                    bde_.Cmd.CommandText = "select * from archive_exercice where ae_id in (select max(ae_id) from archive_exercice) ";
                    DataTable dtae = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dtae);
                    if (dtae.Rows.Count > 0)
                    {
                        info8 = dtae.Rows[0]["ae_signature"].ToString().Trim();
                    }
                }

                // One timestamp is reused for the signature, the INFORMATIONS header and the
                // archive row, so all three agree.
                DateTime dateArch = DateTime.Now;

                // Collects one entry per stored VAT line of the period, to be signed.
                List<MontantTtcTaux> listM = new List<MontantTtcTaux>();

                decimal montTotReel = 0;

                // The period number must match the one GrandTotalPeriode wrote: the caisse number
                // when caisse is positive, otherwise the start day as ddMMyyyy. Example: caisse 42
                // gives "42". Caisse 0 with a start on day 5 of month 3 gives "0503" followed by
                // the four-digit year.
                if (typeArch == "J")
                {
                    string filtrePeriode = caisse.ToString();
                    if (caisse <= 0)
                    {
                        filtrePeriode = debut.ToString("ddMMyyyy");
                    }
                    gtjAdap.FillByPeriode(ds.grand_total_journalier, filtrePeriode);
                    gtjmAdap.FillByPeriode(ds.grand_total_journalier_montant, filtrePeriode);
                    // The filter "1=1" returns every row. The second argument sorts by rate then
                    // code, so the list given to the signature has a stable order.
                    foreach (DataRow dr in ds.grand_total_journalier_montant.Select("1=1", "gtjm_taux_tva, gtjm_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtjm_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtjm_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtjm_taux_tva"]);
                        // HT is recomputed from TTC and the rate, rounded to cents with halves
                        // away from zero. Example: TTC 120 at 20 gives 120 / 1.2 = 100.00. TTC 100
                        // at 20 gives 83.333... and becomes 83.33.
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtjm_taux_tva"]);
                        // The total handed to SignArchive is the sum of ttc_, not of the ttc_reel
                        // values kept per line.
                        montTotReel+=ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_, taux_, ht_, code_,ttc_reel  );
                        listM.Add(totTTC);
                    }
                }
                else if (typeArch == "M")
                {
                    // Monthly totals are keyed by the end date of the month, or by caisse when
                    // positive. This mirrors how GrandTotalPeriode numbers them for M.
                    string filtrePeriode = fin.ToString("ddMMyyyy");
                    if (caisse > 0)
                    {
                        filtrePeriode = caisse.ToString();
                    }
                    gtmAdap.FillByPeriode(ds.grand_total_mensuel, filtrePeriode);
                    gtmmAdap.FillByPeriode(ds.grand_total_mensuel_montant, filtrePeriode);
                    foreach (DataRow dr in ds.grand_total_mensuel_montant.Select("1=1", "gtmm_taux_tva, gtmm_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtmm_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtmm_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtmm_taux_tva"]);
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtmm_taux_tva"]);
                        montTotReel += ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_, taux_, ht_, code_,ttc_reel  );
                        listM.Add(totTTC);
                    }
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    txt = "Archive annuelle grand_total_exerciceTableAdapter.FillByExercice.... ";
                    // Yearly totals are keyed by the calendar year of fin only. A fiscal year that
                    // starts in one year and ends in the next is found under its end year.
                    Int16 anneeEx = Convert.ToInt16(fin.ToString("yyyy"));
                    gteAdap.FillByExercice(ds.grand_total_exercice, anneeEx);
                    txt = "Archive annuelle grand_total_exercice_montantTableAdapter.FillByExercice ";
                    gtemAdap.FillByExercice(ds.grand_total_exercice_montant, anneeEx);
                    foreach (DataRow dr in ds.grand_total_exercice_montant.Select("1=1", "gtem_taux_tva, gtem_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtem_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtem_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtem_taux_tva"]);
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtem_taux_tva"]);
                        montTotReel+=ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_,taux_, ht_, code_, ttc_reel);
                        listM.Add(totTTC);
                    }
                }
               
                string pass_sign = "";
                string ref_signature_courant = "";
                // SignArchive receives the per-rate lines and their TTC total, the archive time,
                // and the agency and workstation numbers. It also receives info8, the latest
                // signature of the same archive table, and an application label. The two empty
                // strings are passed as they stand.
                string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignArchive(listM,montTotReel,dateArch,pass_sign,ref_signature_courant,BraleZo.ComptaPaye.Class_agence.ag_id,Class_params.num_poste,info8,BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                info3 = signature;
                // Human-readable period: start and end dates joined by " au ".
                string info6 = debut.ToShortDateString() + " au " + fin.ToShortDateString();
                // Fixed text listing the archived tables, stored in the header.
                string info4 = "societe, caisse, sous_caisse, ticket, vente, total_encaissement, montant_total_encaissement, reglement, mouvement_caisse, grand_total";
                string info5 = BraleZo.Utilisateur.Class_user._id.ToString();
                string info7 = BraleZo.Utilisateur.Class_user._login;

                // Fills the single header table from these parameters; its content travels inside
                // the XML alongside the data tables.
                infoAdap.Fill(ds.INFORMATIONS, info1, info2, info3, dateArch.ToShortDateString(), info6, info4, info5, info7);

                sociAdap.Fill(ds.SOCIETE);
                // In caisse mode, detail rows are selected by a range of caisse ids. Otherwise
                // they are selected by date further down, and CAISSE and SOUS_CAISSE stay
                // unloaded.
                if (Class_params.caisse)
                {
                    int premCaisse = 0;
                    int derncaisse = 0;
                    // A positive caisse narrows the range to that single caisse.
                    if (caisse > 0)
                    {
                        caisAdap.FillByCaisse(ds.CAISSE, caisse);
                        premCaisse = caisse;
                        derncaisse = caisse;
                    }
                    else
                    {
                        // Otherwise every caisse closed in the period is loaded, and the smallest
                        // and largest ids bound the detail queries. If none was closed, Select
                        // returns no row and indexing [0] throws, so the method logs and returns
                        // false.
                        caisAdap.FillByDate(ds.CAISSE, debut_, fin_);
                        premCaisse = Convert.ToInt32(ds.CAISSE.Select("caisse<=min(caisse)")[0]["caisse"]);
                        derncaisse = Convert.ToInt32(ds.CAISSE.Select("caisse>=max(caisse)")[0]["caisse"]);
                    }
                    // Day and month archives load the whole range at once and fall through to the
                    // single XML file written below. Yearly archives take the else branch, which
                    // writes one file per month and returns from inside it.
                    if (typeArch.ToUpper()=="J" || typeArch.ToUpper() == "M")
                    {
                        sous_caisseAdap.FillByCaisses(ds.SOUS_CAISSE, premCaisse, derncaisse);
                        ticketAdap.FillByCaisses(ds.TICKET, premCaisse, derncaisse);
                        encaissAdap.FillByCaisses(ds.TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                        montTotEncaissAdap.FillByCaisses(ds.MONTANT_TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                        venteAdap.FillByCaisses(ds.VENTE, premCaisse, derncaisse);
                        reglAdap.FillByCaisses(ds.REGLEMENTS, premCaisse, derncaisse);
                        mvtCaisseAdap.FillByCaisses(ds.MOUVEMENT_CAISSE, premCaisse, derncaisse);
                    }
                    else 
                    {
                        txt="Debut traitement boucle annuel : " ;
                      
                        // le séparateur de l'hôte : hors Windows, tout le dossier se lit comme il se crée
                        string pathArch = (@"c:\gc\archives\" + BraleZo.ComptaPaye.Class_societe._nom_courant + @"\").Replace('\\', Path.DirectorySeparatorChar);
                        // Walks the year one calendar month at a time from debut_, each month as
                        // the half-open range [debeMois, debeMois + 1 month). Only CAISSE and the
                        // detail tables change between iterations. The header, company and grand
                        // total tables go into every monthly file. Example: debut_ on day 1 and
                        // fin_ twelve months later give twelve iterations.
                        for (DateTime debeMois = debut_; debeMois < fin_; debeMois = debeMois.AddMonths(1))
                        {
                            DateTime finMois = debeMois.AddMonths(1);
                            txt="traitement boucle annuel : chargement des données " + debeMois.ToShortDateString() + " - " +  finMois.ToShortDateString();
                            caisAdap.FillByDate(ds.CAISSE, debeMois, finMois);
                            // A month with no closed caisse loads no detail. Its XML file is still
                            // written, with its detail tables emptied.
                            if (ds.CAISSE.Rows.Count > 0)
                            {
                                // Runs only after the Rows.Count check, so there is always a row
                                // to index when taking the min and max caisse ids of the month.
                                premCaisse = Convert.ToInt32(ds.CAISSE.Select("caisse<=min(caisse)")[0]["caisse"]);
                                derncaisse = Convert.ToInt32(ds.CAISSE.Select("caisse>=max(caisse)")[0]["caisse"]);
                                
                                txt += "  sous caisses ";
                                sous_caisseAdap.FillByCaisses(ds.SOUS_CAISSE, premCaisse, derncaisse);
                                
                                txt += "  tickets ";
                                ticketAdap.FillByCaisses(ds.TICKET, premCaisse, derncaisse);
                                
                                txt += "  total encaissement ";
                                encaissAdap.FillByCaisses(ds.TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                                
                                txt += "  montant total encaisst ";
                                montTotEncaissAdap.FillByCaisses(ds.MONTANT_TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                                
                                txt += "  ventes ";
                                venteAdap.FillByCaisses(ds.VENTE, premCaisse, derncaisse);
                                
                                txt += "  reglts ";
                                reglAdap.FillByCaisses(ds.REGLEMENTS, premCaisse, derncaisse);
                                
                                txt += "  mvts caisse ";
                                mvtCaisseAdap.FillByCaisses(ds.MOUVEMENT_CAISSE, premCaisse, derncaisse);
                            }
                            else
                            {
                                ds.SOUS_CAISSE.Clear();
                                ds.TICKET.Clear();
                                ds.TOTAL_ENCAISSEMENT.Clear();
                                ds.MONTANT_TOTAL_ENCAISSEMENT.Clear();
                                ds.VENTE.Clear();
                                ds.REGLEMENTS.Clear();
                                ds.MOUVEMENT_CAISSE.Clear();
                            }
                            
                            // The folder is created on first use, for a company with no earlier
                            // archive.
                            if (!Directory.Exists(pathArch))
                            {
                                Directory.CreateDirectory(pathArch);
                            }
                            txt="traitement boucle annuel : creation des fichiers " + debeMois.ToShortDateString() + " - " + finMois.ToShortDateString();
                            
                            // The name carries the full exercise and the month, with dates from
                            // ToShortDateString and slashes turned into underscores, so its exact
                            // form depends on the current culture. Each month yields a distinct
                            // zip and an XML of the same base name.
                            string nomFichZip = "archive_annuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin_.AddDays(-1).ToShortDateString().Replace("/", "_") + "__" + debeMois.ToShortDateString().Replace("/", "_") + "_" + finMois.AddDays(-1).ToShortDateString().Replace("/", "_") + ".zip";
                            string nomFichXml = "";
                            nomFichXml += "archive_annuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin_.AddDays(-1).ToShortDateString().Replace("/", "_") + "__" + debeMois.ToShortDateString().Replace("/", "_") + "_" + finMois.AddDays(-1).ToShortDateString().Replace("/", "_") + ".xml";
                            ds.WriteXml(pathArch + nomFichXml);
                            txt="traitement boucle annuel : zipage du fichier  " + debeMois.ToShortDateString() + " - " + finMois.ToShortDateString();
                            string pathFichZip = pathArch + nomFichZip;
                            // An existing zip of the same name, for example from a rerun, is
                            // opened in Update mode and the XML is added as one more entry.
                            // Otherwise a new zip is created.
                            if (File.Exists(pathFichZip))
                            {
                                using (ZipArchive archive = ZipFile.Open(pathFichZip, ZipArchiveMode.Update))
                                {
                                    archive.CreateEntryFromFile(pathArch + nomFichXml, nomFichXml);
                                }
                            }
                            else
                            {
                                using (ZipArchive archive = ZipFile.Open(pathFichZip, ZipArchiveMode.Create))
                                {
                                    archive.CreateEntryFromFile(pathArch + nomFichXml, nomFichXml);
                                }

                            }

                            // Only the zip is kept; the temporary XML is removed once stored in
                            // it.
                            File.Delete(pathArch + nomFichXml);
                            txt="traitement boucle annuel : copie sur lecteur " + debeMois.ToShortDateString() + " - " + finMois.ToShortDateString();
                            // The colon is stripped so that "D:" and "D" behave alike. An empty
                            // value or C means no copy.
                            lecteur=lecteur.Replace(":", "");
                            if (lecteur.Trim().Length > 0 && lecteur.ToUpper() != "C")
                            {
                                // Replaces the leading c of the local path with the target drive.
                                // Example: lecteur "D" and a local folder beginning
                                // c:\gc\archives\ give D:\gc\archives\ followed by the company
                                // folder.
                                string pathLecteur = lecteur +  pathArch.Substring(1, pathArch.Length - 1);
                                if (!Directory.Exists(pathLecteur))
                                {
                                    Directory.CreateDirectory(pathLecteur);
                                }
                                string pathFichLect = pathLecteur + nomFichZip;


                                // File.Copy without overwrite throws if the zip already exists on
                                // the target drive. The catch then logs and returns false, after
                                // earlier months' files have already been written.
                                File.Copy(pathArch + nomFichZip, pathFichLect);
                            }

                        }

                        // The private transaction is opened only after all reads and file writes,
                        // so it covers just the archive record. Files written so far stay on disk
                        // if the insert fails and is rolled back.
                        if (bde == null)
                        {
                            bde_.Cmd.Connection.Open();
                            bde_.Trans = bde_.Cmd.Connection.BeginTransaction();
                            bde_.Cmd.Transaction = bde_.Trans;
                        }
                        // Called on the same ClassBD just before the insert, with the current user
                        // id.
                        ClassBD.ChargerUtilCour(bde_, BraleZo.Utilisateur.Class_user._id);

                       
                        bde_.Cmd.CommandText = " insert into archive_exercice (ae_date,ae_agent,ae_debut_periode,ae_fin_periode,ae_signature)  values (@aj_date,@aj_agent,@aj_debut_periode,@aj_fin_periode,@aj_signature)";

                        // Parameters are added under the @aj_ names because the values clause of
                        // the exercise statement uses those names.
                        bde_.AjouterParam("@aj_date", dateArch);
                        bde_.AjouterParam("@aj_agent", BraleZo.Utilisateur.Class_user._id);
                        if (caisse > 0) { bde_.AjouterParam("@aj_caisse", caisse); } else { bde_.AjouterParam("@aj_caisse", DBNull.Value); }
                        bde_.AjouterParam("@aj_debut_periode", debut);
                        bde_.AjouterParam("@aj_fin_periode", fin);
                        bde_.AjouterParam("@aj_signature", info3);
                        bde_.Cmd.ExecuteNonQuery();
                        if (bde == null)
                        {
                            bde_.Trans.Commit();
                            bde_.Cmd.Connection.Close();
                        }
                        // Yearly archives in caisse mode end here; the single-file code below is
                        // not reached for them.
                        return true;
                    }
                }
                else 
                {
                    // Without caisse mode, details are selected by the date range [debut_, fin_)
                    // instead of by caisse ids.
                    ticketAdap.FillByDates(ds.TICKET, debut_, fin_);
                    encaissAdap.FillByDates(ds.TOTAL_ENCAISSEMENT, debut_, fin_);
                    montTotEncaissAdap.FillByDates(ds.MONTANT_TOTAL_ENCAISSEMENT, debut_, fin_);
                    venteAdap.FillByDates(ds.VENTE, debut_, fin_);
                    reglAdap.FillByDates(ds.REGLEMENTS, debut_, fin_);
                    mvtCaisseAdap.FillByDates(ds.MOUVEMENT_CAISSE, debut_, fin_);

                }

                // The company name is trimmed here but not in the yearly path. Names that end in
                // spaces give two different folders.
                // le séparateur de l'hôte : hors Windows, tout le dossier se lit comme il se crée
                string pathArch_ = (@"c:\gc\archives\" + BraleZo.ComptaPaye.Class_societe._nom_courant .Trim() + @"\").Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(pathArch_))
                {
                    Directory.CreateDirectory(pathArch_);
                }

                string pathFichXml = "";
                // The file name follows the archive type: day files name the caisse when one was
                // given, and month and year files carry start and end dates. Example: caisse 42
                // gives archive_journaliere_caisse_42_ followed by the start date with slashes
                // turned to underscores.
                if (typeArch == "J")
                {
                    if (caisse > 0) { pathFichXml += "archive_journaliere_caisse_" + caisse.ToString() + "_" + debut_.ToShortDateString().Replace("/", "_") + ".xml"; }
                    else { pathFichXml += "archive_journaliere_" + debut_.ToShortDateString().Replace("/", "_") + ".xml"; }
                }
                else if (typeArch == "M")
                {
                    {
                        pathFichXml += "archive_mensuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin.ToShortDateString().Replace("/", "_") + ".xml";
                    }
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    pathFichXml += "archive_annuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin.ToShortDateString().Replace("/", "_") + ".xml";
                }
                txt="write xml 1 ";
                ds.WriteXml(pathArch_ + pathFichXml);


                string pathFichZip_ = pathArch_ + pathFichXml.Replace(".xml", ".zip");
                txt="ziparchive 1 ";
                // ZipArchiveMode.Create opens the file with FileMode.CreateNew. When a zip for the
                // same period already exists, this throws, and the catch logs and returns false
                // before any archive row is inserted.
                using (ZipArchive archive = ZipFile.Open(pathFichZip_, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(pathArch_ + pathFichXml, pathFichXml);
                }

                File.Delete(pathArch_ + pathFichXml);
                txt="copie lecteur 1 ";
                lecteur = lecteur.Replace(":", "");
                // Same drive-copy rule as in the yearly loop: no copy for an empty value or drive
                // C.
                if (lecteur.Trim().Length > 0 && lecteur.ToUpper() != "C")
                {
                    string pathLecteur = lecteur  + pathArch_.Substring(1, pathArch_.Length - 1);
                    if (!Directory.Exists(pathLecteur))
                    {
                        Directory.CreateDirectory(pathLecteur);
                    }
                    string pathFichLect = pathLecteur + pathFichXml.Replace(".xml", ".zip");


                    File.Copy(pathArch_ + pathFichXml.Replace(".xml", ".zip"), pathFichLect);
                }
                // As in the yearly branch, a private transaction covers only the archive record.
                if (bde == null)
                {
                    bde_.Cmd.Connection.Open();
                    bde_.Trans = bde_.Cmd.Connection.BeginTransaction();
                    bde_.Cmd.Transaction = bde_.Trans;
                }
                ClassBD.ChargerUtilCour(bde_, BraleZo.Utilisateur.Class_user._id);
                txt="table archive 1 ";
                // The archive_jour statement is the default; the branches below swap in the month
                // or exercise table. @aj_caisse is read only by the archive_jour statement.
                bde_.Cmd.CommandText = " insert into archive_jour (aj_date,aj_agent,aj_caisse,aj_debut_periode,aj_fin_periode,aj_signature)  values (@aj_date,@aj_agent,@aj_caisse,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                if (typeArch == "J")
                {
                    bde_.Cmd.CommandText=" insert into archive_jour (aj_date,aj_agent,aj_caisse,aj_debut_periode,aj_fin_periode,aj_signature)  values (@aj_date,@aj_agent,@aj_caisse,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
                else if (typeArch == "M")
                {
                    bde_.Cmd.CommandText=" insert into archive_mois (am_date,am_agent,am_debut_periode,am_fin_periode,am_signature)  values (@aj_date,@aj_agent,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
                else if (typeArch == "A" || info1 == "E")
                {
                    bde_.Cmd.CommandText=" insert into archive_exercice (ae_date,ae_agent,ae_debut_periode,ae_fin_periode,ae_signature)  values (@aj_date,@aj_agent,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
               

                bde_.AjouterParam("@aj_date", dateArch);
                bde_.AjouterParam("@aj_agent", BraleZo.Utilisateur.Class_user._id);
                if (caisse > 0) { bde_.AjouterParam("@aj_caisse", caisse); } else { bde_.AjouterParam("@aj_caisse", DBNull.Value); }
                bde_.AjouterParam("@aj_debut_periode", debut);
                bde_.AjouterParam("@aj_fin_periode", fin);
                bde_.AjouterParam("@aj_signature", info3);
                // A single ExecuteNonQuery writes the archive row; with a caller's ClassBD it
                // stays uncommitted until the caller commits.
                bde_.Cmd.ExecuteNonQuery();
                if (bde == null)
                {
                    bde_.Trans.Commit();
                    bde_.Cmd.Connection.Close();
                }
                return true;


            }
            catch (Exception ex)
            {
                // Rolls back only when this method opened the transaction; a caller's transaction
                // is left for the caller to decide.
                if (bde == null && bde_.Trans != null)
                {
                    bde_.Trans.Rollback();
                    bde_.Cmd.Connection.Close();
                }
                RecupErreur.ClassErreur.Erreur(txt + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                return false;

            }
            finally
            {
                // The private connection is closed on every exit, while a caller's connection is
                // left open.
                if (bde == null)
                {
                    bde_.Cmd.Connection.Close();
                }
            }
        }
        

        /// <summary>
        /// Same steps as TraiterFichiersArchives, with these differences. Monthly totals are always
        /// looked up by the end date, and yearly archives go into one file rather than one per
        /// month. The company folder name is neither trimmed nor separator-adjusted. The zip is
        /// always created new, and no progress text is logged with errors.
        /// </summary>
        public static bool TraiterFichiersArchives_Old(int caisse, DateTime debut, DateTime fin,string lecteur, string typeArch, ClassBD bde)
        {
            ClassBD bde_ = bde;
            if (bde == null) { bde_ = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                     Class_var.Get_serveur(),
                                     Class_var.Get_instance()); }

            try
            {
                DateTime debut_ = debut.Date;
                DateTime fin_ = fin.Date.AddDays(1);
                bde_.AjouterParam("@debut", debut_);
                bde_.AjouterParam("@fin",fin_);
              

                DataSetVentes ds = new DataSetVentes(); 
                ds.EnforceConstraints = false;



                INFORMATIONSTableAdapter infoAdap = new INFORMATIONSTableAdapter();
                SOCIETETableAdapter sociAdap = new SOCIETETableAdapter();
                CAISSETableAdapter caisAdap = new CAISSETableAdapter();
                SOUS_CAISSETableAdapter sous_caisseAdap = new SOUS_CAISSETableAdapter();
                TICKETTableAdapter ticketAdap = new TICKETTableAdapter();
                VENTETableAdapter venteAdap = new VENTETableAdapter();
                TOTAL_ENCAISSEMENTTableAdapter encaissAdap = new TOTAL_ENCAISSEMENTTableAdapter();
                MONTANT_TOTAL_ENCAISSEMENTTableAdapter montTotEncaissAdap = new MONTANT_TOTAL_ENCAISSEMENTTableAdapter();
                REGLEMENTSTableAdapter reglAdap = new REGLEMENTSTableAdapter();
                MOUVEMENT_CAISSETableAdapter mvtCaisseAdap = new MOUVEMENT_CAISSETableAdapter();
                grand_total_exerciceTableAdapter gteAdap = new grand_total_exerciceTableAdapter();
                grand_total_exercice_montantTableAdapter gtemAdap = new grand_total_exercice_montantTableAdapter();
                grand_total_journalierTableAdapter gtjAdap = new grand_total_journalierTableAdapter();
                grand_total_journalier_montantTableAdapter gtjmAdap = new grand_total_journalier_montantTableAdapter();
                grand_total_mensuelTableAdapter gtmAdap = new grand_total_mensuelTableAdapter();
                grand_total_mensuel_montantTableAdapter gtmmAdap = new grand_total_mensuel_montantTableAdapter();
                // As in the main routine, adapters join the caller's transaction only when a
                // ClassBD was supplied.
                if (bde != null)
                {


                    caisAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    caisAdap.Transaction = (SqlTransaction)bde_.Trans;

                    gtjAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtjAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtjmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtjmAdap.Transaction = (SqlTransaction)bde_.Trans;
                    infoAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    infoAdap.Transaction = (SqlTransaction)bde_.Trans;
                    sociAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    sociAdap.Transaction = (SqlTransaction)bde_.Trans;
                    sous_caisseAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    sous_caisseAdap.Transaction = (SqlTransaction)bde_.Trans;
                    ticketAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    ticketAdap.Transaction = (SqlTransaction)bde_.Trans;
                    venteAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    venteAdap.Transaction = (SqlTransaction)bde_.Trans;
                    encaissAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    encaissAdap.Transaction = (SqlTransaction)bde_.Trans;
                    montTotEncaissAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    montTotEncaissAdap.Transaction = (SqlTransaction)bde_.Trans;
                    reglAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    reglAdap.Transaction = (SqlTransaction)bde_.Trans;
                    mvtCaisseAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    mvtCaisseAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gteAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gteAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtemAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtemAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtmAdap.Transaction = (SqlTransaction)bde_.Trans;
                    gtmmAdap.Connection = (SqlConnection)bde_.Cmd.Connection;
                    gtmmAdap.Transaction = (SqlTransaction)bde_.Trans;
                }

                string info1 = "0";
                string info2 = "archive journaliere";
                if (typeArch == "M")
                {
                    info2 = "archive mensuelle";
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    info2 = "archive annuelle";
                }

                // signaturé de la dernière archive

                string info3 = "";
                
                string info8 = "";
                if (typeArch == "J")
                {
                    bde_.Cmd.CommandText = "select * from archive_jour where aj_id in (select max(aj_id) from archive_jour) " ;
                    DataTable dt = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        info8 = dt.Rows[0]["aj_signature"].ToString().Trim();
                    }
                }
                else if (typeArch == "M")
                {

                    bde_.Cmd.CommandText = "select * from archive_mois where am_id in (select max(am_id) from archive_mois) " ;
                    DataTable dt = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        info8 = dt.Rows[0]["am_signature"].ToString().Trim();
                    }                   
                }

                else if (typeArch == "A" || typeArch == "E")
                {
                    

                    bde_.Cmd.CommandText = "select * from archive_exercice where ae_id in (select max(ae_id) from archive_exercice) ";
                    DataTable dtae = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dtae);
                    if (dtae.Rows.Count > 0)
                    {
                        info8 = dtae.Rows[0]["ae_signature"].ToString().Trim();
                    }
                }

                DateTime dateArch = DateTime.Now;

                List<MontantTtcTaux> listM = new List<MontantTtcTaux>();

                decimal montTotReel = 0;

                // Totals lookup and HT recomputation match the main routine; the period-number
                // rule and rounding example given there apply here too.
                if (typeArch == "J")
                {
                    string filtrePeriode = caisse.ToString();
                    if (caisse <= 0)
                    {
                        filtrePeriode = debut.ToString("ddMMyyyy");
                    }
                    gtjAdap.FillByPeriode(ds.grand_total_journalier, filtrePeriode);
                    gtjmAdap.FillByPeriode(ds.grand_total_journalier_montant, filtrePeriode);
                    foreach (DataRow dr in ds.grand_total_journalier_montant.Select("1=1", "gtjm_taux_tva, gtjm_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtjm_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtjm_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtjm_taux_tva"]);
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtjm_taux_tva"]);
                        montTotReel+=ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_, taux_, ht_, code_,ttc_reel  );
                        listM.Add(totTTC);
                    }
                }
                else if (typeArch == "M")
                {
                    // Here the monthly totals are always keyed by the end date, even when a caisse
                    // number is given.
                    string filtrePeriode = fin.ToString("ddMMyyyy");
                    gtmAdap.FillByPeriode(ds.grand_total_mensuel, filtrePeriode);
                    gtmmAdap.FillByPeriode(ds.grand_total_mensuel_montant, filtrePeriode);
                    foreach (DataRow dr in ds.grand_total_mensuel_montant.Select("1=1", "gtmm_taux_tva, gtmm_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtmm_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtmm_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtmm_taux_tva"]);
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtmm_taux_tva"]);
                        montTotReel += ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_, taux_, ht_, code_,ttc_reel  );
                        listM.Add(totTTC);
                    }
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    Int16 anneeEx = Convert.ToInt16(fin.ToString("yyyy"));
                    gteAdap.FillByExercice(ds.grand_total_exercice, anneeEx);
                    gtemAdap.FillByExercice(ds.grand_total_exercice_montant, anneeEx);
                    foreach (DataRow dr in ds.grand_total_exercice_montant.Select("1=1", "gtem_taux_tva, gtem_code_tva"))
                    {
                        decimal ttc_reel = Convert.ToDecimal(dr["gtem_ttc_reel"]);
                        decimal ttc_ = Convert.ToDecimal(dr["gtem_ttc"]);
                        decimal taux_ = Convert.ToDecimal(dr["gtem_taux_tva"]);
                        decimal ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero);

                        int code_ = Convert.ToInt32(dr["gtem_taux_tva"]);
                        montTotReel+=ttc_;
                        MontantTtcTaux totTTC = new MontantTtcTaux(ttc_,taux_, ht_, code_, ttc_reel);
                        listM.Add(totTTC);
                    }
                }

                string pass_sign = "";
                string ref_signature_courant = "";
                string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignArchive(listM,montTotReel,dateArch,pass_sign,ref_signature_courant,BraleZo.ComptaPaye.Class_agence.ag_id,Class_params.num_poste,info8,BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                info3 = signature;
                string info6 = debut.ToShortDateString() + " au " + fin.ToShortDateString();
                string info4 = "societe, caisse, sous_caisse, ticket, vente, total_encaissement, montant_total_encaissement, reglement, mouvement_caisse, grand_total";
                string info5 = BraleZo.Utilisateur.Class_user._id.ToString();
                string info7 = BraleZo.Utilisateur.Class_user._login;

                infoAdap.Fill(ds.INFORMATIONS, info1, info2, info3, dateArch.ToShortDateString(), info6, info4, info5, info7);

                sociAdap.Fill(ds.SOCIETE);
                // Detail loading uses the caisse range for every archive type, including yearly,
                // so the whole year goes into one DataSet.
                if (Class_params.caisse)
                {
                    int premCaisse = 0;
                    int derncaisse = 0;
                    if (caisse > 0)
                    {
                        caisAdap.FillByCaisse(ds.CAISSE, caisse);
                        premCaisse = caisse;
                        derncaisse = caisse;
                    }
                    else
                    {
                        caisAdap.FillByDate(ds.CAISSE, debut_, fin_);
                        premCaisse = Convert.ToInt32(ds.CAISSE.Select("caisse<=min(caisse)")[0]["caisse"]);
                        derncaisse = Convert.ToInt32(ds.CAISSE.Select("caisse>=max(caisse)")[0]["caisse"]);
                    }
                    sous_caisseAdap.FillByCaisses(ds.SOUS_CAISSE, premCaisse, derncaisse);
                    ticketAdap.FillByCaisses(ds.TICKET, premCaisse, derncaisse);
                    encaissAdap.FillByCaisses(ds.TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                    montTotEncaissAdap.FillByCaisses(ds.MONTANT_TOTAL_ENCAISSEMENT, premCaisse, derncaisse);
                    venteAdap.FillByCaisses(ds.VENTE, premCaisse, derncaisse);
                    reglAdap.FillByCaisses(ds.REGLEMENTS, premCaisse, derncaisse);
                    mvtCaisseAdap.FillByCaisses(ds.MOUVEMENT_CAISSE, premCaisse, derncaisse);
                }
                else 
                {
                    ticketAdap.FillByDates(ds.TICKET, debut_, fin_);
                    encaissAdap.FillByDates(ds.TOTAL_ENCAISSEMENT, debut_, fin_);
                    montTotEncaissAdap.FillByDates(ds.MONTANT_TOTAL_ENCAISSEMENT, debut_, fin_);
                    venteAdap.FillByDates(ds.VENTE, debut_, fin_);
                    reglAdap.FillByDates(ds.REGLEMENTS, debut_, fin_);
                    mvtCaisseAdap.FillByDates(ds.MOUVEMENT_CAISSE, debut_, fin_);

                }

                 // Windows-style path built from the untrimmed company name, with no separator
                 // adjustment.
                 string pathArch = @"c:\gc\archives\" + BraleZo.ComptaPaye.Class_societe._nom_courant + @"\";
                if (!Directory.Exists(pathArch))
                {
                    Directory.CreateDirectory(pathArch);
                }

                string pathFichXml = "";
                if (typeArch == "J")
                {
                    if (caisse > 0) { pathFichXml += "archive_journaliere_caisse_" + caisse.ToString() + "_" + debut_.ToShortDateString().Replace("/", "_") + ".xml"; }
                    else { pathFichXml += "archive_journaliere_" + debut_.ToShortDateString().Replace("/", "_") + ".xml"; }
                }
                else if (typeArch == "M")
                {
                    {
                        pathFichXml += "archive_mensuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin.ToShortDateString().Replace("/", "_") + ".xml";
                    }
                }
                else if (typeArch == "A" || typeArch == "E")
                {
                    pathFichXml += "archive_annuelle_" + debut_.ToShortDateString().Replace("/", "_") + "_" + fin.ToShortDateString().Replace("/", "_") + ".xml";
                }

                ds.WriteXml(pathArch + pathFichXml);
                
                
                    // Create mode here too, so an existing zip of that name makes the call throw
                    // and the method return false.
                    using (ZipArchive archive = ZipFile.Open(pathArch + pathFichXml.Replace(".xml",".zip"), ZipArchiveMode.Create))
                    {
                        archive.CreateEntryFromFile(pathArch + pathFichXml,pathFichXml );
                    }

                    File.Delete(pathArch + pathFichXml);

                    lecteur=lecteur.Replace(":", "");
                    if (lecteur.Trim().Length > 0 && lecteur.ToUpper()!="C")
                {
                    string pathLecteur = lecteur + pathArch.Substring(1, pathArch.Length - 1);
                    if (!Directory.Exists(pathLecteur))
                    {
                        Directory.CreateDirectory(pathLecteur);
                    }
                    string pathFichLect = pathLecteur + pathFichXml.Replace(".xml", ".zip");


                    File.Copy(pathArch + pathFichXml.Replace(".xml", ".zip"), pathFichLect);
                }
                // Private transaction around the final insert, as in the main routine.
                if (bde == null)
                {
                    bde_.Cmd.Connection.Open();
                    bde_.Trans = bde_.Cmd.Connection.BeginTransaction();
                    bde_.Cmd.Transaction = bde_.Trans;
                }
                ClassBD.ChargerUtilCour(bde_, BraleZo.Utilisateur.Class_user._id);
                if (info1 == "J")
                {
                    bde_.Cmd.CommandText=" insert into archive_jour (aj_date,aj_agent,aj_caisse,aj_debut_periode,aj_fin_periode,aj_signature)  values (@aj_date,@aj_agent,@aj_caisse,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
                else if (info1 == "M")
                {
                    bde_.Cmd.CommandText=" insert into archive_mois (am_date,am_agent,am_debut_periode,am_fin_periode,am_signature)  values (@aj_date,@aj_agent,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
                else if (info1 == "A" || info1 == "E")
                {
                    bde_.Cmd.CommandText=" insert into archive_exercice (ae_date,ae_agent,ae_debut_periode,ae_fin_periode,ae_signature)  values (@aj_date,@aj_agent,@aj_debut_periode,@aj_fin_periode,@aj_signature)";
                }
               

                bde_.AjouterParam("@aj_date", dateArch);
                bde_.AjouterParam("@aj_agent", BraleZo.Utilisateur.Class_user._id);
                if (caisse > 0) { bde_.AjouterParam("@aj_caisse", caisse); } else { bde_.AjouterParam("@aj_caisse", DBNull.Value); }
                bde_.AjouterParam("@aj_debut_periode", debut);
                bde_.AjouterParam("@aj_fin_periode", fin);
                bde_.AjouterParam("@aj_signature", info3);
                bde_.Cmd.ExecuteNonQuery();
                if (bde == null)
                {
                    bde_.Trans.Commit();
                    bde_.Cmd.Connection.Close();
                }
                return true;


            }
            catch (Exception ex)
            {
                // Rolls back only a transaction this method opened.
                if (bde == null && bde_.Trans != null)
                {
                    bde_.Trans.Rollback();
                    bde_.Cmd.Connection.Close();
                }
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant  + " " + Program.maj);
                return false;

            }
            finally
            {
                if (bde == null)
                {
                    bde_.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Registers three signature-description types with CryptoConfig under XML-signature
        /// algorithm identifiers. Code that later asks CryptoConfig for one of those identifiers
        /// then gets the matching type. The registration is process-wide and must run before such a
        /// lookup.
        /// </summary>
        public static void AjouterAlgo()
        {
            System.Security.Cryptography.CryptoConfig.AddAlgorithm(typeof(RsaPkCs1Sha512SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512");
            System.Security.Cryptography.CryptoConfig.AddAlgorithm(typeof(RsaPkCs1Sha384SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384");
            System.Security.Cryptography.CryptoConfig.AddAlgorithm(typeof(RsaPkCs1Sha256SignatureDescription), "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256");

        }


        /// <summary>
        /// Computes the sales total per VAT code for a period, signs it against the latest stored
        /// total of the same kind, and inserts a header row plus one row per rate. typePeriode J, M
        /// or A/E picks the daily, monthly or exercise tables. _numperiode returns the period
        /// number stored, which TraiterFichiersArchives later uses to read the totals back.
        /// </summary>
        public static bool GrandTotalPeriode(int caisse, DateTime debutPeriode, DateTime finPeriode, string typePeriode, ClassBD bde, out string _numperiode)
        {
            // Defaults to the caisse number so early exits still return something; each branch
            // overwrites it with the period number it stores.
            _numperiode = caisse.ToString();
            ClassBD bde_ = bde;
            if (bde == null) { bde_ = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                     Class_var.Get_serveur(),
                                     Class_var.Get_instance()); }



            // Whole-day half-open range by default: start at midnight of debutPeriode, end at
            // midnight after finPeriode.
            DateTime debut_ = debutPeriode.Date;
            DateTime fin_ = finPeriode.Date.AddDays(1);
            // Added before the branches so the daily insert finds it.
            bde_.AjouterParam("@gtj_util", BraleZo.Utilisateur.Class_user._id);

            // Without caisse mode, a daily total keeps the exact start and end times given, and
            // the date query uses them as passed.
            if (!Class_params.caisse && typePeriode == "J")
            {
                debut_ = debutPeriode;
                fin_ = finPeriode;
            }
               


            try
            {

               

                // One entry per VAT code from the aggregate query, used both for signing and for
                // the detail inserts.
                List<MontantTtcTaux> listM = new List<MontantTtcTaux>();


                
                // A positive caisse selects sales by caisse id; otherwise the date-based branch
                // further down is used.
                if (caisse > 0)
                {
                    bde_.AjouterParam("@caisse", caisse);
                    if (typePeriode == "J")
                    {
                        // Per VAT code, ttc sums absolute line totals (HT plus VAT), so returns
                        // count as positive. ttc_reel sums signed values, only for lines whose
                        // family has fam_poste_produit set. Example: lines of +50 and -20 under
                        // one code in such families give ttc 70 and ttc_reel 30. A code with none
                        // of those families gets ttc_reel 0 through the case expression.
                        bde_.Cmd.CommandText = "select sum(case when (v_ht+v_tva)<0 then -(v_ht+v_tva) else (v_ht+v_tva) end) as ttc ,"
                        + "(select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end   from vente as V2 where "
                        + " v_famille in (select fam_id from famille where fam_poste_produit is not null )  and v2.v_caisse=@caisse and v1.v_ctva=v2.v_ctva ) "
                        +" as ttc_reel , v_ctva, tva_libelle, tva_taux "
                        +" from vente as V1 join tva on v_ctva=tva_id   and v_caisse=@caisse "
                        +" group by v_ctva, tva_libelle, tva_taux "
                        + " order by tva_taux,v_ctva ";
                    }
                    else if (typePeriode == "M")
                    {
                        
                        // The lower caisse bound of the month comes from the period number of the
                        // latest monthly total, which in caisse mode is the caisse that closed the
                        // previous month.
                        bde_.Cmd.CommandText = "select gtm_numero_periode from grand_total_mensuel where gtm_id in (select max(gtm_id) from grand_total_mensuel) " ;
                        DataTable dtCaiss = new DataTable();
                        bde_.DataAdapter.SelectCommand = bde_.Cmd;
                        bde_.DataAdapter.Fill(dtCaiss);
                        if (dtCaiss.Rows.Count > 0 && dtCaiss.Rows[0]["gtm_numero_periode"].ToString().Trim() != "")
                        {
                            bde_.AjouterParam("@cais_prec", dtCaiss.Rows[0]["gtm_numero_periode"]);
                        }
                        else 
                        {
                            // Without a usable earlier monthly total, caisses up to this one are
                            // scanned newest first. The first whose closing month differs from
                            // this caisse's marks the end of the previous month. Example: caisses
                            // 38 to 40 closed in one month and 37 in the month before give
                            // @cais_prec 37, so the query covers 38 to 40.
                            bde_.Cmd.CommandText = "select * from caisse where cais_id<=@caisse  order by cais_id desc";
                            bde_.DataAdapter.SelectCommand = bde_.Cmd;
                            DataTable dtCais = new DataTable();
                            bde_.DataAdapter.Fill(dtCais);
                            // Throws if the caisse itself is not in the table, since [0] then has
                            // no row; the catch turns that into false.
                            DateTime dateCaisse = Convert.ToDateTime( dtCais.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);

                            bool trouvDebutMois = false;
                            foreach (DataRow dr in dtCais.Rows)
                            {
                                fin_ = Convert.ToDateTime(dr["cais_fin"]);
                                if (fin_.Month != dateCaisse.Month)
                                {
                                    bde_.AjouterParam("@cais_prec", Convert.ToInt32( dr["cais_id"]));

                                    trouvDebutMois = true;
                                    break;
                                }
                            }
                            // When every listed caisse closed in the same month, the smallest id
                            // minus one becomes the bound, so all of them are included. Example:
                            // ids 1 to 5 give @cais_prec 0.
                            if (!trouvDebutMois)
                            {
                                int caiss = Convert.ToInt32(dtCais.Select("1=1","cais_id asc")[0]["cais_id"]);
                                caiss--;
                                  bde_.AjouterParam("@cais_prec", caiss);
                            }
                           
                        }
                        // Same aggregation as the daily query, over the half-open caisse range
                        // (@cais_prec, @caisse].
                        bde_.Cmd.CommandText = "select sum(case when (v_ht+v_tva)<0 then -(v_ht+v_tva) else (v_ht+v_tva) end) as ttc ,"
                        + "(select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end   from vente as V2 where "
                        + " v_famille in (select fam_id from famille where fam_poste_produit is not null )  and v2.v_caisse<=@caisse  and v2.v_caisse>@cais_prec and v1.v_ctva=v2.v_ctva ) "
                        + " as ttc_reel , v_ctva, tva_libelle, tva_taux "
                        + " from vente as v1 join tva on v_ctva=tva_id   and v_caisse<=@caisse  and v_caisse>@cais_prec "
                        + " group by v_ctva, tva_libelle, tva_taux "
                        + " order by tva_taux,v_ctva ";
                    }
                    else if (typePeriode == "A" || typePeriode == "E")
                    {
                        // Defaults to the calendar year of finPeriode, built from day-first
                        // strings that need a day/month/year culture.
                        DateTime debutEx = Convert.ToDateTime("01/01/" + finPeriode.Year);
                        DateTime finEx =  Convert.ToDateTime("31/12/" + finPeriode.Year); 
                        // Exclusive upper bound: the day after the exercise end.
                        DateTime finEx1 = finEx.AddDays(1);
                        bde_.Cmd.CommandText = "select * from exercice_comptable";
                        DataTable dtExercices = new DataTable();
                        bde_.DataAdapter.SelectCommand = bde_.Cmd;
                        bde_.DataAdapter.Fill(dtExercices);
                        // An exercise row whose ec_id equals the year supplies its own start and
                        // end.
                        if (dtExercices.Select("ec_id=" + finPeriode.Year.ToString()).Length > 0)
                        {
                            debutEx = Convert.ToDateTime(dtExercices.Select("ec_id=" + finPeriode.Year.ToString())[0]["ec_debut"]).Date;
                            finEx = Convert.ToDateTime(dtExercices.Select("ec_id=" + finPeriode.Year.ToString())[0]["ec_fin"]).Date;
                            finEx1 = finEx.AddDays(1);
                        }
                        else if (dtExercices.Rows.Count > 0)
                        {
                            // With no row for that year, the latest exercise is shifted forward
                            // whole years until it ends on or after the default start. Example: a
                            // latest exercise from month 7 of year Y to month 6 of Y+1, with
                            // target year Y+2, shifts once. It becomes month 7 of Y+1 through
                            // month 6 of Y+2, which ends inside Y+2.
                            DateTime debExerc = Convert.ToDateTime(dtExercices.Select("ec_id>=max(ec_id)")[0]["ec_debut"]).Date;
                            DateTime finExerc = Convert.ToDateTime(dtExercices.Select("ec_id>=max(ec_id)")[0]["ec_fin"]).Date;
                            while (finExerc < debutEx)
                            {
                                debExerc = debExerc.AddYears(1);
                                finExerc = finExerc.AddYears(1);
                            }
                            debutEx = debExerc;
                            finEx1 = finExerc.AddDays(1);
                        }
                        // Sales belong to the exercise through the closing date of their caisse,
                        // in [@deb, @fin).
                        bde_.AjouterParam("@deb", debutEx);
                         bde_.AjouterParam("@fin", finEx1);
                        bde_.Cmd.CommandText = "select sum(case when (v_ht+v_tva)<0 then -(v_ht+v_tva) else (v_ht+v_tva) end) as ttc ,"
                          + "(select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente as V2 where "
                          + " v_famille in (select fam_id from famille where fam_poste_produit is not null )  and v2.v_caisse in (select cais_id from caisse where cais_fin >= @deb and cais_fin<@fin)  and v1.v_ctva=v2.v_ctva ) "
                          +" as ttc_reel , v_ctva, tva_libelle, tva_taux "
                          +" from vente as v1 join tva on v_ctva=tva_id   and v_caisse in (select cais_id from caisse where cais_fin >= @deb and cais_fin<@fin) "
                          + " group by v_ctva, tva_libelle, tva_taux "
                          + " order by tva_taux,v_ctva ";
                       
                    }
                }
                else
                {
                    bde_.AjouterParam("@debut", debut_);
                    bde_.AjouterParam("@fin", fin_);
                    // In caisse mode, a date range is turned into the smallest and largest caisse
                    // ids closed within it. MIN and MAX return NULL when nothing matches, which
                    // reads here as an empty string, so both bounds stay 0.
                    if (Class_params.caisse)
                    {
                        bde_.Cmd.CommandText = "select min(cais_id) as caisMin from caisse where cais_fin>=@debut and cais_fin<@fin" ;
                        DataTable dtCaisMin = new DataTable();
                        bde_.DataAdapter.SelectCommand = bde_.Cmd;
                        bde_.DataAdapter.Fill(dtCaisMin);
                        int caissMin = 0;
                        if (dtCaisMin.Rows[0]["caisMin"].ToString().Trim().Length > 0)
                        {
                            caissMin = Convert.ToInt32(dtCaisMin.Rows[0]["caisMin"]);
                        }
                        bde_.Cmd.CommandText = "select max(cais_id) as caisMax from caisse where cais_fin>=@debut and cais_fin<@fin" ;
                        DataTable dtCaisMax = new DataTable();
                        bde_.DataAdapter.SelectCommand = bde_.Cmd;
                        bde_.DataAdapter.Fill(dtCaisMax);
                        int caissMax = 0;
                        if (dtCaisMax.Rows[0]["caisMax"].ToString().Trim().Length > 0)
                        {
                            caissMax = Convert.ToInt32(dtCaisMax.Rows[0]["caisMax"]);
                        }
                        bde_.AjouterParam("@caisseDeb", caissMin);
                        bde_.AjouterParam("@caisseFin", caissMax);

                        // The outer query bounds v_caisse directly and the ttc_reel subquery goes
                        // through the caisse table; both use the same id range.
                        bde_.Cmd.CommandText = "select sum(case when (v_ht+v_tva)<0 then -(v_ht+v_tva) else (v_ht+v_tva) end) as ttc ,"
                           + "(select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente as V2 where "
                           + " v_famille in (select fam_id from famille where fam_poste_produit is not null )  and v2.v_caisse in (select cais_id from caisse where  cais_id>=@caisseDeb and cais_id<=@caisseFin)  and v1.v_ctva=v2.v_ctva ) "
                           +" as ttc_reel , v_ctva, tva_libelle, tva_taux "
                           + " from vente as V1 join tva on v_ctva=tva_id   and v_caisse>=@caisseDeb and v_caisse<=@caisseFin"
                           + " group by v_ctva, tva_libelle, tva_taux "
                           + " order by tva_taux,v_ctva ";
                        
                    }
                    else 
                    {
                        // Without caisse mode, sales are selected by their own date v_date in
                        // [@debut, @fin).
                        bde_.Cmd.CommandText = "select sum(case when (v_ht+v_tva)<0 then -(v_ht+v_tva) else (v_ht+v_tva) end) as ttc ,"
                           + "(select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente as V2 where "
                           + " v_famille in (select fam_id from famille where fam_poste_produit is not null )  and v2.v_date>=@debut and v2.v_date<@fin  and v1.v_ctva=v2.v_ctva ) "
                           +" as ttc_reel , v_ctva, tva_libelle, tva_taux "
                           +" from vente as V1 join tva on v_ctva=tva_id   and v_date>=@debut and v_date<@fin"
                           + " group by v_ctva, tva_libelle, tva_taux "
                           + " order by tva_taux,v_ctva ";
                       
                    }
                    
                }
                bde_.DataAdapter.SelectCommand = bde_.Cmd;
                DataTable dt = new DataTable();
                // One row per VAT code present in the period; with no sales the table is empty and
                // the totals below stay 0.
                bde_.DataAdapter.Fill(dt);

                foreach (DataRow dr in dt.Rows)
                {

                    decimal ttc_ = Convert.ToDecimal(dr["ttc"]);
                    decimal ttcReel_ = Convert.ToDecimal(dr["ttc_reel"]);
                    int code_ = Convert.ToInt32(dr["v_ctva"]);
                    decimal taux_ = Convert.ToDecimal(dr["tva_taux"]);

                    // HT equals TTC unless the VAT label contains NP (compared after ToUpper). In
                    // that case it is derived from the rate as in the archive routine, so TTC 120
                    // at 20 gives 100.00.
                    decimal ht_ = ttc_;
                    if (dr["tva_libelle"].ToString().ToUpper().Contains("NP"))
                    { ht_ = Math.Round(ttc_ / (1 + taux_ / 100), 2, MidpointRounding.AwayFromZero); }
                    MontantTtcTaux totTTC = new MontantTtcTaux(ttc_, taux_, ht_, code_, ttcReel_ );
                    listM.Add(totTTC);
                }


                decimal montTotal = 0;
                decimal montTotalReel = 0;

                // These period amounts are what gets added to the perpetual totals below.
                foreach (MontantTtcTaux m in listM)
                {

                    montTotal += m.TTC;
                    montTotalReel += m.TTC_reel;


                }
               
                // All reads above ran without a transaction; a private one is opened only now,
                // before the duplicate checks and inserts.
                if (bde == null)
                {
                    bde_.Cmd.Connection.Open();
                    bde_.Trans = bde_.Cmd.Connection.BeginTransaction();
                    bde_.Cmd.Transaction = bde_.Trans;
                }
                ClassBD.ChargerUtilCour(bde_, BraleZo.Utilisateur.Class_user._id);


                if (typePeriode == "J")
                {

                    // Daily period number: the start day as ddMMyyyy, or the caisse number in
                    // caisse mode. TraiterFichiersArchives rebuilds the same value to find these
                    // rows.
                    string numPeriode = debutPeriode.ToString("ddMMyyyy");

                    if (Class_params.caisse)
                    {
                        numPeriode = caisse.ToString();
                    }
                    else
                    {
                        //---------- journalier
                        bde_.Cmd.CommandText = "select * from grand_total_journalier where gtj_numero_periode=@num1";
                        // Without caisse mode, a second total on the same day is refused because
                        // its period number would repeat.
                        bde_.AjouterParam("@num1", numPeriode);
                        DataTable dt_ = new DataTable();
                        bde_.DataAdapter.SelectCommand = bde_.Cmd;
                        bde_.DataAdapter.Fill(dt_);
                        if (dt_.Rows.Count > 0)
                        { System.Windows.Forms.MessageBox.Show("Une cloture avec meme numero de période a deja ete faite ... vous devez attendre le lendemain...");
                        return false; }
                    }




                    _numperiode = numPeriode;
                    bde_.AjouterParam("@gtj_numero_periode", numPeriode);

                    bde_.Cmd.CommandText = "select * from grand_total_journalier where gtj_numero_periode=@gtj_numero_periode ";

                    DataTable dt2 = new DataTable();
                   
                    if (dt2.Rows.Count > 0)
                    {
                        if (Class_params.caisse)
                        {
                            System.Windows.Forms.MessageBox.Show("Grand total journalier dèjà enregistré pour cette caisse " + caisse.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Grand total journalier dèjà enregistré pour cette date " + debutPeriode.ToShortDateString());
                        }
                        return false;
                    }

                    // The latest daily total provides the previous signature and perpetual
                    // amounts, and is used to check ordering.
                    bde_.Cmd.CommandText = "select * from grand_total_journalier where gtj_id in ( select max(gtj_id) from grand_total_journalier) ";

                    DataTable dt3 = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt3);

                    string refSign = "";

                    decimal mont_perp = 0;
                    decimal mont_perp_reel = 0;
                    if (dt3.Rows.Count > 0)
                    {
                        if (Class_params.caisse)
                        {
                            // In caisse mode the stored period number is a caisse id. A higher id
                            // already recorded blocks the insert; the same id ends with true and
                            // writes no new row.
                            int cais_ = Convert.ToInt32(dt3.Rows[0]["gtj_numero_periode"]);
                            if (cais_ > caisse)
                            {
                                System.Windows.Forms.MessageBox.Show("Problème dans l'ordre des caisses !\nUn grand total journalier a dèja été enregistré pour la caisse n° " + cais_.ToString() + " alors qu'on veut enregistrer la caisse n° " + caisse.ToString());
                                return false;
                            }
                            if (cais_ == caisse)
                            {
                                System.Windows.Forms.MessageBox.Show("Grand total mensuel dèjà enregistré pour cette caisse " + caisse.ToString()); ;
                                return true;
                            }
                        }
                        else
                        {
                            // Rebuilds the date from the stored ddMMyyyy text as dd/MM/yyyy and
                            // parses it with the current culture. A later stored date fails; the
                            // same date ends with true.
                            DateTime date_ = Convert.ToDateTime(dt3.Rows[0]["gtj_numero_periode"].ToString().Substring(0, 2) + "/" + dt3.Rows[0]["gtj_numero_periode"].ToString().Substring(2, 2) + "/" + dt3.Rows[0]["gtj_numero_periode"].ToString().Substring(4, 4));
                            if (date_ > finPeriode)
                            {
                                System.Windows.Forms.MessageBox.Show("Problème dans l'ordre des enregistrements !\nUn grand total journalier a dèja été enregistré pour le " + date_.ToShortDateString() + " alors qu'on veut enregistrer le " + finPeriode.ToShortDateString());
                                return false;

                            }
                            else if (date_ == finPeriode)
                            {

                                System.Windows.Forms.MessageBox.Show("Grand total mensuel dèjà enregistré pour cette date " + finPeriode.ToShortDateString()); ;
                                return true;
                            }

                        }
                        // The previous signature and perpetual totals carry forward into this
                        // record.
                        refSign = dt3.Rows[0]["gtj_signature"].ToString().Trim();
                        mont_perp = Convert.ToDecimal(dt3.Rows[0]["gtj_perpetuel"]);
                        mont_perp_reel = Convert.ToDecimal(dt3.Rows[0]["gtj_perpetuel_reel"]);
                    }
                    // premSign is true only when no earlier signature exists, marking the first
                    // record of the chain.
                    bool premSign = true;
                    if (refSign.Trim().Length > 0) { premSign = false; }
                    DateTime heure = DateTime.Now;

                    // SignGrandTotal gets the per-rate lines, the period total, the time, the
                    // period number and the previous signature.
                    string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignGrandTotal(listM, montTotal, heure,
                        numPeriode, refSign, BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

                    bde_.AjouterParam("@heure", heure);
                    if (caisse <= 0)
                    {
                        bde_.AjouterParam("@heure", fin_);
                    }
                  
                    bde_.AjouterParam("@gtj_montant", montTotal);
                    // Perpetual totals accumulate from the previous record. Example: a previous
                    // perpetual of 1000 and a period total of 250 store 1250.
                    bde_.AjouterParam("@gtj_perpetuel", mont_perp + montTotal);
                    bde_.AjouterParam("@gtj_1ere_signature", premSign);
                    bde_.AjouterParam("@gtj_signature", signature);
                    bde_.AjouterParam("@gtj_montant_reel", montTotalReel);
                    bde_.AjouterParam("@gtj_perpetuel_reel", mont_perp_reel + montTotalReel);

                    bde_.Cmd.CommandText = "insert into grand_total_journalier (gtj_date,gtj_numero_periode,gtj_montant,gtj_perpetuel,gtj_1ere_signature,gtj_signature,gtj_montant_reel,gtj_perpetuel_reel,gtj_util) " +
                    " values (@heure,@gtj_numero_periode,@gtj_montant,@gtj_perpetuel,@gtj_1ere_signature,@gtj_signature,@gtj_montant_reel,@gtj_perpetuel_reel,@gtj_util) ";
                    bde_.Cmd.ExecuteNonQuery();

                    bde_.AjouterParam("@gtj_util", BraleZo.Utilisateur.Class_user._id);
                    //---------------- inserer montant journalier

                    bde_.AjouterParam("@gtjm_numero_periode", numPeriode);
                    // The detail parameters are created once with DBNull and then given each
                    // line's values by name inside the loop. There is one insert per VAT code, all
                    // sharing the header's period number.
                    bde_.AjouterParam("@gtjm_ttc", DBNull.Value);
                    bde_.AjouterParam("@gtjm_code_tva", DBNull.Value);
                    bde_.AjouterParam("@gtjm_taux_tva", DBNull.Value);
                    bde_.AjouterParam("@gtjm_ttc_reel", DBNull.Value);
                    foreach (MontantTtcTaux m in listM)
                    {
                        bde_.Cmd.Parameters["@gtjm_ttc_reel"].Value = m.TTC_reel;
                        bde_.Cmd.Parameters["@gtjm_ttc"].Value = m.TTC;
                        bde_.Cmd.Parameters["@gtjm_code_tva"].Value = m.CodeTaux;
                        bde_.Cmd.Parameters["@gtjm_taux_tva"].Value = m.Taux;



                        bde_.Cmd.CommandText = "insert into grand_total_journalier_montant " +
                              " (gtjm_numero_periode,gtjm_ttc,gtjm_code_tva,gtjm_taux_tva,gtjm_ttc_reel) " +
                              " values (@gtjm_numero_periode,@gtjm_ttc,@gtjm_code_tva,@gtjm_taux_tva,@gtjm_ttc_reel) ";

                        bde_.Cmd.ExecuteNonQuery();
                    }



                }

                else if (typePeriode == "M")
                {
                    // Monthly period number: the end date as ddMMyyyy, or the caisse number in
                    // caisse mode.
                    string numPeriode = finPeriode.ToString("ddMMyyyy");

                    if (Class_params.caisse)
                    {
                        numPeriode = caisse.ToString();
                    }
                    _numperiode = numPeriode;
                    bde_.AjouterParam("@gtm_numero_periode", numPeriode);

                    bde_.Cmd.CommandText = "select * from grand_total_mensuel where gtm_numero_periode=@gtm_numero_periode ";

                    DataTable dt2 = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt2);
                    // A monthly total that already exists is treated as done: a message is shown
                    // and true is returned without writing.
                    if (dt2.Rows.Count > 0)
                    {
                        if (Class_params.caisse )
                        {
                            System.Windows.Forms.MessageBox.Show("Grand total mensuel dèjà enregistré pour cette caisse " + caisse.ToString()); ;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Grand total mensuel dèjà enregistré pour cette date " + finPeriode.ToShortDateString());
                        }
                        return true;
                    }

                    // The latest monthly total supplies the previous signature and perpetual
                    // amounts.
                    bde_.Cmd.CommandText = "select * from grand_total_mensuel where gtm_id in ( select max(gtm_id) from grand_total_mensuel) ";

                    DataTable dt3 = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt3);

                    string refSign = "";

                    decimal mont_perp = 0;
                    decimal mont_perp_reel = 0;
                    // Ordering check against that latest monthly total: a later caisse or date
                    // already stored makes the call fail.
                    if (dt3.Rows.Count > 0)
                    {
                        if (Class_params.caisse)
                        {
                            int cais_ = Convert.ToInt32(dt3.Rows[0]["gtm_numero_periode"]);
                            if (cais_ > caisse)
                            {
                                System.Windows.Forms.MessageBox.Show("Problème dans l'ordre des caisses !\nUn grand total mensuel a dèja été enregistré pour la caisse n° " + cais_.ToString() + " alors qu'on veut enregistrer la caisse n° " + caisse.ToString());
                                return false;

                            }
                            
                        }
                        else
                        {
                            DateTime date_ = Convert.ToDateTime(dt3.Rows[0]["gtm_numero_periode"].ToString().Substring(0, 2) + "/" + dt3.Rows[0]["gtm_numero_periode"].ToString().Substring(2, 2) + "/" + dt3.Rows[0]["gtm_numero_periode"].ToString().Substring(4, 4));
                            if (date_ > finPeriode)
                            {
                                System.Windows.Forms.MessageBox.Show("Problème dans l'ordre des enregistrements !\nUn grand total mensuel a dèja été enregistré pour le " + date_.ToShortDateString() + " alors qu'on veut enregistrer le " + finPeriode.ToShortDateString());
                                return false;

                            }
                        }
                        refSign = dt3.Rows[0]["gtm_signature"].ToString().Trim();
                        mont_perp = Convert.ToDecimal(dt3.Rows[0]["gtm_perpetuel"]);
                        mont_perp_reel = Convert.ToDecimal(dt3.Rows[0]["gtm_perpetuel_reel"]);
                    }
                    bool premSign = true;
                    if (refSign.Trim().Length > 0) { premSign = false; }
                    DateTime heure = DateTime.Now;

                    string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignGrandTotal(listM, montTotal, heure,
                        numPeriode, refSign, BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

                    bde_.AjouterParam("@heure", heure);
                    bde_.AjouterParam("@gtm_montant", montTotal);
                    bde_.AjouterParam("@gtm_perpetuel", mont_perp + montTotal);
                    bde_.AjouterParam("@gtm_1ere_signature", premSign);
                    bde_.AjouterParam("@gtm_signature", signature);
                    bde_.AjouterParam("@gtm_montant_reel", montTotalReel);
                    bde_.AjouterParam("@gtm_perpetuel_reel", mont_perp_reel + montTotalReel);

                    bde_.Cmd.CommandText = "insert into grand_total_mensuel (gtm_date,gtm_numero_periode,gtm_montant,gtm_perpetuel,gtm_1ere_signature,gtm_signature,gtm_montant_reel,gtm_perpetuel_reel) " +
                    " values (@heure,@gtm_numero_periode,@gtm_montant,@gtm_perpetuel,@gtm_1ere_signature,@gtm_signature,@gtm_montant_reel,@gtm_perpetuel_reel) ";
                    bde_.Cmd.ExecuteNonQuery();



                    //---------------- inserer montant mensuel
                    bde_.AjouterParam("@gtmm_numero_periode", numPeriode);
                    bde_.AjouterParam("@gtmm_ttc", DBNull.Value);
                    bde_.AjouterParam("@gtmm_code_tva", DBNull.Value);
                    bde_.AjouterParam("@gtmm_taux_tva", DBNull.Value);
                    bde_.AjouterParam("@gtmm_ttc_reel", DBNull.Value);
                    // Same per-rate insert pattern as the daily detail rows.
                    foreach (MontantTtcTaux m in listM)
                    {
                        bde_.Cmd.Parameters["@gtmm_ttc_reel"].Value = m.TTC_reel;
                        bde_.Cmd.Parameters["@gtmm_ttc"].Value = m.TTC;
                        bde_.Cmd.Parameters["@gtmm_code_tva"].Value = m.CodeTaux;
                        bde_.Cmd.Parameters["@gtmm_taux_tva"].Value = m.Taux;



                        bde_.Cmd.CommandText = "insert into grand_total_mensuel_montant " +
                              " (gtmm_numero_periode,gtmm_ttc,gtmm_code_tva,gtmm_taux_tva,gtmm_ttc_reel) " +
                              " values (@gtmm_numero_periode,@gtmm_ttc,@gtmm_code_tva,@gtmm_taux_tva,@gtmm_ttc_reel) ";

                        bde_.Cmd.ExecuteNonQuery();
                    }
                }
                else if (typePeriode == "A" || typePeriode == "E")
                {
                    // Exercise totals are numbered by the four-digit year of finPeriode.
                    string numPeriode = finPeriode.ToString("yyyy");
                    _numperiode = numPeriode;
                    bde_.AjouterParam("@gte_numero_periode", numPeriode);

                    bde_.Cmd.CommandText = "select * from grand_total_exercice where gte_exercice=@gte_numero_periode ";

                    DataTable dt2 = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt2);
                    // An existing total for that year returns true with a message and no write.
                    if (dt2.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Grand total exercice dèjà enregistré pour cette date " + finPeriode.ToShortDateString()); ;
                        return true;
                    }

                    bde_.Cmd.CommandText = "select * from grand_total_exercice where gte_id in ( select max(gte_id) from grand_total_exercice) ";

                    DataTable dt3 = new DataTable();
                    bde_.DataAdapter.SelectCommand = bde_.Cmd;
                    bde_.DataAdapter.Fill(dt3);

                    string refSign = "";

                    decimal mont_perp = 0;
                    decimal mont_perp_reel = 0;
                    if (dt3.Rows.Count > 0)
                    {
                        // A later year already recorded blocks this one.
                        int exem_ = Convert.ToInt32(dt3.Rows[0]["gte_exercice"]);
                        if (exem_ > Convert.ToInt32(numPeriode))
                        {
                            System.Windows.Forms.MessageBox.Show("Problème dans l'ordre des enregistrements !\nUn grand total exercice a dèja été enregistré pour l'année " + exem_ + " alors qu'on veut enregistrer l'année " + numPeriode);
                            return false;

                        }

                        refSign = dt3.Rows[0]["gte_signature"].ToString().Trim();
                        mont_perp = Convert.ToDecimal(dt3.Rows[0]["gte_perpetuel"]);
                        mont_perp_reel = Convert.ToDecimal(dt3.Rows[0]["gte_perpetuel_reel"]);
                    }
                    bool premSign = true;
                    if (refSign.Trim().Length > 0) { premSign = false; }
                    DateTime heure = DateTime.Now;

                    string signature = BraleZo.Norme.FONCTIONS.ClassFonctions.SignGrandTotal(listM, montTotal, heure,
                        numPeriode, refSign, BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

                    bde_.AjouterParam("@heure", heure);
                    bde_.AjouterParam("@gte_montant", montTotal);
                    bde_.AjouterParam("@gte_perpetuel", mont_perp + montTotal);
                    bde_.AjouterParam("@gte_1ere_signature", premSign);
                    bde_.AjouterParam("@gte_signature", signature);
                    bde_.AjouterParam("@gte_montant_reel", montTotalReel);
                    bde_.AjouterParam("@gte_perpetuel_reel", mont_perp_reel + montTotalReel);
                    bde_.AjouterParam("@code", 60);

                    // Same header layout as daily and monthly, with the fixed event code passed in
                    // @code and the year in gte_exercice.
                    bde_.Cmd.CommandText = "insert into grand_total_exercice (gte_date,gte_code_evenement,gte_exercice,gte_montant,gte_perpetuel,gte_1ere_signature,gte_signature,gte_montant_reel,gte_perpetuel_reel) " +
                    " values (@heure,@code,@gte_numero_periode,@gte_montant,@gte_perpetuel,@gte_1ere_signature,@gte_signature,@gte_montant_reel,@gte_perpetuel_reel) ";
                    bde_.Cmd.ExecuteNonQuery();

                    //---------------- inserer montant exercice
                    bde_.AjouterParam("@gtem_numero_periode", numPeriode);
                    bde_.AjouterParam("@gtem_ttc", DBNull.Value);
                    bde_.AjouterParam("@gtem_code_tva", DBNull.Value);
                    bde_.AjouterParam("@gtem_taux_tva", DBNull.Value);
                    bde_.AjouterParam("@gtem_ttc_reel", DBNull.Value);
                    foreach (MontantTtcTaux m in listM)
                    {

                        bde_.Cmd.Parameters["@gtem_ttc_reel"].Value = m.TTC_reel;
                        bde_.Cmd.Parameters["@gtem_ttc"].Value = m.TTC;
                        bde_.Cmd.Parameters["@gtem_code_tva"].Value = m.CodeTaux;
                        bde_.Cmd.Parameters["@gtem_taux_tva"].Value = m.Taux;



                        // Exercise detail rows carry the year in gtem_exercice; the archive
                        // routine passes the same year to FillByExercice.
                        bde_.Cmd.CommandText = "insert into grand_total_exercice_montant " +
                              " (gtem_exercice,gtem_ttc,gtem_code_tva,gtem_taux_tva,gtem_ttc_reel) " +
                              " values (@gtem_numero_periode,@gtem_ttc,@gtem_code_tva,@gtem_taux_tva,@gtem_ttc_reel) ";

                        bde_.Cmd.ExecuteNonQuery();
                    }

                }
                else 
                {
                    // Any other type is refused, and nothing is committed.
                    System.Windows.Forms.MessageBox.Show("Type  Periode : " + typePeriode + " non définie. ") ;
                    return false;
                }


                // Commits only a transaction this method opened; with a caller's ClassBD, the
                // inserts wait for the caller's commit.
                if (bde == null)
                {
                    bde_.Trans.Commit();
                    bde_.Cmd.Connection.Close();
                }
                return true;


            }
            catch (Exception ex)
            {
                // Rolls back the private transaction; a caller's transaction is left for the
                // caller.
                if (bde == null && bde_.Trans != null)
                {
                    bde_.Trans.Rollback();
                    bde_.Cmd.Connection.Close();
                }
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;

            }
            finally
            {
                // Closes the private connection on every exit, including early returns that
                // skipped the commit.
                if (bde == null)
                {
                    bde_.Cmd.Connection.Close();
                }
            }
        }


       


    }
}
