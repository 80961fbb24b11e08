/*
 * Computes account balances for the form and filters the grid rows by amount, reference or label.
 * Calcul_montants_periode reads gestion_comm.visu_compte_cli keyed by ec_client when _option is
 * "C", and otherwise gestion_comm.visu_compte keyed by ec_poste, always with poste as the key. It
 * sums debits and credits for the chosen period and writes them, with a DB or CR balance, into the
 * period labels and the previous and current totals labels. Calcul_lettrage sums the rows that
 * carry a let value up to the end date and also keeps those sums in let_deb and let_cred. The
 * three Filtrer methods read their search text from montant_toolStripTextBox1, hide the grid rows
 * that do not match, and write the last matched text into the rech field; Filtrer_montant reads
 * that field to decide whether to filter again or only refocus the grid through ActiverGrille.
 * Every method catches its exceptions and reports them through ClassErreur.Erreur instead of
 * letting them escape.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Printings;
using System.Globalization;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.BD;
using Infragistics.Excel;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Fills the period labels from the entries between the two date editors, then fills the
        /// totals panel with previous and current totals. A failure, such as a DBNull date or
        /// amount reaching Convert, jumps to the catch. Labels written before the failure keep
        /// their new text, and labels not yet reached keep their old text.
        /// </summary>
        private void Calcul_montants_periode()
        {
            try
            {
                // Running sums for the period. Each selected row adds to exactly one of them.
                decimal debit = 0;
                decimal credit = 0;
                string req;
                // Any _option other than "C", including null, takes the account branch on
                // visu_compte.
                if (_option != "C")
                {
                    // Rows with ec_lt 'A' are left out of the period sums. The is null alternative
                    // keeps rows that have no ec_lt value in the selection.
                    req = "ec_poste=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                    // The lower bound is added only when the start editor holds a date after its
                    // minimum, or when an exercise is selected (exo_id > 0). With the start left
                    // at its minimum and no exercise, every entry up to the end date is summed.
                    if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date
                        || exo_id > 0)
                    {
                        // The date is concatenated with DateTime's default ToString, so the text
                        // between the quotes follows the current culture's date and time format.
                        req = req + " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                    }
                    // The bound is the day after the end date with a strict less-than, so entries
                    // at any time on the end date are kept. For example, an end date of March 31
                    // keeps dates before April 1.
                    req = req + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                    foreach (DataRow dr in gestion_comm.visu_compte.Select(req))
                    {
                        // The side is chosen by whether the debit cell is empty. A DBNull debit
                        // renders as an empty string, so the row adds its credit. A row with both
                        // amounts filled counts only its debit, and a row with neither makes
                        // Convert.ToDecimal throw into the catch.
                        if (dr["debit"].ToString().Trim().Length > 0)
                        {
                            debit = debit + Convert.ToDecimal(dr["debit"]);
                        }
                        else
                        {
                            credit = credit + Convert.ToDecimal(dr["credit"]);
                        }
                    }
                }
                else
                {
                    // Same filter as the account branch, but keyed on ec_client and applied to the
                    // client table.
                    req = "ec_client=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                    if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date
                        || exo_id > 0)
                    {
                        req = req + " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                    }
                    req = req + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                    // The same side rule applies here: a non-empty debit wins, otherwise the
                    // credit is added.
                    foreach (DataRow dr in gestion_comm.visu_compte_cli.Select(req))
                    {
                        if (dr["debit"].ToString().Trim().Length > 0)
                        {
                            debit = debit + Convert.ToDecimal(dr["debit"]);
                        }
                        else
                        {
                            credit = credit + Convert.ToDecimal(dr["credit"]);
                        }
                    }
                }
                // "N" formats with the current culture's digit grouping and decimal digits.
                per_cred_ultraLabel.Text = credit.ToString("N", CultureInfo.CurrentCulture);
                per_deb_ultraLabel.Text = debit.ToString("N", CultureInfo.CurrentCulture);
                // The balance is shown as a positive amount with its side. Debit 300 and credit
                // 450 give 150 followed by CR, and equal sums give zero CR because a tie falls to
                // the credit side.
                if (debit > credit)
                {
                    per_solde_ultraLabel.Text = (debit - credit).ToString("N", CultureInfo.CurrentCulture) + " DB";
                }
                else
                {
                    per_solde_ultraLabel.Text = (credit - debit).ToString("N", CultureInfo.CurrentCulture) + " CR";
                }
                // max_dt starts at the end date and is raised to the latest entry date met in the
                // totals loop. The current totals label therefore ends dated at whichever of the
                // two is later.
                DateTime max_dt = fin_ultraDateTimeEditor1.DateTime;
                // The totals use every row of the client or account, with no date condition in the
                // Select. Each row is assigned to the previous or current totals inside the loop.
                if (_option == "C")
                {
                    // With an exercise selected, the split depends only on ec_lt: 'A' rows go to
                    // the previous totals and all other rows to the current totals, whatever their
                    // date.
                    if (exo_id > 0)
                    {
                        tot_panel2.Show();
                        DateTime deb_exo = exo.deb_exo;
                        DateTime fin_exo = exo.fin_exo;
                        // Previous totals are labelled as of the day before the exercise start.
                        // The current label set next is replaced after the loop by the max_dt
                        // date.
                        tot_prec_ultraLabel.Text = "Totaux au " + deb_exo.AddDays(-1).ToShortDateString() + " :";
                        tot_cour_ultraLabel.Text = "Totaux au " + fin_exo.ToShortDateString() + " :";
                        decimal tot_prec_deb = 0;
                        decimal tot_prec_cred = 0;
                        decimal tot_cour_deb = 0;
                        decimal tot_cour_cred = 0;
                        // Unlike the period sums, this selection keeps rows with ec_lt 'A',
                        // because those rows feed the previous totals.
                        foreach (DataRow dr in gestion_comm.visu_compte_cli.Select("ec_client=" + poste.ToString()))
                        {
                            // Tracks the latest entry date for the closing label. A DBNull date
                            // throws here and ends the whole calculation.
                            if (Convert.ToDateTime(dr["ec_date_ecr"]) > max_dt)
                            {
                                max_dt = Convert.ToDateTime(dr["ec_date_ecr"]);
                            }
                            // This loop tests the credit cell, which is the reverse of the period
                            // loop. A row with both amounts filled therefore counts as credit here
                            // but as debit in the period sums.
                            if (dr["credit"].ToString().Trim() != "")
                            {
                                // ec_lt is trimmed and upper-cased, so 'a' and ' A' also count as
                                // the previous balance. A null ec_lt renders as empty and counts
                                // as current.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A")
                                {// solde dernier an 
                                    tot_prec_cred = tot_prec_cred + Convert.ToDecimal(dr["credit"]);
                                }
                                else
                                {//cours
                                    tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                }
                            }
                            else
                            {
                                // Debit rows follow the same 'A' rule as the credit rows above.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A")
                                {// solde dernier an 
                                    tot_prec_deb = tot_prec_deb + Convert.ToDecimal(dr["debit"]);
                                }
                                else
                                {//cours
                                    tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                        // Shown with the same "N" format and the same DB/CR rule as the period
                        // balance.
                        tot_prec_cred_ultraLabel.Text = tot_prec_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_prec_deb_ultraLabel.Text = tot_prec_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_prec_deb > tot_prec_cred)
                        {// debiteur
                            tot_prec_sold_ultraLabel.Text = (tot_prec_deb - tot_prec_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_prec_sold_ultraLabel.Text = (tot_prec_cred - tot_prec_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        tot_cour_cred_ultraLabel.Text = tot_cour_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_cour_deb_ultraLabel.Text = tot_cour_deb.ToString("N", CultureInfo.CurrentCulture);
                        // Tie rule as before: equal current sums display as zero CR.
                        if (tot_cour_deb > tot_cour_cred)
                        {// debiteur
                            tot_cour_sold_ultraLabel.Text = (tot_cour_deb - tot_cour_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_cour_sold_ultraLabel.Text = (tot_cour_cred - tot_cour_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        // Overwrites the label written before the loop with the later of the end
                        // date and the latest entry date.
                        tot_cour_ultraLabel.Text = "Totaux au " + max_dt.ToShortDateString() + " :";
                    }
                    else
                    {
                        // Without an exercise, the start date from the editor splits the rows by
                        // date as well as by ec_lt.
                        tot_panel2.Show();
                        DateTime deb_dt = deb_ultraDateTimeEditor1.DateTime.Date;
                        DateTime fin_dt = fin_ultraDateTimeEditor1.DateTime.Date;
                        // Previous totals are dated the day before the editor's start date.
                        tot_prec_ultraLabel.Text = "Totaux au " + deb_dt.AddDays(-1).ToShortDateString() + " :";
                        tot_cour_ultraLabel.Text = "Totaux au " + fin_dt.ToShortDateString() + " :";
                        decimal tot_prec_deb = 0;
                        decimal tot_prec_cred = 0;
                        decimal tot_cour_deb = 0;
                        decimal tot_cour_cred = 0;
                        // All rows of the client are read. The date and ec_lt tests below decide
                        // each row's column.
                        foreach (DataRow dr in gestion_comm.visu_compte_cli.Select("ec_client=" + poste.ToString()))
                        {
                            if (Convert.ToDateTime(dr["ec_date_ecr"]) > max_dt)
                            {
                                max_dt = Convert.ToDateTime(dr["ec_date_ecr"]);
                            }
                            if (dr["credit"].ToString().Trim() != "")
                            {
                                // Because && binds tighter than ||, this reads: ec_lt is 'A', or
                                // (ec_lt is neither 'X' nor 'J' and the entry is dated before the
                                // start). Such rows go to the previous totals, and the inner test
                                // also adds the non-'A' ones to the current totals, so current
                                // totals run from the beginning. Example with a March 1 start: a
                                // credit of 100 on February 15 with empty ec_lt adds 100 to both.
                                // An 'A' credit of 50 adds only to previous. An 'X' credit of 20
                                // on February 15, or any credit on March 5, adds only to current.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A" ||
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                    Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                {
                                    tot_prec_cred = tot_prec_cred + Convert.ToDecimal(dr["credit"]);
                                    // This repeats the date part of the outer test without 'A', so
                                    // an entry before the start appears in both columns. When the
                                    // start editor sits at its minimum date, no entry precedes it,
                                    // and only 'A' rows reach the previous totals.
                                    if (dr["ec_lt"].ToString().Trim().ToUpper() != "A" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                        Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                    {
                                        tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                    }
                                }
                                else
                                {//cours
                                    // 'X' and 'J' rows, and non-'A' rows dated on or after the
                                    // start, go only to the current totals.
                                    tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                }
                            }
                            else
                            {
                                // Debit rows use exactly the same previous and current rule as the
                                // credit rows above.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A" ||
                                     dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                    Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                {// solde dernier an 
                                    tot_prec_deb = tot_prec_deb + Convert.ToDecimal(dr["debit"]);
                                    if (dr["ec_lt"].ToString().Trim().ToUpper() != "A" &&
                                       dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                        Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                    {
                                        tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                    }
                                }
                                else
                                {//cours
                                    tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                        // The labels are filled the same way as in the exercise case.
                        tot_prec_cred_ultraLabel.Text = tot_prec_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_prec_deb_ultraLabel.Text = tot_prec_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_prec_deb > tot_prec_cred)
                        {// debiteur
                            tot_prec_sold_ultraLabel.Text = (tot_prec_deb - tot_prec_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_prec_sold_ultraLabel.Text = (tot_prec_cred - tot_prec_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        tot_cour_cred_ultraLabel.Text = tot_cour_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_cour_deb_ultraLabel.Text = tot_cour_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_cour_deb > tot_cour_cred)
                        {// debiteur
                            tot_cour_sold_ultraLabel.Text = (tot_cour_deb - tot_cour_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_cour_sold_ultraLabel.Text = (tot_cour_cred - tot_cour_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        // As in the exercise case, the current label ends dated at the later of
                        // the end date and the latest entry.
                        tot_cour_ultraLabel.Text = "Totaux au " + max_dt.ToShortDateString() + " :";
                    }
                }
                else
                {
                    // The account branch repeats both client splits, applied to visu_compte rows
                    // keyed on ec_poste.
                    if (exo_id > 0)
                    {
                        tot_panel2.Show();
                        DateTime deb_exo = exo.deb_exo;
                        DateTime fin_exo = exo.fin_exo;
                        tot_prec_ultraLabel.Text = "Totaux au " + deb_exo.AddDays(-1).ToShortDateString() + " :";
                        tot_cour_ultraLabel.Text = "Totaux au " + fin_exo.ToShortDateString() + " :";
                        decimal tot_prec_deb = 0;
                        decimal tot_prec_cred = 0;
                        decimal tot_cour_deb = 0;
                        decimal tot_cour_cred = 0;
                        // Every account row, including 'A' rows, is read. With an exercise, only
                        // ec_lt decides the column.
                        foreach (DataRow dr in gestion_comm.visu_compte.Select("ec_poste=" + poste.ToString()))
                        {
                            if (Convert.ToDateTime(dr["ec_date_ecr"]) > max_dt)
                            {
                                max_dt = Convert.ToDateTime(dr["ec_date_ecr"]);
                            }
                            if (dr["credit"].ToString().Trim() != "")
                            {
                                // An 'A' credit goes to the previous totals. Any other credit,
                                // null ec_lt included, goes to the current totals.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A")
                                {// solde dernier an 
                                    tot_prec_cred = tot_prec_cred + Convert.ToDecimal(dr["credit"]);
                                }
                                else
                                {//cours
                                    tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                }
                            }
                            else
                            {
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A")
                                {// solde dernier an 
                                    tot_prec_deb = tot_prec_deb + Convert.ToDecimal(dr["debit"]);
                                }
                                else
                                {//cours
                                    tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                        // Same display and DB/CR rule as the other totals.
                        tot_prec_cred_ultraLabel.Text = tot_prec_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_prec_deb_ultraLabel.Text = tot_prec_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_prec_deb > tot_prec_cred)
                        {// debiteur
                            tot_prec_sold_ultraLabel.Text = (tot_prec_deb - tot_prec_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_prec_sold_ultraLabel.Text = (tot_prec_cred - tot_prec_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        tot_cour_cred_ultraLabel.Text = tot_cour_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_cour_deb_ultraLabel.Text = tot_cour_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_cour_deb > tot_cour_cred)
                        {// debiteur
                            tot_cour_sold_ultraLabel.Text = (tot_cour_deb - tot_cour_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_cour_sold_ultraLabel.Text = (tot_cour_cred - tot_cour_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        // Replaces the current label date with max_dt.
                        tot_cour_ultraLabel.Text = "Totaux au " + max_dt.ToShortDateString() + " :";
                    }
                    else
                    {
                        // Without an exercise, the editor's start date drives the split, as in the
                        // client branch.
                        tot_panel2.Show();
                        DateTime deb_dt = deb_ultraDateTimeEditor1.DateTime.Date;
                        DateTime fin_dt = fin_ultraDateTimeEditor1.DateTime.Date;
                        tot_prec_ultraLabel.Text = "Totaux au " + deb_dt.AddDays(-1).ToShortDateString() + " :";
                        tot_cour_ultraLabel.Text = "Totaux au " + fin_dt.ToShortDateString() + " :";
                        decimal tot_prec_deb = 0;
                        decimal tot_prec_cred = 0;
                        decimal tot_cour_deb = 0;
                        decimal tot_cour_cred = 0;
                        // Every account row is read, and the date and ec_lt tests decide the
                        // column.
                        foreach (DataRow dr in gestion_comm.visu_compte.Select("ec_poste=" + poste.ToString()))
                        {
                            if (Convert.ToDateTime(dr["ec_date_ecr"]) > max_dt)
                            {
                                max_dt = Convert.ToDateTime(dr["ec_date_ecr"]);
                            }
                            if (dr["credit"].ToString().Trim() != "")
                            {
                                // Same grouping as the client case: 'A', or a non-'X', non-'J'
                                // entry dated before the start, goes to the previous totals.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A" ||
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                    Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                {
                                    tot_prec_cred = tot_prec_cred + Convert.ToDecimal(dr["credit"]);
                                    // Non-'A' entries before the start are also added to the
                                    // current totals, which keeps those totals cumulative.
                                    if (dr["ec_lt"].ToString().Trim().ToUpper() != "A" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                        Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                    {
                                        tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                    }
                                }
                                else
                                {//cours
                                    tot_cour_cred = tot_cour_cred + Convert.ToDecimal(dr["credit"]);
                                }
                            }
                            else
                            {
                                // Debit rows mirror the credit test above.
                                if (dr["ec_lt"].ToString().Trim().ToUpper() == "A" ||
                                     dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                    dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                    Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                {// solde dernier an 
                                    tot_prec_deb = tot_prec_deb + Convert.ToDecimal(dr["debit"]);
                                    if (dr["ec_lt"].ToString().Trim().ToUpper() != "A" &&
                                       dr["ec_lt"].ToString().Trim().ToUpper() != "X" &&
                                        dr["ec_lt"].ToString().Trim().ToUpper() != "J" &&
                                        Convert.ToDateTime(dr["ec_date_ecr"]) < deb_dt)
                                    {
                                        tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                    }
                                }
                                else
                                {//cours
                                    tot_cour_deb = tot_cour_deb + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                        // Filled the same way as the client totals.
                        tot_prec_cred_ultraLabel.Text = tot_prec_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_prec_deb_ultraLabel.Text = tot_prec_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_prec_deb > tot_prec_cred)
                        {// debiteur
                            tot_prec_sold_ultraLabel.Text = (tot_prec_deb - tot_prec_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_prec_sold_ultraLabel.Text = (tot_prec_cred - tot_prec_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        tot_cour_cred_ultraLabel.Text = tot_cour_cred.ToString("N", CultureInfo.CurrentCulture);
                        tot_cour_deb_ultraLabel.Text = tot_cour_deb.ToString("N", CultureInfo.CurrentCulture);
                        if (tot_cour_deb > tot_cour_cred)
                        {// debiteur
                            tot_cour_sold_ultraLabel.Text = (tot_cour_deb - tot_cour_cred).ToString("N", CultureInfo.CurrentCulture) + " DB";
                        }
                        else
                        {
                            tot_cour_sold_ultraLabel.Text = (tot_cour_cred - tot_cour_deb).ToString("N", CultureInfo.CurrentCulture) + " CR";
                        }
                        // Final date for the current totals label.
                        tot_cour_ultraLabel.Text = "Totaux au " + max_dt.ToShortDateString() + " :";
                    }
                }
            }
            catch (Exception err)
            {
                // Reports the full exception text with the current company name and Program.maj.
                // Nothing is rethrown, so the caller continues normally.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows only the grid rows whose debit or credit equals the amount typed in
        /// montant_toolStripTextBox1. The rech field holds the text of the last matching search.
        /// Entering the same text again therefore only refocuses the grid through ActiverGrille
        /// instead of filtering again.
        /// </summary>
        private void Filtrer_montant()
        {
            try
            {
               
                // An empty box shows every row again and clears rech, so the next amount is always
                // searched afresh.
                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        row.Hidden = false;
                    }
                    this.rech = "";
                    return;
                }
                // this.rech is also written by Filtrer_Ref and Filtrer_Lib. After a matching
                // reference or label search, the same box text here goes straight to
                // ActiverGrille.
                if (rech != montant_toolStripTextBox1.Text)
                {
                    // Dots become commas before parsing with the current culture, so 12.50 and
                    // 12,50 read the same where the comma is the decimal separator. Text that does
                    // not parse throws, and the catch shows the prefixed message.
                    decimal montant = Convert.ToDecimal(montant_toolStripTextBox1.Text.Replace(".", ","));
                    // This local flag shadows the rech field, which is reached as this.rech inside
                    // the loop.
                    bool rech = false;
                    // The first pass only checks that at least one row matches. If none does, this
                    // method leaves every row's Hidden state unchanged.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // The comparison is exact decimal equality, which ignores trailing zeros:
                        // 12.5 matches a cell of 12.50, but 12.49 does not. DBNull cells are
                        // skipped before conversion.
                        if (row.Cells["debit"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["debit"].Value) == montant ||
                            row.Cells["credit"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["credit"].Value) == montant)
                        {
                            rech = true;
                            this.rech = montant_toolStripTextBox1.Text;
                        }
                    }
                    if (rech == false)
                    {
                        // The box is cleared after the message, ready for another amount.
                        MessageBox.Show("Montant : " + montant_toolStripTextBox1.Text + " non trouvé sur cette période !");
                        montant_toolStripTextBox1.Text = "";
                    }
                    else
                    {
                        // The second pass shows the rows that pass the same test and hides all the
                        // others.
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            if (row.Cells["debit"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["debit"].Value) == montant ||
                                row.Cells["credit"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["credit"].Value) == montant)
                            {
                                row.Hidden = false;
                            }
                            else
                            {
                                row.Hidden = true;
                            }
                        }
                        // Activates the first row and queues a Down keystroke so the grid
                        // selection moves on from it.
                        ultraGrid1.Rows[0].Activate();
                        SendKeys.Send("{Down}");
                    }
                }
                else
                    ActiverGrille();
            }
            catch (Exception err)
            {
                // Any failure, including text that is not a number, is reported with this prefix.
                // Rows keep whatever Hidden state the loops had reached.
                ClassErreur.Erreur("Vous devez taper un montant ! " + "\n" + err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Puts focus on the grid and moves down from the first row with a queued Down keystroke.
        /// Nothing happens when every row is hidden, because VisibleRowCount is then zero.
        /// </summary>
        private void ActiverGrille()
        {
            try
            {
                if (ultraGrid1.Rows.VisibleRowCount > 0)
                {
                    ultraGrid1.Focus();
                    ultraGrid1.Rows[0].Activate();
                    // SendKeys.Send targets the active window, so the keystroke reaches the grid
                    // because the grid has just taken focus.
                    SendKeys.Send("{Down}");
                }
            }
            catch (Exception er)
            {
                // Errors are reported and swallowed, as in the other methods.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows only the rows whose ec_ref text contains the trimmed box text. String.Contains is
        /// case-sensitive, so 'fa' does not match 'FA12'.
        /// </summary>
        private void Filtrer_Ref()
        {
            try
            {
                // Unlike Filtrer_montant, emptying the box here shows every row again but leaves
                // the rech field as it was.
                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        row.Hidden = false;
                    }
                    return;
                }
                bool rech = false;
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // The grid's displayed cell Text is searched, so the match uses what the grid
                    // shows for ec_ref.
                    if (row.Cells["ec_ref"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                    {
                        rech = true;
                        // Records the untrimmed box text as the last matching search.
                        this.rech = montant_toolStripTextBox1.Text;
                    }
                }
                if (rech == false)
                {
                    // When nothing matches, the rows keep their current visibility and the box is
                    // emptied.
                    MessageBox.Show("Référence : " + montant_toolStripTextBox1.Text + "  non trouvée sur cette période !");
                    montant_toolStripTextBox1.Text = "";
                }
                else
                {
                    // Rows are shown or hidden by the same Contains test. Unlike the amount
                    // filter, the grid is not activated afterwards.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["ec_ref"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                        {
                            row.Hidden = false;
                        }
                        else
                        {
                            row.Hidden = true;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Follows the same flow as Filtrer_Ref, but matches the trimmed box text inside the
        /// ec_libelle cell text, with the same case-sensitive Contains.
        /// </summary>
        private void Filtrer_Lib()
        {
            try
            {
                // An empty box shows every row again without touching rech.
                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        row.Hidden = false;
                    }
                    return;
                }
                bool rech = false;
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // The first pass only decides whether any label contains the text and, if so,
                    // records it in this.rech.
                    if (row.Cells["ec_libelle"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                    {
                        rech = true;
                        this.rech = montant_toolStripTextBox1.Text;
                    }
                }
                if (rech == false)
                {
                    MessageBox.Show("Libellé : " + montant_toolStripTextBox1.Text + " non trouvé sur cette période !");
                    montant_toolStripTextBox1.Text = "";
                }
                else
                {
                    // The second pass shows matching rows and hides all others.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["ec_libelle"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                        {
                            row.Hidden = false;
                        }
                        else
                        {
                            row.Hidden = true;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sums the debits and credits of entries that have a non-empty let value and are dated up
        /// to and including the end date. It stores the sums in let_deb and let_cred and shows them
        /// with a DB or CR balance. Rows come from visu_compte by ec_poste, or from visu_compte_cli
        /// by ec_client when _option is "C". The start date and the ec_lt value play no part in
        /// these sums.
        /// </summary>
        private void Calcul_lettrage()
        {
            try
            {
                decimal debit = 0;
                decimal credit = 0;
                string req;
                if (_option != "C")
                {
                    req = "ec_poste=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                    if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date
                        || exo_id > 0)
                    {
                        req = req + " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                    }
                    req = req + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                    // This Select uses only the account key, so entries from any date before the
                    // end bound below are included, and rows with ec_lt 'A' are counted too.
                    foreach (DataRow dr in gestion_comm.visu_compte.Select("ec_poste=" + poste.ToString()))
                    {
                        // A DBNull let renders as empty and is skipped, so only entries with a let
                        // value contribute.
                        if (dr["let"].ToString().Trim() != "")
                        {
                            // The entry's Date is compared with the day after the end date, which
                            // keeps entries dated on the end date itself.
                            if (Convert.ToDateTime(dr["ec_date_ecr"]).Date < fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1))
                            {
                                // The side is chosen on an empty debit cell, as in the period
                                // sums: no debit means the credit is added.
                                if (dr["debit"].ToString().Trim() == "")
                                {
                                    credit = credit + Convert.ToDecimal(dr["credit"]);
                                }
                                else
                                {
                                    debit = debit + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                    }
                }
                else
                {
                    req = "ec_client=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                    if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date
                        || exo_id > 0)
                    {
                        req = req + " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                    }
                    req = req + "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                    // The client variant reads every row of the client and applies the same let
                    // and date tests.
                    foreach (DataRow dr in gestion_comm.visu_compte_cli.Select("ec_client=" + poste.ToString()))
                    {
                        if (dr["let"].ToString().Trim() != "")
                        {
                            if (Convert.ToDateTime(dr["ec_date_ecr"]).Date < fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1))
                            {
                                if (dr["debit"].ToString().Trim() == "")
                                {
                                    credit = credit + Convert.ToDecimal(dr["credit"]);
                                }
                                else
                                {
                                    debit = debit + Convert.ToDecimal(dr["debit"]);
                                }
                            }
                        }
                    }
                }
                // The raw sums are kept in fields as well as shown in the labels.
                let_deb = debit;
                let_cred = credit;
                // "0.00" keeps two decimals with the culture's decimal separator but no digit
                // grouping, unlike the "N" period labels. For example, 1234.5 shows as 1234.50 or
                // 1234,50 rather than with a thousands separator.
                let_cred_ultraLabel.Text = credit.ToString("0.00");
                let_deb_ultraLabel.Text = debit.ToString("0.00");
                // Same side rule as the period balance: equal sums show 0.00 CR.
                if (debit > credit)
                {
                    let_sold_ultraLabel.Text = (debit - credit).ToString("0.00") + " DB";
                }
                else
                {
                    let_sold_ultraLabel.Text = (credit - debit).ToString("0.00") + " CR";
                }
            }
            catch (Exception err)
            {
                // Errors are reported and swallowed. If the failure happens inside the loops,
                // let_deb and let_cred keep their previous values.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
