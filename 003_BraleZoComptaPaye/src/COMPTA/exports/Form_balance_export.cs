/*
 * Builds a balance report in a grid for one accounting exercise and a date range, then lets the
 * user print it, export the grid to an Excel file, or write the raw query result to a
 * semicolon-separated text file. The constructor takes a mode code and immediately asks for the
 * exercise in a modal dialog, which seeds the two date fields. Clicking OK turns those dates into
 * a half-open range and calls one of three loaders: the general balance with optional subtotals,
 * the supplier balance, or the client balance. Each loader runs a SQL query that left-joins
 * per-account debit and credit sums onto the chart of accounts (or onto client records), empties
 * the grid and appends one row per account with movements, plus total rows. The loaders share the
 * fields holding the exercise, the range, the last query result and the export titles, so exports
 * reflect whichever load ran last.
 */
using BraleZo.BD;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA.exports
{
    public partial class Form_balance_export : Form
    {
        #region declarations
        private Font tot_font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);

        private int exo_id;
        /// <summary>
        /// Start date of the chosen exercise. The loaders compare the requested start date with it
        /// to decide whether a lower date bound is needed.
        /// </summary>
        private DateTime _deb_exo;
        /// <summary>
        /// Inclusive start of the requested range, taken from the start field with the time
        /// stripped when OK is clicked.
        /// </summary>
        private DateTime _deb;
        private DateTime _fin;
        /// <summary>
        /// Mode code passed to the constructor. The OK handler recognises "G" (general), "F"
        /// (suppliers) and "C" (clients) and shows a message for any other value; "C" also reveals
        /// the general-ledger client checkbox.
        /// </summary>
        private string option;
        /// <summary>
        /// Report title and company line, both built in the OK handler. They are joined into the
        /// default export file names, so they stay empty until a balance has been loaded.
        /// </summary>
        private string titre = "";
        private string soc = "";
        /// <summary>
        /// Raw result of the last query. Each loader replaces it, and the text export reads it
        /// directly, so the text file follows the query rows rather than the grid with its
        /// subtotals and filter.
        /// </summary>
        private DataTable data = new DataTable();
        /// <summary>
        /// When a caller sets this, the client balance reads client accounts from the general
        /// ledger, with the same effect as ticking the client checkbox.
        /// </summary>
        public bool cli_gene = false;
        /// <summary>
        /// Whether the general balance shows subtotal, class total and summary rows. It is asked
        /// again at every general load; the supplier and client loads ignore it.
        /// </summary>
        private bool resume = true;

        #endregion

        #region constructeurs
        /// <summary>
        /// Stores the mode code and runs the exercise choice at once, so a modal dialog appears
        /// while the form is being constructed, before the caller can show it. If the user cancels
        /// that dialog, the form disposes itself inside the constructor and the caller receives an
        /// already-disposed instance.
        /// </summary>
        public Form_balance_export(string compte)
        {
            // The controls must exist before Choix_exo sets their values and visibility, so this
            // call has to come first.
            InitializeComponent();

            option = compte;
            Choix_exo();
        }
        #endregion

        #region methodes

        /// <summary>
        /// Asks whether the general balance should include summary rows. The flag is set back to
        /// true first, so a No given for an earlier load does not carry over, and only an explicit
        /// No clears it for this load.
        /// </summary>
        private void Choix_Resume()
        {
            try
            {
                resume = true;
                if (MessageBox.Show("Voulez vous afficher les totaux sous comptes et comptes (résumés) ", "CHOIX AFFICHAGE TOTAUX",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                
                    resume = false;
            }

            catch (Exception ex)
            {
                // Like the other catch blocks in this class, this one sends the exception text to
                // the shared error logger with the current company name and serial number. Nothing
                // is rethrown, so the form stays open in whatever state it had reached.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }

        }

        /// <summary>
        /// Asks for the exercise and uses it to bound and prefill the two date fields. A closed
        /// exercise (positive number) caps both fields at its end date and prefills the end field
        /// with it. The current exercise sets no cap and prefills the end field with today. In both
        /// cases both fields are floored at the exercise start, and the start field is prefilled
        /// with it.
        /// </summary>
        private void Choix_exo()
        {
            try
            {
                ultraGroupBox1.Visible = true;
                // The general-ledger client checkbox only matters for the client balance, so it
                // stays hidden in the other modes.
                if (option == "C")
                    client_gene_ultraCheckEditor1.Visible = true;


                // The false argument is passed to the exercise dialog as is. Only exo_cpt, deb_exo
                // and fin_exo are read back from it.
                Form_choix_exercice Fc = new Form_choix_exercice(false);
                if (Fc.ShowDialog() == DialogResult.OK)
                {
                    exo_id = Fc.exo_cpt;
                    // A positive number marks a closed exercise and is shown in the group header;
                    // zero or below gets the current-exercise label instead.
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        // Both fields are capped at the closed exercise's end, so no date after it
                        // can be entered, and the end field starts at that limit.
                        fin_ultraMaskedEdit1.MaxValue = Fc.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = Fc.fin_exo;
                        fin_ultraMaskedEdit1.Value = Fc.fin_exo;
                    }
                    else
                    {
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        // For the current exercise no upper cap is set, and the end field simply
                        // starts at today.
                        fin_ultraMaskedEdit1.Value = DateTime.Today;
                    }
                    // The exercise start is kept for the loaders' lower-bound test and becomes the
                    // minimum of both fields, so the fields reject dates before the exercise.
                    _deb_exo = Fc.deb_exo;
                    deb_ultraMaskedEdit1.MinValue = Fc.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = Fc.deb_exo;

                    // Because the start field is prefilled with the exercise start, leaving it
                    // unchanged makes _deb equal to _deb_exo. The loaders treat that as starting
                    // from the beginning and query without a lower date bound.
                    deb_ultraMaskedEdit1.Value = Fc.deb_exo;
                }
                else
                {
                    // Cancelling the exercise choice disposes the form; this happens during
                    // construction, before the form is ever shown.
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }
        
        /// <summary>
        /// Shows the period group and puts the cursor in the start date field.
        /// </summary>
        private void Choix_periode()
        {
            try
            {
                ultraGroupBox1.Visible = true;
                ActiveControl = deb_ultraMaskedEdit1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Loads the general balance. After asking about summary rows, it queries every
        /// chart-of-accounts entry with its debit and credit sums for the range, then walks the
        /// rows in account order. Accounts starting 401, 411, 4100 and 416 are not listed one by
        /// one; they are accumulated and written as a single collective line when the next other
        /// account is reached. With summaries on, it also inserts subtotals per two-digit prefix
        /// and per first digit, a block before the first class-6 account, another before the first
        /// class-8 account, and a final grand total.
        /// </summary>
        private void Charger_gene()
        {
            try
            {
                Choix_Resume();
                // A new connection object is built from the shared settings on each load. The grid
                // is then emptied row by row, without a confirmation prompt, before new rows are
                // appended.
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                // When the start date is after the exercise start, both sums are limited to [@deb,
                // @fin). Otherwise only the upper bound is applied, so every matching entry dated
                // before @fin is summed. Example: the start field is left on the exercise's first
                // day, so _deb equals _deb_exo, the else branch runs and no lower bound is used.
                if (_deb > _deb_exo)
                {
                    // exo_id 0 targets the current exercise, whose entries have a null ec_exo_cpt;
                    // a closed exercise is matched with ec_exo_cpt=@exo. In every variant the two
                    // left joins sum debits ('D') and credits ('C') per account separately. They
                    // exclude entries whose ec_lt is 'J' or 'X' and keep those whose ec_lt is
                    // null. Accounts without movements come back with null deb and cred.
                    if (exo_id == 0)
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and  ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and  ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                    else
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin  " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";

                }

                else
                {
                    // Same exercise choice as above but with no lower date bound, so the sums run
                    // from the earliest matching entry up to the day before @fin.
                    if (exo_id == 0)
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and  ec_exo_cpt is null and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and  ec_exo_cpt is null and " +
                                             " ec_date_ecr<@fin "+
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                    else
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and  ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and  ec_exo_cpt=@exo "+
                                             " and ec_date_ecr<@fin "+
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                }

                // All three parameters are added whichever variant was chosen; the variants that
                // do not mention @deb or @exo ignore them.
                BD.AjouterParam("@deb", _deb);
                BD.AjouterParam("@fin", _fin);
                BD.AjouterParam("@exo", exo_id);

                BD.DataAdapter.SelectCommand = BD.Cmd;
                // A new table replaces the previous result, so rows from an earlier load are not
                // mixed in. The text export later reads this same table.
                data = new DataTable();
                BD.DataAdapter.Fill(data);

                // The trackers start at class 1 and prefix 10; these are the values the first
                // group comparisons are made against.
                string old_poste = "1";
                string old_poste_2 = "10";

                int nbre_old = 0;
                int nbre_old_1 = 0;
                string sous_nonsolde = "";
                bool bool_totdebut = false;
                bool bool_totgest = false;

                // A first pass counts, per two-digit prefix and per class, the individually listed
                // accounts that have movements, using the same exclusions as the main loop. The
                // main loop below resets these counters, trackers and sous_nonsolde before it
                // starts, so it recounts from the same starting values.
                for (int k = 0; k < data.Rows.Count; k++)
                {
                    // Prefix and class changes are only examined from the third row onward.
                    if (k > 1)
                    {
                        if (old_poste_2 != data.Rows[k]["pc_poste"].ToString().Substring(0, 2))
                        {
                            old_poste_2 = data.Rows[k]["pc_poste"].ToString().Substring(0, 2);
                            nbre_old = 0;
                        }



                        // The class tracker only moves on once at least one listed account has
                        // been counted in the current class.
                        if (old_poste != data.Rows[k]["pc_poste"].ToString().Substring(0, 1) & nbre_old_1 > 0)
                        {
                            old_poste = data.Rows[k]["pc_poste"].ToString().Substring(0, 1);
                            nbre_old_1 = 0;
                        }

                    }


                    // DBNull converts to an empty string, so this test keeps only accounts that
                    // have at least one debit or credit in the range.
                    if (data.Rows[k]["deb"].ToString().Trim() != "" | data.Rows[k]["cred"].ToString().Trim() != "")
                    {
                        // Every account number must have at least four characters: Substring(0, 4)
                        // throws on a shorter one, and the catch then ends the load with the grid
                        // partly filled.
                        if (data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "401" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "411" && data.Rows[k]["pc_poste"].ToString().Substring(0, 4) != "4100" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "416")
                        {
                            nbre_old++;
                            nbre_old_1++;
                            sous_nonsolde = data.Rows[k]["pc_poste"].ToString().Substring(0, 2);
                        }
                    }
                }

                //totaux generaux pour le resume
                decimal totgen_deb = 0;
                // totgen_* add up the debit and credit amounts of every line written, while
                // totaux_* add up the per-line balances (SOLDE DB and SOLDE CR). Both feed the
                // balance-sheet block and the grand total.
                decimal totgen_cred = 0;
                decimal totaux_deb = 0;
                decimal totaux_cred = 0;
                // deb and cred hold the amounts of the line being written; comparing them decides
                // which balance column the line gets.
                decimal deb = 0;
                decimal cred = 0;

                //totaux sous comptes
                old_poste_2 = "10";
                // tot_sous_* accumulate over the current first digit (class) and are printed as
                // the class total when the class changes.
                decimal tot_sous_deb = 0;
                decimal tot_sous_cred = 0;
                old_poste = "1";
                // tot_gene_* accumulate over the current two-digit prefix and are printed as its
                // subtotal when the prefix changes.
                decimal tot_gene_deb = 0;
                decimal tot_gene_cred = 0;
                // nbre_old counts the accounts counted since the last prefix change, and
                // nbre_old_1 those since the last class change. A subtotal or class total is
                // written only when more than one account was counted.
                nbre_old = 0;
                nbre_old_1 = 0;
                // tdebut_* collect amounts and balances only between the first class-6 account
                // with movements and the first class-8 account, that is while bool_totdebut is set
                // and bool_totgest is not. They feed the management-accounts block.
                decimal tdebut_deb = 0;
                decimal tdebut_cred = 0;
                decimal tdebut_db = 0;
                decimal tdebut_cr = 0;
                // Pending collective amounts: tso_* for accounts starting 401, tafi_* for 411 and
                // 4100, and tc_* for 416. They build up while such accounts are read, and are
                // written and cleared at the next other account.
                decimal tso_deb = 0;
                decimal tso_cred = 0;
                decimal tafi_deb = 0;
                decimal tafi_cred = 0;
                decimal tc_deb = 0;
                decimal tc_cred = 0;

                // Appended to a prefix or class digit to label a subtotal line; for example "60"
                // gives "60...................".
                string totsous_space = "...................";

                sous_nonsolde = "";
                // Main pass in account order. For each row it first writes any pending collective
                // lines, then, with summaries on, closes finished prefix and class groups. Finally
                // it writes the row itself or adds it to a collective accumulator. Because
                // collective lines and subtotals are written before the current row, they appear
                // just above the account that triggered them.
                for (int k = 0; k < data.Rows.Count; k++)
                {
                    #region clients avec compte speciaux

                    // Any account outside the collective ranges triggers the flush, even one
                    // without movements. Collective lines therefore come out right after the last
                    // 401, 411/4100 or 416 account and before the next account.
                    if (data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "401" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "411" && data.Rows[k]["pc_poste"].ToString().Substring(0, 4) != "4100" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "416")
                    {
                        // Only a nonzero accumulator produces a line. Example: 401 amounts with
                        // debit 300 and credit 1000 give a line showing 300 and 1000, with SOLDE
                        // CR 700.
                        if (tso_deb != 0 || tso_cred != 0)
                        {
                            // With the non-settled filter ticked, a collective whose debits equal
                            // its credits is not written and adds nothing to any total, but it is
                            // still cleared below.
                            if (!nonSoldeultraCheckEditor1.Checked || tso_deb != tso_cred)
                            {

                                // AddNew appends an empty row to the grid; the code then fills it
                                // through Rows[Count - 1], relying on the new row being the last
                                // one.
                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = "40100000";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "COLLECTIF FOURNISSEURS";

                                if (tso_deb != 0)
                                {
                                    deb = tso_deb;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = deb;
                                    totgen_deb += deb;
                                    tot_gene_deb += deb;
                                    tot_sous_deb += deb;
                                    // The amounts also go into the management totals, but only
                                    // inside the window between the first class-6 account and the
                                    // first class-8 account.
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_deb += deb;
                                }
                                else
                                    deb = 0;

                                if (tso_cred != 0)
                                {
                                    cred = tso_cred;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = cred;
                                    totgen_cred += cred;
                                    tot_gene_cred += cred;
                                    tot_sous_cred += cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cred += cred;
                                }
                                else
                                    cred = 0;

                                // When debit equals credit the else branch runs, so a settled line
                                // shows SOLDE CR 0 rather than an empty balance.
                                if (deb > cred)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = deb - cred;
                                    totaux_deb += deb - cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_db += deb - cred;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = cred - deb;
                                    totaux_cred += cred - deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cr += cred - deb;
                                }

                            }

                            // The reset happens whether or not the line was written, so hidden
                            // amounts never carry over into a later collective line.
                            tso_deb = 0;
                            tso_cred = 0;

                        }

                        // Same handling for the client collective 41000000, which is fed by
                        // accounts starting 411 and 4100.
                        if (tafi_deb != 0 || tafi_cred != 0)
                        {
                            if (!nonSoldeultraCheckEditor1.Checked || tafi_deb != tafi_cred)
                            {

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = "41000000";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "COLLECTIF CLIENTS";

                                if (tafi_deb != 0)
                                {
                                    deb = tafi_deb;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = deb;
                                    totgen_deb += deb;
                                    tot_gene_deb += deb;
                                    tot_sous_deb += deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_deb += deb;
                                }
                                else
                                    deb = 0;

                                if (tafi_cred != 0)
                                {
                                    cred = tafi_cred;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = cred;
                                    totgen_cred += cred;
                                    tot_gene_cred += cred;
                                    tot_sous_cred += cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cred += cred;
                                }
                                else
                                    cred = 0;

                                if (deb > cred)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = deb - cred;
                                    totaux_deb += deb - cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_db += deb - cred;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = cred - deb;
                                    totaux_cred += cred - deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cr += cred - deb;
                                }

                            }

                            tafi_deb = 0;
                            tafi_cred = 0;
                        }

                        // Same handling for the doubtful-clients collective 41600000, which is fed
                        // by accounts starting 416.
                        if (tc_deb != 0 || tc_cred != 0)
                        {
                            if (!nonSoldeultraCheckEditor1.Checked || tc_deb != tc_cred)
                            {

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = "41600000";
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "COLLECTIF CLIENTS DOUTEUX";

                                if (tc_deb != 0)
                                {
                                    deb = tc_deb;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = deb;
                                    totgen_deb += deb;
                                    tot_gene_deb += deb;
                                    tot_sous_deb += deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_deb += deb;
                                }
                                else
                                    deb = 0;

                                if (tc_cred != 0)
                                {
                                    cred = tc_cred;
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = cred;
                                    totgen_cred += cred;
                                    tot_gene_cred += cred;
                                    tot_sous_cred += cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cred += cred;
                                }
                                else
                                    cred = 0;

                                if (deb > cred)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = deb - cred;
                                    totaux_deb += deb - cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_db += deb - cred;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = cred - deb;
                                    totaux_cred += cred - deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cr += cred - deb;
                                }

                            }

                            tc_deb = 0;
                            tc_cred = 0;
                        }






                    }
                    #endregion

                    #region Totaux et sous comptes
                    #region Totaux
                    // Group boundaries are only handled with summaries on and from the third row.
                    // The single & evaluates both operands.
                    if (k > 1&resume)
                    {
                        // Adds a spacer row when the current row leaves the two-digit prefix of
                        // the last listed account, provided at least one account was counted since
                        // the last prefix change.
                        if (data.Rows[k]["pc_poste"].ToString().Substring(0, 2) != sous_nonsolde & sous_nonsolde != ""
                            & nbre_old > 0)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        // On a prefix change, a subtotal is written only if the closing prefix
                        // counted more than one account. Example: 60100000 with debit 100 and
                        // 60200000 with debit 50, followed by 61000000, produce a line
                        // "60..................." with DEBITS 150 and SOLDE DB 150, above the
                        // 61000000 line.
                        if (old_poste_2 != data.Rows[k]["pc_poste"].ToString().Substring(0, 2))
                        {
                            if (nbre_old > 1)
                            {


                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = (old_poste_2 + totsous_space);
                                // Zero totals leave the amount cells empty, but the balance column
                                // is always filled; equal totals go to SOLDE CR.
                                if (tot_gene_deb > 0)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tot_gene_deb;
                                if (tot_gene_cred > 0)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tot_gene_cred;

                                if (tot_gene_deb > tot_gene_cred)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tot_gene_deb - tot_gene_cred;
                                else
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tot_gene_cred - tot_gene_deb;

                                ultraGrid.DisplayLayout.Bands[0].AddNew();


                            }

                            // The tracker moves to the new prefix and its totals restart from
                            // zero, whether or not a subtotal was written.
                            old_poste_2 = data.Rows[k]["pc_poste"].ToString().Substring(0, 2);
                            tot_gene_deb = 0;
                            tot_gene_cred = 0;
                            nbre_old = 0;


                        }



                        // The class total follows the same rule one level up. It needs a
                        // first-digit change and at least one counted account in the closing
                        // class, and it is written only when more than one account was counted.
                        if (old_poste != data.Rows[k]["pc_poste"].ToString().Substring(0, 1) & nbre_old_1 > 0)
                        {

                            if (old_poste == "1" & old_poste_2 == "10")
                            {


                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                            }

                            if (nbre_old_1 > 1)
                            {

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = (old_poste + totsous_space);
                                if (tot_sous_deb > 0)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tot_sous_deb;
                                if (tot_sous_cred > 0)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tot_sous_cred;

                                if (tot_sous_deb > tot_sous_cred)
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tot_sous_deb - tot_sous_cred;
                                else
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tot_sous_cred - tot_sous_deb;

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                            }

                            // The class tracker and class totals restart for the new first digit.
                            old_poste = data.Rows[k]["pc_poste"].ToString().Substring(0, 1);
                            tot_sous_deb = 0;
                            tot_sous_cred = 0;
                            nbre_old_1 = 0;
                        }



                    }

                    #endregion
                    #region Sous comptes
                    // Rows without movements in the range stop here and produce no line, though
                    // above they still triggered collective flushes and group checks.
                    if (data.Rows[k]["deb"].ToString().Trim() != "" | data.Rows[k]["cred"].ToString().Trim() != "")
                    {
                        if (data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "401" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "411" && data.Rows[k]["pc_poste"].ToString().Substring(0, 4) != "4100" && data.Rows[k]["pc_poste"].ToString().Substring(0, 3) != "416")
                        {
                            // These counters are raised before the non-settled filter is applied,
                            // so an account the filter hides still counts towards the subtotal
                            // thresholds.
                            nbre_old++;
                            nbre_old_1++;
                            sous_nonsolde = data.Rows[k]["pc_poste"].ToString().Substring(0, 2);



                            // The first non-collective account with movements whose prefix starts
                            // with 6 closes the balance-sheet part. It adds a spacer, a line with
                            // the running amount and balance totals, a PROFIT or PERTE line with
                            // the difference of the balance totals, and another spacer.
                            // bool_totdebut is set before this account's amounts are added, so
                            // they are the first to enter tdebut_*.
                            if (sous_nonsolde.StartsWith("6") && !bool_totdebut&resume)

                            {
                                bool_totdebut = true;
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE BILAN";

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = totgen_deb;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = totgen_cred;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = totaux_deb;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = totaux_cred;

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                // Example: totaux_deb 5000 and totaux_cred 3000 give PROFIT with
                                // SOLDE DB 2000; equal totals fall to PERTE with SOLDE CR 0.
                                if (totaux_deb > totaux_cred)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = totaux_deb - totaux_cred;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = totaux_cred - totaux_deb;

                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();


                            }

                            // The first non-collective account with movements starting with 8
                            // closes the management part with the tdebut_* totals. bool_totgest is
                            // set first, so this account and all later ones stay out of tdebut_*.
                            if (sous_nonsolde.StartsWith("8") && !bool_totgest&resume)

                            {
                                bool_totgest = true;
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE GESTION";

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tdebut_deb;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tdebut_cred;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tdebut_db;
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tdebut_cr;

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                // The comparison is reversed from the balance-sheet block: a
                                // credit excess gives PROFIT in SOLDE CR, while a debit excess or
                                // equality gives PERTE in SOLDE DB. Example: tdebut_cr 8000 and
                                // tdebut_db 6500 give PROFIT 1500.
                                if (tdebut_cr > tdebut_db)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tdebut_cr - tdebut_db;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tdebut_db - tdebut_cr;

                                }
                                ultraGrid.DisplayLayout.Bands[0].AddNew();


                            }

                            // The amounts are read once here for the non-settled filter, then read
                            // again below when the line is written.
                            deb = 0;
                            cred = 0;

                            if (data.Rows[k]["deb"].ToString().Trim() != "")
                                deb = Convert.ToDecimal(data.Rows[k]["deb"]);

                            if (data.Rows[k]["cred"].ToString().Trim() != "")
                                cred = Convert.ToDecimal(data.Rows[k]["cred"]);
                            // With the filter ticked, an account whose debits equal its credits is
                            // skipped, and none of its amounts reach any total.
                            if (!nonSoldeultraCheckEditor1.Checked || cred != deb)
                            {

                                ultraGrid.DisplayLayout.Bands[0].AddNew();

                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[k]["pc_poste"].ToString();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[k]["pc_intitule"].ToString();

                                if (data.Rows[k]["deb"].ToString().Trim() != "")
                                {
                                    deb = Convert.ToDecimal(data.Rows[k]["deb"]);
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = deb;
                                    totgen_deb += deb;
                                    tot_gene_deb += deb;
                                    tot_sous_deb += deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_deb += deb;
                                }
                                else
                                    deb = 0;

                                if (data.Rows[k]["cred"].ToString().Trim() != "")
                                {
                                    cred = Convert.ToDecimal(data.Rows[k]["cred"]);
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = cred;
                                    totgen_cred += cred;
                                    tot_gene_cred += cred;
                                    tot_sous_cred += cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cred += cred;
                                }
                                else
                                    cred = 0;

                                // Example: debit 1500 and credit 400 give SOLDE DB 1100, which is
                                // added to totaux_deb.
                                if (deb > cred)
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = deb - cred;
                                    totaux_deb += deb - cred;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_db += deb - cred;
                                }
                                else
                                {
                                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = cred - deb;
                                    totaux_cred += cred - deb;
                                    if (bool_totdebut && !bool_totgest)
                                        tdebut_cr += cred - deb;
                                }
                            }
                        }
                        else
                        {
                            // Collective accounts are routed by prefix: 401 to the supplier
                            // collective, 416 to doubtful clients, and the rest (411 and 4100) to
                            // the client collective. Their amounts reach the totals only when the
                            // collective line is written.
                            if (data.Rows[k]["pc_poste"].ToString().Substring(0, 3) == "401")
                            {
                                if (data.Rows[k]["cred"].ToString().Trim() != "")
                                    tso_cred += Convert.ToDecimal(data.Rows[k]["cred"]);
                                if (data.Rows[k]["deb"].ToString().Trim() != "")
                                    tso_deb += Convert.ToDecimal(data.Rows[k]["deb"]);
                            }
                            else
                            {
                                if (data.Rows[k]["pc_poste"].ToString().Substring(0, 3) == "416")
                                {
                                    if (data.Rows[k]["cred"].ToString().Trim() != "")
                                        tc_cred += Convert.ToDecimal(data.Rows[k]["cred"]);
                                    if (data.Rows[k]["deb"].ToString().Trim() != "")
                                        tc_deb += Convert.ToDecimal(data.Rows[k]["deb"]);

                                }
                                else
                                {
                                    if (data.Rows[k]["cred"].ToString().Trim() != "")
                                        tafi_cred += Convert.ToDecimal(data.Rows[k]["cred"]);
                                    if (data.Rows[k]["deb"].ToString().Trim() != "")
                                        tafi_deb += Convert.ToDecimal(data.Rows[k]["deb"]);
                                }
                            }
                        }



                    }

                    #endregion
                    #endregion
                }

                // If no class-8 account was listed, the management block is written after the
                // loop, using whatever tdebut_* gathered since the first class-6 account.
                if (!bool_totgest & resume)
                {
                    bool_totgest = true;
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.DisplayLayout.Bands[0].AddNew();

                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX COMPTES DE GESTION";

                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tdebut_deb;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tdebut_cred;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tdebut_db;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tdebut_cr;

                    ultraGrid.DisplayLayout.Bands[0].AddNew();

                    if (tdebut_cr > tdebut_db)
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PROFIT";
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tdebut_cr - tdebut_db;
                    }
                    else
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "PERTE";
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tdebut_db - tdebut_cr;

                    }
                    ultraGrid.DisplayLayout.Bands[0].AddNew();


                }

                // The grand total uses the running sums of amounts and balances over every line
                // written, collective lines included. It is left out when summaries are off.
                if (resume)
                {
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.DisplayLayout.Bands[0].AddNew();

                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = totgen_cred;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = totgen_deb;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = totaux_cred;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = totaux_deb;
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Loads the client balance. With cli_gene or the checkbox set, it reads general-ledger
        /// accounts in [41000000, 42000000) from ecriture_comptable. Otherwise it reads one line
        /// per client credit record, named after the linked person, with sums from ecriture_client.
        /// It writes one line per account or client with movements, then a spacer and a grand
        /// total; no summary question is asked.
        /// </summary>
        private void Charger_clients()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);


                // The account range filter sits inside the subqueries, so plan_comptable rows
                // outside it still come back with null sums, and the loop skips them.
                if (cli_gene || client_gene_ultraCheckEditor1.Checked)
                {
                    // Same date logic as the general balance: a lower bound only when the start is
                    // after the exercise start, and a null ec_exo_cpt for the current exercise.
                    if (_deb > _deb_exo)
                    {
                        if (exo_id == 0)
                            BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                                 "left join  (select ec_poste,sum(ec_montant) as deb " +
                                                 " from ecriture_comptable " +
                                                 " where ec_deb_cred='D' and " +
                                                 " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                 " and ec_poste>=41000000 and ec_poste<42000000 "+
                                                  " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V1 " +

                                                 " on pc_poste=V1.ec_poste " +


                                                 " left join  (select ec_poste,sum(ec_montant) as cred " +
                                                 " from ecriture_comptable " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V2" +

                                                 " on pc_poste=V2.ec_poste "+
                                                 " order by pc_poste ";

                        else
                            BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                                 "left join  (select ec_poste,sum(ec_montant) as deb " +
                                                 " from ecriture_comptable " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V1 " +

                                                 " on pc_poste=V1.ec_poste " +


                                                 " left join  (select ec_poste,sum(ec_montant) as cred " +
                                                 " from ecriture_comptable " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V2" +

                                                 " on pc_poste=V2.ec_poste "+
                                                 " order by pc_poste ";
                    }
                    else
                    {
                        if (exo_id == 0)
                            BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                                 "left join  (select ec_poste,sum(ec_montant) as deb " +
                                                 " from ecriture_comptable " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt is null "+
                                                 " and ec_date_ecr<@fin  " +
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V1 " +

                                                 " on pc_poste=V1.ec_poste " +


                                                 " left join  (select ec_poste,sum(ec_montant) as cred " +
                                                 " from ecriture_comptable " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt is null and " +
                                                 " ec_date_ecr<@fin "+
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V2" +

                                                 " on pc_poste=V2.ec_poste "+
                                                 " order by pc_poste ";
                        else
                            BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                                 "left join  (select ec_poste,sum(ec_montant) as deb " +
                                                 " from ecriture_comptable " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt=@exo "+
                                                 " and ec_date_ecr<@fin  " +
                                                 " and ec_poste>=41000000 and ec_poste<42000000 "+
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V1 " +

                                                 " on pc_poste=V1.ec_poste " +


                                                 " left join  (select ec_poste,sum(ec_montant) as cred " +
                                                 " from ecriture_comptable " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt=@exo "+
                                                 " and ec_date_ecr<@fin "+
                                                 " and ec_poste>=41000000 and ec_poste<42000000 " +
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_poste) as V2" +

                                                 " on pc_poste=V2.ec_poste "+
                                                 " order by pc_poste ";
                    }
                }
                else
                {
                    // The client identifier and the person's surname and first name are aliased to
                    // pc_poste and pc_intitule, so the loop below and the text export can treat
                    // the result like chart rows. The inner join to personne keeps only credit
                    // records that have a matching person.
                    if (_deb > _deb_exo)
                    {
                        if (exo_id == 0)
                            BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                                                 " join personne on cc_pers=pers_id " +

                                                 "left join  (select ec_client,sum(ec_montant) as deb " +
                                                 " from ecriture_client " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                  " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V1 " +

                                                 " on cc_id=V1.ec_client  " +


                                                 " left join  (select ec_client,sum(ec_montant) as cred " +
                                                 " from ecriture_client " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V2" +

                                                 " on cc_id=V2.ec_client "+
                                                 " order by pc_poste";
                        else
                            BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                                                 " join personne on cc_pers=pers_id " +

                                                 "left join  (select ec_client,sum(ec_montant) as deb " +
                                                 " from ecriture_client " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                  " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V1 " +

                                                 " on cc_id=V1.ec_client  " +


                                                 " left join  (select ec_client,sum(ec_montant) as cred " +
                                                 " from ecriture_client " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V2" +

                                                 " on cc_id=V2.ec_client "+
                                                 " order by pc_poste";
                    }
                    else
                    {
                        if (exo_id == 0)
                            BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                                                 " join personne on cc_pers=pers_id " +
                                                 "left join  (select ec_client,sum(ec_montant) as deb " +
                                                 " from ecriture_client " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt is null "+
                                                  " and ec_date_ecr<@fin " +
                                                  " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V1 " +

                                                 " on cc_id=V1.ec_client  " +


                                                 " left join  (select ec_client,sum(ec_montant) as cred " +
                                                 " from ecriture_client " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt is null "+
                                                 " and ec_date_ecr<@fin "+
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V2" +

                                                 " on cc_id=V2.ec_client "+
                                                 " order by pc_poste";
                        else
                            BD.Cmd.CommandText = "select cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule,deb,cred from client_credit " +
                                                 " join personne on cc_pers=pers_id " +

                                                 "left join  (select ec_client,sum(ec_montant) as deb " +
                                                 " from ecriture_client " +
                                                 " where ec_deb_cred='D' and  ec_exo_cpt=@exo "+
                                                  " and ec_date_ecr<@fin "+
                                                  " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V1 " +

                                                 " on cc_id=V1.ec_client  " +


                                                 " left join  (select ec_client,sum(ec_montant) as cred " +
                                                 " from ecriture_client " +
                                                 " where  ec_deb_cred='C' and  ec_exo_cpt=@exo "+
                                                 " and ec_date_ecr<@fin  "+
                                                 " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                                 " group by ec_client) as V2" +

                                                 " on cc_id=V2.ec_client "+
                                                 " order by pc_poste";
                    }


                }

                // The first column header is renamed in both client modes, and nothing in this
                // class sets it back.
                ultraGrid.Rows.Band.Columns["POSTE"].Header.Caption = "N° CLIENT";

                BD.AjouterParam("@deb", _deb);
                BD.AjouterParam("@fin", _fin);
                BD.AjouterParam("@exo", exo_id);

                BD.DataAdapter.SelectCommand = BD.Cmd;
                data = new DataTable();
                BD.DataAdapter.Fill(data);

                decimal tot_deb_Final = 0;

                decimal tot_cred_Final = 0;
                decimal tot_solde_deb = 0;
                decimal tot_solde_cred = 0;
                decimal totgest_deb = 0;
                decimal totgest_cred = 0;


                // Each row's amounts are reset first, so values from the previous row cannot leak
                // into the filter test.
                for (int k = 0; k < data.Rows.Count; k++)
                {
                    totgest_deb = 0;
                    totgest_cred = 0;
                    if (data.Rows[k]["deb"].ToString().Trim() != "")
                        totgest_deb = Convert.ToDecimal(data.Rows[k]["deb"]);

                    if (data.Rows[k]["cred"].ToString().Trim() != "")
                        totgest_cred = Convert.ToDecimal(data.Rows[k]["cred"]);

                    // The non-settled filter is checked before the movement test; a row failing
                    // either produces no line and adds nothing to the totals. Example: debit 250
                    // and credit 250 with the filter ticked are hidden.
                    if (!nonSoldeultraCheckEditor1.Checked || totgest_cred != totgest_deb)
                    {

                        if (data.Rows[k]["deb"].ToString().Trim() != "" | data.Rows[k]["cred"].ToString().Trim() != "")
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();

                            // POSTE receives the client identifier in client-record mode and the
                            // account number in general-ledger mode.
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[k]["pc_poste"].ToString();
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[k]["pc_intitule"].ToString();

                            if (data.Rows[k]["deb"].ToString().Trim() != "")
                            {
                                totgest_deb = Convert.ToDecimal(data.Rows[k]["deb"]);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = totgest_deb;
                                tot_deb_Final += totgest_deb;
                            }
                            else
                                totgest_deb = 0;

                            if (data.Rows[k]["cred"].ToString().Trim() != "")
                            {
                                totgest_cred = Convert.ToDecimal(data.Rows[k]["cred"]);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = totgest_cred;
                                tot_cred_Final += totgest_cred;
                            }
                            else
                                totgest_cred = 0;



                            // Example: debit 200 and credit 500 give SOLDE CR 300, which is added
                            // to tot_solde_cred; equal amounts also land in SOLDE CR, as 0.
                            if (totgest_deb > totgest_cred)
                            {
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = totgest_deb - totgest_cred;

                                tot_solde_deb += totgest_deb - totgest_cred;
                            }
                            else
                            {
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = totgest_cred - totgest_deb;

                                tot_solde_cred += totgest_cred - totgest_deb;
                            }


                        }




                    }
                }

                // A blank spacer row comes first; the total line is then filled through the last
                // row.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();

                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tot_cred_Final;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tot_deb_Final;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tot_solde_cred;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tot_solde_deb;

            }



            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Loads the supplier balance from general-ledger accounts in [40100000, 40200000), with
        /// the same date and exercise variants as the other loaders. It writes one line per account
        /// with movements and a closing grand total, does not ask about summaries and does not
        /// rename the first column.
        /// </summary>
        private void Charger_fournisseurs()
        {
            try
            {
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A lower date bound is used only when the start is after the exercise start;
                // exo_id 0 selects the current exercise through a null ec_exo_cpt.
                if (_deb > _deb_exo)
                {
                    if (exo_id == 0)
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and  " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt is null and ec_date_ecr>=@deb "+
                                             " and ec_date_ecr<@fin  " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt is null and ec_date_ecr>=@deb and ec_date_ecr<@fin  " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                    else
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin  " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt=@exo and ec_date_ecr>=@deb and ec_date_ecr<@fin "+
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                }

                else
                {
                    if (exo_id == 0)
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt is null " +
                                             " and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt is null " +
                                             " and ec_date_ecr<@fin  " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                    else
                        BD.Cmd.CommandText = "select pc_poste,pc_intitule,deb,cred from plan_comptable " +

                                             "left join  (select ec_poste,sum(ec_montant) as deb " +
                                             " from ecriture_comptable " +
                                             " where ec_deb_cred='D' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt=@exo and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V1 " +

                                             " on pc_poste=V1.ec_poste " +


                                             " left join  (select ec_poste,sum(ec_montant) as cred " +
                                             " from ecriture_comptable " +
                                             " where  ec_deb_cred='C' and " +
                                             " ec_poste>=40100000 and ec_poste<40200000 and " +
                                             " ec_exo_cpt=@exo " +
                                             " and ec_date_ecr<@fin " +
                                             " and (ec_lt<>'J'  and ec_lt<>'X' or ec_lt is null) "+
                                             " group by ec_poste) as V2" +

                                             " on pc_poste=V2.ec_poste "+
                                             " order by pc_poste ";
                }

                // The parameters are added after the query text is chosen, all three every time.
                BD.AjouterParam("@deb", _deb);
                BD.AjouterParam("@fin", _fin);
                BD.AjouterParam("@exo", exo_id);

                BD.DataAdapter.SelectCommand = BD.Cmd;
                data = new DataTable();
                BD.DataAdapter.Fill(data);

                decimal tot_deb_Final = 0;

                decimal tot_cred_Final = 0;
                decimal tot_solde_deb = 0;
                decimal tot_solde_cred = 0;
                decimal totgest_deb = 0;
                decimal totgest_cred = 0;


                // Same per-row logic as the client balance: read the amounts, apply the filter,
                // write the line with its balance and keep running totals for the final line.
                for (int k = 0; k < data.Rows.Count; k++)
                {
                    totgest_cred = 0;
                    totgest_deb = 0;
                    if (data.Rows[k]["deb"].ToString().Trim() != "")
                        totgest_deb = Convert.ToDecimal(data.Rows[k]["deb"]);

                    if (data.Rows[k]["cred"].ToString().Trim() != "")
                        totgest_cred = Convert.ToDecimal(data.Rows[k]["cred"]);
                    if (!nonSoldeultraCheckEditor1.Checked || totgest_cred != totgest_deb)
                    {

                        if (data.Rows[k]["deb"].ToString().Trim() != "" | data.Rows[k]["cred"].ToString().Trim() != "")
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();

                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["POSTE"].Value = data.Rows[k]["pc_poste"].ToString();
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = data.Rows[k]["pc_intitule"].ToString();

                            if (data.Rows[k]["deb"].ToString().Trim() != "")
                            {
                                totgest_deb = Convert.ToDecimal(data.Rows[k]["deb"]);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = totgest_deb;
                                tot_deb_Final += totgest_deb;
                            }
                            else
                                totgest_deb = 0;

                            if (data.Rows[k]["cred"].ToString().Trim() != "")
                            {
                                totgest_cred = Convert.ToDecimal(data.Rows[k]["cred"]);
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = totgest_cred;
                                tot_cred_Final += totgest_cred;
                            }
                            else
                                totgest_cred = 0;

                            if (totgest_deb > totgest_cred)
                            {
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = totgest_deb - totgest_cred;

                                tot_solde_deb += totgest_deb - totgest_cred;
                            }
                            else
                            {
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = totgest_cred - totgest_deb;

                                tot_solde_cred += totgest_cred - totgest_deb;
                            }


                        }
                    }
                }

                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();

                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["INTITULE"].Value = "TOTAUX GENERAUX";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CREDITS"].Value = tot_cred_Final;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DEBITS"].Value = tot_deb_Final;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE CR"].Value = tot_solde_cred;
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["SOLDE DB"].Value = tot_solde_deb;

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Prints the grid through the grid print document after a printer dialog. An empty grid
        /// prints nothing and shows no dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                    int cote = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = cote;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = cote;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = cote;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = cote;

                    // The document name and the centred header come from the form caption, which
                    // the designer sets to BALANCE.
                    ultraGridPrintDocument1.DocumentName = Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks place the print date on the right and the
                    // company names on the left, two lines below the top of the header.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only when the dialog is confirmed; the dialog is tied to
                    // the print document, so the chosen printer applies to it.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }

        }

        /// <summary>
        /// Exports the grid as shown, including spacer, subtotal and total rows, to an xlsx file
        /// the user chooses.
        /// </summary>
        private void Excel()
        {
            try
            {
                // Short dates can contain slashes, which file names do not allow, so they become
                // underscores. Before any load, titre and soc are empty, and the suggested name is
                // just a space and the extension.
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // The exporter reads the grid's rows, so the file holds exactly what the last
                    // load wrote.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Writes the last query result to a semicolon-separated text file: a header line, then one
        /// line per query row. It reads data rather than the grid, so every queried account
        /// appears, including those without movements and those the non-settled filter hid.
        /// Collective accounts stay separate, and no subtotal or total lines are written.
        /// </summary>
        private void Texte()
        {
            // Declared outside the try so the finally block can flush and close it whether writing
            // succeeded or failed; it stays null when the dialog is cancelled.
            StreamWriter SW = null;
            try
            {
                saveFileDialog1.FileName = (titre + " " + soc).Replace("/", "_") + ".txt";
                string sep = ";";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // File.CreateText overwrites any existing file of that name and writes UTF-8
                    // text.
                    SW = File.CreateText(saveFileDialog1.FileName);

                    // The header names four columns, matching the four fields written per line;
                    // balance columns are not exported.
                    string entete = "POSTE" + sep + "INTITULE" + sep + "DEBITS" + sep + "CREDITS";
                    SW.WriteLine(entete);
                    foreach (DataRow r in data.Rows)
                    {
                        // Missing sums (null from the left joins) are written as 0; decimal values
                        // are formatted with the current culture through ToString.
                        string deb = r["deb"].ToString().Trim() == "" ? "0" : r["deb"].ToString().Trim();
                        string cred = r["cred"].ToString().Trim() == "" ? "0" : r["cred"].ToString().Trim();

                        // Fields are joined without quoting, in the order account, label, debit,
                        // credit.
                        string ligne = r["pc_poste"].ToString() + sep + r["pc_intitule"].ToString() + sep + deb + sep + cred;

                        SW.WriteLine(ligne);
                    }
                    // The success message is shown before the finally block flushes and closes the
                    // file.
                    MessageBox.Show("Enregistrement réussi !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
            finally
            {
                if (SW != null)
                {
                    SW.Flush();
                    SW.Close();
                }
            }
        }

        #endregion
        #region evenements

        /// <summary>
        /// Shared by both date fields: Enter is turned into Tab, which moves focus to the next
        /// control in tab order.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// Turns the two date fields into the range, builds the export title and company line for
        /// the mode, runs the matching loader and shows the grid.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                _deb = Convert.ToDateTime(deb_ultraMaskedEdit1.Value).Date;
                // Example: an end date typed as day D gives _fin at midnight starting day D+1, so
                // the queries' ec_date_ecr < @fin includes all of day D.
                _fin = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date.AddDays(1);

                if (option == "G")
                {
                    // The title shows _fin minus one day, which is the end date the user entered.
                    titre = "BALANCE GENERALE DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " +
                        Class_societe._raison_sociale + " ) ";
                    Charger_gene();

                }
                else if (option == "F")
                {
                    titre = "BALANCE AUX. FOURNISSEURS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    Charger_fournisseurs();
                }
                else if (option == "C")
                {
                    // The client title is the same whether the client data comes from the general
                    // ledger or from client records.
                    titre = "BALANCE AUX. CLIENTS DU " + _deb.ToShortDateString() + " AU " + _fin.AddDays(-1).ToShortDateString();
                    soc = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    Charger_clients();
                }
                else
                {
                    // An unrecognised mode only shows a message; the grid panel below is still
                    // shown, with whatever rows it already held.
                    MessageBox.Show("Code " + option + " pas prévu ! ");
                }
                // The grid group starts hidden in the designer and is shown only after the first
                // load attempt.
                ultraGroupBox2.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Imprimer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Excel();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus: Ctrl+P prints and
        /// Ctrl+X exports to Excel.
        /// </summary>
        private void Form_balance_export_KeyDown(object sender, KeyEventArgs e)
        {
            try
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
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.NoSerie);
            }
        }

        /// <summary>
        /// There is no try here because Texte handles its own exceptions and closes the file
        /// itself.
        /// </summary>
        private void texte_toolStripButton1_Click(object sender, EventArgs e)
        {
            Texte();
        }

        #endregion

    }
}
