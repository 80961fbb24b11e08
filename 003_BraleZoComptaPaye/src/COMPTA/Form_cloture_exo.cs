/*
 * Closes the current accounting exercise from a Windows form. It loads the ledger, client ledger,
 * fixed-asset, exercise, client-account and bank tables into a typed DataSet, checks that copy for
 * consistency, and on confirmation writes the closing inside one database transaction. Raz picks
 * the first unclosed exercise and sets fin_prevue and exo_id. Verifications, helped by
 * Equilibre_lettrage, Equilibre_lettrage_cli and Difference_centralisateur, appends problems to
 * message_erreur and fills the two tables of lettrage groups that straddle the closing date.
 * Passer_ecritures then reads those tables and the same DataSet to write the next exercise, the
 * opening rows and the asset copies. Cloturer runs the checks before the writer and stops when
 * they fail, so that order always holds.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Data;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.BD;
using Infragistics.Win;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// All state lives in instance fields shared by the check methods and the writer, so the
    /// methods are not meant to be called independently or concurrently.
    /// </summary>
    public class Form_cloture_exo : Form
    {
        /// <summary>
        /// When true, Passer_ecritures shows a message box at the start of several phases so the
        /// steps can be followed one at a time. It changes nothing that is written.
        /// </summary>
        bool debug = false;
        /// <summary>
        /// Each failed check appends a line to this text, starting with a newline or "- ". Cloturer
        /// shows it when Verifications returns false, and Verifications puts it in the prompt that
        /// lets a level 0 or 1 user ignore differences.
        /// </summary>
        private string message_erreur = "";
        /// <summary>
        /// Closing date of the exercise. Raz reads it from ec_fin of the selected exercise, and the
        /// Validate handler may replace it with the date typed in the editor. Every check and every
        /// posting cut-off is derived from it, mostly as "before fin_prevue.AddDays(1)", so entries
        /// dated on the closing day itself belong to the closed exercise.
        /// </summary>
        DateTime fin_prevue;
        /// <summary>
        /// ec_id of the exercise being closed. The closing marks this row closed, inserts exo_id +
        /// 1 as the next exercise and stamps the period's entries and assets with this value.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Lettrage groups of the general ledger that net to zero but include at least one entry
        /// dated after fin_prevue. The key is the poste digits followed by the lettrage code and
        /// the value is an ecriture. Equilibre_lettrage fills it after Verifications has cleared
        /// it. Passer_ecritures reads it twice: first to remove the lettrage from the pre-closing
        /// rows in the database, then to copy those rows as X rows.
        /// </summary>
        Hashtable tab_lettrage_a_cheval = new Hashtable();
        /// <summary>
        /// Same structure for the client ledger, keyed by client id followed by the lettrage code
        /// and filled by Equilibre_lettrage_cli.
        /// </summary>
        Hashtable tab_lettrage_a_cheval_cli = new Hashtable();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// In-memory copy of the tables that every check and every posting loop reads. Raz fills it
        /// once and nothing reloads it. So while Passer_ecritures updates the database, the DataSet
        /// still holds the old lettrage values, and the X copies rely on that.
        /// </summary>
        private compta_paye_DataSet compta_paye_DataSet1;
        private ecriture_comptableTableAdapter ecriture_comptableTableAdapter1;
        private ImmobilisationTableAdapter immobilisationTableAdapter1;
        private ecriture_clientTableAdapter ecriture_clientTableAdapter1;
        private exercice_comptableTableAdapter exercice_comptableTableAdapter1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel deb_ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel periode_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel exo_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private postes_clientsTableAdapter postes_clientsTableAdapter1;
        private client_creditTableAdapter client_creditTableAdapter1;
        private BANQUE_societeTableAdapter banquE_societeTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel text_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;


        /// <summary>
        /// Builds the controls, applies the shared colours and loads the data. When Raz reports a
        /// failure the user is told and the form disposes itself, so no check or posting can run on
        /// partial data.
        /// </summary>
        public Form_cloture_exo()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            if (!Raz())
            {
                MessageBox.Show("Problème dans le chargement des données ! Opération annullée !");
                Dispose();
            }
        }

        /// <summary>
        /// Loads all seven tables, taking the ledger and client ledger through their
        /// FillBy_exo_courant queries, then selects the open exercise with the lowest ec_id. It
        /// returns true even when no open exercise exists; a message is shown and fin_prevue and
        /// exo_id keep their default values. Any exception, including a failed load, is logged with
        /// the company name and version and yields false.
        /// </summary>
        private bool Raz()
        {
            try
            {

                // Every adapter clears its table before filling, so calling Raz again replaces the
                // data rather than adding to it.
                exercice_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.exercice_comptable);
                ecriture_clientTableAdapter1.FillBy_exo_courant(this.compta_paye_DataSet1.ecriture_client);
                immobilisationTableAdapter1.Fill(this.compta_paye_DataSet1.Immobilisation);
                ecriture_comptableTableAdapter1.FillBy_exo_courant(this.compta_paye_DataSet1.ecriture_comptable);
                postes_clientsTableAdapter1.Fill(this.compta_paye_DataSet1.postes_clients);
                client_creditTableAdapter1.Fill(this.compta_paye_DataSet1.client_credit);
                banquE_societeTableAdapter1.Fill(this.compta_paye_DataSet1.BANQUE_societe);
               

                // A null ec_cloture marks an exercise as open; Passer_ecritures sets it to 'O'
                // when the closing succeeds.
                if (compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null").Length != 0)
                {
                    // Sorting by ec_id ascending makes the oldest open exercise the one to close
                    // when several are open.
                    DataRow dsel = compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null", "ec_id asc")[0];

                    // Difference_centralisateur reads this label's text back as the lower bound of
                    // its date filter, so the label is data as well as display.
                    deb_ultraLabel1.Text = Convert.ToDateTime(dsel["ec_debut"]).ToShortDateString();

                    // The editor cannot go below the exercise start. Its initial value is the
                    // planned end, and the Validate handler compares it with fin_prevue to detect
                    // a changed closing date.
                    fin_ultraDateTimeEditor1.MinDate = Convert.ToDateTime(dsel["ec_debut"]).Date;
                    fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dsel["ec_fin"]).Date;
                    fin_prevue = Convert.ToDateTime(dsel["ec_fin"]).Date;
                    // Convert.ToInt16 throws for ids above 32767; the catch below turns that into
                    // a false result.
                    exo_id = Convert.ToInt16(dsel["ec_id"]);

                }
                else
                {
                    // The method still returns true here, so the form opens with the designer's
                    // default texts.
                    MessageBox.Show("Pas d'exercice comptable non cloturé ! Veuillez contacter votre fournisseur !");
                }

                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }

        }

        /// <summary>
        /// Runs every pre-closing check against the DataSet and returns true only when none failed,
        /// or when the user chose to ignore the fixed-asset differences. A failing check appends to
        /// message_erreur and sets res false but does not stop later checks, so one run collects
        /// all problems. Through Equilibre_lettrage and Equilibre_lettrage_cli it also rebuilds the
        /// two straddling-lettrage tables that Passer_ecritures needs, which is why it must run
        /// first. An exception is logged and returns false.
        /// </summary>
        private bool Verifications()
        {
            bool res = true;
            // Clearing here stops a second click on Validate from reusing groups that were found
            // for a different closing date.
            tab_lettrage_a_cheval.Clear();
            tab_lettrage_a_cheval_cli.Clear();

            try
            {
               

                // Any row in journal XX blocks the closing, whatever its date.
                if (compta_paye_DataSet1.ecriture_comptable.Select("ec_journal='XX'").Length != 0)
                {
                    message_erreur += "\n Ecritures provisoires (journal XX) présentes : à supprimer !";
                    res = false;
                }

                // The match is on the exact closing date, written as a short-date string.
                // Depreciation entries dated on any other day do not satisfy this check.
                if (compta_paye_DataSet1.ecriture_comptable.Select("ec_journal='EA' and ec_date_ecr='" + fin_prevue.ToShortDateString() + "'").Length == 0)
                {
                    message_erreur += "\n Ecritures de dotations aux amortissements non passées à la date de cloture !";
                    res = false;
                }


                // Maps a poste, as text, to its running balance. This first loop stores
                // debit-positive balances for postes strictly between 20000000 and 22000000. The
                // later loop adds credit-positive balances of the 28 postes under their own keys,
                // so both kinds share the table without colliding.
                Hashtable tab_da = new Hashtable();

                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste>20000000 and ec_poste<22000000" +
                    " and ec_date_ecr<='" + fin_prevue.ToShortDateString() + "'", "ec_poste asc"))
                {
                    decimal montant = 0;
                    // Debits add and other rows subtract. For example, a debit of 10000 and a
                    // credit of 2000 on 21540000 leave 8000 in tab_da.
                    if (comrow["ec_deb_cred"].ToString().ToUpper() == "D")
                    {
                        montant = Convert.ToDecimal(comrow["ec_montant"]);

                    }
                    else
                    {
                        montant = -Convert.ToDecimal(comrow["ec_montant"]);
                    }

                    if (tab_da.ContainsKey(comrow["ec_poste"].ToString()))
                    {
                        tab_da[comrow["ec_poste"].ToString()] = (decimal)tab_da[comrow["ec_poste"].ToString()] + montant;
                    }
                    else
                    {
                        tab_da.Add(comrow["ec_poste"].ToString(), montant);
                    }
                }
                // Control-break state for the asset loop. compti holds the imputation of the group
                // being summed, sum_immo its total, and 0 means no group yet. comptc is used by
                // the depreciation loop further down.
                decimal sum_immo=0;
                int comptc = 0;
                int compti = 0;
                
                // Only assets acquired up to the closing date are read. They are ordered by
                // imputation so that all assets of one account are consecutive.
                foreach (DataRow dlrow in compta_paye_DataSet1.Immobilisation.Select("immo_date_acquis<='"+fin_prevue.ToShortDateString()+"'", "immo_imputation"))
                {
                    // A new imputation closes the previous group: its sum is compared with the
                    // ledger balance and the total restarts. On the first row compti is still 0,
                    // so only the reset happens.
                    if (compti != Convert.ToInt32(dlrow["immo_imputation"]))
                    {
                        if (compti != 0)
                        {
                            if (tab_da.ContainsKey(compti.ToString()))
                            {
                                // Continuing the example, assets of 5000 and 3000 on 21540000 give
                                // sum_immo 8000, equal to the ledger balance of 8000, so no
                                // message is added.
                                if (Convert.ToDecimal(tab_da[compti.ToString()]) != sum_immo)
                                {
                                    message_erreur += "\n- Montant différent en compta et immo : " + compti.ToString() + " = "
                                        + tab_da[compti.ToString()].ToString() + " immo = " + sum_immo;
                                    res = false;
                                }
                            }
                            else
                            {
                                // An asset account with no ledger rows up to the closing date is
                                // reported even when its assets sum to zero.
                                message_erreur += "\n- Pas d'écriture d'immo dans le compte " + compti.ToString() + " ! ";
                                res = false;
                            }
                        }
                        sum_immo = 0;
                    }
                    compti = Convert.ToInt32(dlrow["immo_imputation"]);
                    // An asset counts unless it has a cession date on or before fin_prevue. An
                    // empty cession date, or one after the closing, keeps it in the total.
                    if (!((dlrow["immo_date_cession"].ToString().Trim() != "") && Convert.ToDateTime(dlrow["immo_date_cession"]) <= fin_prevue))
                    {
                        sum_immo += Convert.ToDecimal(dlrow["immo_valeur_a_amortir"]);
                    }
                }
                // The last group never meets a following imputation, so it is compared here after
                // the loop.
                if (compti != 0)
                {
                    if (tab_da.ContainsKey(compti.ToString()))
                    {
                        if (Convert.ToDecimal(tab_da[compti.ToString()]) != sum_immo)
                        {
                            message_erreur += "\n- Montant différent en compta et immo : " + compti.ToString() + " = "
                                + tab_da[compti.ToString()].ToString() + " immo = " + sum_immo;
                            res = false;
                        }
                    }
                    else
                    {
                        message_erreur += "\n- Pas d'écriture d'immo dans le compte " + compti.ToString() + " ! ";
                        res = false;
                    }
                }

                // Depreciation check. Rows of postes from 28000000 to 28999999, except 28050000,
                // are summed into tab_da per poste with credits positive. When a poste appears for
                // the first time, the previous poste (comptc) is complete and its balance is
                // compared with the assets it covers.
                comptc = 0;
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste>=28000000 and ec_poste<29000000 and ec_poste<>28050000" +
                    " and ec_date_ecr<='" + fin_prevue.ToShortDateString() + "'", "ec_poste asc"))
                {
                    decimal montant = 0;
                    if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                    {
                        montant = Convert.ToDecimal(comrow["ec_montant"]);

                    }
                    else
                    {
                        montant = -Convert.ToDecimal(comrow["ec_montant"]);
                    }

                    if (tab_da.ContainsKey(comrow["ec_poste"].ToString()))
                    {
                        tab_da[comrow["ec_poste"].ToString()] = (decimal)tab_da[comrow["ec_poste"].ToString()] + montant;
                    }
                    else
                    {

                        // comptc is 0 only before the first poste, when there is nothing to
                        // compare yet.
                        if (comptc != 0)
                        {
                            decimal montant_immo = 0;
                             // The asset account is derived from the depreciation account by
                             // keeping its third to eighth digits and framing them with 2 and 0.
                             // For comptc 28154000 the text is "28154000", Substring(2, 6) gives
                             // "154000", and the filter becomes immo_imputation=21540000.
                             foreach (DataRow dlrow in compta_paye_DataSet1.Immobilisation.Select("immo_imputation=2"
                                  + comptc.ToString().Substring(2, 6) + "0 and immo_date_acquis<='" + fin_prevue.ToShortDateString()+"'"))
                             {
                                 if (!((dlrow["immo_date_cession"].ToString().Trim() != "") && Convert.ToDateTime(dlrow["immo_date_cession"]) <= fin_prevue))
                                 {
                                     // The expected depreciation of an asset is its accumulated
                                     // amount plus its latest charge. Only assets still held at
                                     // the closing date count.
                                     montant_immo += Convert.ToDecimal(dlrow["immo_dern_dot"]) + Convert.ToDecimal(dlrow["immo_amorti"]);
                                 }
                             }
                             // A poste whose assets sum to 0 is still compared, so any
                             // depreciation balance on it is reported.
                             if (montant_immo != Convert.ToDecimal(tab_da[comptc.ToString()]))
                             {
                                 message_erreur += "\n- Montant des amortissements différent entre compta et immo : compte "
                                    + comptc.ToString() + " : compta = " + Convert.ToDecimal(tab_da[comptc.ToString()]).ToString() + " ; immo = " + montant_immo;
                                 res = false;
                             }
                        }
                        // The key is added only here, so the comparison above runs once per poste,
                        // when the first row of the following poste arrives.
                        tab_da.Add(comrow["ec_poste"].ToString(), montant);
                    }
                    comptc = Convert.ToInt32(comrow["ec_poste"]);

                }
                // Same comparison for the last depreciation poste, which has no following poste to
                // trigger it.
                if (comptc != 0)
                {
                    decimal montant_immo = 0;
                    foreach (DataRow dlrow in compta_paye_DataSet1.Immobilisation.Select("immo_imputation=2"
                         + comptc.ToString().Substring(2, 6) + "0 and immo_date_acquis<='" + fin_prevue.ToShortDateString()+"'"))
                    {
                        if (!((dlrow["immo_date_cession"].ToString().Trim() != "") && Convert.ToDateTime(dlrow["immo_date_cession"]) <= fin_prevue))
                        {
                            montant_immo += Convert.ToDecimal(dlrow["immo_dern_dot"]) + Convert.ToDecimal(dlrow["immo_amorti"]);
                        }
                    }
                    if (montant_immo != Convert.ToDecimal(tab_da[comptc.ToString()]))
                    {
                        message_erreur += "\n- Montant des amortissements différent entre compta et immo : compte "
                           + comptc.ToString() + " : compta = " + Convert.ToDecimal(tab_da[comptc.ToString()]).ToString() + " ; immo = " + montant_immo;
                        res = false;
                    }
                }

                // Failures up to here concern journals, depreciation and fixed assets. If
                // provisional XX rows sit on the closing date, the user may have them moved to EA;
                // res stays false, so the closing stops and must be started again, as the prompt
                // says. Otherwise a user of level 0 or 1 may accept the differences, which resets
                // res to true. The checks that follow can still set it false again.
                if (!res)
                {
                    if (compta_paye_DataSet1.ecriture_comptable.Select("ec_journal='XX' and ec_date_ecr='" + fin_prevue.ToShortDateString() + "'").Length != 0)
                    {
                        if (MessageBox.Show("Des écritures sont présentes dans le journal XX au lieu de EA .\n" +
                            "Si vous avez vérifié qu'elles correspondent aux écritures définitives, vous pouvez modifier le journal puis relancer le programme de cloture",
                            "MODIFICATION DE JOURNAL", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Form_calcul_da_var_stock.ModifierJournalXXenEA();
                        }
                    }

                   else if (Class_user._niveau <= 1 && MessageBox.Show(message_erreur+"\nVoulez vous ignorer ces différences et cloturer quand meme ?", "IGNORER DIFFERENCES IMMOS", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        res = true;
                    }

                }


                // Lettrage balance checks on fixed poste ranges, each lower bound included and
                // upper bound excluded, followed by the same check on the client ledger. These can
                // set res false even after the override above.
                Equilibre_lettrage(40000000, 42800000, ref res);
                Equilibre_lettrage(44551000, 44552000, ref res);
                Equilibre_lettrage(46000000, 47000000, ref res);
                Equilibre_lettrage(51100000, 51200000, ref res);
                Equilibre_lettrage_cli(ref res);

                // compte, A and j form a control break per poste over rows that carry an ec_lt
                // marker.
                int compte = 0;
                


                decimal A = 0;
                decimal j = 0;
                // Passer_ecritures marks each carried-forward balance row with A and its detail
                // rows with J (unlettered rows) or X (pre-closing rows of straddling groups).
                // Every lettered group nets to zero, so an account's A row should equal the sum of
                // its J and X rows. This loop checks that on the rows loaded for the current
                // exercise, with both sides counted credit-positive.
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_lt is not null", "ec_poste asc"))
                {
                    // A change of poste closes the previous account: a mismatch is reported, then
                    // both totals restart at 0.
                    if (Convert.ToInt32(comrow["ec_poste"]) != compte)
                    {
                        if (compte != 0)
                        {
                            if (A != j)
                            {
                                message_erreur += "- Solde A != Solde JX dans le compte : " + compte;
                                res = false;
                            }


                        }
                        A = 0;
                        j = 0;
                    }
                    compte = Convert.ToInt32(comrow["ec_poste"]);

                    // Markers are trimmed and upper-cased before comparison. Rows with any other
                    // marker, such as P, count on neither side.
                    if (comrow["ec_lt"].ToString().Trim().ToUpper() == "A")
                    {
                        if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                        {

                            A += Convert.ToDecimal(comrow["ec_montant"]);
                        }
                        else
                        {

                            A -= Convert.ToDecimal(comrow["ec_montant"]);
                        }
                    }
                    else
                    {
                        if (comrow["ec_lt"].ToString().Trim().ToUpper() == "J" || comrow["ec_lt"].ToString().Trim().ToUpper() == "X")
                        {
                            if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                            {

                                j += Convert.ToDecimal(comrow["ec_montant"]);

                            }
                            else
                            {

                                j -= Convert.ToDecimal(comrow["ec_montant"]);

                            }
                        }

                    }

                }
                // The last poste has no following row, so its totals are checked here.
                if (compte != 0 && A != j)
                {
                    message_erreur += "- Solde A != Solde JX dans le compte : " + compte;
                    res = false;
                }
                A = 0;
                j = 0;
                compte = 0;

                // Same A-against-J-and-X check on the client ledger, grouped by ec_client instead
                // of ec_poste.
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_client.Select("ec_lt is not null", "ec_client asc"))
                {
                    if (Convert.ToInt32(comrow["ec_client"]) != compte)
                    {
                        if (compte != 0)
                        {
                            if (A != j)
                            {
                                message_erreur += "- Solde A != Solde JX dans le compte client : " + compte;
                                res = false;
                            }


                        }
                        A = 0;
                        j = 0;
                    }
                    compte = Convert.ToInt32(comrow["ec_client"]);
                    if (comrow["ec_lt"].ToString().Trim().ToUpper() == "A")
                    {
                        if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                        {
                            A += Convert.ToDecimal(comrow["ec_montant"]);
                        }
                        else
                        {

                            A -= Convert.ToDecimal(comrow["ec_montant"]);
                        }
                    }
                    else
                    {
                        if (comrow["ec_lt"].ToString().Trim().ToUpper() == "J" || comrow["ec_lt"].ToString().Trim().ToUpper() == "X")
                        {
                            if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                            {

                                j += Convert.ToDecimal(comrow["ec_montant"]);

                            }
                            else
                            {

                                j -= Convert.ToDecimal(comrow["ec_montant"]);

                            }
                        }

                    }

                }



                // Final client account of the loop above, checked after it ends.
                if (compte != 0 && A != j)
                {
                    message_erreur += "- Solde A != Solde JX dans le compte client : " + compte;
                    res = false;
                }

                // Last check: client sub-ledger movements against their collective postes. It runs
                // even when earlier checks failed, so the message lists everything at once.
                Difference_centralisateur(ref res);
                



                return res;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }
        /// <summary>
        /// Reports every lettrage group in the general ledger whose rows do not net to zero, and
        /// records balanced groups that straddle the closing date. Rows of postes in [cptdeb,
        /// cptfin) are ordered by poste then lettrage, so each group (same poste and lettrage) is
        /// contiguous and a control break finds its end. No date filter is applied, so groups
        /// include rows dated after fin_prevue. An exception is logged and leaves res as it was.
        /// </summary>
        private void Equilibre_lettrage(int cptdeb, int cptfin,ref bool res)
        {
            try
            {
               

                // State of the group being read: its poste, credit-positive balance, lettrage
                // code, latest entry date (never below fin_prevue) and the last date_let read.
                int compte = 0;
                decimal solde = 0;
                string lett = "";
                DateTime max_date_let = fin_prevue;
                DateTime date_let = fin_prevue.AddDays(1);
                
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste>=" + cptdeb.ToString() + " and ec_poste<" + cptfin.ToString(),
                    "ec_poste asc , ec_lettrage asc"))
                {

                    // si nouvelle ligne lettrage
                    if (Convert.ToInt32(comrow["ec_poste"]) != compte || lett != comrow["ec_lettrage"].ToString().Trim())
                    {
                        // Groups with an empty lettrage are skipped by both tests, so unlettered
                        // rows never count as unbalanced.
                        if (solde != 0 && lett != "")
                        {
                            message_erreur += "\n- Lettrage compte : " + compte + " déséquilibré : solde " + lett + " = " + solde;
                            res = false;
                        }
                        if (solde == 0 && lett!="")
                        {
                            // A balanced group whose latest entry date falls after the closing
                            // date straddles it. Example: an invoice of 1200 inside the exercise
                            // and a payment of 1200 dated three days after fin_prevue, both
                            // lettered "AB" on 40100000. They give solde 0 and a max_date_let
                            // three days after closing, so the key "40100000AB" is added.
                            if (max_date_let >= fin_prevue.AddDays(1).Date)
                            {

                                // Checking the key first avoids the exception Hashtable.Add throws
                                // on a duplicate key, should the same poste and lettrage form a
                                // second group.
                                if (!tab_lettrage_a_cheval.ContainsKey(compte.ToString()+lett))
                                {
                                    tab_lettrage_a_cheval.Add(compte.ToString()+lett, new ecriture(compte, lett, date_let));
                                }
                            }
                        }
                        solde = 0;
                        lett = "";
                         // Resetting max_date_let to fin_prevue means only dates after the closing
                         // can raise it.
                         max_date_let = fin_prevue;
                    }
                    compte = Convert.ToInt32(comrow["ec_poste"]);
                    lett = comrow["ec_lettrage"].ToString().Trim();
                    
                    // Rows without lettrage still update compte and lett above, so they close the
                    // current group, but they add nothing to solde.
                    if (comrow["ec_lettrage"].ToString().Trim() != "")
                    {
                        if (comrow["ec_date_let"].ToString().Trim() != "")
                        {
                            date_let = Convert.ToDateTime(comrow["ec_date_let"]);
                        }
                        else
                        {
                            // A missing lettrage date becomes Class_constantes.date_nulle. The
                            // group keeps the date_let of its last row.
                            date_let = Class_constantes.date_nulle;
                        }

                        // Only dates later than the current maximum replace it, so the group ends
                        // up with its latest entry date.
                        if (Convert.ToDateTime(comrow["ec_date_ecr"]).Date > max_date_let) max_date_let = Convert.ToDateTime(comrow["ec_date_ecr"]).Date;
                        if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                        {
                            solde += Convert.ToDecimal(comrow["ec_montant"]);
                        }
                        else
                        {
                            solde -= Convert.ToDecimal(comrow["ec_montant"]);
                        }
                    }

                }
                // The final group is checked here because no later row triggers the break.
                if (solde != 0 && lett!="")
                {
                    message_erreur += "\n- Lettrage compte : "+compte+" déséquilibré : solde " + lett + " = " + solde;
                    res = false;
                }
                if (solde == 0 && lett != "")
                {
                    if (max_date_let >= fin_prevue.AddDays(1).Date)
                    {
                        if (!tab_lettrage_a_cheval.ContainsKey(compte.ToString()+lett))
                        {
                            tab_lettrage_a_cheval.Add(compte.ToString()+lett, new ecriture(compte, lett, date_let));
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
        /// Client-ledger counterpart of Equilibre_lettrage. All ecriture_client rows are ordered
        /// and grouped by client and lettrage; unbalanced groups are reported, and balanced groups
        /// with an entry after fin_prevue are stored in tab_lettrage_a_cheval_cli. test keeps the
        /// key being added so the error log shows where a failure happened. An exception is logged
        /// and leaves res unchanged.
        /// </summary>
        private void Equilibre_lettrage_cli(ref bool res)
        {
            string test = "";
            try
            {
               

                int compte = 0;
                decimal solde = 0;
                string lett = "";
                DateTime date_let = fin_prevue.AddDays(1).Date;
                DateTime max_date_let = fin_prevue;

                // The "1=1" filter selects every row; it is there only so that the Select overload
                // taking a sort order can be used.
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_client.Select("1=1","ec_client asc , ec_lettrage asc"))
                {

                    // si nouvelle ligne lettrage
                    if (Convert.ToInt32(comrow["ec_client"]) != compte || lett != comrow["ec_lettrage"].ToString().Trim())
                    {
                        if (solde != 0 && lett != "")
                        {
                            message_erreur += "\n- Lettrage compte client : " + compte + " déséquilibré : solde " + lett + " = " + solde;
                            res = false;
                        }
                        if (solde == 0 && lett!="")
                        {
                            if (max_date_let >= fin_prevue.AddDays(1).Date)
                            {
                                // Set before the Add so that an exception thrown by it is logged
                                // together with the key that caused it.
                                test = "ajout hashtab client : " + compte.ToString()+lett;
                                if (!tab_lettrage_a_cheval_cli.ContainsKey(compte.ToString()+lett))
                                {
                                    tab_lettrage_a_cheval_cli.Add(compte.ToString() + lett, new ecriture(compte, lett, date_let));
                                }
                            }
                        }
                        solde = 0;
                        lett = "";
                        max_date_let = fin_prevue;
                    }
                    // As in the general-ledger version, these assignments come after the break
                    // test, so the test compares against the previous row's values.
                    compte = Convert.ToInt32(comrow["ec_client"]);
                    lett = comrow["ec_lettrage"].ToString().Trim();

                    if (comrow["ec_lettrage"].ToString().Trim() != "")
                    {
                        if (comrow["ec_date_let"].ToString().Trim() != "")
                        {
                            date_let = Convert.ToDateTime(comrow["ec_date_let"]);
                        }
                        else
                        {
                            date_let = Class_constantes.date_nulle;
                        }

                        if (Convert.ToDateTime(comrow["ec_date_ecr"]).Date > max_date_let) max_date_let = Convert.ToDateTime(comrow["ec_date_ecr"]).Date;
                        if (comrow["ec_deb_cred"].ToString().ToUpper() == "C")
                        {
                            solde += Convert.ToDecimal(comrow["ec_montant"]);
                        }
                        else
                        {
                            solde -= Convert.ToDecimal(comrow["ec_montant"]);
                        }
                    }

                }
                if (solde != 0 && lett!="")
                {
                    message_erreur += "\n- Lettrage compte client : " + compte + " déséquilibré : solde " + lett + " = " + solde;
                    res = false;
                }
                if (solde == 0 && lett != "")
                {
                    if (max_date_let >= fin_prevue.AddDays(1).Date)
                    {
                        test = "ajout hashtab client : " + compte.ToString() + lett;
                        if (!tab_lettrage_a_cheval_cli.ContainsKey(compte.ToString() + lett))
                        {
                            tab_lettrage_a_cheval_cli.Add(compte.ToString() + lett, new ecriture(compte, lett, date_let));
                        }
                    }
                }
  
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(test + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// For each collective poste in postes_clients, compares the ledger movement on that poste
        /// with the total movement of the client accounts attached to it in client_credit. Both
        /// sides cover the period from the start date shown in deb_ultraLabel1 up to fin_prevue
        /// inclusive. A mismatch appends both credit and debit totals to message_erreur. An
        /// exception is logged with the hint held in debug and sets res false.
        /// </summary>
        private void Difference_centralisateur(ref bool res)
        {
            string debug = "";
            try
            {
               

                foreach (DataRow comrow in compta_paye_DataSet1.postes_clients.Rows)
                {
                    // The hint is set just before converting cc_poste, so a null or non-numeric
                    // value is logged with it. It is cleared once the conversion succeeds.
                    debug = " cc_poste dans table client_credit a renseigner ...";
                    int poste =Convert.ToInt32(comrow["cc_poste"]);
                    debug = " ";
                    decimal credcpt = 0;
                    decimal debcpt = 0;
                    // The upper bound is "before the day after closing", so rows on the closing
                    // date count. The lower bound is the label text set by Raz.
                    foreach (DataRow eccptrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste="+poste.ToString()+" and ec_date_ecr<'"+fin_prevue.AddDays(1).Date.ToShortDateString()+"' and ec_date_ecr>='"+deb_ultraLabel1.Text+"'"))
                    {
                        if (eccptrow["ec_deb_cred"].ToString().ToUpper() == "C") credcpt += Convert.ToDecimal(eccptrow["ec_montant"]);
                        else
                        {
                            debcpt += Convert.ToDecimal(eccptrow["ec_montant"]);
                        }
                    }

                    decimal credcli = 0;
                    decimal debcli = 0;
                    // A collective poste can have several client accounts; each client's rows are
                    // matched through cc_id against ec_client.
                    foreach (DataRow da in compta_paye_DataSet1.client_credit.Select("cc_poste=" + poste.ToString()))
                    {
                        foreach (DataRow cliecrow in compta_paye_DataSet1.ecriture_client.Select("ec_client=" + da["cc_id"].ToString() +
                            " and ec_date_ecr<'" + fin_prevue.AddDays(1).Date.ToShortDateString() + "' and ec_date_ecr>='"+deb_ultraLabel1.Text+"'"))
                        {
                            if (cliecrow["ec_deb_cred"].ToString().ToUpper() == "C")
                            {
                                credcli += Convert.ToDecimal(cliecrow["ec_montant"]);
                            }
                            else
                            {
                                debcli += Convert.ToDecimal(cliecrow["ec_montant"]);
                            }
                        }
                    }
                    // Net credits are compared. For example, ledger credits of 500 and debits of
                    // 1200 give -700, so the clients of that poste must also net to -700, whatever
                    // their separate credit and debit totals.
                    if ((credcli - debcli) != (credcpt - debcpt))
                    {
                        message_erreur += "\n- Différence écritures clients / poste : " + poste.ToString() + "\n    Compta  : Crédit = " + credcpt.ToString() + " ; Débit = " + debcpt.ToString()
                            +"\n    Clients : Crédit = "+credcli+" ; Débit = "+debcli;
                        res = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(debug + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
                res = false;
            }
        }
        /// <summary>
        /// Runs the checks, asks for confirmation, shows Form_sauvegarde as a dialog and only then
        /// posts the closing. A user of level 0 or 1 continues even when that dialog does not
        /// return OK. The form closes only after Passer_ecritures has succeeded; failed checks show
        /// the collected messages instead. Unexpected exceptions are logged and leave the form
        /// open.
        /// </summary>
        private void Cloturer()
        {
            try
            {
                if (Verifications())
                {

                    if (MessageBox.Show("verifs ok ! Voulez vous cloturer ?", "CONFIRMATION CLOTURE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Form_sauvegarde fr = new Form_sauvegarde(true);

                        // The dialog is shown for every user. The level test only decides whether
                        // its result matters.
                        if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK || Class_user._niveau <= 1)
                        {
                            if (Passer_ecritures())
                            {
                                // Closing the form after success keeps a second closing from
                                // running on the now stale DataSet.
                                Dispose();
                            }
                            else
                            {
                                MessageBox.Show("Problème écritures. Cloture annulée");
                            }

                        }
                        else
                        {
                            MessageBox.Show("Cloture annulée");
                        }

                    }

                }
                else
                {
                    // message_erreur holds all the lines collected by the checks.
                    MessageBox.Show(message_erreur);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Writes the whole closing in one transaction on a fresh connection. It closes exercise
        /// exo_id, creates the next one and stamps the period's entries. It then removes the
        /// pre-closing lettrage of straddling groups and inserts the result row and per-account
        /// opening rows in the general ledger, then in the client ledger. Last, it copies the
        /// assets still held and dates the validated entries. Every write goes through the single
        /// cbd.Cmd, whose parameter values are overwritten before each ExecuteNonQuery, so a
        /// parameter not set for a given insert keeps its previous value. A failure rolls
        /// everything back and returns false.
        /// </summary>
        private bool Passer_ecritures()
        {
            string debug_info = "";
            // Built from the connection settings of Class_var, with 10000 passed to ClassBD as
            // given.
            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 10000);
            cbd.Cmd.CommandText = "";
            cbd.Cmd.Connection.Open();
            // Binding the command to the transaction makes every statement below commit or roll
            // back together.
            cbd.Trans = cbd.Cmd.Connection.BeginTransaction();
            cbd.Cmd.Transaction = cbd.Trans;
            try
            {
                // The bank table is read inside the transaction. Its bs_poste-to-bs_journal
                // mapping chooses the journal of bank opening rows.
                DataTable bqtable = new DataTable();
                cbd.Cmd.CommandText = "select * from BANQUE_societe";
                cbd.DataAdapter.SelectCommand = cbd.Cmd;
                cbd.DataAdapter.Fill(bqtable);
                ClassBD.ChargerUtilCour(cbd, BraleZo.Utilisateur.Class_user._id);
                cbd.AjouterParam("@ec_exo_cpt", exo_id);
                // Each progress label change is followed by Refresh, so the text appears while the
                // long-running work blocks the UI thread.
                titre_ultraLabel1.Text = " CREATION NOUVEL EXERCICE";
                Refresh();

                // The exercise being closed is marked with 'O', which Raz's "ec_cloture is null"
                // test then skips.
                cbd.Cmd.CommandText = "update exercice_comptable set ec_cloture='O' where ec_id=@ec_exo_cpt";
                cbd.Cmd.ExecuteNonQuery();


                // The next exercise gets the following id, starts the day after fin_prevue and
                // ends one year after fin_prevue. For a closing on the last day of month 12, it
                // covers months 1 to 12 of the next year.
                cbd.AjouterParam("@ec_id", exo_id + 1);
                cbd.AjouterParam("@ec_soc", Class_societe._id);
                cbd.AjouterParam("@ec_debut", fin_prevue.AddDays(1).Date);
                cbd.AjouterParam("@ec_fin", fin_prevue.AddYears(1).Date);
                cbd.AjouterParam("@ec_prorata_tva", 0);
                cbd.AjouterParam("@ec_cloture", DBNull.Value);

                cbd.Cmd.CommandText = "insert into exercice_comptable (ec_id,ec_soc,ec_debut, " +
                    "ec_fin,ec_prorata_tva,ec_cloture) " +
                    " values (@ec_id,@ec_soc,@ec_debut, " +
                    "@ec_fin,@ec_prorata_tva,@ec_cloture) ";

                cbd.Cmd.ExecuteNonQuery();


                text_ultraLabel1.Text = " Passage ecriture comptable dans exercice";
                Refresh();

                // In both ledgers, rows dated before the day after closing that have no exercise
                // yet are attached to the closed one.
                cbd.AjouterParam("@date", fin_prevue.AddDays(1).Date);
                cbd.Cmd.CommandText = "update ecriture_comptable set ec_exo_cpt=@ec_exo_cpt where " +
                    " ec_date_ecr<@date  and ec_exo_cpt is null ";
                cbd.Cmd.ExecuteNonQuery();

                text_ultraLabel1.Text = " Passage ecriture clients dans exercice";
                Refresh();

                cbd.Cmd.CommandText = "update ecriture_client set ec_exo_cpt=@ec_exo_cpt where " +
                    " ec_date_ecr<@date and ec_exo_cpt is null ";
                cbd.Cmd.ExecuteNonQuery();

                if (debug)
                {
                    MessageBox.Show("debut delletrage");
                }
                titre_ultraLabel1.Text = " Debut delettrage gene";
                text_ultraLabel1.Text = "";
                Refresh();

               

                // Both parameters are created empty once; only their values change in the loops
                // below.
                cbd.AjouterParam("@ec_poste", DBNull.Value);
                cbd.AjouterParam("@ec_lettrage", DBNull.Value);
                // lettrage pour le a cheval
                cbd.AjouterParam("@fin", fin_prevue.Date.AddDays(1));

                // In the database, the lettrage and its date are removed from the pre-closing rows
                // of each straddling group, while the rows after the closing stay lettered. The
                // DataSet keeps the old values, which the X copies written later rely on.
                foreach (string lt in tab_lettrage_a_cheval.Keys)
                {

                    cbd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=null,ec_date_let=null  where " +
                    " ec_poste=@ec_poste and ec_lettrage=@ec_lettrage and ec_date_ecr<@fin";
                    cbd.Cmd.Parameters["@ec_poste"].Value = ((ecriture)tab_lettrage_a_cheval[lt]).poste;
                    cbd.Cmd.Parameters["@ec_lettrage"].Value = ((ecriture)tab_lettrage_a_cheval[lt]).lettrage;
                    cbd.Cmd.ExecuteNonQuery();

                }
                // For the client ledger the same @ec_poste parameter supplies ec_client.
                foreach (string lt_cli in tab_lettrage_a_cheval_cli.Keys)
                {

                    cbd.Cmd.CommandText = "update ecriture_client set ec_lettrage=null,ec_date_let=null  where " +
                    " ec_client=@ec_poste and ec_lettrage=@ec_lettrage and ec_date_ecr<@fin";
                    cbd.Cmd.Parameters["@ec_poste"].Value = ((ecriture)tab_lettrage_a_cheval_cli[lt_cli]).poste;
                    cbd.Cmd.Parameters["@ec_lettrage"].Value = ((ecriture)tab_lettrage_a_cheval_cli[lt_cli]).lettrage;
                    cbd.Cmd.ExecuteNonQuery();

                }

                titre_ultraLabel1.Text = "Suppression pointage gene";
                text_ultraLabel1.Text = "";
                Refresh();
                // nb_erreurs counts duplicate-key retries on bank rows and supplies the suffix
                // that makes each retried libellé distinct.
                int nb_erreurs = 0;
                //Traitement compta_gene
                cbd.Cmd.Parameters.Clear();
                //AN compta_gene

                cbd.AjouterParam("@ec_journal", "AN");
                cbd.AjouterParam("@ec_date_ecr", fin_prevue.AddDays(1).Date);
                cbd.AjouterParam("@ec_poste", DBNull.Value);
                cbd.AjouterParam("@ec_libelle", DBNull.Value);
                cbd.AjouterParam("@ec_ref", DBNull.Value);
                cbd.AjouterParam("@ec_montant", DBNull.Value);
                cbd.AjouterParam("@ec_util", BraleZo.Utilisateur.Class_user._id);
                cbd.AjouterParam("@ec_date_util", DateTime.Now);
                cbd.AjouterParam("@ec_deb_cred", DBNull.Value);
                cbd.AjouterParam("@ec_lettrage", DBNull.Value);
                cbd.AjouterParam("@ec_date_let", DBNull.Value);
                cbd.AjouterParam("@ec_lt", "");
                cbd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                // The same number goes on every general-ledger opening row. It is computed again
                // before the client rows.
                cbd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cbd)); //stock du dernier numéro d'écriture
                if (debug)
                {
                    MessageBox.Show("AN COMPTA GENE");
                }

                titre_ultraLabel1.Text = "AN COMPTA GENE";
                text_ultraLabel1.Text = "";
                Refresh();
                // compt only feeds the progress label.
                int compt = 0;

                // ec_code_ana and ec_exo_cpt are inserted as null, so the opening rows belong to
                // no exercise until a later closing stamps them.
                string cptg_str = "insert into ecriture_comptable " +
                    " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util," +
                    " ec_exo_cpt,ec_lt,ec_ag) " +
                    " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util," +
                    " null,@ec_lt,@ec_ag) ";

                cbd.Cmd.CommandText = cptg_str;
                decimal montant_rbc = 0;
                // The result is the credit-positive sum of postes 60000000 to 79999999 dated up to
                // fin_prevue. Credits of 150000 and debits of 120000 give 30000, written as a
                // credit of 30000 on 12000000. A net of -30000 becomes a debit of 30000 on
                // 12900000. A result of exactly 0 takes the second branch and writes a zero debit
                // on 12900000.
                foreach (DataRow ecrrow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste>=60000000 and ec_poste<80000000 and ec_date_ecr<'" + fin_prevue.Date.AddDays(1)+"'","ec_poste asc"))
                {
                    if (ecrrow["ec_deb_cred"].ToString().Trim().ToUpper() == "C")
                    {
                        montant_rbc += Convert.ToDecimal(ecrrow["ec_montant"]);
                    }
                    else
                    {
                        montant_rbc -= Convert.ToDecimal(ecrrow["ec_montant"]);

                    }

                }

                if (montant_rbc > 0)
                {
                    cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    cbd.Cmd.Parameters["@ec_montant"].Value = montant_rbc;
                    cbd.Cmd.Parameters["@ec_poste"].Value = 12000000;
                }
                else
                {
                    cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    cbd.Cmd.Parameters["@ec_montant"].Value = -montant_rbc;
                    cbd.Cmd.Parameters["@ec_poste"].Value = 12900000;

                }
                cbd.Cmd.Parameters["@ec_libelle"].Value = "RESULTAT DE L EXERCICE";
                // The reference ties every opening row to the exercise it came from.
                cbd.Cmd.Parameters["@ec_ref"].Value = "RAN " + exo_id.ToString();
                cbd.Cmd.ExecuteNonQuery();
               
               
                compt++;
                text_ultraLabel1.Text = "RAN resultat GENE : " + compt.ToString();
               





                // Second pass, over the balance-sheet postes. montant_rbc becomes the
                // credit-positive balance of the current poste, compte the control-break key, and
                // journal the last non-AN journal seen. The two bank sums collect unreconciled
                // bank movements.
                montant_rbc = 0;
                int compte = 0;
                decimal sum_banque_cpt = 0;
                decimal sum_banque_comptable = 0;
                string journal = "";
               

                // Rows marked A are left out because the J and X rows of the same account carry
                // the same amount, as Verifications checks, and counting both would double it.
                // Rows come by poste then date, which the control break and the bank copies rely
                // on.
                foreach (DataRow comrow in compta_paye_DataSet1.ecriture_comptable.Select("(ec_poste<60000000 or ec_poste>=80000000)" +
                    " and ec_date_ecr<'" + fin_prevue.Date.AddDays(1) + "' and (ec_lt<>'A' or ec_lt is null) ", "ec_poste asc, ec_date_ecr asc"))
                {
                    //transfer du sens du solde

                    if (compte != Convert.ToInt32(comrow["ec_poste"]) && compte != 0)
                    {
                        // A change of poste flushes the previous one. Markers and lettrage are
                        // reset, then the bank, detail and balance rows for that poste are written
                        // before the current row is added.
                        cbd.Cmd.Parameters["@ec_lt"].Value = "";
                        cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                        cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;

                        // For a bank poste, the unreconciled totals gathered below are written as
                        // rows lettered P and dated the day after closing: sum_banque_comptable as
                        // a credit and sum_banque_cpt as a debit, each only when not zero. The
                        // journal is the bank's own when BANQUE_societe lists the poste, otherwise
                        // the last non-AN journal read.
                        if (compte.ToString().StartsWith("512"))
                        {
                            cbd.Cmd.Parameters["@ec_lt"].Value = "P";
                            cbd.Cmd.Parameters["@ec_libelle"].Value = "Solde écritures à pointer";
                            cbd.Cmd.Parameters["@ec_ref"].Value = "RAN " + exo_id.ToString();

                            cbd.Cmd.Parameters["@ec_journal"].Value = journal;
                            if (bqtable.Select("bs_poste=" + compte.ToString()).Length != 0)
                            {
                                cbd.Cmd.Parameters["@ec_journal"].Value = bqtable.Select("bs_poste=" + compte.ToString())[0]["bs_journal"].ToString();
                            }

                            cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                            cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                            cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;

                            cbd.Cmd.Parameters["@ec_lettrage"].Value = "P";
                            cbd.Cmd.Parameters["@ec_date_let"].Value = fin_prevue.AddDays(1).Date;

                            if (sum_banque_comptable != 0)
                            {
                                cbd.Cmd.Parameters["@ec_montant"].Value = sum_banque_comptable;
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                                cbd.Cmd.ExecuteNonQuery();

                            }
                            if (sum_banque_cpt != 0)
                            {

                                cbd.Cmd.Parameters["@ec_montant"].Value = sum_banque_cpt;
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";

                                cbd.Cmd.ExecuteNonQuery();
                                compt++;
                                text_ultraLabel1.Text = "banque : " + compt.ToString();
                            }

                            // Both totals restart so that the next bank poste collects only its
                            // own rows.
                            sum_banque_comptable = 0;
                            sum_banque_cpt = 0;

                        }
                        // justifs non lettres


                        if (compte.ToString().StartsWith("40") || (compte.ToString().StartsWith("41") && !compte.ToString().
                            StartsWith(Class_parametres.poste_client_centralisateur.ToString().Substring(0, 4))) || compte.ToString().StartsWith("42") && !compte.ToString().StartsWith("428") ||
                            compte.ToString().StartsWith("44551") ||
                            compte.ToString().StartsWith("46") ||
                            compte.ToString().StartsWith("511") )
                        {

                            

                            // Postes kept in detail are 40, 41 unless they start with the first
                            // four digits of the client collective poste, 42 except 428, 44551, 46
                            // and 511. Each of their rows without lettrage (null, empty or only
                            // spaces) and without marker A is copied with marker J, keeping its
                            // own date, journal, libellé, reference and user.
                            foreach (DataRow erow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste=" + compte.ToString() + "and (ec_lt<>'A' or ec_lt is null)  and " +
                                " (ec_lettrage is null  or ec_lettrage='  ' or ec_lettrage=' ' or ec_lettrage='')"))
                            {
                                // The Select has no date bound, so rows dated after the closing
                                // are filtered out here.
                                if (Convert.ToDateTime(erow["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                                {
                                    
                                        cbd.Cmd.Parameters["@ec_poste"].Value = compte;
                                    cbd.Cmd.Parameters["@ec_lt"].Value = "J";
                                    
                                    cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow["ec_date_ecr"]);
                                    cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow["ec_deb_cred"].ToString().Trim().ToUpper();
                                    cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow["ec_montant"]);

                                    cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                                    cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                    cbd.Cmd.Parameters["@ec_journal"].Value = erow["ec_journal"].ToString().Trim();
                                    cbd.Cmd.Parameters["@ec_libelle"].Value = erow["ec_libelle"].ToString();
                                    cbd.Cmd.Parameters["@ec_ref"].Value = erow["ec_ref"].ToString();
                                    cbd.Cmd.Parameters["@ec_util"].Value = erow["ec_util"];
                                    cbd.Cmd.Parameters["@ec_date_util"].Value = erow["ec_date_util"];
                                    cbd.Cmd.ExecuteNonQuery();
                                    compt++;
                                    text_ultraLabel1.Text = "justif non lettres : " + compt.ToString();
                                }
                            }
                            // The balance row that follows is marked A, which is what the
                            // A-against-J-and-X check in Verifications compares.
                            cbd.Cmd.Parameters["@ec_lt"].Value = "A";
                        }



                        // écritures avant passage à 0
                        if (montant_rbc != 0)
                        {
                            // A non-zero balance is written as one row in journal AN, dated the
                            // day after closing: a positive credit-positive balance as a credit, a
                            // negative one as a debit of its absolute value. For bank postes the
                            // marker is still P, and for postes without detail it is empty.
                            if (montant_rbc > 0)
                            {
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                cbd.Cmd.Parameters["@ec_montant"].Value = montant_rbc;
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                cbd.Cmd.Parameters["@ec_montant"].Value = -montant_rbc;
                            }

                            cbd.Cmd.Parameters["@ec_poste"].Value = compte;
                            
                            cbd.Cmd.Parameters["@ec_libelle"].Value = "REPORT A NOUVEAU";
                            cbd.Cmd.Parameters["@ec_ref"].Value = "RAN " + exo_id.ToString();
                            cbd.Cmd.Parameters["@ec_journal"].Value = "AN";
                            cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                            cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                            cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now; 

                            cbd.Cmd.ExecuteNonQuery();
                            
                            
                            compt++;
                            text_ultraLabel1.Text = "RAN resultat GENE : " + compt.ToString();
                            
                        }
                        // The balance restarts for the poste whose first row is being read.
                        montant_rbc = 0;

                    }
                    compte = Convert.ToInt32(comrow["ec_poste"]);
                    // AN rows do not replace journal, so the fallback journal for bank rows comes
                    // from an ordinary entry.
                    if (comrow["ec_journal"].ToString().ToUpper() != "AN") journal = comrow["ec_journal"].ToString();
                    // Every row of the poste, bank or not, adds to its balance.
                    if (comrow["ec_deb_cred"].ToString().Trim().ToUpper() == "C")
                    {
                        montant_rbc += Convert.ToDecimal(comrow["ec_montant"]);
                    }
                    else
                    {
                        montant_rbc -= Convert.ToDecimal(comrow["ec_montant"]);
                    }


                    // banques
                    if (comrow["ec_poste"].ToString().StartsWith("512"))
                    {
                        // debug_info describes the bank row in progress so that the error log
                        // shows it.
                        debug_info = "compte=" + comrow["ec_poste"].ToString() + " lib=" + comrow["ec_libelle"].ToString() + " ref=" +
                            comrow["ec_ref"].ToString() + " montant=" +
                            comrow["ec_montant"].ToString() + " date=" + comrow["ec_date_ecr"].ToString();
                        // A bank row is carried over when it has no lettrage date or was
                        // reconciled only after the closing. Its amount is subtracted from
                        // sum_banque_comptable for credits or sum_banque_cpt for debits, and the
                        // row itself is copied below with marker P.
                        if (comrow["ec_date_let"].ToString().Trim() == "" || Convert.ToDateTime(comrow["ec_date_let"]) > fin_prevue.Date)
                        {
                            if (comrow["ec_deb_cred"].ToString().Trim().ToUpper() == "C")
                            {
                                sum_banque_comptable -= Convert.ToDecimal(comrow["ec_montant"]);

                            }
                            else
                            {
                                sum_banque_cpt -= Convert.ToDecimal(comrow["ec_montant"]);
                            }
                            cbd.Cmd.Parameters["@ec_libelle"].Value = comrow["ec_libelle"].ToString();
                            cbd.Cmd.Parameters["@ec_ref"].Value = comrow["ec_ref"].ToString();

                            if (bqtable.Select("bs_poste=" + comrow["ec_poste"].ToString()).Length != 0)
                            {
                                cbd.Cmd.Parameters["@ec_journal"].Value = bqtable.Select("bs_poste=" + comrow["ec_poste"].ToString())[0]["bs_journal"].ToString();
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_journal"].Value = comrow["ec_journal"].ToString();
                            }

                            // A copy keeps its own date when that date is already in the new
                            // exercise, and otherwise takes the day after closing.
                            if (Convert.ToDateTime(comrow["ec_date_ecr"]) >= fin_prevue.AddDays(1).Date)
                            {
                                cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(comrow["ec_date_ecr"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                            }


                            // Empty user fields are written as DBNull rather than converted, since
                            // Convert.ToInt32 and Convert.ToDateTime throw on empty text.
                            if (comrow["ec_util"].ToString().Trim() != "")
                            {
                                cbd.Cmd.Parameters["@ec_util"].Value = Convert.ToInt32(comrow["ec_util"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_util"].Value = DBNull.Value;
                            }
                            if (comrow["ec_date_util"].ToString().Trim() != "")
                            {

                                cbd.Cmd.Parameters["@ec_date_util"].Value = Convert.ToDateTime(comrow["ec_date_util"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_date_util"].Value = DBNull.Value;
                            }
                            cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(comrow["ec_montant"]);
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = comrow["ec_deb_cred"].ToString();
                            // Only lettrage P is carried over, with its date or, when that is
                            // missing, the copy's entry date. Any other lettrage is dropped.
                            if (comrow["ec_lettrage"].ToString().Trim() == "P")
                            {
                                cbd.Cmd.Parameters["@ec_lettrage"].Value = "P";
                                if (comrow["ec_date_let"].ToString().Trim().Length > 0)
                                {
                                    cbd.Cmd.Parameters["@ec_date_let"].Value = Convert.ToDateTime(comrow["ec_date_let"]);
                                }
                                else
                                {
                                    cbd.Cmd.Parameters["@ec_date_let"].Value = cbd.Cmd.Parameters["@ec_date_ecr"].Value;
                                }
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                                cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                            }
                            cbd.Cmd.Parameters["@ec_lt"].Value = "P";
                            cbd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(comrow["ec_poste"]);
                            // Copies are written with no exercise, like every opening row.
                            cbd.Cmd.Parameters["@ec_exo_cpt"].Value = DBNull.Value;

                            debug_info = "compte=" + cbd.Cmd.Parameters["@ec_poste"].Value.ToString() + " lib=" + cbd.Cmd.Parameters["@ec_libelle"].Value.ToString() + " ref=" +
                               cbd.Cmd.Parameters["@ec_ref"].Value.ToString() + " montant=" + cbd.Cmd.Parameters["@ec_montant"].Value.ToString() + " date=" + cbd.Cmd.Parameters["@ec_date_ecr"].Value.ToString();
                            // A failure whose text contains "UNIQ" is treated as a duplicate of an
                            // existing row. The libellé gets nb_erreurs appended, after being cut
                            // to 28 characters when its trimmed length is 28 or more, and the
                            // insert is tried once more. For instance "VIR CLIENT" becomes "VIR
                            // CLIENT1" on the first retry. Any other failure is logged with
                            // debug_info, the transaction is rolled back and false is returned.
                            try
                            {

                                cbd.Cmd.ExecuteNonQuery();

                                compt++;
                                text_ultraLabel1.Text = "banque : " + compt.ToString();
                            }
                            catch (Exception ex)
                            {
                                if (ex.ToString().ToUpper().Contains("UNIQ"))
                                {
                                    nb_erreurs++;
                                    if (cbd.Cmd.Parameters["@ec_libelle"].Value.ToString().Trim().Length < 28)
                                    {
                                        cbd.Cmd.Parameters["@ec_libelle"].Value = cbd.Cmd.Parameters["@ec_libelle"].Value.ToString() + nb_erreurs.ToString();
                                    }
                                    else
                                    {
                                        cbd.Cmd.Parameters["@ec_libelle"].Value = cbd.Cmd.Parameters["@ec_libelle"].Value.ToString().Substring(0, 28) + nb_erreurs.ToString();
                                    }

                                    // The retry is not guarded, so a second failure goes to the
                                    // outer catch, which rolls everything back.
                                    cbd.Cmd.ExecuteNonQuery();
                                    compt++;
                                    text_ultraLabel1.Text = "banque : " + compt.ToString();
                                }
                                else
                                {
                                    ClassErreur.Erreur(debug_info + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    cbd.Trans.Rollback();
                                    cbd.Cmd.Connection.Close();
                                    return false;
                                }
                            }
                        }
                    }
                }
               
                // The loop flushes a poste only when the next one starts, so the last poste is
                // flushed here with the same steps.
                cbd.Cmd.Parameters["@ec_lt"].Value = "";
                cbd.Cmd.Parameters["@ec_lettrage"].Value =  DBNull.Value;
                cbd.Cmd.Parameters["@ec_date_let"].Value =  DBNull.Value;

                
                // For the last bank poste, each total becomes a positive amount. A positive
                // sum_banque_comptable is a credit and a negative one a debit of its absolute
                // value; sum_banque_cpt takes the opposite senses.
                if (compte.ToString().StartsWith("512"))
                {
                    cbd.Cmd.Parameters["@ec_lt"].Value = "P";
                    cbd.Cmd.Parameters["@ec_libelle"].Value = "Solde écritures à pointer ";
                    cbd.Cmd.Parameters["@ec_ref"].Value = "RAN " + exo_id.ToString();

                    cbd.Cmd.Parameters["@ec_journal"].Value = journal;
                    cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                    cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                    cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;

                    cbd.Cmd.Parameters["@ec_lettrage"].Value = "P";
                    cbd.Cmd.Parameters["@ec_date_let"].Value = fin_prevue.AddDays(1).Date;

                    if (sum_banque_comptable != 0)
                    {
                        if (sum_banque_comptable > 0)
                        {
                            cbd.Cmd.Parameters["@ec_montant"].Value = sum_banque_comptable;
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@ec_montant"].Value = -sum_banque_comptable;
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        }

                        cbd.Cmd.ExecuteNonQuery();

                    }
                    if (sum_banque_cpt != 0)
                    {

                        if (sum_banque_cpt > 0)
                        {
                            cbd.Cmd.Parameters["@ec_montant"].Value = sum_banque_cpt;
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@ec_montant"].Value = -sum_banque_cpt;
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        }

                        cbd.Cmd.ExecuteNonQuery();

                    }

                    sum_banque_comptable = 0;
                    sum_banque_cpt = 0;

                }

                // For the last poste, the J copies cover postes starting with 40, 41, 42, 44551,
                // 46, 511 or 58, and the balance row is marked A afterwards.
                if (compte.ToString().StartsWith("40") || compte.ToString().StartsWith("41") || compte.ToString().StartsWith("42") ||
                    compte.ToString().StartsWith("44551") ||
                    compte.ToString().StartsWith("46") ||
                    compte.ToString().StartsWith("511") ||
                    compte.ToString().StartsWith("58"))
                {
                    
                    foreach (DataRow erow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste=" +
                               compte.ToString() + "and (ec_lt<>'A' or ec_lt is null) and  (ec_lettrage is  null or ec_lettrage='  ' or ec_lettrage=' ' or ec_lettrage='')"))
                    {
                        if (Convert.ToDateTime(erow["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                        {
                            cbd.Cmd.Parameters["@ec_poste"].Value = compte;
                            cbd.Cmd.Parameters["@ec_lt"].Value = "J";
                            cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow["ec_date_ecr"]);
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow["ec_deb_cred"].ToString().Trim().ToUpper();
                            cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow["ec_montant"]);

                            cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                            cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                            cbd.Cmd.Parameters["@ec_journal"].Value = erow["ec_journal"].ToString().Trim();
                            cbd.Cmd.Parameters["@ec_libelle"].Value = erow["ec_libelle"].ToString();
                            cbd.Cmd.Parameters["@ec_ref"].Value = erow["ec_ref"].ToString();
                            cbd.Cmd.Parameters["@ec_util"].Value = erow["ec_util"];
                            cbd.Cmd.Parameters["@ec_date_util"].Value = erow["ec_date_util"];
                            cbd.Cmd.ExecuteNonQuery();
                        }
                    }
                    cbd.Cmd.Parameters["@ec_lt"].Value = "A";
                }
                


                // écritures avant passage à 0

                if (montant_rbc != 0)
                {
                    // Balance row of the last poste, written with the same sign rule as in the
                    // loop.
                    if (montant_rbc > 0)
                    {
                        cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        cbd.Cmd.Parameters["@ec_montant"].Value = montant_rbc;
                    }
                    else
                    {
                        cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        cbd.Cmd.Parameters["@ec_montant"].Value = -montant_rbc;
                    }

                    cbd.Cmd.Parameters["@ec_poste"].Value = compte;
                    cbd.Cmd.Parameters["@ec_libelle"].Value = "REPORT A NOUVEAU";
                    cbd.Cmd.Parameters["@ec_ref"].Value = "RAN " + exo_id.ToString();
                    cbd.Cmd.Parameters["@ec_journal"].Value = "AN";
                    cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                    cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                    cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;
                   
                    cbd.Cmd.ExecuteNonQuery();

                }
                
               
                // X copies. Each pre-closing row of a straddling general-ledger group is copied
                // into the new exercise with marker X, keeping its original date, lettrage and
                // lettrage date. They are read from the DataSet because the database rows lost
                // their lettrage earlier in this transaction. The rows after the closing still
                // carry the same code in the database, so the copies and those rows net to zero
                // together.
                compt = 0;
                   foreach (string cl in tab_lettrage_a_cheval.Keys)
                    {
                        int ecpt = ((ecriture)tab_lettrage_a_cheval[cl]).poste;
                        string elett = ((ecriture)tab_lettrage_a_cheval[cl]).lettrage;
                        // The lettrage is placed in the filter as text. Rows of that poste and
                        // lettrage dated after the closing are skipped just below.
                        foreach (DataRow erow in compta_paye_DataSet1.ecriture_comptable.Select("ec_poste=" +
                       ecpt + " and ec_lettrage='" + elett + "'"))
                        {
                            if (Convert.ToDateTime(erow["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                            {
                                cbd.Cmd.Parameters["@ec_poste"].Value = ecpt;
                                cbd.Cmd.Parameters["@ec_lt"].Value = "X";
                                cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow["ec_date_ecr"]);
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow["ec_deb_cred"].ToString().Trim().ToUpper();
                                cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow["ec_montant"]);

                                cbd.Cmd.Parameters["@ec_lettrage"].Value = elett;
                                if (erow["ec_date_let"].ToString() != "")
                                {
                                    cbd.Cmd.Parameters["@ec_date_let"].Value = Convert.ToDateTime(erow["ec_date_let"]);
                                }
                                else
                                {
                                    cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                }
                                cbd.Cmd.Parameters["@ec_journal"].Value = erow["ec_journal"].ToString().Trim();
                                cbd.Cmd.Parameters["@ec_libelle"].Value = erow["ec_libelle"].ToString();
                                cbd.Cmd.Parameters["@ec_ref"].Value = erow["ec_ref"].ToString();
                                if (erow["ec_util"].ToString().Trim() != "")
                                {
                                    cbd.Cmd.Parameters["@ec_util"].Value = Convert.ToInt32(erow["ec_util"]);
                                }
                                else
                                {
                                    cbd.Cmd.Parameters["@ec_util"].Value = DBNull.Value;

                                }
                                if (erow["ec_date_util"].ToString().Trim() != "")
                                {
                                    cbd.Cmd.Parameters["@ec_date_util"].Value = Convert.ToDateTime(erow["ec_date_util"]);
                                }
                                else
                                {
                                    cbd.Cmd.Parameters["@ec_date_util"].Value = DBNull.Value;

                                }
                                cbd.Cmd.ExecuteNonQuery();
                                compt++;
                                text_ultraLabel1.Text = "lettrage a cheval : " + compt.ToString();
                            }

                        }
                    }
               
                if (debug)
                {
                    MessageBox.Show("debut ecr clients");
                }

                // Client ledger: the same insert shape targets ecriture_client, with @ec_poste
                // supplying ec_client.
                titre_ultraLabel1.Text = "Debut ecriture  clients";
                text_ultraLabel1.Text = "";
                Refresh();
                // insert ecriture_client

                string clt_str = "insert into ecriture_client " +
                    " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util," +
                    " ec_exo_cpt,ec_lt,ec_ag) " +
                    " values(@ec_poste,@ec_date_ecr,@ec_journal,null,@ec_libelle,@ec_ref, @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util," +
                    " null,@ec_lt,@ec_ag) ";

                // @ec_ag was added for the general ledger, so the update branch runs here, and
                // client opening rows get a number computed again at this point.
                if (cbd.Cmd.Parameters.Contains("@ec_ag"))
                {
                    cbd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(cbd);
                }
                else
                {
                    cbd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cbd)); //stock du dernier numéro d'écriture
                }
                
                // montant_rbc and compte restart as the client balance and the control-break key.
                montant_rbc =0;
                compte =0;
                cbd.Cmd.CommandText = clt_str;
                titre_ultraLabel1.Text = " Debut RAN Clients";
                Refresh();
                if (debug)
                {
                    MessageBox.Show("debut RAN clients");
                }

                int comptcli = 0;
                // Client rows up to fin_prevue without marker A, ordered by client, go through the
                // same control break as the general ledger. Every client gets J copies and an
                // A-marked balance row; there is no bank or result handling here.
                foreach (DataRow erow in compta_paye_DataSet1.ecriture_client.Select("ec_date_ecr<'" + fin_prevue.AddDays(1).Date +
                    "' and (ec_lt<>'A' or ec_lt is null) "
                    , "ec_client asc"))
                {

                    if (compte != Convert.ToInt32(erow["ec_client"]) && compte != 0)
                    {

                        // Set once per flush, because the J rows and the balance row below all
                        // belong to the previous client.
                        cbd.Cmd.Parameters["@ec_poste"].Value = compte;

                        // les justifs non lettres apres ecr des alles
                        foreach (DataRow erow1 in compta_paye_DataSet1.ecriture_client.Select("ec_client=" +
                               compte.ToString() + "and (ec_lt<>'A' or ec_lt is null)  and (ec_lettrage is  null or ec_lettrage='  ' or ec_lettrage=' ' or ec_lettrage='')"))
                        {
                            // This Select has no date bound, so later rows are skipped here.
                            if (Convert.ToDateTime(erow1["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                            {

                                cbd.Cmd.Parameters["@ec_lt"].Value = "J";
                                cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow1["ec_date_ecr"]);
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow1["ec_deb_cred"].ToString().Trim().ToUpper();
                                cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow1["ec_montant"]);

                                cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                                cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                cbd.Cmd.Parameters["@ec_journal"].Value = erow1["ec_journal"].ToString().Trim();
                                cbd.Cmd.Parameters["@ec_libelle"].Value = erow1["ec_libelle"].ToString();
                                cbd.Cmd.Parameters["@ec_ref"].Value = erow1["ec_ref"].ToString();
                                cbd.Cmd.Parameters["@ec_util"].Value = erow1["ec_util"];
                                cbd.Cmd.Parameters["@ec_date_util"].Value = erow1["ec_date_util"];
                                cbd.Cmd.ExecuteNonQuery();
                                comptcli++;
                                text_ultraLabel1.Text = "nb ecr cli J : " + comptcli.ToString();
                                Refresh();
                            }

                        }

                        // marqueurs de ligne

                        
                             cbd.Cmd.Parameters["@ec_lt"].Value = "A";


                        // écritures avant passage à 0

                        if (montant_rbc != 0)
                        {
                            // The client balance row has no reference and no lettrage. Positive
                            // balances become credits and negative ones debits of their absolute
                            // value, in journal AN, dated the day after closing.
                            if (montant_rbc > 0)
                            {
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                cbd.Cmd.Parameters["@ec_montant"].Value = montant_rbc;
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                cbd.Cmd.Parameters["@ec_montant"].Value = -montant_rbc;
                            }

                            cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                            cbd.Cmd.Parameters["@ec_libelle"].Value = "REPORT A NOUVEAU";
                            cbd.Cmd.Parameters["@ec_ref"].Value = DBNull.Value;
                            cbd.Cmd.Parameters["@ec_journal"].Value = "AN";
                            cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                            cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                            cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;
                            cbd.Cmd.ExecuteNonQuery();
                            comptcli++;
                            text_ultraLabel1.Text = "nb ecr cli AN : " + comptcli.ToString();
                            Refresh();
                        }
                        montant_rbc = 0;

                    }
                    // The client is updated only after the flush, so the flush always works on the
                    // previous client.
                    compte = Convert.ToInt32(erow["ec_client"]);

                    if (erow["ec_deb_cred"].ToString().Trim().ToUpper() == "C")
                    {
                        montant_rbc += Convert.ToDecimal(erow["ec_montant"]);
                    }
                    else
                    {
                        montant_rbc -= Convert.ToDecimal(erow["ec_montant"]);
                    }


                }
                // The last client is flushed after the loop, starting with its id in @ec_poste.
                cbd.Cmd.Parameters["@ec_poste"].Value = compte;


                if (debug)
                {
                    MessageBox.Show("justif non lettre clients");
                }
                titre_ultraLabel1.Text = " JUSTIF NON LETTRES CLIENTS";
                Refresh();
                

                comptcli = 0;
                // J copies for the last client, built as in the loop.
                foreach (DataRow erow in compta_paye_DataSet1.ecriture_client.Select("ec_client=" +
                    compte.ToString() + "and (ec_lt<>'A' or ec_lt is null) and  (ec_lettrage is  null or ec_lettrage='  ' or ec_lettrage=' ' or ec_lettrage='')"))
                {
                    if (Convert.ToDateTime(erow["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                    {
                        cbd.Cmd.Parameters["@ec_lt"].Value = "J";
                        cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow["ec_date_ecr"]);
                        cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow["ec_deb_cred"].ToString().Trim().ToUpper();
                        cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow["ec_montant"]);

                        cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                        cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                        cbd.Cmd.Parameters["@ec_journal"].Value = erow["ec_journal"].ToString().Trim();
                        cbd.Cmd.Parameters["@ec_libelle"].Value = erow["ec_libelle"].ToString();
                        cbd.Cmd.Parameters["@ec_ref"].Value = erow["ec_ref"].ToString();
                        cbd.Cmd.Parameters["@ec_util"].Value = erow["ec_util"];
                        cbd.Cmd.Parameters["@ec_date_util"].Value = erow["ec_date_util"];
                        cbd.Cmd.ExecuteNonQuery();
                        comptcli++;
                        text_ultraLabel1.Text = "inser J non lettres :" + comptcli.ToString();
                        Refresh();
                    }

                }

                //marqueurs de ligne
                cbd.Cmd.Parameters["@ec_lt"].Value = "A";

                // écritures avant passage à 0

                if (montant_rbc != 0)
                {
                    // Balance row of the last client, marked A like the others.
                    if (montant_rbc > 0)
                    {
                        cbd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        cbd.Cmd.Parameters["@ec_montant"].Value = montant_rbc;
                    }
                    else
                    {
                        cbd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                        cbd.Cmd.Parameters["@ec_montant"].Value = -montant_rbc;
                    }

                    cbd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                    cbd.Cmd.Parameters["@ec_libelle"].Value = "REPORT A NOUVEAU";
                    cbd.Cmd.Parameters["@ec_ref"].Value = DBNull.Value;
                    cbd.Cmd.Parameters["@ec_journal"].Value = "AN";
                    cbd.Cmd.Parameters["@ec_date_ecr"].Value = fin_prevue.AddDays(1).Date;
                    cbd.Cmd.Parameters["@ec_util"].Value = BraleZo.Utilisateur.Class_user._id;
                    cbd.Cmd.Parameters["@ec_date_util"].Value = DateTime.Now;
                    cbd.Cmd.ExecuteNonQuery();
                    comptcli++;
                    text_ultraLabel1.Text = "inser AN non lettres :" + comptcli.ToString();
                    Refresh();
                }
                if (debug)
                {
                    MessageBox.Show("ecritures a cheval clients");
                }
                titre_ultraLabel1.Text = " Ecritures a cheval clients";
                text_ultraLabel1.Text = "";
                comptcli = 0;

                // X copies of the straddling client groups, built like the general-ledger ones
                // from the DataSet's original lettrage.
                foreach (string cl in tab_lettrage_a_cheval_cli.Keys)
                {
                    int ecpt = ((ecriture)tab_lettrage_a_cheval_cli[cl]).poste;
                    string elett = ((ecriture)tab_lettrage_a_cheval_cli[cl]).lettrage;

                    foreach (DataRow erow in compta_paye_DataSet1.ecriture_client.Select("ec_client=" +
                        ecpt + " and ec_lettrage='" + elett + "'"))
                    {
                        if (Convert.ToDateTime(erow["ec_date_ecr"]).Date < fin_prevue.AddDays(1).Date)
                        {
                            cbd.Cmd.Parameters["@ec_poste"].Value = ecpt;
                            cbd.Cmd.Parameters["@ec_lt"].Value = "X";
                            cbd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(erow["ec_date_ecr"]);
                            cbd.Cmd.Parameters["@ec_deb_cred"].Value = erow["ec_deb_cred"].ToString().Trim().ToUpper();
                            cbd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(erow["ec_montant"]);

                            cbd.Cmd.Parameters["@ec_lettrage"].Value = elett;
                            if (erow["ec_date_let"].ToString().Trim() != "")
                            {
                                cbd.Cmd.Parameters["@ec_date_let"].Value = Convert.ToDateTime(erow["ec_date_let"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                            }
                            cbd.Cmd.Parameters["@ec_journal"].Value = erow["ec_journal"].ToString().Trim();
                            cbd.Cmd.Parameters["@ec_libelle"].Value = erow["ec_libelle"].ToString();
                            cbd.Cmd.Parameters["@ec_ref"].Value = erow["ec_ref"].ToString();
                            if (erow["ec_util"].ToString().Trim() != "")
                            {
                                cbd.Cmd.Parameters["@ec_util"].Value = Convert.ToInt32(erow["ec_util"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_util"].Value = DBNull.Value;

                            }
                            if (erow["ec_date_util"].ToString().Trim() != "")
                            {
                                cbd.Cmd.Parameters["@ec_date_util"].Value = Convert.ToDateTime(erow["ec_date_util"]);
                            }
                            else
                            {
                                cbd.Cmd.Parameters["@ec_date_util"].Value = DBNull.Value;

                            }
                            // Records the row being copied so that a failed insert is logged with
                            // it.
                            debug_info = erow["ec_client"] + ";" + erow["ec_journal"].ToString().Trim() + ";" + erow["ec_libelle"].ToString() + ";" + erow["ec_date_ecr"] +
                                ";" + erow["ec_ref"].ToString() + erow["ec_deb_cred"];
                            cbd.Cmd.ExecuteNonQuery();
                            comptcli++;
                            text_ultraLabel1.Text = "inser X clients : " + comptcli.ToString();
                            Refresh();
                        }
                    }               
                }
                // insert immo
                if (debug)
                {
                    MessageBox.Show("immos");
                }
                // Assets still unassigned and acquired before the day after closing are attached
                // to exo_id. Then each asset still held is copied for the new exercise.
                titre_ultraLabel1.Text = "Immobilisations";


                cbd.AjouterParam("@date", fin_prevue.Date.AddDays(1));
                // @ec_exo_cpt was DBNull for the opening rows; it goes back to exo_id for the
                // asset update and the date updates.
                cbd.Cmd.Parameters["@ec_exo_cpt"].Value = exo_id;


                cbd.Cmd.CommandText = "update immobilisation set immo_exo_cpt=@ec_exo_cpt where " +
               " immo_exo_cpt is null and immo_date_acquis<@date";
                cbd.Cmd.ExecuteNonQuery();



                // The copy is inserted with a null immo_exo_cpt, so it belongs to no closed
                // exercise yet.
                cbd.Cmd.CommandText = "insert into immobilisation " +
                    " (immo_code,immo_libelle_immo,immo_famille,immo_date_acquis, " +
                    " immo_valeur_achat_ttc,immo_valeur_a_amortir,immo_valeur_fiscale, " +
                    " immo_type_amort,immo_duree,immo_amorti,immo_dern_dot,immo_imputation, immo_taux_tva," +
                    "immo_fournisseur,immo_code_ana,immo_reference,immo_date_cession, immo_valeur_cession_ht," +
                    "immo_exo_cpt) " +
                    " values (@immo_code,@immo_libelle_immo,@immo_famille,@immo_date_acquis, " +
                    " @immo_valeur_achat_ttc,@immo_valeur_a_amortir,@immo_valeur_fiscale, " +
                    " @immo_type_amort,@immo_duree,@immo_amorti,@immo_dern_dot,@immo_imputation, @immo_taux_tva," +
                    "@immo_fournisseur,@immo_code_ana,@immo_reference,@immo_date_cession, @immo_valeur_cession_ht," +
                    "null) ";
                // All parameters are created once as DBNull; the loop only assigns values.
                cbd.AjouterParam("@immo_code", DBNull.Value);
                cbd.AjouterParam("@immo_libelle_immo", DBNull.Value);
                cbd.AjouterParam("@immo_famille", DBNull.Value);
                cbd.AjouterParam("@immo_date_acquis", DBNull.Value);
                cbd.AjouterParam("@immo_valeur_achat_ttc", DBNull.Value);
                cbd.AjouterParam("@immo_valeur_a_amortir", DBNull.Value);
                cbd.AjouterParam("@immo_valeur_fiscale", DBNull.Value);
                cbd.AjouterParam("@immo_type_amort", DBNull.Value);
                cbd.AjouterParam("@immo_duree", DBNull.Value);
                cbd.AjouterParam("@immo_amorti", DBNull.Value);
                cbd.AjouterParam("@immo_dern_dot", DBNull.Value);
                cbd.AjouterParam("@immo_imputation", DBNull.Value);
                cbd.AjouterParam("@immo_taux_tva", DBNull.Value);
                cbd.AjouterParam("@immo_fournisseur", DBNull.Value);
                cbd.AjouterParam("@immo_code_ana", DBNull.Value);
                cbd.AjouterParam("@immo_reference", DBNull.Value);
                cbd.AjouterParam("@immo_date_cession", DBNull.Value);
                cbd.AjouterParam("@immo_valeur_cession_ht", DBNull.Value);
                cbd.AjouterParam("@immo_exo_cpt", DBNull.Value);
                foreach (DataRow comrow in compta_paye_DataSet1.Immobilisation.Rows)
                {
                    // Assets with a cession date up to fin_prevue are not carried forward.
                    // Acquisitions after the closing are skipped by the next test.
                    if (!(comrow["immo_date_cession"].ToString().Trim() == "")
                        && Convert.ToDateTime(comrow["immo_date_cession"]) < fin_prevue.Date.AddDays(1)) continue;

                    if (Convert.ToDateTime(comrow["immo_date_acquis"]) < fin_prevue.Date.AddDays(1))
                    {

                        cbd.Cmd.Parameters["@immo_code"].Value = comrow["immo_code"].ToString();
                        cbd.Cmd.Parameters["@immo_libelle_immo"].Value = comrow["immo_libelle_immo"].ToString();
                        if (comrow["immo_famille"].ToString().Trim() != "")
                        {
                            cbd.Cmd.Parameters["@immo_famille"].Value = Convert.ToInt32(comrow["immo_famille"].ToString());
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@immo_famille"].Value = DBNull.Value;
                        }
                        cbd.Cmd.Parameters["@immo_date_acquis"].Value = Convert.ToDateTime(comrow["immo_date_acquis"].ToString());
                        cbd.Cmd.Parameters["@immo_valeur_achat_ttc"].Value = Convert.ToDecimal(comrow["immo_valeur_achat_ttc"].ToString());
                        cbd.Cmd.Parameters["@immo_valeur_a_amortir"].Value = Convert.ToDecimal(comrow["immo_valeur_a_amortir"].ToString());
                        cbd.Cmd.Parameters["@immo_valeur_fiscale"].Value = Convert.ToDecimal(comrow["immo_valeur_fiscale"].ToString());
                        cbd.Cmd.Parameters["@immo_type_amort"].Value = comrow["immo_type_amort"].ToString();
                        cbd.Cmd.Parameters["@immo_duree"].Value = Convert.ToInt32(comrow["immo_duree"].ToString());
                        // The copy moves the latest charge into the accumulated amount and
                        // restarts the charge at 0, so an accumulated 4000 with a latest charge of
                        // 1000 becomes 5000 and 0. An empty latest charge adds nothing.
                        decimal cumul_dot = Convert.ToDecimal(comrow["immo_amorti"].ToString());
                        if (comrow["immo_dern_dot"].ToString().Trim() != "")
                        {
                            cumul_dot += Convert.ToDecimal(comrow["immo_dern_dot"].ToString());
                        }
                        cbd.Cmd.Parameters["@immo_amorti"].Value = cumul_dot;
                        cbd.Cmd.Parameters["@immo_dern_dot"].Value = 0;
                        cbd.Cmd.Parameters["@immo_imputation"].Value = Convert.ToInt32(comrow["immo_imputation"].ToString());

                        if (comrow["immo_taux_tva"].ToString().Trim() != "")
                        {
                            cbd.Cmd.Parameters["@immo_taux_tva"].Value = Convert.ToInt32(comrow["immo_taux_tva"].ToString());
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@immo_taux_tva"].Value = DBNull.Value;
                        }
                        if (comrow["immo_fournisseur"].ToString().Trim() != "")
                        {
                            cbd.Cmd.Parameters["@immo_fournisseur"].Value = Convert.ToInt32(comrow["immo_fournisseur"].ToString());
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@immo_fournisseur"].Value = DBNull.Value;
                        }


                        if (comrow["immo_code_ana"].ToString().Trim() != "")
                        {
                            cbd.Cmd.Parameters["@immo_code_ana"].Value = comrow["immo_code_ana"].ToString();
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@immo_code_ana"].Value = DBNull.Value;
                        }

                        cbd.Cmd.Parameters["@immo_reference"].Value = comrow["immo_reference"].ToString();
                        // The cession price is copied only together with a cession date, which at
                        // this point can only be after the closing.
                        if (comrow["immo_date_cession"].ToString().Trim() != "")
                        {
                            cbd.Cmd.Parameters["@immo_date_cession"].Value = Convert.ToDateTime(comrow["immo_date_cession"].ToString());
                            cbd.Cmd.Parameters["@immo_valeur_cession_ht"].Value = Convert.ToDecimal(comrow["immo_valeur_cession_ht"].ToString());
                        }
                        else
                        {
                            cbd.Cmd.Parameters["@immo_date_cession"].Value = DBNull.Value;
                            cbd.Cmd.Parameters["@immo_valeur_cession_ht"].Value = DBNull.Value;

                        }

                        cbd.Cmd.ExecuteNonQuery();
                    }

                }

                // update des ecritures du jx avec date valid

                cbd.Cmd.CommandText = "disable trigger trig_ecriture_comptable_updated  on ecriture_comptable";
                // The update trigger on ecriture_comptable is disabled for the two date updates
                // below and enabled again right after, so those updates run without it firing.
                cbd.Cmd.ExecuteNonQuery();
                // Entries of the closed exercise without a validation date get today's date.
                cbd.Cmd.CommandText = "update ecriture_comptable set ec_date_valid=@ec_date_valid where " +
               "ec_exo_cpt=@ec_exo_cpt and ec_date_valid is null";
                cbd.AjouterParam("@ec_date_valid", DateTime.Today);
                cbd.Cmd.ExecuteNonQuery();
                // Rows in journal AN that have no exercise, which include the opening rows written
                // above, get the same validation date.
                cbd.Cmd.CommandText = "update ecriture_comptable set ec_date_valid=@ec_date_valid where " +
               "ec_exo_cpt is null and ec_journal='AN' and ec_date_valid is null";  
                cbd.Cmd.ExecuteNonQuery();

                cbd.Cmd.CommandText = "enable trigger trig_ecriture_comptable_updated  on ecriture_comptable";
                cbd.Cmd.ExecuteNonQuery();



                // Committing only here makes the whole closing all-or-nothing.
                cbd.Trans.Commit();
                cbd.Cmd.Connection.Close();

                MessageBox.Show("CLOTURE EXERCICE EFFECTUEE AVEC SUCCES !");
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(debug_info + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any failure undoes every step, including the exercise rows and the lettrage
                // removal.
                cbd.Trans.Rollback();
                cbd.Cmd.Connection.Close();
                return false;
            }
            finally
            {
                // Runs on every path, including after the commit and after a rollback, so the
                // connection never stays open.
                cbd.Cmd.Connection.Close();
            }
        }


        #region Boutons

        /// <summary>
        /// When the editor still shows fin_prevue the closing starts at once. A different date must
        /// be confirmed and then replaces fin_prevue before any check runs, since every filter
        /// depends on it. Refusing restores the editor and puts the focus back on it.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            if (fin_prevue.Date == fin_ultraDateTimeEditor1.DateTime.Date)
            {
                Cloturer();
            }
            else if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la date de fin d'exercice\npour le " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                "\nau lieu du " + fin_prevue.ToShortDateString() + " ?", "MODIFICATION",MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                fin_prevue = fin_ultraDateTimeEditor1.DateTime.Date;
                Cloturer();
            }
            else
            {
                fin_ultraDateTimeEditor1.DateTime = fin_prevue.Date;
                fin_ultraDateTimeEditor1.Focus();
            }
        }

        /// <summary>
        /// Closes the form without writing anything.
        /// </summary>
        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. A toolbar, a button bar docked at the bottom with Annuler and
        /// Valider wired to the two handlers, and a panel holding the exercise labels, the end-date
        /// editor and the two progress labels that Passer_ecritures updates. The DataSet is created
        /// with EnforceConstraints off so its tables can be filled independently, and every table
        /// adapter clears its table before filling.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_cloture_exo));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.text_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.periode_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.exo_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.compta_paye_DataSet1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.ecriture_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptableTableAdapter();
            this.immobilisationTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter();
            this.ecriture_clientTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ecriture_clientTableAdapter();
            this.exercice_comptableTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.exercice_comptableTableAdapter();
            this.postes_clientsTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.postes_clientsTableAdapter();
            this.client_creditTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.client_creditTableAdapter();
            this.banquE_societeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(788, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 307);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(788, 57);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // annul_ultraButton2
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance2;
            this.annul_ultraButton2.Location = new System.Drawing.Point(182, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(491, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.ultraGroupBox1.Controls.Add(this.titre_ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.text_ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.periode_ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.exo_ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(788, 280);
            this.ultraGroupBox1.TabIndex = 47;
            // 
            // titre_ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.titre_ultraLabel1.Appearance = appearance5;
            this.titre_ultraLabel1.Location = new System.Drawing.Point(6, 226);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(339, 34);
            this.titre_ultraLabel1.TabIndex = 6;
            // 
            // text_ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.text_ultraLabel1.Appearance = appearance6;
            this.text_ultraLabel1.Location = new System.Drawing.Point(351, 219);
            this.text_ultraLabel1.Name = "text_ultraLabel1";
            this.text_ultraLabel1.Size = new System.Drawing.Size(421, 55);
            this.text_ultraLabel1.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(357, 171);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "au";
            // 
            // deb_ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Center";
            this.deb_ultraLabel1.Appearance = appearance8;
            this.deb_ultraLabel1.Location = new System.Drawing.Point(240, 171);
            this.deb_ultraLabel1.Name = "deb_ultraLabel1";
            this.deb_ultraLabel1.Size = new System.Drawing.Size(105, 23);
            this.deb_ultraLabel1.TabIndex = 3;
            this.deb_ultraLabel1.Text = "01/01/2009";
            // 
            // fin_ultraDateTimeEditor1
            // 
            appearance9.TextHAlignAsString = "Center";
            this.fin_ultraDateTimeEditor1.Appearance = appearance9;
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(413, 166);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(135, 31);
            this.fin_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // periode_ultraLabel2
            // 
            this.periode_ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Center";
            this.periode_ultraLabel2.Appearance = appearance10;
            this.periode_ultraLabel2.Location = new System.Drawing.Point(273, 123);
            this.periode_ultraLabel2.Name = "periode_ultraLabel2";
            this.periode_ultraLabel2.Size = new System.Drawing.Size(242, 23);
            this.periode_ultraLabel2.TabIndex = 1;
            this.periode_ultraLabel2.Text = "Période du :";
            // 
            // exo_ultraLabel1
            // 
            this.exo_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Center";
            this.exo_ultraLabel1.Appearance = appearance11;
            this.exo_ultraLabel1.Location = new System.Drawing.Point(85, 83);
            this.exo_ultraLabel1.Name = "exo_ultraLabel1";
            this.exo_ultraLabel1.Size = new System.Drawing.Size(618, 23);
            this.exo_ultraLabel1.TabIndex = 0;
            this.exo_ultraLabel1.Text = "CLOTURE DE L'EXERCICE COMPTABLE ";
            // 
            // compta_paye_DataSet1
            // 
            this.compta_paye_DataSet1.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet1.EnforceConstraints = false;
            this.compta_paye_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table adapters
            // 
            this.ecriture_comptableTableAdapter1.ClearBeforeFill = true;
            this.immobilisationTableAdapter1.ClearBeforeFill = true;
            this.ecriture_clientTableAdapter1.ClearBeforeFill = true;
            this.exercice_comptableTableAdapter1.ClearBeforeFill = true;
            this.postes_clientsTableAdapter1.ClearBeforeFill = true;
            this.client_creditTableAdapter1.ClearBeforeFill = true;
            this.banquE_societeTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_cloture_exo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(792, 366);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_cloture_exo";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLOTURE D'EXERCICE COMPTABLE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Identifies one straddling lettrage group. poste is the ledger poste or client id,
        /// lettrage the code, and date_let the lettrage date of the last row read in that group.
        /// The two lettrage checks create it and Passer_ecritures reads it.
        /// </summary>
        public class ecriture
        {
            public int poste;
            public DateTime date_let;
            public string lettrage = "";

            public ecriture(int _poste, string _lettrage, DateTime _date_let)
            {
                poste = _poste;
                lettrage = _lettrage;
                date_let = _date_let;
            }
        }
    }
}
