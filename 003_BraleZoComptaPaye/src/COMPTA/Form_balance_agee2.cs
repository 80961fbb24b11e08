/*
 * Builds an aged balance of supplier or customer accounts as at a chosen date, shows it in the
 * grid, and can print it or export it to a spreadsheet. The constructor takes "F" or "C" and then
 * calls Choix_exo, which asks for a fiscal year and from it sets the SQL text cond_exo and the
 * range allowed in the date editor. Clicking OK copies the edited date into _date and runs
 * Charger_fournisseurs or Charger_clients. Each loader reads the entries and the accounts in two
 * queries and puts each open amount into one of five age columns measured back from _date. It then
 * appends a row per account, optional detail and count rows, and finally a totals row. Lettered
 * entries count only when their lettering group does not net to zero, and Ctrl+P or Ctrl+X print
 * or export whatever the grid currently holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_balance_agee2 : Form
    {
        /// <summary>
        /// Light green colour built from the RGB triple 220, 255, 220.
        /// </summary>
        Color resum_color = Color.FromArgb(220, 255, 220);
        /// <summary>
        /// Bold 9.75-point font in the same family as the grid's 12-point font.
        /// </summary>
        Font tot_font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Account kind passed to the constructor. UltraButton1_Click tests it again to choose the
        /// loader, so any value other than "F" or "C" only produces a message there.
        /// </summary>
        string option;
        /// <summary>
        /// Analysis date read by every loader. It starts at today and is replaced from the date
        /// editor only when OK is clicked or Enter is pressed in the editor; Choix_exo changes the
        /// editor, not this field.
        /// </summary>
        DateTime _date = DateTime.Today;
        /// <summary>
        /// SQL text placed straight after ec_exo_cpt in the entry queries. The default " is null "
        /// selects entries that carry no year id, and Choix_exo turns it into "=" plus the chosen
        /// id for a closed year.
        /// </summary>
        string cond_exo = " is null ";
        /// <summary>
        /// Year id returned by the chooser dialog; a value above zero takes the closed-year branch
        /// in Choix_exo.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Point size given to each invoice detail row, so its multi-line text is drawn smaller
        /// than the 12-point grid font.
        /// </summary>
        float tailleTexteDetail = 10f;
        /// <summary>
        /// Builds the controls, puts today in the date editor, sets the window title from the
        /// account kind, and then asks for the fiscal year. All of this happens inside the
        /// constructor, before the form is shown.
        /// </summary>
        public Form_balance_agee2(string compte)
        {
            InitializeComponent();


            // Stored before the year is chosen so the later OK click can still dispatch on it.
            option = compte;
            fin_ultraMaskedEdit1.Value = _date;

            // Only "F" and "C" are recognised; the title set here is replaced after the first load
            // by the caption built in UltraButton1_Click.
            if (compte == "F")
            {
                Text = "BALANCE AGEE FOURNISSEURS ";

            }
            else if (compte == "C")
            {
                Text = "BALANCE AGEE CLIENTS ";
            }
            else
            {
                // An unknown code is reported, but construction still goes on and the year chooser
                // is shown anyway.
                MessageBox.Show("Code " + compte + " pas prévu ! ");
            }

            // The year must be known before any load, because cond_exo and the editor bounds set
            // there feed every query and every date the user can type.
            Choix_exo();

        }
        /// <summary>
        /// Shows the fiscal-year chooser as a modal dialog and copies its answer into cond_exo, the
        /// group box caption and the date editor's bounds. For a closed year the latest date that
        /// can be picked is the year end. For the current year no upper bound is set, and the
        /// editor starts at the year end unless that end lies after today.
        /// </summary>
        private void Choix_exo()
        {
            try
            {
                // The false argument is passed to the chooser as is; what it selects there is
                // decided inside Form_choix_exercice.
                Form_choix_exercice f = new Form_choix_exercice(false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    exo_id = f.exo_cpt;
                    if (exo_id > 0)
                    {
                        // Caption shows the year id followed by a colon, for example "EXERCICE
                        // CLOS EN 7 : " for id 7.
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        // Set before Value so the year-end value assigned next already falls
                        // inside the allowed range.
                        fin_ultraMaskedEdit1.MaxValue = f.fin_exo;
                        // With id 7 the entry query reads "ec_exo_cpt =7", which keeps only the
                        // entries booked to that closed year.
                        cond_exo = "=" + exo_id.ToString();
                        fin_ultraMaskedEdit1.Value = f.fin_exo;
                    }
                    else
                    {
                        // Current year: the queries keep only entries whose year id is still null.
                        cond_exo = " is null";
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraMaskedEdit1.Value = f.fin_exo;
                    }
                    // Applied in both branches, so no date before the start of the chosen year can
                    // be entered.
                    fin_ultraMaskedEdit1.MinValue = f.deb_exo;

                }
                else
                {
                    // Cancelling the chooser disposes the form from inside the constructor call;
                    // the return skips the date clamp and the focus call below.
                    Dispose();
                    return;

                }
                // Pulls the starting date back to today when the chosen year ends in the future,
                // so the default analysis never looks past today.
                if (Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date > DateTime.Today)
                {
                    fin_ultraMaskedEdit1.Value = DateTime.Today;
                }
                fin_ultraMaskedEdit1.Focus();

            }
            catch (Exception ex)
            {
                // Errors go to the shared error recorder, tagged with the current company name and
                // version number, and are not rethrown.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());

            }
        }


        /// <summary>
        /// Fills the grid with the supplier aged balance as at _date. It loads all qualifying
        /// supplier entries once and the supplier accounts once. For each account it filters the
        /// entries in memory, ages every open amount into one of five columns, and writes the
        /// account row plus optional detail and count rows. Accounts whose five columns sum to zero
        /// are removed again, and a TOTAUX row, plus an NB FACTURES row when counts are asked for,
        /// closes the grid.
        /// </summary>
        private void Charger_fournisseurs()
        {
            try
            {
                // Always removes the first row, without a confirmation prompt, until none remain,
                // so a second click on OK starts from an empty grid.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }


                // Connection settings come from the shared variables class, so every load opens a
                // connection to the same database as the rest of the program.
                BD.ClassBD cnx = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
                
                DataTable fourn = new DataTable();
                DataTable ec = new DataTable();

                // Bucket limits are whole-day offsets from the analysis date. An entry 45 days old
                // is not before date_60j but is before date_30j, so it lands in column "60" (31 to
                // 60 days). An entry exactly 30 days old is not before date_30j and goes to column
                // "30".
                DateTime date_fin_analyse = _date;
                DateTime date_90j = date_fin_analyse.AddDays(-90);
                DateTime date_60j = date_fin_analyse.AddDays(-60);
                DateTime date_30j = date_fin_analyse.AddDays(-30);
                // Grand totals per age column, each fed by the matching per-account bucket after
                // that account's entries are processed.
                decimal _total = 0;
                decimal _total30 = 0;
                decimal _total60 = 0;
                decimal _total90 = 0;
                decimal _total_plus = 0;
                // Grand invoice counts per age column; they only grow while the count option is
                // ticked.
                int _total_fac = 0;
                int _total30_fac = 0;
                int _total60_fac = 0;
                int _total90_fac = 0;
                int _total_plus_fac = 0;

                //DATE
                cnx.AjouterParam("@date", date_fin_analyse.AddDays(1));

                // Entries are filtered in SQL by year, by date and by account range, 40100000 up
                // to but not including 40200000. The parameter is the analysis date plus one day
                // compared with a strict less-than, so every entry dated on the analysis day
                // itself is kept whatever its time part. The OR on ec_lt keeps rows where it is
                // null, which a bare <> would drop under SQL null comparison rules.
                cnx.Cmd.CommandText = @"select * from ecriture_comptable "
                + " where  ((ec_lt<>'A') or ec_lt is null) " +
                " and ec_exo_cpt " + cond_exo + " and ec_date_ecr<@date " +
                " and ec_poste>=40100000 and ec_poste<40200000 "
                +" order by ec_poste asc,ec_date_ecr asc ";



                // The same command object serves both queries, each fill being preceded by
                // resetting the adapter's select command.
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(ec);
                // Account list: chart-of-accounts rows joined to fournisseur on the account
                // number, so an account without a supplier record never gets a row even if it has
                // entries.
                cnx.Cmd.CommandText = "select  pc_poste, pc_intitule,fourn_echeance   from plan_comptable "
                + " join fournisseur on fourn_poste=pc_poste "
                + " order by pc_poste asc ";
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(fourn);
                // Sorting happens in memory through DataTable.Select, not in SQL; alphabetical
                // mode sorts on the account label instead of the number.
                string _order = " pc_poste asc ";
                if (alpha_radioButton1.Checked)
                {
                    _order = " pc_intitule asc ";
                }

                // The filter 1=1 matches every account, so only the sort expression has an effect
                // here.
                foreach (DataRow row_four in fourn.Select("1=1", _order))
                {
                    // The account row is added before its entries are read, so detail and count
                    // rows created later for the same account sit directly below it.
                    UltraGridRow u_row = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    // Account number used both in the POSTE cell and as the key for filtering the
                    // entries of this account.
                    int poste_courant = Convert.ToInt32(row_four["pc_poste"]);
                    u_row.Cells["POSTE"].Value = poste_courant;
                    u_row.Cells["INTITULE"].Value = row_four["pc_intitule"];

                    // Amount accumulators for this account, written at the end to columns "0",
                    // "30", "60", "90" and "+90", in the order they are declared.
                    decimal _avec_echue_fac = 0;
                    decimal _moin_30_fac = 0;
                    decimal _dix_30_fac = 0;
                    decimal _moin_60_fac = 0;
                    decimal _moin_90_fac = 0;

                    // Matching per-column counts of invoice-journal entries, in the same column
                    // order as the amounts above.
                    int _avec_echue_nb_fac = 0;
                    int _moin_30_nb_fac = 0;
                    int _dix_30_nb_fac = 0;
                    int _moin_60_nb_fac = 0;
                    int _moin_90_nb_fac = 0;



                   // Lettering bookkeeping that lives for one account only: _h_ligne_sans_lettrage
                   // collects codes whose group nets to zero and _h_solde_nul collects codes whose
                   // group does not, so each code is summed at most once per account.
                   System.Collections.Hashtable _h_ligne_sans_lettrage = new System.Collections.Hashtable();
                    System.Collections.Hashtable _h_solde_nul = new System.Collections.Hashtable();
                    // Detail and count rows are created only when first needed and stay null
                    // otherwise, which the removal step at the end of the account relies on.
                    UltraGridRow ultra_row_fac = null;
                    UltraGridRow ultra_row_nb_fac = null;
                    // Entries of this account in date order, so detail lines within a cell read
                    // oldest first.
                    foreach (DataRow row_ec in ec.Select("ec_poste=" + poste_courant.ToString(), "ec_date_ecr asc"))
                    {
                        // A null lettering code becomes an empty string here, so null and blank
                        // codes both take the unlettered branch below.
                        string _code_lettre = row_ec["ec_lettrage"].ToString();
                        DateTime _date_ecr = Convert.ToDateTime(row_ec["ec_date_ecr"]);
                        decimal mon_fac = 0;

                        // Supplier amounts are credit-positive: a credit of 100 gives +100 and a
                        // debit of 100 gives -100, so credits raise the supplier balance and
                        // debits lower it.
                        if (row_ec["ec_deb_cred"].ToString().ToUpper() == "D")
                        {
                            mon_fac = -Convert.ToDecimal(row_ec["ec_montant"]);
                        }
                        else
                        {
                            mon_fac = Convert.ToDecimal(row_ec["ec_montant"]);

                        }

                        // Only entries of journal AC are counted as invoices; entries from every
                        // journal still add to the amounts.
                        bool _ligne_fac_achat = false;
                        if (row_ec["ec_journal"].ToString().ToUpper() == "AC")
                        {
                            _ligne_fac_achat = true;
                        }

                        // An entry with a blank lettering code is treated as open and aged
                        // directly.
                        if (_code_lettre.Trim().Length == 0)
                        {
                            DateTime _dd = _date_ecr;
                            string _col_name = "0";
                            // The else-if chain tests the oldest limit first, so each entry lands
                            // in exactly one column; entries dated on _date fall through to column
                            // "0".
                            if (_dd < date_90j)
                            {
                                _col_name = "+90";
                                _moin_90_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_90_nb_fac++;
                                }
                            }
                            else if (_dd < date_60j)
                            {
                                _col_name = "90";
                                _moin_60_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_60_nb_fac++;
                                }
                            }
                            else if (_dd < date_30j)
                            {
                                _col_name = "60";
                                _dix_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _dix_30_nb_fac++;

                                }
                            }
                            else if (_dd < _date)
                            {
                                _col_name = "30";

                                _moin_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_30_nb_fac++;
                                }
                            }
                            else
                            {
                                _col_name = "0";
                                _avec_echue_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _avec_echue_nb_fac++;
                                }
                            }
                            // Detail mode: one smaller-font row per account collects a text line
                            // for each aged entry, placed in the same column as its amount.
                            if (detail_fac_checkBox2.Checked)
                            {
                                // Each line holds the journal, the date as dd/MM/yy, the trimmed
                                // reference and the signed amount with two decimals.
                                string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");

                                // The detail row is created on the first detailed entry only, so
                                // accounts with no open entries never get one.
                                if (ultra_row_fac == null)
                                {
                                    ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                }
                                // A newline is added only when the cell already holds text, so the
                                // first line has no leading break; multi-line cells and row
                                // auto-sizing then show the lines stacked.
                                if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                {

                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                }
                                ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                            }

                        }
                        else
                        {
                            // Lettered entry: it counts only if its whole lettering group, among
                            // the entries loaded for this account, does not net to zero. _fond
                            // stays 0 for codes already known to net to zero, is set to 1 as a
                            // marker for codes already known not to, and otherwise is summed from
                            // every entry of the group.
                            decimal _fond = 0;
                            if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                            {
                                if (_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                  _fond =  Decimal.One;
                                }
                                else
                                {
                                    // The group sum covers loaded entries only, so an entry dated
                                    // after the analysis date cannot close the group. Example:
                                    // credit 100 and debit 100 with the same code give 100 - 100 =
                                    // 0, so both entries are skipped; credit 100 and debit 60 give
                                    // 60 - 100 = -40, so both are aged separately.
                                    foreach (DataRow row_ec_let in ec.Select("ec_poste=" + poste_courant.ToString() + "and ec_lettrage='" + _code_lettre + "'" ))
                                    {
                                        if (row_ec_let["ec_deb_cred"].ToString().ToUpper() == "D")
                                        {
                                            _fond += Convert.ToDecimal(row_ec_let["ec_montant"]);

                                        }
                                        else
                                        {
                                            _fond -= Convert.ToDecimal(row_ec_let["ec_montant"]);
                                        }
                                    }
                                }
                            }
                            // Non-zero group: the code is recorded so the group's later entries
                            // skip the sum, and this entry is then aged exactly as an unlettered
                            // one would be.
                            if (_fond != 0)
                            {
                                if (!_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                    _h_solde_nul.Add(_code_lettre, _code_lettre);
                                }
                                DateTime _dd = _date_ecr;
                                string _col_name = "0";
                                if (_dd < date_90j)
                                {
                                    _col_name = "+90";
                                    _moin_90_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_90_nb_fac++;
                                    }
                                }
                                else if (_dd < date_60j)
                                {
                                    _col_name = "90";
                                    _moin_60_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_60_nb_fac++;
                                    }
                                }
                                else if (_dd < date_30j)
                                {
                                    _col_name = "60";
                                    _dix_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _dix_30_nb_fac++;

                                    }
                                }
                                else if (_dd < _date)
                                {
                                    _col_name = "30";

                                    _moin_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_30_nb_fac++;
                                    }
                                }
                                else
                                {
                                    _col_name = "0";
                                    _avec_echue_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _avec_echue_nb_fac++;
                                    }
                                }
                                // Same detail text and lazy creation as for unlettered entries, so
                                // lettered and unlettered lines mix in one cell in date order.
                                if (detail_fac_checkBox2.Checked)
                                {
                                    string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");
                                    if (ultra_row_fac == null)
                                    {
                                        ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                    }
                                    if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                    {

                                        ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                    }
                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                                }


                            }
                            else
                            {
                                // Zero group: the code is recorded so the remaining entries of the
                                // group are skipped without summing again.
                                if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                                {
                                    _h_ligne_sans_lettrage.Add(_code_lettre, _code_lettre);
                                }

                            }

                        }

                    }

                    // Only non-zero buckets get a value, so columns with nothing open stay empty.
                    // Each value is written as text with two decimals, appended to whatever the
                    // fresh cell already holds.
                    if (_avec_echue_fac != 0)
                    {
                        u_row.Cells["0"].Value = u_row.Cells["0"].Value + _avec_echue_fac.ToString("0.00");

                    }
                    if (_moin_30_fac != 0)
                    {
                        u_row.Cells["30"].Value = u_row.Cells["30"].Value + _moin_30_fac.ToString("0.00");

                    }
                    if (_dix_30_fac != 0)
                    {
                        u_row.Cells["60"].Value = u_row.Cells["60"].Value + _dix_30_fac.ToString("0.00");

                    }
                    if (_moin_60_fac != 0)
                    {
                        u_row.Cells["90"].Value = u_row.Cells["90"].Value + _moin_60_fac.ToString("0.00");

                    }
                    if (_moin_90_fac != 0)
                    {
                        u_row.Cells["+90"].Value = u_row.Cells["+90"].Value + _moin_90_fac.ToString("0.00");

                    }
                    // TOTAL is written even when it is 0.00; that case is removed a few steps
                    // below.
                    u_row.Cells["TOTAL"].Value = u_row.Cells["TOTAL"].Value + (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac).ToString("0.00");

                    // Grand totals take this account's buckets before the zero check. An account
                    // removed for a zero net can still move single column totals when its buckets
                    // cancel, for example +100 in "0" and -100 in "+90".
                    _total += _avec_echue_fac;
                    _total30 += _moin_30_fac;
                    _total60 += _dix_30_fac;
                    _total90 += _moin_60_fac;
                    _total_plus += _moin_90_fac;

                    // Count row: one per account, labelled Nbre Factures, created whenever the
                    // option is ticked, even if every count is zero.
                    if (nb_fac_checkBox1.Checked)
                    {

                        if (ultra_row_nb_fac == null)
                        {
                            ultra_row_nb_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        }
                        ultra_row_nb_fac.Cells["INTITULE"].Value = "Nbre Factures";

                        
                        // Condensed mode puts the count for column "0" in that column and the sum
                        // of the four older counts in TOTAL. Counts 2, 1, 0, 3, 0 show 2 in column
                        // "0" and 1 + 0 + 3 + 0 = 4 in TOTAL.
                        if (nb_fac_uniq_tot_checkBox1.Checked)
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;
                            }
                            if (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["TOTAL"].Value = (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac);

                            }

                        }
                        else
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;

                            }
                            if (_moin_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["30"].Value = _moin_30_nb_fac;

                            }
                            if (_dix_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["60"].Value = _dix_30_nb_fac;

                            }
                            if (_moin_60_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["90"].Value = _moin_60_nb_fac;

                            }
                            if (_moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["+90"].Value = _moin_90_nb_fac;

                            }
                        }
                        // Counts are added to the grand totals before the zero-balance check, so
                        // invoices of accounts removed below still count in the NB FACTURES row.
                        _total_fac += _avec_echue_nb_fac;
                        _total30_fac += _moin_30_nb_fac;
                        _total60_fac += _dix_30_nb_fac;
                        _total90_fac += _moin_60_nb_fac;
                        _total_plus_fac += _moin_90_nb_fac;

                    }

                    // Accounts netting to zero disappear together with their detail and count
                    // rows; the test is on the sum, so opposite amounts in different columns also
                    // remove the account.
                    if (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac == 0)
                    {
                        u_row.Delete(false);
                        if (ultra_row_fac != null)
                        {
                            ultra_row_fac.Delete(false);
                        }
                        if (ultra_row_nb_fac != null)
                        {
                            ultra_row_nb_fac.Delete(false);
                        }
                    }

                }
                //--------- totaux

                UltraGridRow rrF = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The totals row is always appended, even when no account remains, and every
                // column is written, zeros included.
                rrF.Cells["INTITULE"].Value = "TOTAUX";
                rrF.Cells["0"].Value = _total.ToString("0.00");
                rrF.Cells["30"].Value = _total30.ToString("0.00");
                rrF.Cells["60"].Value = _total60.ToString("0.00");
                rrF.Cells["90"].Value = _total90.ToString("0.00");
                rrF.Cells["+90"].Value = _total_plus.ToString("0.00");
                rrF.Cells["TOTAL"].Value = (_total + _total30 + _total60 + _total90 + _total_plus).ToString("0.00");

                if (nb_fac_checkBox1.Checked)
                {
                    UltraGridRow rr_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rr_fac.Cells["INTITULE"].Value = "NB FACTURES";
                    // In condensed mode the totals row's TOTAL adds all five counts, while each
                    // account's count row leaves column "0" out of its TOTAL.
                    if (nb_fac_uniq_tot_checkBox1.Checked)
                    {
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                    else
                    {
                        // Full mode writes every grand count as text, zeros included, unlike the
                        // per-account count rows, which skip zero counts.
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["30"].Value = _total30_fac.ToString();
                        rr_fac.Cells["60"].Value = _total60_fac.ToString();
                        rr_fac.Cells["90"].Value = _total90_fac.ToString();
                        rr_fac.Cells["+90"].Value = _total_plus_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure during the load is recorded and swallowed, leaving whatever rows
                // were already added in the grid.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }

        /// <summary>
        /// Customer version of Charger_fournisseurs with the same bucket, lettering and row logic.
        /// It differs in the entry table (ecriture_client, with no account range), the account
        /// source (credit customers keyed by cc_id), the sign convention, the invoice journal (VE),
        /// and the extra Vendeur column, which it unhides.
        /// </summary>
        private void Charger_clients()
        {
            try
            {
                // Unhides the seller column that the designer hides, so only customer balances
                // show it.
                ultraGrid.DisplayLayout.Bands[0].Columns["Vendeur"].Hidden = false;

                // Same front-first clearing as the supplier load, without prompts.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }


                BD.ClassBD cnx = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
                DataTable fourn = new DataTable();
                DataTable ec = new DataTable();

                // Same whole-day limits as the supplier load: 30, 60 and 90 days back from _date.
                DateTime date_fin_analyse = _date;
                DateTime date_90j = date_fin_analyse.AddDays(-90);
                DateTime date_60j = date_fin_analyse.AddDays(-60);
                DateTime date_30j = date_fin_analyse.AddDays(-30);

                decimal _total = 0;
                decimal _total30 = 0;
                decimal _total60 = 0;
                decimal _total90 = 0;
                decimal _total_plus = 0;
                int _total_fac = 0;
                int _total30_fac = 0;
                int _total60_fac = 0;
                int _total90_fac = 0;
                int _total_plus_fac = 0;

                //DATE
                cnx.AjouterParam("@date", date_fin_analyse.AddDays(1));

                // Same year, date and ec_lt filters as the supplier query but no account range;
                // each entry is tied to a customer through ec_client.
                cnx.Cmd.CommandText = @"select * from ecriture_client "
                + " where  ((ec_lt<>'A') or ec_lt is null) " +
                " and ec_exo_cpt " + cond_exo + " and ec_date_ecr<@date " +
                " order by ec_client asc,ec_date_ecr asc ";



                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(ec);
                // cc_id and the person's name are aliased to pc_poste and pc_intitule so the loop
                // reads the same column names as the supplier version. The left joins keep
                // customers that have no seller, whose Vendeur is then null.
                cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,cc_delai_reglement " +
                " ,vend_libelle as Vendeur " +
                "  from client_credit " +
                 " join personne on cc_pers=pers_id " +
                 " left join vendeur_client on vc_client = cc_id left join vendeur on vend_id = vc_vendeur " +
                 " order by cc_id asc ";
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(fourn);
                // Same in-memory ordering choice: by customer id, or by the name built from last
                // name and first name.
                string _order = " pc_poste asc ";
                if (alpha_radioButton1.Checked)
                {
                    _order = " pc_intitule asc ";
                }

                foreach (DataRow row_four in fourn.Select("1=1", _order))
                {
                    UltraGridRow u_row = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    // poste_courant holds the customer id here, and ec_client is matched against
                    // it.
                    int poste_courant = Convert.ToInt32(row_four["pc_poste"]);
                    u_row.Cells["POSTE"].Value = poste_courant;
                    u_row.Cells["INTITULE"].Value = row_four["pc_intitule"];
                    // Seller label copied as read; null for customers without a seller link.
                    u_row.Cells["Vendeur"].Value = row_four["Vendeur"];
                    decimal _avec_echue_fac = 0;
                    decimal _moin_30_fac = 0;
                    decimal _dix_30_fac = 0;
                    decimal _moin_60_fac = 0;
                    decimal _moin_90_fac = 0;

                    int _avec_echue_nb_fac = 0;
                    int _moin_30_nb_fac = 0;
                    int _dix_30_nb_fac = 0;
                    int _moin_60_nb_fac = 0;
                    int _moin_90_nb_fac = 0;



                    System.Collections.Hashtable _h_ligne_sans_lettrage = new System.Collections.Hashtable();
                    System.Collections.Hashtable _h_solde_nul = new System.Collections.Hashtable();
                    UltraGridRow ultra_row_fac = null;
                    UltraGridRow ultra_row_nb_fac = null;
                    // Entries of this customer in date order, drawn from the table loaded once
                    // above.
                    foreach (DataRow row_ec in ec.Select("ec_client=" + poste_courant.ToString(), "ec_date_ecr asc"))
                    {
                        string _code_lettre = row_ec["ec_lettrage"].ToString();
                        DateTime _date_ecr = Convert.ToDateTime(row_ec["ec_date_ecr"]);
                        decimal mon_fac = 0;

                        // Customer amounts are debit-positive, the reverse of suppliers: a debit
                        // of 100 gives +100 and a credit of 100 gives -100.
                        if (row_ec["ec_deb_cred"].ToString().ToUpper() == "D")
                        {
                            mon_fac = Convert.ToDecimal(row_ec["ec_montant"]);
                        }
                        else
                        {
                            mon_fac = -Convert.ToDecimal(row_ec["ec_montant"]);
                        }

                        bool _ligne_fac_achat = false;
                        // Only VE journal entries count as invoices here; all entries still add to
                        // the amounts.
                        if (row_ec["ec_journal"].ToString().ToUpper() == "VE")
                        {
                            _ligne_fac_achat = true;
                        }

                        // Blank or null lettering code: the entry is aged directly, as in the
                        // supplier load.
                        if (_code_lettre.Trim().Length == 0)
                        {
                            DateTime _dd = _date_ecr;
                            string _col_name = "0";
                            if (_dd < date_90j)
                            {
                                _col_name = "+90";
                                _moin_90_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_90_nb_fac++;
                                }
                            }
                            else if (_dd < date_60j)
                            {
                                _col_name = "90";
                                _moin_60_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_60_nb_fac++;
                                }
                            }
                            else if (_dd < date_30j)
                            {
                                _col_name = "60";
                                _dix_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _dix_30_nb_fac++;

                                }
                            }
                            else if (_dd < _date)
                            {
                                _col_name = "30";

                                _moin_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_30_nb_fac++;
                                }
                            }
                            else
                            {
                                _col_name = "0";
                                _avec_echue_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _avec_echue_nb_fac++;
                                }
                            }
                            // Detail lines use the same format, lazy row creation and newline
                            // joining as in the supplier load.
                            if (detail_fac_checkBox2.Checked)
                            {
                                string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");

                                if (ultra_row_fac == null)
                                {
                                    ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                }
                                if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                {

                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                }
                                ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                            }

                        }
                        else
                        {
                            // Same group-sum rule as for suppliers; the sign used inside this sum
                            // does not matter because only a zero or non-zero result is used.
                            decimal _fond = 0;
                            if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                            {
                                if (_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                    _fond = Decimal.One;
                                }
                                else
                                {
                                    // The group is searched among this customer's loaded entries
                                    // only, so the same code under another customer is not mixed
                                    // in.
                                    foreach (DataRow row_ec_let in ec.Select("ec_client=" + poste_courant.ToString() + "and ec_lettrage='" + _code_lettre + "'" ))
                                    {
                                        if (row_ec_let["ec_deb_cred"].ToString().ToUpper() == "D")
                                        {
                                            _fond += Convert.ToDecimal(row_ec_let["ec_montant"]);

                                        }
                                        else
                                        {
                                            _fond -= Convert.ToDecimal(row_ec_let["ec_montant"]);
                                        }
                                    }
                                }
                            }
                            // Non-zero group: the code is recorded and the entry is aged into its
                            // column like an unlettered one.
                            if (_fond != 0)
                            {
                                if (!_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                    _h_solde_nul.Add(_code_lettre, _code_lettre);
                                }
                                DateTime _dd = _date_ecr;
                                string _col_name = "0";
                                if (_dd < date_90j)
                                {
                                    _col_name = "+90";
                                    _moin_90_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_90_nb_fac++;
                                    }
                                }
                                else if (_dd < date_60j)
                                {
                                    _col_name = "90";
                                    _moin_60_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_60_nb_fac++;
                                    }
                                }
                                else if (_dd < date_30j)
                                {
                                    _col_name = "60";
                                    _dix_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _dix_30_nb_fac++;

                                    }
                                }
                                else if (_dd < _date)
                                {
                                    _col_name = "30";

                                    _moin_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_30_nb_fac++;
                                    }
                                }
                                else
                                {
                                    _col_name = "0";
                                    _avec_echue_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _avec_echue_nb_fac++;
                                    }
                                }
                                if (detail_fac_checkBox2.Checked)
                                {
                                    string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");
                                    if (ultra_row_fac == null)
                                    {
                                        ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                    }
                                    if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                    {

                                        ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                    }
                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                                }


                            }
                            else
                            {
                                // Zero group: recorded so its other entries are skipped.
                                if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                                {
                                    _h_ligne_sans_lettrage.Add(_code_lettre, _code_lettre);
                                }

                            }

                        }

                    }

                    // Non-zero buckets are written as two-decimal text, leaving empty cells
                    // elsewhere.
                    if (_avec_echue_fac != 0)
                    {
                        u_row.Cells["0"].Value = u_row.Cells["0"].Value + _avec_echue_fac.ToString("0.00");

                    }
                    if (_moin_30_fac != 0)
                    {
                        u_row.Cells["30"].Value = u_row.Cells["30"].Value + _moin_30_fac.ToString("0.00");

                    }
                    if (_dix_30_fac != 0)
                    {
                        u_row.Cells["60"].Value = u_row.Cells["60"].Value + _dix_30_fac.ToString("0.00");

                    }
                    if (_moin_60_fac != 0)
                    {
                        u_row.Cells["90"].Value = u_row.Cells["90"].Value + _moin_60_fac.ToString("0.00");

                    }
                    if (_moin_90_fac != 0)
                    {
                        u_row.Cells["+90"].Value = u_row.Cells["+90"].Value + _moin_90_fac.ToString("0.00");

                    }
                    u_row.Cells["TOTAL"].Value = u_row.Cells["TOTAL"].Value + (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac).ToString("0.00");

                    // Column totals are taken before the zero check, with the same effect as in
                    // the supplier load when buckets cancel.
                    _total += _avec_echue_fac;
                    _total30 += _moin_30_fac;
                    _total60 += _dix_30_fac;
                    _total90 += _moin_60_fac;
                    _total_plus += _moin_90_fac;
                    if (nb_fac_checkBox1.Checked)
                    {

                        if (ultra_row_nb_fac == null)
                        {
                            ultra_row_nb_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        }
                        ultra_row_nb_fac.Cells["INTITULE"].Value = "Nbre Factures";


                        // Condensed count mode: column "0" count, and the sum of the four older
                        // counts in TOTAL.
                        if (nb_fac_uniq_tot_checkBox1.Checked)
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;
                            }
                            if (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["TOTAL"].Value = (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac);

                            }

                        }
                        else
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;

                            }
                            if (_moin_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["30"].Value = _moin_30_nb_fac;

                            }
                            if (_dix_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["60"].Value = _dix_30_nb_fac;

                            }
                            if (_moin_60_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["90"].Value = _moin_60_nb_fac;

                            }
                            if (_moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["+90"].Value = _moin_90_nb_fac;

                            }
                        }
                        // Counts enter the grand totals even for customers removed just below.
                        _total_fac += _avec_echue_nb_fac;
                        _total30_fac += _moin_30_nb_fac;
                        _total60_fac += _dix_30_nb_fac;
                        _total90_fac += _moin_60_nb_fac;
                        _total_plus_fac += _moin_90_nb_fac;

                    }

                    // Customers netting to zero are removed with their detail and count rows.
                    if (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac == 0)
                    {
                        u_row.Delete(false);
                        if (ultra_row_fac != null)
                        {
                            ultra_row_fac.Delete(false);
                        }
                        if (ultra_row_nb_fac != null)
                        {
                            ultra_row_nb_fac.Delete(false);
                        }
                    }

                }
                //--------- totaux

                UltraGridRow rrF = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // Totals row appended in every case, all columns written as two-decimal text.
                rrF.Cells["INTITULE"].Value = "TOTAUX";
                rrF.Cells["0"].Value = _total.ToString("0.00");
                rrF.Cells["30"].Value = _total30.ToString("0.00");
                rrF.Cells["60"].Value = _total60.ToString("0.00");
                rrF.Cells["90"].Value = _total90.ToString("0.00");
                rrF.Cells["+90"].Value = _total_plus.ToString("0.00");
                rrF.Cells["TOTAL"].Value = (_total + _total30 + _total60 + _total90 + _total_plus).ToString("0.00");

                if (nb_fac_checkBox1.Checked)
                {
                    UltraGridRow rr_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rr_fac.Cells["INTITULE"].Value = "NB FACTURES";
                    // Condensed grand count: column "0", and TOTAL over all five columns.
                    if (nb_fac_uniq_tot_checkBox1.Checked)
                    {
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                    else
                    {
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["30"].Value = _total30_fac.ToString();
                        rr_fac.Cells["60"].Value = _total60_fac.ToString();
                        rr_fac.Cells["90"].Value = _total90_fac.ToString();
                        rr_fac.Cells["+90"].Value = _total_plus_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                }
               

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }


        /// <summary>
        /// Variant of Charger_clients that writes account rows into ultraDataSource1 directly with
        /// decimal amounts instead of formatted text, and clears the data source instead of
        /// deleting grid rows. Detail, count and totals rows still go through the grid's AddNew,
        /// and the Vendeur cell is not filled. Queries, signs, ageing and lettering rules are the
        /// same as in Charger_clients.
        /// </summary>
        private void Charger_clientsDatarow()
        {
            try
            {
                // Clears the bound data source in one call, which removes every grid row bound to
                // it.
                ultraDataSource1.Rows.Clear();


                BD.ClassBD cnx = new BD.ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());
                DataTable fourn = new DataTable();
                DataTable ec = new DataTable();

                DateTime date_fin_analyse = _date;
                DateTime date_90j = date_fin_analyse.AddDays(-90);
                DateTime date_60j = date_fin_analyse.AddDays(-60);
                DateTime date_30j = date_fin_analyse.AddDays(-30);
                decimal _total = 0;
                decimal _total30 = 0;
                decimal _total60 = 0;
                decimal _total90 = 0;
                decimal _total_plus = 0;
                int _total_fac = 0;
                int _total30_fac = 0;
                int _total60_fac = 0;
                int _total90_fac = 0;
                int _total_plus_fac = 0;

                //DATE
                cnx.AjouterParam("@date", date_fin_analyse.AddDays(1));

                cnx.Cmd.CommandText = @"select * from ecriture_client "
                + " where  ((ec_lt<>'A') or ec_lt is null) " +
                " and ec_exo_cpt " + cond_exo + " and ec_date_ecr<@date " +
                " order by ec_client asc,ec_date_ecr asc ";



                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(ec);
                // Same customer query with the same aliases, so the loop reads pc_poste and
                // pc_intitule.
                cnx.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,cc_delai_reglement " +
                " ,vend_libelle as Vendeur " +
                "  from client_credit " +
                 " join personne on cc_pers=pers_id " +
                 " left join vendeur_client on vc_client = cc_id left join vendeur on vend_id = vc_vendeur " +
                 " order by cc_id asc ";
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(fourn);
                string _order = " pc_poste asc ";
                if (alpha_radioButton1.Checked)
                {
                    _order = " pc_intitule asc ";
                }

                foreach (DataRow row_four in fourn.Select("1=1", _order))
                {
                    // Rows.Add on the data source appends a bound record, and the grid row follows
                    // through data binding.
                    UltraDataRow u_row = ultraDataSource1.Rows.Add();

                    int poste_courant = Convert.ToInt32(row_four["pc_poste"]);
                    // Values go into the data source cells directly; POSTE is the only column the
                    // designer types, as int.
                    u_row["POSTE"] = poste_courant;
                    u_row["INTITULE"] = row_four["pc_intitule"];

                    decimal _avec_echue_fac = 0;
                    decimal _moin_30_fac = 0;
                    decimal _dix_30_fac = 0;
                    decimal _moin_60_fac = 0;
                    decimal _moin_90_fac = 0;

                    int _avec_echue_nb_fac = 0;
                    int _moin_30_nb_fac = 0;
                    int _dix_30_nb_fac = 0;
                    int _moin_60_nb_fac = 0;
                    int _moin_90_nb_fac = 0;



                    System.Collections.Hashtable _h_ligne_sans_lettrage = new System.Collections.Hashtable();
                    System.Collections.Hashtable _h_solde_nul = new System.Collections.Hashtable();
                    UltraGridRow ultra_row_fac = null;
                    UltraGridRow ultra_row_nb_fac = null;
                    // Entries of this customer in date order, as in Charger_clients.
                    foreach (DataRow row_ec in ec.Select("ec_client=" + poste_courant.ToString(), "ec_date_ecr asc"))
                    {
                        string _code_lettre = row_ec["ec_lettrage"].ToString();
                        DateTime _date_ecr = Convert.ToDateTime(row_ec["ec_date_ecr"]);
                        decimal mon_fac = 0;

                        // Debit-positive sign convention, as for customers above.
                        if (row_ec["ec_deb_cred"].ToString().ToUpper() == "D")
                        {
                            mon_fac = Convert.ToDecimal(row_ec["ec_montant"]);
                        }
                        else
                        {
                            mon_fac = -Convert.ToDecimal(row_ec["ec_montant"]);
                        }

                        bool _ligne_fac_achat = false;
                        // VE journal entries are the ones counted as invoices.
                        if (row_ec["ec_journal"].ToString().ToUpper() == "VE")
                        {
                            _ligne_fac_achat = true;
                        }

                        if (_code_lettre.Trim().Length == 0)
                        {
                            DateTime _dd = _date_ecr;
                            string _col_name = "0";
                            if (_dd < date_90j)
                            {
                                _col_name = "+90";
                                _moin_90_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_90_nb_fac++;
                                }
                            }
                            else if (_dd < date_60j)
                            {
                                _col_name = "90";
                                _moin_60_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_60_nb_fac++;
                                }
                            }
                            else if (_dd < date_30j)
                            {
                                _col_name = "60";
                                _dix_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _dix_30_nb_fac++;

                                }
                            }
                            else if (_dd < _date)
                            {
                                _col_name = "30";

                                _moin_30_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _moin_30_nb_fac++;
                                }
                            }
                            else
                            {
                                _col_name = "0";
                                _avec_echue_fac += mon_fac;
                                if (_ligne_fac_achat)
                                {
                                    _avec_echue_nb_fac++;
                                }
                            }
                            // Detail rows are still added through the grid, not through the data
                            // source, with the same lazy creation and line joining.
                            if (detail_fac_checkBox2.Checked)
                            {
                                string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");

                                if (ultra_row_fac == null)
                                {
                                    ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                }
                                if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                {

                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                }
                                ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                            }

                        }
                        else
                        {
                            decimal _fond = 0;
                            // Same lettering-group rule: known zero groups are skipped, known
                            // non-zero groups take the marker value 1, and new codes are summed.
                            if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                            {
                                if (_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                    _fond = Decimal.One;
                                }
                                else
                                {
                                    foreach (DataRow row_ec_let in ec.Select("ec_client=" + poste_courant.ToString() + "and ec_lettrage='" + _code_lettre + "'"))
                                    {
                                        if (row_ec_let["ec_deb_cred"].ToString().ToUpper() == "D")
                                        {
                                            _fond += Convert.ToDecimal(row_ec_let["ec_montant"]);

                                        }
                                        else
                                        {
                                            _fond -= Convert.ToDecimal(row_ec_let["ec_montant"]);
                                        }
                                    }
                                }
                            }
                            // Non-zero group: the code is recorded and the entry is aged.
                            if (_fond != 0)
                            {
                                if (!_h_solde_nul.ContainsKey(_code_lettre))
                                {
                                    _h_solde_nul.Add(_code_lettre, _code_lettre);
                                }
                                DateTime _dd = _date_ecr;
                                string _col_name = "0";
                                if (_dd < date_90j)
                                {
                                    _col_name = "+90";
                                    _moin_90_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_90_nb_fac++;
                                    }
                                }
                                else if (_dd < date_60j)
                                {
                                    _col_name = "90";
                                    _moin_60_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_60_nb_fac++;
                                    }
                                }
                                else if (_dd < date_30j)
                                {
                                    _col_name = "60";
                                    _dix_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _dix_30_nb_fac++;

                                    }
                                }
                                else if (_dd < _date)
                                {
                                    _col_name = "30";

                                    _moin_30_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _moin_30_nb_fac++;
                                    }
                                }
                                else
                                {
                                    _col_name = "0";
                                    _avec_echue_fac += mon_fac;
                                    if (_ligne_fac_achat)
                                    {
                                        _avec_echue_nb_fac++;
                                    }
                                }
                                if (detail_fac_checkBox2.Checked)
                                {
                                    string f_cont_ = row_ec["ec_journal"] + " " + Convert.ToDateTime(row_ec["ec_date_ecr"]).ToString("dd/MM/yy") + " " + row_ec["ec_ref"].ToString().Trim() + " " + mon_fac.ToString("0.00");
                                    if (ultra_row_fac == null)
                                    {
                                        ultra_row_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        ultra_row_fac.Appearance.FontData.SizeInPoints = tailleTexteDetail;

                                    }
                                    if (ultra_row_fac.Cells[_col_name].Text.Trim().Length > 0)
                                    {

                                        ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + Environment.NewLine;

                                    }
                                    ultra_row_fac.Cells[_col_name].Value = ultra_row_fac.Cells[_col_name].Value + f_cont_;

                                }


                            }
                            else
                            {
                                // Zero group: recorded so the rest of the group is skipped.
                                if (!_h_ligne_sans_lettrage.ContainsKey(_code_lettre))
                                {
                                    _h_ligne_sans_lettrage.Add(_code_lettre, _code_lettre);
                                }

                            }

                        }

                    }

                    if (_avec_echue_fac != 0)
                    {
                        // Amounts are stored as decimal values, not text, so the grid formats them
                        // with its own defaults.
                        u_row["0"] = _avec_echue_fac;

                    }
                    if (_moin_30_fac != 0)
                    {
                        u_row["30"] = _moin_30_fac;

                    }
                    if (_dix_30_fac != 0)
                    {
                        u_row["60"] = _dix_30_fac;

                    }
                    if (_moin_60_fac != 0)
                    {
                        u_row["90"] = _moin_60_fac;

                    }
                    if (_moin_90_fac != 0)
                    {
                        u_row["+90"] = _moin_90_fac;

                    }
                    // TOTAL is stored as a decimal sum, zero included, before the removal check.
                    u_row["TOTAL"] = (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac);

                    // Grand totals follow the same order as in the other loaders: added before the
                    // zero check.
                    _total += _avec_echue_fac;
                    _total30 += _moin_30_fac;
                    _total60 += _dix_30_fac;
                    _total90 += _moin_60_fac;
                    _total_plus += _moin_90_fac;
                    if (nb_fac_checkBox1.Checked)
                    {

                        if (ultra_row_nb_fac == null)
                        {
                            ultra_row_nb_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        }
                        ultra_row_nb_fac.Cells["INTITULE"].Value = "Nbre Factures";


                        // Count row logic matches the other loaders, still written through grid
                        // cells.
                        if (nb_fac_uniq_tot_checkBox1.Checked)
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;
                            }
                            if (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["TOTAL"].Value = (_moin_30_nb_fac + _dix_30_nb_fac + _moin_60_nb_fac + _moin_90_nb_fac);

                            }

                        }
                        else
                        {
                            if (_avec_echue_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["0"].Value = _avec_echue_nb_fac;

                            }
                            if (_moin_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["30"].Value = _moin_30_nb_fac;

                            }
                            if (_dix_30_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["60"].Value = _dix_30_nb_fac;

                            }
                            if (_moin_60_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["90"].Value = _moin_60_nb_fac;

                            }
                            if (_moin_90_nb_fac > 0)
                            {
                                ultra_row_nb_fac.Cells["+90"].Value = _moin_90_nb_fac;

                            }
                        }
                        _total_fac += _avec_echue_nb_fac;
                        _total30_fac += _moin_30_nb_fac;
                        _total60_fac += _dix_30_nb_fac;
                        _total90_fac += _moin_60_nb_fac;
                        _total_plus_fac += _moin_90_nb_fac;

                    }

                    // Removal of a zero-net customer goes through the data source for the account
                    // row and through the grid for its extra rows.
                    if (_avec_echue_fac + _moin_30_fac + _dix_30_fac + _moin_60_fac + _moin_90_fac == 0)
                    {
                        // Removing the record from the data source takes its bound grid row away
                        // as well.
                        ultraDataSource1.Rows.Remove(u_row);
                        if (ultra_row_fac != null)
                        {
                            ultra_row_fac.Delete(false);
                        }
                        if (ultra_row_nb_fac != null)
                        {
                            ultra_row_nb_fac.Delete(false);
                        }
                    }

                }
                //--------- totaux

                UltraGridRow rrF = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The totals row is built as text cells through the grid, unlike the decimal
                // account rows above it.
                rrF.Cells["INTITULE"].Value = "TOTAUX";
                rrF.Cells["0"].Value = _total.ToString("0.00");
                rrF.Cells["30"].Value = _total30.ToString("0.00");
                rrF.Cells["60"].Value = _total60.ToString("0.00");
                rrF.Cells["90"].Value = _total90.ToString("0.00");
                rrF.Cells["+90"].Value = _total_plus.ToString("0.00");
                rrF.Cells["TOTAL"].Value = (_total + _total30 + _total60 + _total90 + _total_plus).ToString("0.00");

                if (nb_fac_checkBox1.Checked)
                {
                    UltraGridRow rr_fac = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rr_fac.Cells["INTITULE"].Value = "NB FACTURES";
                    if (nb_fac_uniq_tot_checkBox1.Checked)
                    {
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                    else
                    {
                        rr_fac.Cells["0"].Value = _total_fac.ToString();
                        rr_fac.Cells["30"].Value = _total30_fac.ToString();
                        rr_fac.Cells["60"].Value = _total60_fac.ToString();
                        rr_fac.Cells["90"].Value = _total90_fac.ToString();
                        rr_fac.Cells["+90"].Value = _total_plus_fac.ToString();
                        rr_fac.Cells["TOTAL"].Value = (_total_fac + _total30_fac + _total60_fac + _total90_fac + _total_plus_fac).ToString();
                    }
                }


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }

        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1 once the user confirms the print dialog;
        /// it returns at once when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0)
                {
                    return;

                }
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                // The window title, set by UltraButton1_Click after a load, becomes the document
                // name and the centred page header.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the print date and the company line below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                // The dialog is tied to the grid document so the chosen printer and settings apply
                // to it.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file named after the window title. Slashes, which Windows
        /// file names cannot contain and which the short date in the title may hold, become
        /// underscores.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, cell values are written and no grid formulas are
                    // exported.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Ctrl+P and Ctrl+X reach this handler even while a child
        /// control has focus.
        /// </summary>
        private void Form_balance_agee2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
                else if (e.KeyCode == Keys.X)
                {
                    Excel();
                }
            }
        }

        /// <summary>
        /// Toolbar print button; same path as Ctrl+P.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Toolbar export button; same path as Ctrl+X.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Reads the edited date into _date, captions the group box with the account kind and date,
        /// runs the matching loader and copies the caption into the window title, which Imprimer
        /// and Excel later reuse. Focus then moves to the toolbar.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The loaders read _date, so it must be set before either of them is called.
                _date = Convert.ToDateTime(fin_ultraMaskedEdit1.Value);

                if (option == "F")
                {
                    ultraGroupBox1.Text = "BALANCE AGEE AUX. FOURNISSEURS DU " + _date.ToShortDateString();
                    Charger_fournisseurs();
                }
                else if (option == "C")
                {
                    ultraGroupBox1.Text = "BALANCE AGEE AUX. CLIENTS DU " + _date.ToShortDateString();
                    Charger_clients();
                }
                else
                {
                    // Unknown account kind: nothing is loaded, but the title is still overwritten
                    // below.
                    MessageBox.Show("Code " + option + " pas prévu ! ");
                 

                }
                Text = ultraGroupBox1.Text;
                // Moves focus away from the date editor to the toolbar once the load is finished.
                ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }

        }

        /// <summary>
        /// Pressing Enter in the date editor stores the date with its time part stripped and moves
        /// focus to OK; it does not load anything, the OK click does.
        /// </summary>
        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    _date = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date;
                    ultraButton1.Focus();


                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._num_version.ToString());
            }
        }

        /// <summary>
        /// Starts with the cursor in the date editor and its text selected, so a new date can be
        /// typed over the default.
        /// </summary>
        private void Form_balance_agee_Load(object sender, EventArgs e)
        {
            ActiveControl = fin_ultraMaskedEdit1;
            fin_ultraMaskedEdit1.Focus();
            fin_ultraMaskedEdit1.SelectAll();
        }

        /// <summary>
        /// Selects all the text each time the editor gains focus, so typing replaces the whole
        /// date.
        /// </summary>
        private void Fin_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            fin_ultraMaskedEdit1.SelectAll();

        }

        /// <summary>
        /// Runs when the grid builds its layout and sets free automatic row sizing, the same value
        /// the designer sets.
        /// </summary>
        private void UltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridOverride overRide = layout.Override;
            UltraGridBand band = e.Layout.Bands[0];
            overRide.RowSizing = RowSizing.AutoFree;
        }

        /// <summary>
        /// Resizes each row as the grid initialises it, so multi-line detail cells show every one
        /// of their lines.
        /// </summary>
        private void UltraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.PerformAutoSize();
        }
    }
}
