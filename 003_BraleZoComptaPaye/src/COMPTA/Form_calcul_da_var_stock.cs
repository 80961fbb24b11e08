/*
 * Computes the period-end adjusting entries of the open accounting exercise up to a chosen
 * situation date and inserts them into ecriture_comptable: stock variation, paid-leave (CP)
 * provisions with their charges, deliveries received but not invoiced, and straight-line
 * depreciation. The constructor reads the open exercise bounds and the last validated payroll,
 * then Proposer_date bounds the date editor. The OK button or Enter calls Calculer_amorts, which
 * validates the date through Verifier_date and chains Valeur_stock, Provisions_cp, Fac_a_recevoir
 * and Dotations_amort on one shared ClassBD command inside a transaction; any false result rolls
 * it back. Entries go to journal XX, or to EA when the user confirms a definitive year-end run,
 * which also locks the books.
 */
#pragma warning disable


using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;
using Point = System.Drawing.Point;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.BD;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_calcul_da_var_stock : Form
    {
        /// <summary>
        /// Loads every exercice_comptable row and takes the first one whose ec_cloture is null as
        /// the open exercise; if none is open, indexing [0] throws before the form is usable. The
        /// start date goes into the period label, and the last validated payroll end date is cached
        /// for Proposer_date and Verifier_date.
        /// </summary>
        public Form_calcul_da_var_stock()
        {
            this.InitializeComponent();
            this.exercice_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.exercice_comptable);
            // The same Select is repeated for the end date below, so both dates come from the
            // first open row in table order.
            this.debut_exo =Convert.ToDateTime(compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null")[0]["ec_debut"]);
            this.periode_ultraLabel1.Text = "Période du " + debut_exo.ToShortDateString() + " au ";
            this.fin_exo = Convert.ToDateTime(compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null")[0]["ec_fin"]);
            // Cached here because Proposer_date uses it as the upper bound when payroll is on and
            // stock is off, and Verifier_date refuses a situation date later than it while payroll
            // is on.
            date_dern_paye_valid = Convert.ToDateTime(payeTableAdapter1.ScalarQuery_finperiode_dern_paye_valide());
            // Runs last because it needs debut_exo, fin_exo and date_dern_paye_valid already set;
            // it can call Dispose, so the constructor may hand back a form that is already
            // disposed.
            Proposer_date();
        }
        #region Declaration

        /// <summary>
        /// Situation date chosen by the user, moved to a month end by Verifier_date; every posting
        /// step compares entry dates against it and posts at it.
        /// </summary>
        private DateTime date_situ = Class_constantes.date_nulle;
        private DateTime debut_exo = Class_constantes.date_nulle;
        private DateTime fin_exo =Class_constantes.date_nulle;
        /// <summary>
        /// End of period of the last validated payroll, read once in the constructor.
        /// </summary>
        DateTime date_dern_paye_valid= Class_constantes.date_nulle;
        /// <summary>
        /// Upper bound for the date editor, computed by Proposer_date.
        /// </summary>
        DateTime date_maxi= Class_constantes.date_nulle;
        /// <summary>
        /// Journal code for every inserted entry: XX for an intermediate situation, EA for a
        /// definitive year-end run; Verifier_date resets it to XX before asking.
        /// </summary>
        string jo="XX";
        
        /// <summary>
        /// Negative stock positions at date_situ; after Calculer_amorts assigns it, it refers to
        /// the dataset's position_stock table itself, not a copy.
        /// </summary>
        DataTable tab_stk_neg = new DataTable();
        /// <summary>
        /// Total stock value at date_situ, booked as the final stock by Valeur_stock.
        /// </summary>
        double valeur_stk;
        /// <summary>
        /// Shared insert template. Each posting step sets only the values that change between
        /// entries (account, amount, side, label, sometimes date and ref) and relies on
        /// Calculer_amorts having added all thirteen parameters to bd.Cmd beforehand.
        /// </summary>
        string st_gene=@"insert into ecriture_comptable " +
                    " ( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
                    " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag ) " +
                    @" Values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
                    @" @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_ag ) ";
        
        #endregion
        //------------------------------------------
        public static void ModifierJournalXXenEA()
        {
            // Static, so it opens its own connection through ClassBD instead of using a form
            // field; the button handler calls it directly.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Answering No returns before the connection is opened.
                if(MessageBox.Show("Voulez vous transformer les écritures du journal XX vers le journal EA ?\nVous devriez vérifier les dates des écrtiures dans le journal XX avant de le faire... ","CONFIRMATION",MessageBoxButtons.YesNo)==DialogResult.No)
                { return; }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Moves every XX entry not attached to a closed exercise (ec_exo_cpt null) to EA
                // whatever its date, so the date check the prompt asks for has to be done by the
                // user first.
                bd.Cmd.CommandText = @"Update ecriture_comptable set ec_journal='EA' where ec_journal='XX' and ec_exo_cpt is null";
                // nb is the affected row count shown to the user after the commit.
                int nb=bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Modification journal effectué avec succès : " + nb.ToString()+" lignes modifiées");

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                // Rollback is skipped when no transaction was created.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        #region Méthodes
        /// <summary>
        /// Decides whether the run may go on and which situation dates the editor accepts. When
        /// ScalarQuery_count_EA finds EA entries for the exercise end, users with level 2 or less,
        /// or flagged expert, may cancel them through Annuler_dotations; anyone else gets a
        /// refusal. Declining or being refused disposes the form and returns before any editor
        /// bounds are set.
        /// </summary>
        private void Proposer_date()
        {
            try
            {
                if (Convert.ToInt32(ecriture_comptableTableAdapter1.ScalarQuery_count_EA(this.fin_exo)) > 0)
                { 
                    if(Class_user._niveau<=2||Class_user._expert=="O")
                    {
                        if (MessageBox.Show(@"Les écritures de dotations ont dèjà été passées pour l'exercice !
Êtes vous sûr(e) de vouloir les annuler ?", @"ANNULATION DES ODS AUTOMATIQUES", MessageBoxButtons.YesNo) == DialogResult.No)
                        { Dispose(); return; }
                         Annuler_dotations();
                    }
                    else
                    {
                        MessageBox.Show(@"Les écritures de dotations ont dèjà été passées pour l'exercice !
Pour les annuler veuillez contacter votre fournisseur ou votre expert comptable.", @"TRAITEMENT INTERROMPU");
                        Dispose();
                        return;
                    }
                     
                }
                // Once the exercise is over, the maximum is the exercise end itself.
                if (DateTime.Today > this.fin_exo)
                {
                   this.date_maxi=this.fin_exo;
                    // This MaxDate is replaced below by the same value, since date_maxi was just
                    // set to fin_exo.
                    this.borne_ultraDateTimeEditor1.MaxDate = this.fin_exo;
                }
                else
                {
                    // Within the exercise the limit depends on options: without stock management
                    // it is the last validated payroll end when payroll is on, otherwise the last
                    // day of the previous month.
                    if (Class_parametres._option_stock!="O")
                    {
                        if(Class_parametres._option_paye=="O")
                        { date_maxi = date_dern_paye_valid; }
                        else
                        {
                            // Subtracting the day number gives the previous month's last day: on
                            // the 15th, going back 15 days lands on the last day of the month
                            // before.
                            date_maxi =DateTime.Today.AddDays(-DateTime.Today.Day);
                        }

                    }
                    else
                    {
                        
                             this.date_maxi = DateTime.Today.AddDays(-DateTime.Today.Day);
                              // A separate connection counts position_stock rows; when the table
                              // is empty, the previous month end set above is kept.
                              ClassBD bd=new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                              bd.Cmd.CommandText=@"select count(1) as nb from position_stock";
                              DataTable tb=new DataTable();
                              bd.DataAdapter.SelectCommand=bd.Cmd;
                              bd.DataAdapter.Fill(tb);
                              // When stock positions exist, steps back one month end at a time
                              // until ScalarQuery_count_by_date finds positions at that date or
                              // the exercise start is reached, so the proposed date matches a
                              // stored stock snapshot.
                              if(tb.Rows.Count!=0&&Convert.ToInt32(tb.Rows[0]["nb"])!=0)
                                  while ((Convert.ToInt32
                              (position_stockTableAdapter1.ScalarQuery_count_by_date(this.date_maxi))==0)
                              &&
                              (this.date_maxi > this.debut_exo))
                              {
                                  // Builds the 1st of the previous month from a day-first string
                                  // parsed with the current culture, then adds a month and removes
                                  // a day: a March month end becomes the February month end.
                                  this.date_maxi=Convert.ToDateTime("01/" +
                                  this.date_maxi.AddMonths(-1).Month.ToString() + "/" +
                                  this.date_maxi.AddMonths(-1).Year.ToString()).AddMonths(1).AddDays(-1);
                            }
                    }
                   
                    
                    

                }


                // MinDate is the exercise start and both MaxDate and the initial Value are
                // date_maxi, so the user can only pick within the open exercise up to the proposed
                // limit.
                this.borne_ultraDateTimeEditor1.MinDate = this.debut_exo;
                this.borne_ultraDateTimeEditor1.MaxDate = this.date_maxi;
                this.borne_ultraDateTimeEditor1.Value = this.date_maxi;

                
            }
            catch (Exception ex)
            {
                // On error the editor keeps whatever bounds were already applied.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
            }


        }
        /// <summary>
        /// Moves the editor value to a month end, stores it in date_situ and checks it; returns
        /// false after a message when the date is past the exercise end, not later than both the
        /// lock and situation dates, or later than the last validated payroll while payroll is on.
        /// It also chooses the journal for the run.
        /// </summary>
        private Boolean Verifier_date()
        {
            try
            {
                // Advances the editor one day at a time until the next day is a 1st: the 14th of a
                // 30-day month moves to the 30th, and a month end is left as is.
                if (Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value).AddDays(1).Day != 1)
                {

                    while (this.borne_ultraDateTimeEditor1.DateTime.AddDays(1).Day != 1)
                    {
                        this.borne_ultraDateTimeEditor1.DateTime = this.borne_ultraDateTimeEditor1.DateTime.AddDays(1);
                    }

                }
                // Stored before the checks, so a refused date still updates date_situ.
                this.date_situ = Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value).Date;
                if (Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value) > this.fin_exo)
                {
                    MessageBox.Show("Vous ne pouvez pas choisir de date postérieure à la date de fin d'exercice en cours !");
                    return false;
                }
                // A date on or before either the lock date or the last situation date is refused;
                // both are static company settings that Calculer_amorts updates after a successful
                // run.
                if(Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value) <= BraleZo.ComptaPaye.Class_societe._verrou
                    || Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value) <= BraleZo.ComptaPaye.Class_societe._date_situation)
                {
                   MessageBox.Show("La comptabilité est verrouillée au " + BraleZo.ComptaPaye.Class_societe._verrou.ToShortDateString()+" et date de situation au : "+ BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString() + "\nVous ne pouvez pas faire de modification sans déverrouiller au préalable...");
                   return false;
                }
                // CP provisions read payroll up to date_situ, so with payroll on the payroll must
                // be validated at least up to that date.
                if(Class_parametres._option_paye=="O"&&this.date_dern_paye_valid<this.date_situ)
                {
                   MessageBox.Show("La dernière paye validée remonte au " + this.date_dern_paye_valid.ToShortDateString()+".\nVous devez valider les payes pour calculer les provisions sur CP !","TRAITEMENT ANNULE");
                   return false;
                }

                // Reset on each check so an earlier EA answer does not carry over to the next run.
                this.jo = "XX";
                // Only a date equal to the exercise end offers the definitive EA journal;
                // answering No keeps XX.
                if (Convert.ToDateTime(this.borne_ultraDateTimeEditor1.Value) == this.fin_exo)
                {
                    if (MessageBox.Show("Voulez vous passer des écritures définitives (journal EA) ? \n(A faire en fin d'exercice ( pour situation intermédiaire cliquez sur [NON])", "VEROUILLAGE DE LA COMPTABILITE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                     
                        this.jo = "EA";
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any conversion error counts as an invalid date.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                return false;
            }
        }
        /// <summary>
        /// Removes the automatic entries of the open exercise so the calculation can be redone: in
        /// one transaction it deletes XX and EA entries dated after the exercise start that are not
        /// attached to a closed exercise and whose ec_lt is null or neither J nor X, then resets
        /// immo_dern_dot to 0 for assets of the open exercise.
        /// </summary>
        private void Annuler_dotations()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction(); bd.Cmd.Transaction = bd.Trans;
                // @date is the exercise start; entries dated exactly on it are kept because the
                // comparison is strict.
                bd.AjouterParam("@date", this.debut_exo);
                bd.Cmd.CommandText = "delete from ecriture_comptable where ((ec_journal='XX'" +
                    "and ec_date_ecr>@date ) " +

                    " or (ec_journal='EA' and ec_date_ecr>@date )" +
                    ") and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                bd.Cmd.ExecuteNonQuery();
                // Resetting the last dotation keeps the asset records in step with the DA entries
                // just deleted, since Dotations_amort writes both together.
                bd.Cmd.CommandText = @"update immobilisation set immo_dern_dot=0 where immo_exo_cpt is null";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                System.Windows.Forms.MessageBox.Show("dotations annulées avec succès!");
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Drives a full run once Verifier_date accepts the date. It checks negative stock, clears
        /// previous automatic entries, prepares the shared insert parameters on one ClassBD command
        /// inside a transaction and chains the four posting steps with &amp;&amp;, so the first
        /// step that returns false skips the rest and everything is rolled back. On success it
        /// commits, may update the company lock or situation date, shows negative stock if any and
        /// disposes the form.
        /// </summary>
        private void Calculer_amorts()
        {
            if (this.Verifier_date())
            {
                try
                {

                   //************** Amortissements
                    this.position_stockTableAdapter1.Fill_neg_by_date(this.compta_paye_DataSet1.position_stock,this.date_situ);
                    this.tab_stk_neg = this.compta_paye_DataSet1.position_stock;
                    this.valeur_stk = Convert.ToDouble(
                        this.position_stockTableAdapter1.ScalarQuery_sum_valeur_date(this.date_situ));
                    // The value is shown before any posting so the user sees what will be booked
                    // as final stock.
                    MessageBox.Show("Valeur du stock=" + valeur_stk.ToString());

                    // Negative stock always stops a definitive EA run; for an XX situation the
                    // user may continue, and answering No shows the list and stops without
                    // posting.
                    if (tab_stk_neg.Rows.Count > 0)
                    {
                        if(this.jo=="XX")
                        {
                        if (MessageBox.Show("Présence de stock négatif en fin de période...\nToutes les factures d'achat doivent être saisies !\nVoulez vous quand même continuer le traitement ?", "STOCK NEGATIF !", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            Editer_stk_neg();
                            return;
                        }
                        }
                        else
                        {
                            MessageBox.Show("Présence de stock négatif en fin de période...\nToutes les factures d'achat doivent être saisies, traitement interrompu !");
                            Editer_stk_neg();
                            return;
                        
                        }
 
                    }
     
                    // Assets are loaded here for Dotations_amort, which reads them from the
                    // dataset table instead of querying again.
                    this.immobilisationTableAdapter1.Fill(this.compta_paye_DataSet1.Immobilisation);
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.AjouterParam("@dateEXO", this.debut_exo);
                        // Clears every XX entry and the EA entries dated after the exercise start
                        // that are not attached to a closed exercise, excluding ec_lt J or X, so a
                        // rerun replaces previous results. It runs on the open connection before
                        // the transaction is begun.
                        bd.Cmd.CommandText = "delete from ecriture_comptable where (ec_journal='XX' " +
                            " or (ec_journal='EA'  and ec_date_ecr>@dateEXO))" +
                            " and ec_exo_cpt is null" +
                            " and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                        bd.Cmd.ExecuteNonQuery();
                        // Loads the current exercise entries of account 37000000 after the delete,
                        // so Valeur_stock sums only entries that remain.
                        ecriture_comptableTableAdapter1.FillBy_exo_courant_poste(
                            this.compta_paye_DataSet1.ecriture_comptable, 37000000);
                        // From here on every insert and update shares this transaction through
                        // bd.Cmd.
                        bd.Trans = bd.Cmd.Connection.BeginTransaction(); bd.Cmd.Transaction = bd.Trans;
                        // Every parameter of st_gene is added once here and the steps only change
                        // values; ec_ref starts as an empty string and ec_util as 0 for every
                        // inserted entry unless a step overrides them.
                        bd.AjouterParam("@ec_poste", DBNull.Value);
                        bd.AjouterParam("@ec_date_ecr", this.date_situ.Date);
                        bd.AjouterParam("@ec_journal", this.jo);
                        bd.AjouterParam("@ec_code_ana", DBNull.Value);
                        bd.AjouterParam("@ec_libelle", DBNull.Value);
                        bd.AjouterParam("@ec_ref", "");
                        bd.AjouterParam("@ec_lettrage", DBNull.Value);
                        bd.AjouterParam("@ec_date_let", DBNull.Value);
                        bd.AjouterParam("@ec_util", 0);
                        bd.AjouterParam("@ec_date_util", DateTime.Now);
                        bd.AjouterParam("@ec_montant", DateTime.Now);
                        bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                        bd.AjouterParam("@fin_exo", this.fin_exo);
                        // @ec_ag takes a number from Class_var.Calculer_num_ecriture computed on
                        // this command; Dotations_amort gives it a new value for its own entries.
                        bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                        // @dc_annee selects the droits_conges row read in Provisions_cp; it
                        // defaults to the year after the exercise start, and the next lines add it
                        // again with the start year when date_situ is in that year and fewer than
                        // 360 days after the start.
                        bd.AjouterParam("@dc_annee", debut_exo.Year + 1);
                        // For a calendar-year exercise the November month end is about 333 days in
                        // and meets the condition, while the December month end is about 364 days
                        // in and does not.
                        if (this.date_situ.Year == debut_exo.Year)
                        { if ((this.date_situ - debut_exo).TotalDays < 360)
                                bd.AjouterParam("@dc_annee", debut_exo.Year); }

                       
                       //************************************
                            if ( Valeur_stock(ref bd)
                            && Provisions_cp(ref bd) && Fac_a_recevoir(ref bd) &&
                                Dotations_amort(ref bd))
                        {
                            
                            // A definitive run sets both the lock and the situation date in
                            // societe to date_situ and mirrors them in Class_societe, so
                            // Verifier_date refuses any later run up to that date.
                            if(this.jo!="XX") 
                            {
                                 bd.Cmd.CommandText = "update societe set soc_verrou=@ec_date_ecr,soc_date_situation=@ec_date_ecr";
                                 bd.Cmd.ExecuteNonQuery();
                                 Class_societe._verrou=this.date_situ;
                                 Class_societe._date_situation=this.date_situ;
                            }
                            else  // proposer de changer la date de situation (déclenchement de message qui va prévenir à chaque écriture dont la date est antérieure à la date de situation )
                            {
                                // For an intermediate run the user may move only the situation
                                // date, which the prompt says triggers warnings when entering
                                // entries dated earlier.
                                if (MessageBox.Show("Mettre a jour la date de situation ? (déclenche message qui va prévenir lors de la saisie d'ecritures antérieure à cette date", "MISE A JOUR DATE SITUATON COMPTABLE AU " + date_situ.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    
                                     bd.Cmd.CommandText = "update societe set soc_date_situation=@ec_date_ecr";
                                     bd.Cmd.ExecuteNonQuery();
                                     Class_societe._date_situation=this.date_situ;
                                }
                            }
                           
                            // The commit comes after the societe update, so the lock change and
                            // the entries are committed together.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            string mes = "PROGRAMME éxécuté avec succès !";
                            if (jo != "XX")
                            { mes += "\n Comptabilité verrouillée au " + date_situ.ToShortDateString()+"."; }
                            MessageBox.Show(mes);
                            // In an XX run the user may have continued despite negative stock; the
                            // list is shown after the commit.
                            if (tab_stk_neg.Rows.Count > 0)
                            {
                                Editer_stk_neg();
                            }
                            // The form closes only after a successful run; after a failed step it
                            // stays open for another try.
                            Dispose();
                        }
                        else
                        {
                            // A step returned false, so everything inserted in the transaction is
                            // undone.
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when something throws outside a step's own catch, such as
                        // opening the connection or preparing parameters.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur("Calcul amortissements" + "\n" + ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());

                    }
                    finally
                    {  bd.Cmd.Connection.Close();}



                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur("Calcul amortissements" + "\n" + ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                }


            }
        }
        /// <summary>
        /// Posts the stock variation. The opening balance is the net debit of the loaded 37000000
        /// rows dated up to date_situ; it is credited to 37000000 and debited to 60370000 as STOCK
        /// INITIAL, then valeur_stk is debited to 37000000 and credited to 60370000 as STOCK FINAL.
        /// With an opening balance of 5000 and a final value of 7000, 37000000 ends with a 7000
        /// debit balance and 60370000 gets a net credit of 2000.
        /// </summary>
        private Boolean Valeur_stock(ref ClassBD bd)
        {
            try
            {
                decimal mt_debord=0;
                
                 foreach (DataRow dr in this.compta_paye_DataSet1.ecriture_comptable.Rows)
                 {
                     
                         if (Convert.ToDateTime(dr["ec_date_ecr"]) <= this.date_situ)
                         {
                            
                             // The side is compared trimmed and upper-case, so any value other
                             // than D counts as credit.
                             if (dr["ec_deb_cred"].ToString().Trim().ToUpper() == "D")
                             { mt_debord += Convert.ToDecimal(dr["ec_montant"]); }
                             else
                             { mt_debord -= Convert.ToDecimal(dr["ec_montant"]); }

                         }
                     
                 }
                bd.Cmd.CommandText = this.st_gene;
                bd.Cmd.Parameters["@ec_poste"].Value = 37000000;
                bd.Cmd.Parameters["@ec_montant"].Value = mt_debord;
               
                bd.Cmd.Parameters["@ec_libelle"].Value = "STOCK INITIAL";
                bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                bd.Cmd.ExecuteNonQuery();
                // The second entry of each pair keeps amount and label and only swaps account and
                // side, so each pair balances.
                bd.Cmd.Parameters["@ec_poste"].Value = 60370000;
                bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Parameters["@ec_poste"].Value = 37000000;
                bd.Cmd.Parameters["@ec_montant"].Value = this.valeur_stk;

                bd.Cmd.Parameters["@ec_libelle"].Value = "STOCK FINAL";
                bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Parameters["@ec_poste"].Value = 60370000;
                bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                bd.Cmd.ExecuteNonQuery();


                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme calcul valeur stock" + "\n" + ex.ToString(), 
                    Class_societe._nom_courant + " " +Program.maj.ToString());
                return false;
            }
        
        }
        /// <summary>
        /// With the payroll option on, it reverses the provision balances of 42820000 and 43820000
        /// as of date_situ against 64120000 and 64580000, computes a new paid-leave provision per
        /// active employee from this exercise's payroll, and books it with its charges; otherwise
        /// it returns true with no entries.
        /// </summary>
        private Boolean Provisions_cp(ref ClassBD bd)
        {

                // em holds the payroll row being processed, so the error log can locate a failure.
                string em = "";
            try
            {
                if (Class_parametres._option_paye == "O")
                {
                       decimal mt_debord=0;
                       
                        // The net debit of accounts 64510000, 64530000 and 64540000 up to
                        // date_situ is divided by the net debit of 64110000 into coef, rounded to
                        // two decimals; coef stays 0 when that second total is zero.
                        bd.Cmd.CommandText = "select * from ecriture_comptable where ec_exo_cpt is null " +
                          " and (ec_poste=64510000 or ec_poste=64530000 "+
                            "or ec_poste=64540000) ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable tb = new DataTable();
                        bd.DataAdapter.Fill(tb);
                            foreach (DataRow dr in tb.Rows)
                            {


                                if (Convert.ToDateTime(dr["ec_date_ecr"]) <= this.date_situ)
                                {
                                    if (dr["ec_deb_cred"].ToString().ToUpper() == "D")
                                    { mt_debord += Convert.ToDecimal(dr["ec_montant"]); }
                                    else
                                    { mt_debord -= Convert.ToDecimal(dr["ec_montant"]); }
                                }

                            }
                            bd.Cmd.CommandText = "select * from ecriture_comptable where ec_exo_cpt is null " +
                                 " and (ec_poste=64110000) ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            tb = new DataTable();
                            bd.DataAdapter.Fill(tb);
                            decimal salaire = 0;
                            foreach (DataRow dr in tb.Rows)
                            {


                                if (Convert.ToDateTime(dr["ec_date_ecr"]) <= this.date_situ)
                                {
                                    if (dr["ec_deb_cred"].ToString().ToUpper() == "D")
                                    { salaire += Convert.ToDecimal(dr["ec_montant"]); }
                                    else
                                    { salaire -= Convert.ToDecimal(dr["ec_montant"]); }
                                }

                            }
                            decimal coef = 0;
                            if (salaire != 0) coef= Math.Round( mt_debord/salaire,2,MidpointRounding.AwayFromZero);
                                
                        // The net credit of 42820000 up to date_situ is the provision already
                        // booked; the following loop does the same for 43820000.
                        bd.Cmd.CommandText = "select * from ecriture_comptable where ec_exo_cpt is null " +
                            " and (ec_poste=42820000) ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        tb = new DataTable();
                        bd.DataAdapter.Fill(tb);

                        
                        decimal mt_compte = 0;
                            foreach (DataRow dr in tb.Rows)
                            {

                                if (Convert.ToDateTime(dr["ec_date_ecr"]) <= this.date_situ)


                                {
                                    if (dr["ec_deb_cred"].ToString().ToUpper() == "C")
                                    { mt_compte += Convert.ToDecimal(dr["ec_montant"]); }
                                    else
                                    { mt_compte -= Convert.ToDecimal(dr["ec_montant"]); }

                                }

                            }

                       decimal mt_compte_charges = 0;
                       bd.Cmd.CommandText = "select * from ecriture_comptable where ec_exo_cpt is null " +
                           " and (ec_poste=43820000) ";
                       bd.DataAdapter.SelectCommand = bd.Cmd;
                       tb = new DataTable();
                       bd.DataAdapter.Fill(tb);
                       foreach (DataRow dr in tb.Rows)
                       {
                           

                           if (Convert.ToDateTime(dr["ec_date_ecr"]) <= this.date_situ)
                           {
                               if (dr["ec_deb_cred"].ToString().ToUpper() == "C")
                               { mt_compte_charges += Convert.ToDecimal(dr["ec_montant"]); }
                               else
                               { mt_compte_charges -= Convert.ToDecimal(dr["ec_montant"]); }

                          }

                       }  // fin boucle montant charges 

                       

                        // The existing provision is reversed as is, sign included: a credit
                        // balance of 1200 becomes a 1200 debit to 42820000 and a 1200 credit to
                        // 64120000; a zero balance posts nothing.
                        if (mt_compte != 0)
                        {
                            bd.Cmd.CommandText = this.st_gene;

                            bd.Cmd.Parameters["@ec_libelle"].Value = "PROV. CP INITIAL";
                            bd.Cmd.Parameters["@ec_montant"].Value = mt_compte;
                           
                           
                            
                            bd.Cmd.Parameters["@ec_poste"].Value = 42820000;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Parameters["@ec_poste"].Value = 64120000;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            bd.Cmd.ExecuteNonQuery();
                           
                        }


                        // Same reversal for the charges provision, between 43820000 and 64580000.
                        if (mt_compte_charges != 0)
                        {
                            bd.Cmd.CommandText = this.st_gene;

                            bd.Cmd.Parameters["@ec_libelle"].Value = "PROV.CHARG / CP INITIAL";
                            bd.Cmd.Parameters["@ec_montant"].Value = mt_compte_charges;
                                                      
                            bd.Cmd.Parameters["@ec_poste"].Value = 43820000;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Parameters["@ec_poste"].Value = 64580000;
                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // st_em collects the per-employee detail that EnregistrerFichierDetailCP
                        // offers to save.
                        string st_em = " Détail par employé : ";

                        // *************provision cp******************************************


                        bd.Cmd.CommandText = "select paye_id,paye_fin_periode,sal_id" +
                            "   ,pers_nom,pers_prenom,  "+
                            "    emp_date_fin " +
                            " ,cotsal_tranche_A+cotsal_tranche_B as cotsal_salaire_brut" +
                            ",cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf "+
                              " +cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp "+
                              " +cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf "+
                              " +cotsal_mt_transport_pp+cotsal_mt_prevoyance_pp+cotsal_mt_AGS_pp "+
                              " +cotsal_mt_ass_chomage_pp+cotsal_mt_arcco_non_cadre_1_pp "+
                              " +cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp "+
                              " +cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp "+
                              " +cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp+cotsal_mt_agff_cadre_B_pp "+
                              " +cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_taxe_apprentissage "+
                              " +cotsal_mt_contribution_dvlpt_apprent+cotsal_mt_participation_formation "+
                              " +cotsal_mt_participation_formation_cdd+cotsal_mt_participation_construction_20 "+
                              " +cotsal_mt_taxe_salaire -cotsal_montant_lodeom - cotsal_REDUCTION_fillon - cotsal_reduction_hsup_pp " +
                              " + case when cotsal_mt_compl_maladie_pp is null then 0 else cotsal_mt_compl_maladie_pp end " +
                              "- case when cotsal_reduction_retraite is null then 0 else " +
                              "  cotsal_reduction_retraite end   "+
                              " as mt_cotisations "+
                              ", cotsal_total_heures,cotsal_heures_base " +
                            " ,case when dc_droit is null then 0 else dc_droit end as dc_droit "+
                            ",cotsal_cp_acquis,ep_heures "+
                            " from cotisation_sal join paye on cotsal_num_paye=paye_id " +
                              "  join salarie "+
                              " on cotsal_num_sala=sal_id "+
                              " join emploi on emp_num_sala=sal_id and emp_id in (select max(emp_id) from emploi where emp_num_sala=sal_id) " +
                              " and emp_categorie<>'AG' and emp_categorie<>'PS' join personne on pers_id=sal_pers "+
                              " left join droits_conges on dc_annee=@dc_annee and dc_sal=sal_id "+
                              " left join elem_paye on ep_num_paye=paye_id and ep_sal=sal_id and ep_rub=300 "+
                            "  where paye_debut_periode >=@deb_exo and paye_fin_periode<=@ec_date_ecr" +
                          " order by sal_id asc, emp_id desc,paye_id asc ";
                          // The query returns one row per payroll of the exercise ending by
                          // date_situ, using only each employee's latest emploi row and leaving
                          // out categories AG and PS; mt_cotisations sums employer contribution
                          // columns minus reductions, dc_droit defaults to 0 and ep_heures comes
                          // from elem_paye rubric 300. Ordering by sal_id then paye_id lets the
                          // loop spot a new employee or payroll by comparing with the previous
                          // row.
                          bd.AjouterParam("@deb_exo", debut_exo);
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                          

                          DataTable tb_sal = new DataTable();
                            bd.DataAdapter.Fill(tb_sal);
                            // cp_emp maps sal_id to a Conges_employe accumulator; each key is
                            // added at most once because rows arrive grouped by sal_id.
                            Hashtable cp_emp = new Hashtable();
                          
                            // sal_id and a_id hold the employee and payroll of the previous row;
                            // starting at 0 makes the first row count as a new employee.
                            int sal_id = 0;
                            int a_id = 0;
                            
                               foreach (DataRow dr in tb_sal.Rows)
                                {
                                    // Convert.ToInt16 limits ids to 32767; a larger value throws
                                    // OverflowException, which the outer catch logs and turns into
                                    // false.
                                    if(Convert.ToInt16(dr["sal_id"])!=sal_id)
                                   {
                                       sal_id = Convert.ToInt16(dr["sal_id"]);
                                       a_id = Convert.ToInt16(dr["paye_id"]);
                                      
                                       // Only employees with no end date, or one after date_situ,
                                       // get an accumulator; their later rows carry the same
                                       // emploi end date, so ended employees are skipped
                                       // throughout.
                                       if (dr["emp_date_fin"].ToString().Trim() == "" || Convert.ToDateTime(dr["emp_date_fin"]) > date_situ)
                                       {
                                           
                                           st_em += "\n\nMatricule " + dr["sal_id"].ToString() + " " + dr["pers_nom"].ToString()
                                               + " " + dr["pers_prenom"].ToString();
                                           decimal nbjcp = 0;
                                          
                                              
                                            // le droit en janvier correspond au report anneé n-1
                                           
                                           if (date_situ.Month == 12)
                                           {
                                               // In December the entitlement is dc_droit alone; in
                                               // other months, a payroll ending after the 1st of
                                               // January of the situation year adds its
                                               // cotsal_cp_acquis days and subtracts its ep_heures,
                                               // each only when not empty.
                                               nbjcp = Convert.ToDecimal(dr["dc_droit"]);
                                           }
                                           else
                                           {
                                              
                                               nbjcp = Convert.ToDecimal(dr["dc_droit"]);
                                               if (Convert.ToDateTime(dr["paye_fin_periode"]) > Convert.ToDateTime("01/01/" + date_situ.Year.ToString()))
                                               {
                                                   if (dr["cotsal_cp_acquis"].ToString().Trim() != "")
                                                   { nbjcp += Convert.ToDecimal(dr["cotsal_cp_acquis"]); }
                                                   if (dr["ep_heures"].ToString().Trim() != "")
                                                   { nbjcp -= Convert.ToDecimal(dr["ep_heures"]); } 
                                               }
                                           }
                                           em = "boucl cotisation sal id=" + dr["sal_id"] + " paye id" +
                                               dr["paye_id"] + " sal brut=" + dr["cotsal_salaire_brut"] + " total heures=" +
                                               dr["cotsal_total_heures"];
                                           decimal sal_brut = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                                           decimal charges = Convert.ToDecimal(dr["mt_cotisations"]);
                                           // Brut and charges are scaled by 151.67 over the
                                           // payroll's total hours when hours are present and
                                           // non-zero: 2000 brut for 100 hours gives
                                           // Math.Round(2000 × 151.67 / 100) = 3033, rounding to
                                           // even on a midpoint.
                                           if ( dr["cotsal_total_heures"].ToString().Trim().Length>0
                                               && Convert.ToDecimal(dr["cotsal_total_heures"])!=0)
                                           {
                                               sal_brut = Math.Round(Convert.ToDecimal(dr["cotsal_salaire_brut"]) * 151.67M
                                                  / Convert.ToDecimal(dr["cotsal_total_heures"]));
                                               charges = Math.Round(Convert.ToDecimal(dr["mt_cotisations"]) * 151.67M
                                                  / Convert.ToDecimal(dr["cotsal_total_heures"]));
                                           }
                                           // coeff_charge is charges over brut and stays 0 when
                                           // brut is zero; it goes to the detail and the
                                           // accumulator, while the provision step computes its
                                           // own ratio from the averages.
                                           decimal coeff_charge = 0;
                                           if (sal_brut != 0) coeff_charge = charges / sal_brut;
                                           st_em += "\n- " + Convert.ToDateTime(dr["paye_fin_periode"]).ToShortDateString()
                                               +" brut=" + sal_brut.ToString() +
                                                                      " charges pat=" + charges.ToString()
                                                                          + " coef=" + coeff_charge.ToString("0.000");
                                           // The accumulator starts with the first payroll's
                                           // scaled brut and charges and a month count of 1.
                                           cp_emp.Add(sal_id,
                                               new Conges_employe(
                                                       sal_id, dr["pers_nom"].ToString().Trim() + " " +
                                                               dr["pers_prenom"].ToString().Trim(),
                                                       sal_brut,
                                                       coeff_charge, nbjcp, charges,1));
                                        }
                                    }
                                    else 
                                    {
                                        // Brut, charges and months are added once per paye_id,
                                        // even when consecutive rows repeat the same payroll.
                                        if (a_id != Convert.ToInt16(dr["paye_id"]))
                                        {
                                            a_id = Convert.ToInt16(dr["paye_id"]);
                                        
                                           
                                            // Rows of employees without an accumulator, because
                                            // their employment ended, are ignored here.
                                            if (cp_emp.ContainsKey(sal_id))
                                            {
                                                // Payrolls with zero brut or zero hours add nothing
                                                // and do not raise the month count; a null hours
                                                // value makes Convert.ToDecimal throw, ending in the
                                                // outer catch.
                                                if ((Convert.ToDecimal(dr["cotsal_salaire_brut"]) != 0 && Convert.ToDecimal(dr["cotsal_total_heures"])!=0))
                                                {
                                                    decimal total_heures = Convert.ToDecimal(dr["cotsal_total_heures"]);
                                                    decimal sal_brut = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                                                    decimal charges = Convert.ToDecimal(dr["mt_cotisations"]);
                                                    if (total_heures != 0)
                                                    {
                                                        sal_brut = Math.Round(Convert.ToDecimal(dr["cotsal_salaire_brut"]) * 151.67M / total_heures);
                                                        charges = Math.Round(Convert.ToDecimal(dr["mt_cotisations"]) * 151.67M / total_heures);
                                                    }
                                                      
                                                   // incrémenter salaire brut
                                                 
                                                
                                                        decimal coeff_charge = charges / sal_brut;
                                                        ((Conges_employe)cp_emp[sal_id])._salaire_brut += sal_brut;
                                                        // Only payrolls with positive hours raise the month
                                                        // count, and the latest payroll's ratio replaces
                                                        // _coeff_charge.
                                                        if (total_heures > 0) { ((Conges_employe)cp_emp[sal_id])._nb_mois += 1; }
                                                       // incrémenter charges totales
                                                        ((Conges_employe)cp_emp[sal_id])._mt_charge += charges;
                                                        ((Conges_employe)cp_emp[sal_id])._coeff_charge = coeff_charge;
                                                          
                                                         
                                                        st_em += "\n- " +Convert.ToDateTime(dr["paye_fin_periode"]).ToShortDateString()
                                                            +" brut=" + sal_brut.ToString() +
                                                                                  " charges pat=" + charges.ToString()
                                                                                      + " coef=" + coeff_charge.ToString("0.000");
                                                        

                                                }
                                                // Outside December, acquired days of payrolls ending
                                                // after the 1st of January of the situation year are
                                                // added once per payroll.
                                                if (date_situ.Month != 12)
                                                {
                                                    if (Convert.ToDateTime(dr["paye_fin_periode"]) > Convert.ToDateTime("01/01/" + date_situ.Year.ToString()))
                                                    {
                                                        if (dr["emp_date_fin"].ToString().Trim() == "" || Convert.ToDateTime(dr["emp_date_fin"]) > date_situ)
                                                        {

                                                            if (dr["cotsal_cp_acquis"].ToString().Trim() != "")
                                                            {
                                                                ((Conges_employe)cp_emp[sal_id])._nbjcp += Convert.ToDecimal(dr["cotsal_cp_acquis"]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // This subtraction of rubric 300 hours sits outside the
                                        // paye_id check, so it runs for each row of a known, still
                                        // employed employee.
                                        if (dr["emp_date_fin"].ToString().Trim() == "" || Convert.ToDateTime(dr["emp_date_fin"]) > date_situ)
                                        {
                                            if (date_situ.Month != 12)
                                            {
                                                if (Convert.ToDateTime(dr["paye_fin_periode"]) > Convert.ToDateTime("01/01/" + date_situ.Year.ToString())
                                                    && dr["ep_heures"].ToString().Trim() != "")
                                                {

                                                    ((Conges_employe)cp_emp[sal_id])._nbjcp -= Convert.ToDecimal(dr["ep_heures"]);
                                                }
                                            }
                                        }
                                    }
                                    
                                }
                           
                                {
                                    // mt_tot_prov sums the leave provisions and mt the charges on
                                    // them, each rounded to two decimals per employee.
                                    decimal mt = 0;
                                    decimal mt_tot_prov = 0;
                                    st_em += "\n\n Calculs par employé :\n";
                                    foreach (Conges_employe ce in cp_emp.Values)
                                    {
                                       
                                        // Days are rounded up first: 12.5 becomes 13.
                                        ce._nbjcp = Math.Ceiling(ce._nbjcp);
                                        // Averages over _nb_mois, which starts at 1 and only
                                        // grows, so the division never meets zero. Example: 6000
                                        // brut and 2400 charges over 3 months give 2000 and 800, a
                                        // ratio of 0.40; 13 days give 2000 / 26 × 13 = 1000.00
                                        // provision and 400.00 charges.
                                        decimal sal_brut_prov = Math.Round(ce._salaire_brut/ce._nb_mois);
                                        decimal charges_prov = Math.Round(ce._mt_charge / ce._nb_mois);
                                        decimal coeff_charge_prov = 0;
                                        if (sal_brut_prov != 0)
                                        {
                                            coeff_charge_prov = Math.Round(charges_prov / sal_brut_prov, 2, MidpointRounding.AwayFromZero);
                                        } 
                                        decimal prov = Math.Round((sal_brut_prov / 26) * ce._nbjcp, 2, MidpointRounding.AwayFromZero);
                                        // Zero or negative provisions stay out of the totals and
                                        // post no entry, but still appear in the detail text.
                                        if (prov > 0)
                                        {
                                            mt_tot_prov += prov;
                                            mt += Math.Round(prov * coeff_charge_prov, 2, MidpointRounding.AwayFromZero);
                                        }
                                        st_em += "\n-Matricule : " + ce._sal_id.ToString() + " " + ce._sal_nom + " : nb jours cp=" + ce._nbjcp.ToString() +
                                            " brut : " + ce._salaire_brut.ToString() + " charges : " + ce._mt_charge.ToString()+" nombre de mois : "+ce._nb_mois+
                                            " salaire moyen : " + sal_brut_prov.ToString() +
                                                " provision cp = sal moyen / 26 * nb jours cp : "
                                            + prov.ToString() + " provision charge= prov cp * coeff : " + prov.ToString() + " * " +
                                                 coeff_charge_prov.ToString("0.000") + " = " +
                                                     Math.Round(prov * coeff_charge_prov, 2, MidpointRounding.AwayFromZero);
                                        if (prov > 0)
                                        {
                                            // The label is PROV CP, the day count and the name,
                                            // cut to 30 characters; each employee gets its own
                                            // credit to 42820000.
                                            string lib = "PROV CP " + ((int)Math.Round(ce._nbjcp, 0, MidpointRounding.AwayFromZero)).ToString()
                                                + "J " + ce._sal_nom;
                                            lib =lib.Substring(0,Math.Min(30,lib.Length));
                                            bd.Cmd.CommandText = st_gene;
                                            bd.Cmd.Parameters["@ec_montant"].Value = prov;
                                            bd.Cmd.Parameters["@ec_poste"].Value = 42820000; // prov cp sal
                                            bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                            bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    // The total is debited once to 64120000, balancing the
                                    // per-employee credits.
                                    if (mt_tot_prov != 0)
                                    {
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@ec_montant"].Value = mt_tot_prov;
                                        bd.Cmd.Parameters["@ec_poste"].Value = 64120000;  // prov cp
                                        bd.Cmd.Parameters["@ec_libelle"].Value = "PROVISIONS CHARGES / CP FINAL";

                                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    // Charges on the provisions: debit 64580000 and credit
                                    // 43820000 for the same amount.
                                    if (mt != 0)
                                    {
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@ec_montant"].Value = mt;
                                        bd.Cmd.Parameters["@ec_poste"].Value = 64580000;  // prov cp
                                        bd.Cmd.Parameters["@ec_libelle"].Value = "PROVISIONS CP FINAL";

                                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.Parameters["@ec_poste"].Value = 43820000;
                                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                    // Called inside the transaction; its result is not checked, so
                                    // declining or a file error does not stop the run.
                                    EnregistrerFichierDetailCP(st_em);
                                }
                                   

                    // ****************fin provision cp**********************************

                }
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme calcul provisions CP : " + em + "\n" + ex.ToString(), 
                    Class_societe._nom_courant + " " +Program.maj.ToString());
                return false;
            }

        }
        /// <summary>
        /// Asks whether to save the CP detail, then writes st through a save dialog that defaults
        /// to a .txt file named detail provisions CPs; returns true also when the user declines or
        /// cancels, and false only after a logged error.
        /// </summary>
        private Boolean EnregistrerFichierDetailCP(string st)
        {
             
            try
            {
                if (MessageBox.Show("Voulez vous enregistrer le fichier du détail du calculs des provisions sur CPs et charges ?", "DETAIL PROVISIONS CONGES PAYES ET CHARGES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.saveFileDialog1.DefaultExt = ".txt";
                    this.saveFileDialog1.FileName = "detail provisions CPs";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // File.CreateText replaces an existing file of that name, and the using
                        // block closes it.
                        using (StreamWriter sw = System.IO.File.CreateText(this.saveFileDialog1.FileName))
                        {
                            sw.Write(st);
                            sw.Flush();
                        }
                    }

                }
                    return true;
  
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), 
                   Class_societe._nom_courant + " " +Program.maj.ToString());
               return false;
            }

        }
        /// <summary>
        /// Books straight-line depreciation up to date_situ for each asset acquired before the day
        /// after the editor's date. For each positive amount it stores it in immo_dern_dot, debits
        /// 68112000 with DA/ and the asset label, and credits an account built from
        /// immo_imputation; non-linear assets are skipped and reported in one message at the end.
        /// </summary>
        private Boolean Dotations_amort(ref ClassBD bd)
        {
            string em = " dotations amortissements : ";
            string em2 = "";
            try
            {
                // Set again because Fac_a_recevoir may have left @ec_date_ecr at the day after
                // date_situ.
                bd.Cmd.Parameters["@ec_date_ecr"].Value =this.date_situ;
                // sql1 and sql2 take their amount from @immo_dern_dot and fix the side in the SQL,
                // so only account, label and amount change per asset.
                bd.AjouterParam("@immo_dern_dot", DBNull.Value);
                bd.AjouterParam("@code", DBNull.Value);
                
                // @ec_ag already exists after Calculer_amorts, so here it only gets a new value
                // from Calculer_num_ecriture.
                if (bd.Cmd.Parameters.Contains("@ec_ag"))
                    bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                else
                    bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                // @date is the day after the selected date, limiting the asset update to assets
                // acquired up to that date; the Select below uses the same bound as a
                // ToShortDateString string.
                bd.AjouterParam("@date", this.borne_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                string sql = @"update immobilisation set immo_dern_dot=@immo_dern_dot where  immo_code=@code and immo_exo_cpt is null and immo_date_acquis<@date";
                string sql1 = @"insert into ecriture_comptable " +
                    " ( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
                    " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag ) " +
                    @" Values (68112000,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
                    @" @ec_ref,@immo_dern_dot,'D',@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_ag ) ";
                string sql2 = @"insert into ecriture_comptable " +
                    " ( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle," +
                    " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag ) " +
                    @" Values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle," +
                    @" @ec_ref,@immo_dern_dot,'C',@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_ag ) ";
        
                try
                {
                bool amort_non_linaire=false;
                
                    
                    foreach (DataRow dr in this.compta_paye_DataSet1.Immobilisation.Select("immo_date_acquis <'"+this.borne_ultraDateTimeEditor1.DateTime.Date.AddDays(1).ToShortDateString()+"'"))

                    {
                        // The trimmed asset label is cut to 25 characters, giving at most 28 with
                        // the DA/ prefix.
                        string lib=dr["immo_libelle_immo"].ToString().Trim().Substring(0,Math.Min(25,dr["immo_libelle_immo"].ToString().Trim().Length));
                        decimal dot_amort = 0;
                        // Any type other than L, compared trimmed and upper-case, sets the flag
                        // and gets no dotation; assets with a duration of 0 or less get none
                        // either.
                        if (dr["immo_type_amort"].ToString().Trim().ToUpper() != "L")
                        { amort_non_linaire=true; }
                        else
                        {
                        if (Convert.ToDecimal(dr["immo_duree"]) > 0)
                        {
                            // The daily rate is the depreciable value over 365 days per year of
                            // duration: 3650 over 2 years gives 5 per day; the remainder is that
                            // value minus immo_amorti.
                            decimal reste_amorti = Convert.ToDecimal(dr["immo_valeur_a_amortir"]) -
                                Convert.ToDecimal(dr["immo_amorti"]);
                            decimal amort_jour = Convert.ToDecimal(dr["immo_valeur_a_amortir"])
                                / (365 * Convert.ToDecimal(dr["immo_duree"]));
                            bd.Cmd.Parameters["@code"].Value = dr["immo_code"].ToString();
                            DateTime date_aqui = Convert.ToDateTime(dr["immo_date_acquis"]);
                            DateTime date_cession = Class_constantes.date_nulle;
                            // Depreciation ends at acquisition plus the duration in whole years.
                            DateTime date_fin_amort = date_aqui.AddYears(Convert.ToInt16(dr["immo_duree"]));
                       
                            if (dr["immo_date_cession"].ToString().Trim() != "")
                            { date_cession = Convert.ToDateTime(dr["immo_date_cession"]); }
                            // Assets acquired on or after date_situ get nothing.
                            if (date_aqui < this.date_situ)
                            {
                                if ((date_cession == Class_constantes.date_nulle || date_cession > this.date_situ))
                                {
                                    // When depreciation would end before date_situ, the whole
                                    // remainder is taken.
                                    if (date_fin_amort < this.date_situ)
                                    {
                                        dot_amort = reste_amorti;
                                    }
                                    else
                                    {
                                        TimeSpan ts;
                                        // Otherwise days run from the later of exercise start and
                                        // acquisition to date_situ, rounded to whole days, times
                                        // the daily rate, rounded to cents: 100 days at 5 give
                                        // 500.00.
                                        if (this.debut_exo < date_aqui)
                                        {
                                            ts = this.date_situ.Date - date_aqui.Date;
                                        }
                                        else
                                        {
                                            ts = this.date_situ.Date - this.debut_exo.Date;
                                        }
                                        
                                        dot_amort = Math.Round((decimal)Math.Round((ts.TotalDays), 0, MidpointRounding.AwayFromZero) * amort_jour,2,MidpointRounding.AwayFromZero);

                                    }
                                }
                                else
                                {
                                    // For an asset ceded on or before date_situ the days stop at
                                    // the cession date; a cession before the exercise start gives
                                    // negative days and no entry, since only positive amounts are
                                    // posted.
                                    TimeSpan ts;
                                    if (this.debut_exo < date_aqui)
                                    { ts = date_cession.Date - date_aqui.Date; }
                                    else
                                    { ts = date_cession.Date - this.debut_exo.Date; }
                                    
                                    dot_amort = Math.Round((decimal)Math.Round((ts.TotalDays), 0, MidpointRounding.AwayFromZero)
                                    * amort_jour,2,MidpointRounding.AwayFromZero);
                                }

                                // The amount never exceeds the remaining value: 500 computed with
                                // 300 left gives 300.
                                if (dot_amort > reste_amorti) dot_amort = reste_amorti;

                            }

                        }
                        }
                        
                    
                        // The asset update runs before the two inserts, so immo_dern_dot and the
                        // entries carry the same amount.
                        if (dot_amort > 0)
                        {
                            em2 = lib + " " + dot_amort.ToString();
                            bd.Cmd.Parameters["@immo_dern_dot"].Value = dot_amort;
                            bd.Cmd.CommandText = sql;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Parameters["@ec_libelle"].Value = "DA/" + lib;
                            bd.Cmd.CommandText = sql1;
                            bd.Cmd.ExecuteNonQuery();
                            // The credit account is 28 followed by six characters of
                            // immo_imputation from position 1: 21540000 gives 28154000. A shorter
                            // imputation makes Substring throw, which is logged with em2.
                            bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32("28" + dr["immo_imputation"].ToString().Trim().Substring(1, 6));
                            bd.Cmd.CommandText = sql2;
                            em2 = "Pbm DA poste" + bd.Cmd.Parameters["@ec_poste"].Value.ToString();
                            bd.Cmd.ExecuteNonQuery();

                        }
                    }
                    // Shown once after the loop, however many non-linear assets were skipped.
                    if (amort_non_linaire)
                    { MessageBox.Show("Amortissement non linéaire détecté , pas calculé ..."); }
                    return true;
                }
                catch (Exception ex)
                {
                    // em2 names the last asset or account handled, to locate the failure.
                    ClassErreur.Erreur(em + em2 + "\n" + ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                    return false;
                }
 
               }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
                return false;
            }

        }
        /// <summary>
        /// Posts deliveries received but not invoiced at date_situ: delivery notes dated up to
        /// date_situ whose invoice is missing or dated later, leaving out references starting with
        /// D. Each entry is posted at date_situ and reversed the next day with the opposite side.
        /// Lines debit their family's charge account with the net amount; per note, the VAT total
        /// goes to 44586000 and net plus VAT is credited to 40810000.
        /// </summary>
        private Boolean Fac_a_recevoir(ref ClassBD bd)
        {
            Hashtable cle=new Hashtable();
            string mes = "";
            try
            {
                 bd.Cmd.CommandText=@"SELECT     Bon_livraison.bl_id, Bon_livraison.bl_fournisseur, Bon_livraison.bl_date_bon, Bon_livraison.bl_date_saisie, Bon_livraison.bl_total_ht, 
                      Bon_livraison.bl_total_tva, Bon_livraison.bl_util, elem_bon.eb_bon, elem_bon.eb_qte, elem_bon.eb_ht, elem_bon.eb_tva, elem_bon.eb_art,
                       elem_bon.eb_ref, elem_bon.eb_ligne, Bon_livraison.bl_ref_bon, Bon_livraison.bl_fac, Bon_livraison.bl_saisi, Bon_livraison.bl_stock,fam_poste_charge,art_libelle,pers_nom,pers_prenom
                      ,art_tva,fam_libelle
FROM         Bon_livraison INNER JOIN                           elem_bon ON Bon_livraison.bl_id = elem_bon.eb_bon 
    join article on art_id=eb_art
    join famille on art_famille=fam_id
    join fournisseur on fourn_id=bl_fournisseur
    join personne on fourn_pers=pers_id
    left join facture_achat on fa_id=bl_fac
   where (bl_fac is null or fa_date_facture>@dati) and bl_date_bon<=@dati and bl_ref_bon not like 'D%' 
    order by bl_id "; 
                 bd.AjouterParam("@dati",this.date_situ);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable tb_bl = new DataTable();
                // Rows come ordered by bl_id, so lines of one delivery note are consecutive and
                // the loop can post a note when bl_id changes.
                bd.DataAdapter.Fill(tb_bl);

                  // Both accounts are created in plan_comptable only when absent, so reruns add
                  // them once.
                  bd.Cmd.CommandText = @"if not exists (select pc_poste from plan_comptable where pc_poste=40810000) 
                     insert into plan_comptable (pc_poste,pc_intitule) values (40810000,'FACTURES NON PARVENUES')";
                  bd.Cmd.ExecuteNonQuery();
              

                  bd.Cmd.CommandText = @"if not exists (select pc_poste from plan_comptable where pc_poste=44586000) 
                     insert into plan_comptable (pc_poste,pc_intitule) values (44586000,'TVA EN ATTENTE/FAC NON PARV.')";
                  bd.Cmd.ExecuteNonQuery();
                
                  // id_bl, mt, mt_tva, ref_bl and lib carry the current delivery note between
                  // rows; id_bl 0 means no note has been seen yet.
                  int id_bl = 0;
                  bd.Cmd.CommandText = st_gene;
                  string lib = "";
                  decimal mt = 0;
                  decimal mt_tva = 0;
                  string ref_bl="";
                  foreach (DataRow dr_bl in tb_bl.Rows)
                  {
                      mes = "ref=" + dr_bl["bl_ref_bon"] + " ; lib fourn=" + dr_bl["pers_nom"] + " article "+dr_bl["art_libelle"] + " id "+dr_bl["eb_art"];
                      // On a new bl_id the previous note's totals are posted before the new row is
                      // added; the block after the loop does the same for the last note.
                      if (id_bl != Convert.ToInt32(dr_bl["bl_id"]))
                      {
                          if (id_bl != 0)
                          
                          {
                              // A positive VAT total is debited to 44586000 at date_situ and
                              // credited the next day; a negative total is posted with its sign
                              // removed and the sides swapped.
                              if (mt_tva != 0)
                              {
                                  if (lib.Length > 30) lib = lib.Substring(0, 30);
                                  if (mt_tva > 0)
                                  {
                                    // écriture TVA à droit 
                                        bd.Cmd.CommandText = st_gene;
                                       bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                                       bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                       bd.Cmd.Parameters["@ec_montant"].Value = mt_tva;
                                       bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                                       bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                       bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                       bd.Cmd.ExecuteNonQuery();
                                       //
                                       bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                                       bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                       bd.Cmd.Parameters["@ec_montant"].Value = mt_tva;
                                       bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                                       bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                       bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                       bd.Cmd.ExecuteNonQuery();
                                   
                                  }
                                  else
                                  {
                                      bd.Cmd.CommandText = st_gene;
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value = -mt_tva;
                                      bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                      bd.Cmd.ExecuteNonQuery();
                                      //
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value = -mt_tva;
                                      bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                      bd.Cmd.ExecuteNonQuery();
                                  }
                              }
                              // The 40810000 amount is mt + mt_tva but its side depends on mt
                              // alone: net 100 with VAT 20 credits 120 at date_situ and debits 120
                              // the next day, and a negative net flips both sides and the sign.
                              // Nothing posts here when mt is zero, even with VAT.
                              if (mt != 0)
                              {
                                  
                                  if (mt > 0)
                                  {
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value = mt + mt_tva;
                                      bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                      bd.Cmd.ExecuteNonQuery();
                                      //
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value = mt + mt_tva;
                                      bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                      bd.Cmd.ExecuteNonQuery();
                                  }
                                  else
                                  {
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value = -(mt + mt_tva);
                                      bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                      bd.Cmd.ExecuteNonQuery();
                                      //
                                      bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                                      bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                                      bd.Cmd.Parameters["@ec_montant"].Value =-( mt + mt_tva);
                                      bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                                      bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                                      bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                      bd.Cmd.ExecuteNonQuery();
                                  }
                              }
                              
                              
                              mt = 0; mt_tva = 0; 
                          }
                          // Totals restart for the new note.
                          mt_tva = 0;
                          mt = 0;
                      }
                      id_bl = Convert.ToInt32(dr_bl["bl_id"]);
                      ref_bl = dr_bl["bl_ref_bon"].ToString();
                      // The label is the supplier's name and first name cut to 30 characters,
                      // reset on each row, as ref_bl restarts from bl_ref_bon.
                      lib = dr_bl["pers_nom"].ToString() + " " + dr_bl["pers_prenom"].ToString();
                      if (lib.Length > 30) lib = lib.Substring(0, 30);

                      decimal mt_ht = Convert.ToDecimal(dr_bl["eb_ht"]);

                      mt += mt_ht;
                      decimal mt_t = Convert.ToDecimal(dr_bl["eb_tva"]);
                      mt_tva += mt_t;
                      
                     
                     // The line label is FàR plus the article label, cut to 30 characters.
                     string libel=("FàR " + dr_bl["art_libelle"].ToString());
                     libel =libel.Substring(0,Math.Min(30,libel.Length));
                      // A family without a charge account stops the whole run with a message;
                      // returning false makes Calculer_amorts roll back.
                      if(dr_bl["fam_poste_charge"].ToString().Trim().Length==0 )
                      { MessageBox.Show("L'article "+ dr_bl["art_libelle"].ToString()+"  id "+dr_bl["eb_art"].ToString()+" est dans la famille "+dr_bl["fam_libelle"].ToString()+  " n'ayant pas de poste de charge.\nVous devez le changer de famille ou imputer un poste de charge à la famille concernée avant de relancer les dotations aux amortissements.\nOpération annulée");
                              return false;}
                      int poste=Convert.ToInt32( dr_bl["fam_poste_charge"]);
                      int taux=Convert.ToInt32( dr_bl["art_tva"]);
                     // The key joins date, reference, absolute net amount, account and label, so a
                     // repeat of an earlier line, whatever its sign, is found. The first
                     // occurrence stores 0; the second sets the count to 1 and appends " 1" to
                     // ref_bl and "1" to lib, the third appends " 2", so repeated entries get
                     // distinct references.
                     string key=this.date_situ.ToShortDateString()+ref_bl+mt_ht.ToString("0.00")+Convert.ToInt32(dr_bl["fam_poste_charge"]).ToString()+libel;
                     if(mt_ht<0){key=this.date_situ.ToShortDateString()+ref_bl+(-mt_ht).ToString("0.00")+Convert.ToInt32(dr_bl["fam_poste_charge"]).ToString()+libel;}
                     if (cle.ContainsKey(key))
                     {
                         cle[key] = (int)cle[key] + 1; ref_bl += " "+((int)cle[key]).ToString();
                         lib += ((int)cle[key]).ToString();
                       
                     }
                     else { cle.Add(key, 0); }
                     mes = "cle : "+key+"\n lib ref : "+ref_bl;
                      // Zero-amount lines still count in the note totals and the key table but
                      // post no entry.
                      if(mt_ht!=0)
                      {
                     if (libel.Length > 30)
                         libel = libel.Substring(0, 30);
                         // A positive net debits the charge account at date_situ and credits it
                         // the next day; a negative net posts the absolute amount with the sides
                         // swapped.
                         if (mt_ht > 0)
                         {
                             bd.Cmd.CommandText = st_gene;
                             bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                             bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                             bd.Cmd.Parameters["@ec_montant"].Value = mt_ht;
                             bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dr_bl["fam_poste_charge"]);
                             bd.Cmd.Parameters["@ec_libelle"].Value = libel;
                             bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                             mes =mes+"\n poste : "+ bd.Cmd.Parameters["@ec_poste"].Value.ToString();
                             bd.Cmd.ExecuteNonQuery();
                             bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                             bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                             bd.Cmd.Parameters["@ec_montant"].Value = mt_ht;
                             bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dr_bl["fam_poste_charge"]);
                             bd.Cmd.Parameters["@ec_libelle"].Value = libel;
                             bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                             bd.Cmd.ExecuteNonQuery();
                         }
                         else
                         {
                             bd.Cmd.CommandText = st_gene;
                             bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                             bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                             bd.Cmd.Parameters["@ec_montant"].Value = -mt_ht;
                             bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dr_bl["fam_poste_charge"]);
                             bd.Cmd.Parameters["@ec_libelle"].Value = libel;
                             bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                             bd.Cmd.ExecuteNonQuery();

                             bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                             bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                             bd.Cmd.Parameters["@ec_montant"].Value = -mt_ht;
                             bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dr_bl["fam_poste_charge"]);
                             bd.Cmd.Parameters["@ec_libelle"].Value = libel;
                             bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                             bd.Cmd.ExecuteNonQuery();
                         }
                     
                      }
                      
                  }
                  // dernier bl
                  {
                      // The last note gets the same VAT and 40810000 postings, since the loop
                      // posts a note only when the next one begins; with no rows all totals are 0
                      // and nothing posts.
                      if (mt_tva != 0)
                      {
                          
                          if (lib.Length > 30) lib = lib.Substring(0, 30);
                          if (mt_tva > 0)
                          {
                              bd.Cmd.CommandText = st_gene;
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                              bd.Cmd.ExecuteNonQuery();
                              //
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                              bd.Cmd.ExecuteNonQuery();
                          }
                          else
                          {
                              bd.Cmd.CommandText = st_gene;
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = -mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                              bd.Cmd.ExecuteNonQuery();
                              //
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = -mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 44586000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                              bd.Cmd.ExecuteNonQuery();
                          }
                      }
                      if (mt != 0)
                      {
                         
                          if (mt > 0)
                          {
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = mt + mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                              bd.Cmd.ExecuteNonQuery();
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = mt + mt_tva;
                              bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                              bd.Cmd.ExecuteNonQuery();
                          }
                          else
                          {
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ;
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = -(mt + mt_tva);
                              bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                              bd.Cmd.ExecuteNonQuery();
                              bd.Cmd.Parameters["@ec_date_ecr"].Value = this.date_situ.AddDays(1);
                              bd.Cmd.Parameters["@ec_ref"].Value = ref_bl;
                              bd.Cmd.Parameters["@ec_montant"].Value = -(mt + mt_tva);
                              bd.Cmd.Parameters["@ec_poste"].Value = 40810000;
                              bd.Cmd.Parameters["@ec_libelle"].Value = lib;
                              bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                              bd.Cmd.ExecuteNonQuery();
                          }
                      }
                     
                  }
                 
                  return true;
                   

                      
            }
            catch (Exception ex)
            {
                // mes holds the last row, key or account seen, to locate the failing line.
                ClassErreur.Erreur("Probleme dans factures a recevoir\n " + mes + "\n" + ex.ToString(), 
                    Class_societe._nom_courant + " " +Program.maj.ToString());
                return false;
            }

        }
        /// <summary>
        /// Shows the negative stock list for date_situ as a modal dialog; errors are logged and not
        /// passed on to the caller.
        /// </summary>
        private void Editer_stk_neg()
        {
            try
            {
                Form_liste_stock_neg f_st = new Form_liste_stock_neg(this.date_situ);
                f_st.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj.ToString());
            }
        
        }

        /// <summary>
        /// Enter in the date editor starts the same run as the OK button.
        /// </summary>
        private void Borne_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Calculer_amorts();
            }
        }
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Calculer_amorts();
        }
        #endregion

        /// <summary>
        /// The journal change runs on its own, apart from the calculation and the selected date.
        /// </summary>
        private void Modifxxea_ultraButton1_Click(object sender, EventArgs e)
        {
            ModifierJournalXXenEA();
        }

        /// <summary>
        /// Per-employee accumulator for Provisions_cp: brut and charges are sums of hour-scaled
        /// payroll amounts, _nb_mois counts payrolls with positive hours starting from 1, _nbjcp is
        /// the leave-day count, and _coeff_charge holds the latest payroll's charge ratio.
        /// </summary>
        private class Conges_employe
        {
            public int _sal_id;
            public string _sal_nom = "";
            public decimal _salaire_brut;
            public decimal _coeff_charge;
            /// <summary>
            /// Leave days, rounded up to a whole number before the provision is computed.
            /// </summary>
            public decimal _nbjcp;
            public decimal _nb_mois;
            public decimal _mt_charge;
            
            /// <summary>
            /// The constructor takes charges before the month count, an order that differs from the
            /// field order.
            /// </summary>
            public Conges_employe(int sal_id, string sal_nom,decimal salaire_brut, decimal coeff_charge, decimal nbjcp,
                decimal mt_charges, decimal nb_mois)
            {
                _sal_id = sal_id;
                _sal_nom = sal_nom;
                _salaire_brut = salaire_brut;
                _coeff_charge = coeff_charge;
                _nbjcp = nbjcp;
                _mt_charge = mt_charges;
                _nb_mois=nb_mois;
            }
        }
       
    }
}
