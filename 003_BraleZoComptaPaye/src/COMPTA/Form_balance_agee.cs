/*
 * Builds an aged balance for suppliers ("F") or clients ("C") and lays it out as printable pages
 * of at most 60 rows each. The constructor records the option and opens the fiscal-year picker,
 * which sets the date bounds and the year filter cond_exo. The OK button or Enter fixes _date,
 * updates the titles, then calls Charger_fournisseurs or Charger_clients. Each loader runs one SQL
 * query that splits every account's balance into 30, 60, 90 and over-90-day buckets, calls
 * Creer_pages to size tab_grid, then fills the grids in order and appends a bold totals row.
 * Printing hands the whole form to PrintForm.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_balance_agee : System.Windows.Forms.Form
    {
        /// <summary>
        /// Background of the final "TOTAUX GENERAUX" row, set on that row only.
        /// </summary>
        Color resum_color = Color.FromArgb(220, 255, 220);
        /// <summary>
        /// Bold version of the grid font, applied to the totals row so it stands out from account
        /// rows.
        /// </summary>
        Font tot_font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
        System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
        /// <summary>
        /// Rows per page; a row with running number cpt (from 1) goes to grid (cpt - 1) / 60, and
        /// Creer_pages sizes tab_grid from the same constant.
        /// </summary>
        const int nb_ligne_max = 60;
        /// <summary>
        /// Page grids in display order, rebuilt by each Creer_pages call; index 0 is always the
        /// designer grid dataGridView1, later entries are grids created at run time.
        /// </summary>
        private System.Windows.Forms.DataGridView[] tab_grid;
        /// <summary>
        /// Report kind passed to the constructor, "F" or "C"; UltraButton1_Click tests it again to
        /// choose the loader, so other values load nothing.
        /// </summary>
        private string option;
        /// <summary>
        /// Year picked in Form_choix_exercice; 0 or less selects the current year and turns
        /// cond_exo into " is null".
        /// </summary>
        private int exo_id;
        /// <summary>
        /// Cut-off date of the report; every bucket boundary is derived from it when a loader runs.
        /// </summary>
        private DateTime _date = DateTime.Today;
        /// <summary>
        /// SQL fragment appended straight after ec_exo_cpt in every subquery, either " is null" for
        /// the current year or "=" followed by the chosen year number; it keeps the default " is
        /// null " until the picker returns OK.
        /// </summary>
        string cond_exo = " is null ";
        /// <summary>
        /// compte must be "F" or "C"; the date editor is preset to today before the picker may
        /// replace it.
        /// </summary>
        public Form_balance_agee(string compte)
        {
            InitializeComponent();
            option = compte;
            fin_ultraMaskedEdit1.Value = _date;
            // Both known codes set the title and a second line of today's date, the current
            // company name and its legal name in brackets.
            if (compte == "F")
            {
                this.Text = titre_label1.Text = "BALANCE AGEE FOURNISSEURS ";
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
            }
            else if (compte == "C")
            {
                titre_label1.Text = "BALANCE AGEE CLIENTS ";
                soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
            }
            else
            {
                // An unknown code only shows a message; construction goes on and the year picker
                // still opens.
                MessageBox.Show("Code " + compte + " pas prévu ! ");
            }
            // Overrides the caption set inside the "F" branch too, so the window text always
            // equals the title label after construction.
            this.Text = titre_label1.Text;
            // Runs the year picker from inside the constructor, before the form is first shown.
            this.Choix_exo();
        }
        /// <summary>
        /// Asks for the fiscal year and bounds the date editor to it; on cancel the form disposes
        /// itself and returns at once, so nothing else runs.
        /// </summary>
        void Choix_exo()
        {
            try
            {
                Form_choix_exercice frm = new Form_choix_exercice(false);
                // Only OK reads exo_cpt, deb_exo and fin_exo from the dialog.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    exo_id = frm.exo_cpt;
                    // A positive year is a closed one: its end date becomes the upper bound of the
                    // editor and the default date, and entries are filtered on that exact year
                    // number.
                    if (exo_id > 0)
                    {
                        ultraGroupBox1.Text = "EXERCICE CLOS EN " + exo_id.ToString() + " : ";
                        fin_ultraMaskedEdit1.MaxValue = frm.fin_exo;
                        // With a closed year of, for example, 12, cond_exo becomes "=12" and each
                        // subquery filter reads "ec_exo_cpt=12".
                        cond_exo = "=" + exo_id.ToString();
                        fin_ultraMaskedEdit1.Value = frm.fin_exo;
                    }
                    else
                    {
                        // For the current year the filter matches entries whose year column is
                        // still null; no upper bound is set here, but the clamp to today below
                        // still caps the default.
                        cond_exo = " is null";
                        ultraGroupBox1.Text = "EXERCICE COURANT : ";
                        fin_ultraMaskedEdit1.Value = frm.fin_exo;
                    }
                    // The lower bound is the start of the chosen year in both branches.
                    fin_ultraMaskedEdit1.MinValue = frm.deb_exo;
                }
                else
                {
                    this.Dispose();
                    return;
                }

                //si au-delà de la date du jour, forcer la date du jour
                if (Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date > DateTime.Today)
                {
                    fin_ultraMaskedEdit1.Value = DateTime.Today;
                }
                // Leaves the caret in the date editor so the user can type a date and press Enter.
                fin_ultraMaskedEdit1.Focus();
            }
            catch (Exception ex)
            {
                // Errors are passed as text with the company name and Program.maj; the form stays
                // open in whatever state it reached.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads supplier accounts from the general ledger, then pages and fills the grids; it
        /// relies on _date, cond_exo and let_checkBox1 being set, and on titre_label1 already
        /// holding the final title because Creer_pages copies it onto extra pages.
        /// </summary>
        private void Charger_fournisseurs()
        {
            try
            {
                // calcul du solde initial des comptes :
                //utilise SQL
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

                // Empties the first page before a reload; tab_grid itself is rebuilt by
                // Creer_pages below.
                dataGridView1.Rows.Clear();

                // Upper bound is the day after _date, used with "<" so every entry dated on _date
                // counts, even if it carries a time of day.
                DateTime d2 = _date ; d2 = d2.AddDays(1);
                // Bucket limits counted back from _date: j30 covers [_date-30, _date+1), j60
                // covers [_date-60, _date-30), j90 covers [_date-90, _date-60) and jplus90
                // everything before _date-90; an entry dated 45 days before _date lands in j60.
                DateTime d30 = _date; d30 = d30.AddDays(-30);
                DateTime d60 = _date; d60 = d60.AddDays(-60);
                DateTime d90 = _date; d90 = d90.AddDays(-90);
                // Dates go in through AjouterParam under the names the SQL text uses, while
                // cond_exo is concatenated into the text itself.
                bd.AjouterParam("@date", d2);
                bd.AjouterParam("@date30", d30);
                bd.AjouterParam("@date60", d60);
                bd.AjouterParam("@date90", d90);

                // Checked means lettered entries are included; unchecked restricts every sum, and
                // the account list, to entries whose ec_lettrage is null, empty or one to three
                // spaces.
                if (let_checkBox1.Checked)
                {
                    // One row per supplier account with its intitulé and five correlated sums;
                    // credits count positive and debits negative, entries with ec_lt equal to 'A'
                    // are left out, and only accounts from 40100000 inclusive to 40200000
                    // exclusive with at least one such entry in the year are returned.
                    bd.Cmd.CommandText = @"select distinct  pc_poste, pc_intitule  " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  " +
                          " ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date " +
                          " and ec_exo_cpt" + cond_exo + ") as tot " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where   " +
                          " ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date and ec_date_ecr>=@date30 " +
                          " and ec_exo_cpt" + cond_exo + ") as j30 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where   " +
                          "  ((ec_lt<>'A') or ec_lt is null)  and ec_poste=pc_poste and ec_date_ecr<@date30 and ec_date_ecr>=@date60 " +
                          " and ec_exo_cpt" + cond_exo + ") as j60 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where    " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date60 and ec_date_ecr>=@date90 " +
                          " and ec_exo_cpt" + cond_exo + ") as j90 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where     " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date90  " +
                          " and ec_exo_cpt" + cond_exo + ") as jplus90 " +
                          " from plan_comptable " +
                          " where  " +
                          " pc_poste>=40100000 " +
                          " and pc_poste<40200000" +
                          " and pc_poste in (select ec_poste from ecriture_comptable where ec_exo_cpt" + cond_exo + " and ((ec_lt<>'A') or ec_lt is null) ) " +
                          " order by pc_poste ";
                }
                else
                {
                    // Same query as above with the ec_lettrage filter added to every sum and to
                    // the account list.
                    bd.Cmd.CommandText = @"select distinct  pc_poste, pc_intitule  " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                          " ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date " +
                          " and ec_exo_cpt" + cond_exo + ") as tot " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and  " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date and ec_date_ecr>=@date30 " +
                          " and ec_exo_cpt" + cond_exo + ") as j30 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and  " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date30 and ec_date_ecr>=@date60 " +
                          " and ec_exo_cpt" + cond_exo + ") as j60 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and  " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date60 and ec_date_ecr>=@date90 " +
                          " and ec_exo_cpt" + cond_exo + ") as j90 " +
                          " ,(select sum( case when ec_deb_cred='C' then " +
                          " ec_montant else -ec_montant end) from ecriture_comptable " +
                          " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                          "  ((ec_lt<>'A') or ec_lt is null) and ec_poste=pc_poste and ec_date_ecr<@date90  " +
                          " and ec_exo_cpt" + cond_exo + ") as jplus90 " +
                          " from plan_comptable " +
                          " where  " +
                          " pc_poste>=40100000 " +
                          " and pc_poste<40200000" +
                          " and pc_poste in (select ec_poste from ecriture_comptable where ec_exo_cpt" + cond_exo + " and ((ec_lt<>'A') or ec_lt is null) " +
                          " and (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') ) " +
                          " order by pc_poste ";
                }
                // Runs the command through the data adapter into a fresh table; an account with no
                // entries in a bucket gets a null sum there, read back as an empty string.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable db = new DataTable();
                bd.DataAdapter.Fill(db);
                //creation des pages:
                int x = 0;
                // First pass counts the rows that will be shown, using the exact test of the fill
                // loop below, so that the page count matches the rows added.
                for (int i = 0; i < db.Rows.Count; i++)
                {
                    // Accounts whose total is null or exactly zero are skipped, even if some
                    // buckets are non-zero.
                    if (db.Rows[i]["tot"].ToString().Trim() != "" && Convert.ToDecimal(db.Rows[i]["tot"]) != 0)
                    {
                        x++;
                    }
                }
                //  ligne pour totaux les deux derniers groupes
                x += 2;
                // Two extra rows are added to the count, one blank separator and one totals row;
                // for example 119 shown accounts give 121 rows and so three pages.
                this.Creer_pages(x);
                //ajout des donées 
                DataGridView dataGird = tab_grid[0];
                // Running number of rows placed so far across all pages, including the two
                // trailing rows added after the loop.
                int cpt = 0;
                int division, modulo;
                decimal tot_glob, tot_30, tot_60, tot_90, tot_plus90, montant;
                tot_glob = tot_30 = tot_60 = tot_90 = tot_plus90 = montant = 0;
                #region ajout données
                for(int i = 0; i < db.Rows.Count; i++)
                {
                    if (db.Rows[i]["tot"].ToString().Trim() != "" && Convert.ToDecimal(db.Rows[i]["tot"]) != 0)
                    {
                        cpt++;
                        // Picks the page for this row; the 61st row gives (61 - 1) / 60 = 1, so it
                        // starts tab_grid[1].
                        division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                        dataGird = tab_grid[division];

                        string intit = db.Rows[i]["pc_intitule"].ToString();
                        // Labels are cut to 30 characters to fit the INTITULE column.
                        if (intit.Length > 30)
                            intit = intit.Substring(0, 30);
                        montant = Convert.ToDecimal(db.Rows[i]["tot"]);
                        dataGird.Rows.Add();
                        dataGird[compte_Column.Index, dataGird.RowCount - 1].Value = db.Rows[i]["pc_poste"].ToString();
                        dataGird[intit_Column.Index, dataGird.RowCount - 1].Value = intit;
                        montant = Convert.ToDecimal(db.Rows[i]["tot"]);
                        // Amounts are shown as text in "N" format for the current culture; the
                        // grand totals are kept separately as decimals, not re-read from the grid.
                        dataGird[TOTAL.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        tot_glob += montant;

                        // A null bucket leaves its cell empty and adds nothing to that column's
                        // total.
                        if (db.Rows[i]["j30"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j30"]);
                            dataGird[j30.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_30 += montant;
                        }

                        if (db.Rows[i]["j60"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j60"]);
                            dataGird[j60.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_60 += montant;
                        }

                        if (db.Rows[i]["j90"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j90"]);
                            dataGird[j90.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_90 += montant;
                        }

                        if (db.Rows[i]["jplus90"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["jplus90"]);
                            dataGird[jsup.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_plus90 += montant;
                        }
                    }
                }
                #endregion
                // The blank separator row, placed with the same page rule as account rows, so it
                // may start a new page.
                cpt++;
                division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                dataGird = tab_grid[division];
                // Rows are added with no values, so this separator stays empty.
                dataGird.Rows.Add();
                cpt++;
                division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                dataGird = tab_grid[division];
                // The totals row is always the last row of the last page; Creer_pages counted it
                // in the x += 2 above.
                dataGird.Rows.Add();
                // Styling is set on this row only; alternating-row colours still apply to the
                // account rows.
                dataGird.Rows[dataGird.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                dataGird.Rows[dataGird.RowCount - 1].DefaultCellStyle.Font = tot_font;
                dataGird[intit_Column.Index, dataGird.RowCount - 1].Value = "TOTAUX GENERAUX";
                dataGird[TOTAL.Index, dataGird.RowCount - 1].Value = tot_glob.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j30.Index, dataGird.RowCount - 1].Value = tot_30.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j60.Index, dataGird.RowCount - 1].Value = tot_60.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j90.Index, dataGird.RowCount - 1].Value = tot_90.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[jsup.Index, dataGird.RowCount - 1].Value = tot_plus90.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clients version of Charger_fournisseurs: same date buckets, paging and totals, but read
        /// from client ledger entries joined to person names.
        /// </summary>
        private void Charger_clients()
        {
            try
            {
                // calcul du solde initial des comptes :
                //utilise SQL
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

                // Empties the first page before reload; tab_grid is rebuilt by Creer_pages below.
                dataGridView1.Rows.Clear();

                // Day after _date used with "<", so entries dated on _date are included.
                DateTime d2 = _date ; d2 = d2.AddDays(1);
                // Same bucket limits as the supplier report: 30, 60 and 90 days before _date.
                DateTime d30 = _date; d30 = d30.AddDays(-30);
                DateTime d60 = _date; d60 = d60.AddDays(-60);
                DateTime d90 = _date; d90 = d90.AddDays(-90);
                // Date values go in by parameter name; cond_exo is inserted into the SQL text.
                bd.AjouterParam("@date", d2);
                bd.AjouterParam("@date30", d30);
                bd.AjouterParam("@date60", d60);
                bd.AjouterParam("@date90", d90);

                // Checked includes lettered entries; unchecked keeps only entries whose
                // ec_lettrage is null, empty or one to three spaces.
                if (let_checkBox1.Checked)
                {
                    // Client id and "nom prénom" are aliased pc_poste and pc_intitule so the fill
                    // code below reads the same column names as for suppliers; here debits count
                    // positive and credits negative, the opposite of the supplier query.
                    bd.Cmd.CommandText = @"select distinct " +
                        " cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule  " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " -  ec_montant else ec_montant end) from ecriture_client " +
                        " where   " +
                        " ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date " +
                        " and ec_exo_cpt" + cond_exo + ") as tot " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where   " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date and ec_date_ecr>=@date30 " +
                        " and ec_exo_cpt" + cond_exo + ") as j30 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where   " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date30 and ec_date_ecr>=@date60 " +
                        " and ec_exo_cpt" + cond_exo + ") as j60 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date60 and ec_date_ecr>=@date90 " +
                        " and ec_exo_cpt" + cond_exo + ") as j90 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where   " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date90 and ec_exo_cpt" + cond_exo + " ) as jplus90 " +
                        " from client_credit  " +
                        " join personne on cc_pers=pers_id" +
                        " where  " +
                        " cc_id in (select ec_client from ecriture_client where ec_exo_cpt" + cond_exo + " and ((ec_lt<>'A') or ec_lt is null)) " +
                        " order by pc_poste ";
                }
                else
                {
                    // Same client query with the ec_lettrage filter added to every sum and to the
                    // list of clients.
                    bd.Cmd.CommandText = @"select distinct " +
                        " cc_id as pc_poste,pers_nom+' '+pers_prenom as pc_intitule  " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date " +
                        " and ec_exo_cpt" + cond_exo + ") as tot " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date and ec_date_ecr>=@date30 " +
                        " and ec_exo_cpt" + cond_exo + ") as j30 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date30 and ec_date_ecr>=@date60 " +
                        " and ec_exo_cpt" + cond_exo + ") as j60 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                        " ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date60 and ec_date_ecr>=@date90 " +
                        " and ec_exo_cpt" + cond_exo + ") as j90 " +
                        " ,(select sum( case when ec_deb_cred='C' then " +
                        " - ec_montant else ec_montant end) from ecriture_client " +
                        " where  (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') and " +
                        "  ((ec_lt<>'A') or ec_lt is null) and ec_client=cc_id and ec_date_ecr<@date90 and ec_exo_cpt" + cond_exo + " ) as jplus90 " +
                        " from client_credit  " +
                        " join personne on cc_pers=pers_id" +
                        " where  " +
                        " cc_id in (select ec_client from ecriture_client where ec_exo_cpt" + cond_exo + " and ((ec_lt<>'A') or ec_lt is null)  and (ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' or ec_lettrage='   ') ) " +
                        " order by pc_poste ";
                }
                // Fills a fresh table; empty buckets come back null and are read as empty strings
                // below.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable db = new DataTable();
                bd.DataAdapter.Fill(db);
                //creation des pages:
                int x = 0;
                // Counts shown rows with the same test as the fill loop so the page count fits.
                for (int i = 0; i < db.Rows.Count; i++)
                {
                    if (db.Rows[i]["tot"].ToString().Trim() != "" && Convert.ToDecimal(db.Rows[i]["tot"]) != 0)
                    {
                        x++;
                    }
                }
                //  ligne pour totaux les deux derniers groupes
                x += 2;
                // Plus two rows for the blank separator and the totals line.
                this.Creer_pages(x);
                //ajout des donées 
                DataGridView dataGird = tab_grid[0];
                // Row counter across all pages, starting at 0 so the first row maps to page 0.
                int cpt = 0;
                int division, modulo;
                decimal tot_glob, tot_30, tot_60, tot_90, tot_plus90, montant;
                tot_glob = tot_30 = tot_60 = tot_90 = tot_plus90 = montant = 0;
                #region ajout données
                for(int i = 0; i < db.Rows.Count; i++)
                {
                    // Clients with a null or zero total are left out entirely.
                    if (db.Rows[i]["tot"].ToString().Trim() != "" && Convert.ToDecimal(db.Rows[i]["tot"]) != 0)
                    {
                        cpt++;
                        // Row cpt goes to page (cpt - 1) / 60; row 60 stays on page 0 and row 61
                        // opens page 1.
                        division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                        dataGird = tab_grid[division];

                        string intit = db.Rows[i]["pc_intitule"].ToString();
                        // Client names are cut to 30 characters.
                        if (intit.Length > 30)
                            intit = intit.Substring(0, 30);
                        montant = Convert.ToDecimal(db.Rows[i]["tot"]);
                        dataGird.Rows.Add();
                        dataGird[compte_Column.Index, dataGird.RowCount - 1].Value = db.Rows[i]["pc_poste"].ToString();
                        dataGird[intit_Column.Index, dataGird.RowCount - 1].Value = intit;
                        montant = Convert.ToDecimal(db.Rows[i]["tot"]);
                        dataGird[TOTAL.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        tot_glob += montant;

                        // Each bucket adds to its column total only when the sum is not null.
                        if (db.Rows[i]["j30"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j30"]);
                            dataGird[j30.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_30 += montant;
                        }

                        if (db.Rows[i]["j60"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j60"]);
                            dataGird[j60.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_60 += montant;
                        }

                        if (db.Rows[i]["j90"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["j90"]);
                            dataGird[j90.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_90 += montant;
                        }

                        if (db.Rows[i]["jplus90"].ToString().Trim() != "")
                        {
                            montant = Convert.ToDecimal(db.Rows[i]["jplus90"]);
                            dataGird[jsup.Index, dataGird.RowCount - 1].Value = montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            tot_plus90 += montant;
                        }
                    }
                }
                #endregion
                // Blank separator row placed by the same page rule.
                cpt++;
                division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                dataGird = tab_grid[division];
                dataGird.Rows.Add();
                // Totals row, counted in the x += 2 above, so tab_grid[division] always exists
                // here.
                cpt++;
                division = Math.DivRem(cpt - 1, nb_ligne_max, out modulo); //calcul la division entiere plus le reste
                dataGird = tab_grid[division];
                dataGird.Rows.Add();
                dataGird.Rows[dataGird.RowCount - 1].DefaultCellStyle.BackColor = resum_color;
                dataGird.Rows[dataGird.RowCount - 1].DefaultCellStyle.Font = tot_font;
                dataGird[intit_Column.Index, dataGird.RowCount - 1].Value = "TOTAUX GENERAUX";
                dataGird[TOTAL.Index, dataGird.RowCount - 1].Value = tot_glob.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j30.Index, dataGird.RowCount - 1].Value = tot_30.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j60.Index, dataGird.RowCount - 1].Value = tot_60.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[j90.Index, dataGird.RowCount - 1].Value = tot_90.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGird[jsup.Index, dataGird.RowCount - 1].Value = tot_plus90.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Cree de nouvelles DataGridView si besoin pour arriver au nb_lignes donné
        /// </summary>
        /// <param name="nb_lignes">le nbre de ligne au total souhaité</param>
        void Creer_pages(int nb_lignes)
        {
            try
            {
                // Smallest page count that holds nb_lignes rows, never less than one: 60 rows give
                // 1 page, 61 give 2, 121 give 3.
                int nb_pages = 1;
                while (nb_lignes > (nb_pages * nb_ligne_max))
                {
                    nb_pages++;
                }
                // Each call replaces the array; earlier runtime grids are no longer referenced by
                // it.
                tab_grid = new DataGridView[nb_pages];
                tab_grid[0] = this.dataGridView1;
                // The first page's label is reset on every call, even when only one page is
                // needed.
                page_label1.Text = "page 1/" + nb_pages.ToString();
                for (int i = 1; i < nb_pages; i++)
                {
                    Panel p = new Panel();
                    p.Size = fond_panel.Size;
                    p.Name = "page " + (i + 1).ToString();
                    p.BorderStyle = this.fond_panel.BorderStyle;
                    // Extra pages are stacked under the first at Top = i * 1280 - 70, so page 2
                    // starts at 1210 and page 3 at 2490; the form scrolls to reach them.
                    p.Top = (i * 1280) - 70;
                    // Left is set after adding the panel to the form, copying the first page's
                    // horizontal position.
                    this.Controls.Add(p);
                    p.Left = fond_panel.Left;

                    Label lbtitre = new Label();
                    // Title and company labels copy the text current at this moment, so the caller
                    // must set titre_label1 and soc_label1 before calling this method.
                    lbtitre.Text = this.titre_label1.Text;
                    lbtitre.BorderStyle = this.titre_label1.BorderStyle;
                    lbtitre.Size = titre_label1.Size;
                    lbtitre.Left = titre_label1.Left;
                    lbtitre.Top = titre_label1.Top;
                    lbtitre.TextAlign = titre_label1.TextAlign;
                    lbtitre.Font = titre_label1.Font;
                    p.Controls.Add(lbtitre);

                    Label lbsoc = new Label();
                    lbsoc.Text = this.soc_label1.Text;
                    lbsoc.BorderStyle = this.soc_label1.BorderStyle;
                    lbsoc.Size = soc_label1.Size;
                    lbsoc.Left = soc_label1.Left;
                    lbsoc.Top = soc_label1.Top;
                    lbsoc.TextAlign = soc_label1.TextAlign;
                    lbsoc.Font = soc_label1.Font;
                    p.Controls.Add(lbsoc);

                    Label lbpage = new Label();
                    // Each extra page shows its own "page n/total", counting from 1.
                    lbpage.Text = "page " + (i + 1).ToString() + "/" + nb_pages.ToString();
                    lbpage.BorderStyle = this.page_label1.BorderStyle;
                    lbpage.Size = page_label1.Size;
                    lbpage.Left = page_label1.Left;
                    lbpage.Top = page_label1.Top;
                    lbpage.TextAlign = page_label1.TextAlign;
                    lbpage.Font = page_label1.Font;
                    p.Controls.Add(lbpage);


                    // New grid copying size, position, borders and styles from dataGridView1 so
                    // every page looks like the first.
                    DataGridView data = new DataGridView();
                    data.BorderStyle = this.dataGridView1.BorderStyle;
                    data.CellBorderStyle = this.dataGridView1.CellBorderStyle;
                    data.Left = this.dataGridView1.Left;
                    data.Top = this.dataGridView1.Top;
                    data.Width = this.dataGridView1.Width;
                    data.Height = this.dataGridView1.Height;
                    data.RowTemplate = this.dataGridView1.RowTemplate;
                    data.AlternatingRowsDefaultCellStyle = this.dataGridView1.AlternatingRowsDefaultCellStyle;
                    data.ColumnHeadersDefaultCellStyle = this.dataGridView1.ColumnHeadersDefaultCellStyle;
                    data.ColumnHeadersBorderStyle = this.dataGridView1.ColumnHeadersBorderStyle;
                    DataGridViewTextBoxColumn cpt = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn int2 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn Column4_t = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn Column6 = new DataGridViewTextBoxColumn();
                    cpt.Width = compte_Column.Width;
                    cpt.HeaderText = compte_Column.HeaderText;
                    cpt.DefaultCellStyle = compte_Column.DefaultCellStyle;

                    int2.Width = intit_Column.Width;
                    int2.HeaderText = intit_Column.HeaderText;
                    int2.DefaultCellStyle = intit_Column.DefaultCellStyle;

                    Column3.Width = j30.Width;
                    Column3.HeaderText = j30.HeaderText;
                    Column3.DefaultCellStyle = j30.DefaultCellStyle;

                    Column4.Width = j60.Width;
                    Column4.HeaderText = j60.HeaderText;
                    Column4.DefaultCellStyle = j60.DefaultCellStyle;

                    Column5.Width = j90.Width;
                    Column5.HeaderText = j90.HeaderText;
                    Column5.DefaultCellStyle = j90.DefaultCellStyle;

                    Column6.Width = jsup.Width;
                    Column6.HeaderText = jsup.HeaderText;
                    Column6.DefaultCellStyle = jsup.DefaultCellStyle;

                    Column4_t.Width = TOTAL.Width;
                    Column4_t.HeaderText = TOTAL.HeaderText;
                    Column4_t.DefaultCellStyle = TOTAL.DefaultCellStyle;

                    // Columns must be added in the designer's order (compte, intitulé, total, 30,
                    // 60, 90, over 90) because the loaders address cells of every page through the
                    // designer columns' Index values.
                    data.Columns.Add(cpt);
                    data.Columns.Add(int2);
                    data.Columns.Add(Column4_t);
                    data.Columns.Add(Column3);
                    data.Columns.Add(Column4);
                    data.Columns.Add(Column5);
                    data.Columns.Add(Column6);

                    data.AllowUserToAddRows = false;
                    data.AllowUserToDeleteRows = false;
                    data.AllowUserToResizeColumns = false;
                    data.AllowUserToResizeRows = false;
                    data.BackgroundColor = System.Drawing.Color.White;
                    data.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
                    data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    data.Location = dataGridView1.Location;

                    // Every runtime grid gets the same name; they are reached through tab_grid,
                    // not by name.
                    data.Name = "dataGrid";
                    data.ReadOnly = true;
                    data.RowHeadersVisible = false;
                    data.RowTemplate.Height = this.dataGridView1.RowTemplate.Height;
                    data.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                    p.Controls.Add(data);
                    // The page at index i receives rows (i * 60) + 1 to (i + 1) * 60 in the
                    // loaders' numbering.
                    tab_grid[i] = data;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the whole form, including every page panel, through PrintForm; the title is used
        /// as the print name and as the window caption.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                BraleZo.Printings.PrintForm pform = new BraleZo.Printings.PrintForm(this, true);
                pform.Name = titre_label1.Text;
                this.Text = titre_label1.Text;
                pform.Print(this, true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Print button handler; delegates to Imprimer.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Imprimer();
        }

        /// <summary>
        /// OK button handler: fixes the cut-off date, sets the dated titles before loading
        /// (Creer_pages copies them), runs the loader for the current option and switches to the
        /// report view.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the editor again here, so a date typed without pressing Enter is still
                // used.
                this._date = Convert.ToDateTime(fin_ultraMaskedEdit1.Value);
                if (option == "F")
                {
                    // Title now carries the cut-off date; its TextChanged handler keeps the window
                    // caption in step.
                    titre_label1.Text = "BALANCE AGEE AUX. FOURNISSEURS DU " + this._date.ToShortDateString();
                    soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    this.Charger_fournisseurs();
                }
                else if (option == "C")
                {
                    titre_label1.Text = "BALANCE AGEE AUX. CLIENTS DU " + this._date.ToShortDateString();
                    soc_label1.Text = DateTime.Now.ToShortDateString() + "     " + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                    this.Charger_clients();
                }
                else
                {
                    MessageBox.Show("Code " + option + " pas prévu ! ");
                }
                this.Text = titre_label1.Text;
                // The date choice is hidden once the report is built and focus moves to the tool
                // strip.
                ultraGroupBox1.Hide();
                fond_panel.Show();
                this.ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the date editor stores the date part only and moves focus to OK; the report
        /// itself is built only by the OK click.
        /// </summary>
        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this._date = Convert.ToDateTime(fin_ultraMaskedEdit1.Value).Date;
                    ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the window caption equal to the title label whenever the title changes.
        /// </summary>
        private void Titre_label1_TextChanged(object sender, EventArgs e)
        {
            this.Text = titre_label1.Text;
        }

        /// <summary>
        /// Focuses the date editor and selects its content so a new date can be typed over at once.
        /// </summary>
        private void Form_balance_agee_Load(object sender, EventArgs e)
        {
            this.ActiveControl = fin_ultraMaskedEdit1;
            fin_ultraMaskedEdit1.Focus();
            fin_ultraMaskedEdit1.SelectAll();

        }

        /// <summary>
        /// Each time the editor gains focus its whole content is selected.
        /// </summary>
        private void Fin_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            fin_ultraMaskedEdit1.SelectAll();
        }
    }// fin classe
}
