/*
 * Builds an on-screen contribution statement for one declaration date and prints it on demand. The
 * constructor runs Remplir_decl. For quarterly and yearly frequencies it drops dates outside a due
 * month, then works out the covered period and calls Calcul_effectif_cgss before
 * Charger_infos_paye. That order matters, because Calcul_effectif_cgss stores the headcount in the
 * effectif field, which later sections use as thresholds. Charger_infos_paye runs a series of
 * aggregate queries over payslips lying wholly inside the period and appends labelled rows to
 * dataGridView1. It adds charges to a running total and subtracts reductions from it, and
 * Charger_assedic adds its amounts to that same total by reference. The a_imprimer flag, set while
 * filling, decides whether the form disposes itself and whether Imprimer does anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    // Classe	: Form_decl_urssaf URSSAF

    public partial class Form_decl_ursaaf : Form
    {
        /// <summary>
        /// Serves as the cap on each payslip's hours in the SQL sums and as the divisor that turns
        /// those capped hours into a headcount. A monthly run divides by it, a quarterly run by
        /// three times it, and a yearly run by twelve times it.
        /// </summary>
        const decimal horaire_mensuel_legal = 151.67m;

        /// <summary>
        /// Stays true unless Remplir_decl finds the declaration date outside a due month. When it
        /// is false, the constructor disposes the form and Imprimer does nothing.
        /// </summary>
        bool a_imprimer = true;
        DateTime date_decla;
        /// <summary>
        /// Holds the frequency code read from periodicite_decl, compared upper-cased against M, T
        /// and A. Any other value keeps the default one-month start and leaves the raw, undivided
        /// hours in the headcount column.
        /// </summary>
        string periode = "";
        /// <summary>
        /// Font given to the contract header rows of the grid.
        /// </summary>
        Font font_tit = new Font("Microsoft Sans Serif", 11, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Dash line placed in the amount column just above the total row.
        /// </summary>
        string trait = "------------";
        /// <summary>
        /// Headcount for the period, set by Calcul_effectif_cgss and left at 0 if that query fails.
        /// It is read by the FNAL over 20, transport, prévoyance and overtime-deduction branches,
        /// so it must be set before Charger_infos_paye runs.
        /// </summary>
        int effectif = 0;

        /// <summary>
        /// When true, the period starts on the first day of the declaration year instead, giving a
        /// year-to-date recap.
        /// </summary>
        bool _recap;

        /// <summary>
        /// All filling happens inside the constructor, so the grid is complete before the form is
        /// shown or printed. If the date is not a due month, the form disposes itself before
        /// returning, and the caller receives an instance whose a_imprimer is false.
        /// </summary>
        public Form_decl_ursaaf(System.DateTime date_decl, bool recap)
        {
            InitializeComponent();
            date_decla = date_decl;
            _recap = recap;
            
            Remplir_decl();
            this.ActiveControl = label1;

            if (!a_imprimer)
                this.Dispose();
        }

        /// <summary>
        /// With force set, the form goes straight to PrintForm.Print without a preview; otherwise a
        /// PrintForm preview dialog is shown. The pdf flag is handed to PrintForm as is. The
        /// document name drops the first three characters of the short date, so with a day-first
        /// format the day and its separator go and only month and year remain.
        /// </summary>
        public void Imprimer(bool force,bool pdf)
        {

            if (a_imprimer == true)
            {
                if (force == true)
                    new PrintForm(this, false) { Name = "Déclaration URSAAF " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3),pdf=pdf }.Print(this, false, 0, 1);
                else
                    new PrintForm(this, true) { Name = "Déclaration URSAAF " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3), pdf = pdf }.ShowDialog();
            }
        }

        /// <summary>
        /// Sets the header labels and period bounds, then calls the two loaders in a fixed order.
        /// The scalar read shares one opened connection with the period logic. The finally block
        /// closes that connection on every path, including the early returns for months that are
        /// not due.
        /// </summary>
        private void Remplir_decl()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            BD.Cmd.CommandText = "select pd_cgss from periodicite_decl ";
            try
            {
                BD.Cmd.Connection.Open();
                // ExecuteScalar gives null when periodicite_decl has no row. ToString then throws,
                // the catch logs it and no grid is filled, while a_imprimer stays true.
                periode = BD.Cmd.ExecuteScalar().ToString();

                // A quarterly frequency only produces a statement in months 3, 6, 9 and 12, so any
                // other month stops here with nothing to print.
                if (periode.ToUpper() == "T" && ((date_decla.Month == 1) || (date_decla.Month == 2) || (date_decla.Month == 4) || (date_decla.Month == 5) || (date_decla.Month == 7) || (date_decla.Month == 8) || (date_decla.Month == 10) || (date_decla.Month == 11)))
                {
                    a_imprimer = false;
                    return;
                }
                else if (periode.ToUpper() == "A" && (date_decla.Month != 12))
                {
                    // A yearly frequency only produces a statement for a December date.
                    a_imprimer = false;
                    return;
                }

                // The default period is one month ending on the declaration date. fin always
                // equals that date, so the date is expected to be the last day of the period.
                DateTime debut = date_decla.AddMonths(-1).AddDays(1);
                DateTime fin = date_decla;

                // The monthly start is parsed from a day-first string built as 01/month/year.
                if (periode.ToUpper() == "M")
                    debut = Convert.ToDateTime("01/" + date_decla.Month.ToString() + "/" + date_decla.Year.ToString());
                else if (periode.ToUpper() == "A")
                    debut = date_decla.AddYears(-1).AddDays(1);
                else if (periode.ToUpper() == "T")
                {
                    // For the last day of March, three months back lands on the last day of
                    // December, and one day later gives the first of January.
                    debut = date_decla.AddMonths(-3).AddDays(1);
                }
 
                // Closed before the helpers run; each of them creates its own ClassBD. The finally
                // block closes this one again.
                BD.Cmd.Connection.Close();

                if (_recap)
                {
                    // The recap replaces whatever start was computed above with the first of
                    // January of the declaration year, and label1 gains a prefix.
                    debut = Convert.ToDateTime("01/01/" + date_decla.Year.ToString());
                    label1.Text = "Récap. " + label1.Text;
                }
                // Catches starts that miss the first of a month when the end date is a 30th. For
                // 30 June in quarterly mode, 30 March plus one day is 31 March, so the start
                // becomes 30 March plus two days, the first of April. This correction always steps
                // back three months, whatever the frequency.
                if (debut.Day != 1)
                    debut = date_decla.AddMonths(-3).AddDays(2);

                // Current company name followed by its raison sociale in parentheses.
                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";

                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();

                // Must run before Charger_infos_paye, which reads effectif for its thresholds.
                Calcul_effectif_cgss(debut, fin);

                Charger_infos_paye(debut, fin);
            }

            catch (Exception ex)
            {
                // The full exception text is logged with the company name and the program version;
                // the grid keeps whatever rows were added before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Numero.Version.Version_actuelle);
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fills the grid in a fixed sequence of sections, each from its own query over payslips
        /// whose start and end both lie inside debut to fin. The sections are the per-contract
        /// social security rows, FNAL, transport, prévoyance, CSG-RDS, forfait social, overtime,
        /// Fillon, Lodeom, unemployment, CTP 400 and the total. Each amount is rounded to a whole
        /// unit, midpoints away from zero, before it is added to or subtracted from montant_total.
        /// One ClassBD, command and DataTable serve every query, and DataAdapter.Fill opens and
        /// closes the connection itself. An exception stops the filling where it is.
        /// </summary>
        private void Charger_infos_paye(DateTime debut, DateTime fin)
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Returns one row per contract and combination of rates. Hours are capped per
                // payslip at horaire_mensuel_legal before summing, and the constant is written
                // with a point as decimal separator because the SQL text needs it whatever the
                // culture. The FNAL plafonné rate is in the group by though not selected, so
                // different FNAL rates split a contract into separate rows.
                string select = "select count(1) as nb,sum(case when cotsal_total_heures<" +
                    horaire_mensuel_legal.ToString().Replace(",", ".") +
                    " then cotsal_total_heures else " +
                    horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures, emp_contrat as contrat,cont_libelle as libelle,  " +

                    " sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  " +
                    " sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf, " +

                    " sum(cotsal_base_lopom_deplaf) as ass_deplaf, " +
                    " cotsal_alloc_fam_pp+cotsal_AT_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ " +
                    " cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                    " sum (cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                    " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, " +

                    " sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  " +
                    " sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, " +

                    " sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  " +
                    " sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf " +


                    " from emploi  , contrat ,cotisation_sal , paye  " +

                    " where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code " +
                    " and cotsal_num_sala=emp_num_sala and  cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  " +

                    "group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, " +
                    " cotsal_fnal_pp_plaf, cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf, " +
                    " cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  " +
                    " cotsal_taux_plaf_hors_lopom  order by emp_contrat ";

                // From the cut-off date on, CDI, CDD, CDR, CDL and CUI contracts are merged into
                // one row labelled RG, while every other contract keeps its own row. A union joins
                // the two parts, and without an order by the row order is left to the database.
                if (debut.Date >= Convert.ToDateTime("01/01/2012"))
                {

                    select =  "select count(1) as nb,sum(case when cotsal_total_heures<" +
                            horaire_mensuel_legal.ToString().Replace(",", ".") +
                            " then cotsal_total_heures else " +
                            horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures, 'RG' as contrat,   'RG CAS GENERAL'   as libelle,  " +

                            " sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  " +
                            " sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf, " +
                            " sum(cotsal_base_lopom_deplaf) as ass_deplaf, " +
                            " cotsal_alloc_fam_pp+cotsal_AT_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ " +
                            " cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            " sum (cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                            " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, " +

                            " sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  " +
                            " sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, " +

                            " sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  " +
                            " sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf " +


                            " from emploi  , contrat ,cotisation_sal , paye  " +

                            " where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code " +
                            " and cotsal_num_sala=emp_num_sala and  cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  " +
                            " and (emp_contrat='CDI' or emp_contrat='CDD' or emp_contrat='CDR' or emp_contrat='CDL' or emp_contrat='CUI')" +

                            "group by  " +
                            " cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, " +
                             " cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf, " +
                             " cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  " +
                             " cotsal_taux_plaf_hors_lopom " +
                             
                             "union " +

                            "select count(1) as nb,sum(case when cotsal_total_heures<" +
                            horaire_mensuel_legal.ToString().Replace(",", ".") +
                            " then cotsal_total_heures else " +
                            horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures, emp_contrat as contrat,cont_libelle as libelle,  " +

                            " sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  " +
                            " sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf, " +
                            " sum(cotsal_base_lopom_deplaf) as ass_deplaf, " +
                            " cotsal_alloc_fam_pp+cotsal_AT_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ " +
                            " cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            " sum (cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                            " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, " +

                            " sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  " +
                            " sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, " +

                            " sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  " +
                            " sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf " +


                            " from emploi  , contrat ,cotisation_sal , paye  " +

                            " where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code " +
                            " and cotsal_num_sala=emp_num_sala and  cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  " +
                            " and emp_contrat<>'CDI' and emp_contrat<>'CDD' and emp_contrat<>'CDR' and emp_contrat<>'CDL' and emp_contrat<>'CUI' " +

                            "group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, " +
                             " cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf, " +
                             " cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  " +
                             " cotsal_taux_plaf_hors_lopom "; 

                }

                // Added once to the shared command and reused by every later query in this method,
                // all of which refer to @debut and @fin. Date drops the time of day from both
                // bounds.
                BD.AjouterParam("@debut", debut.Date);
                BD.AjouterParam("@fin", fin.Date);

                BD.Cmd.CommandText = select;

                BD.DataAdapter.SelectCommand = BD.Cmd;

                DataTable Data = new DataTable();

                BD.DataAdapter.Fill(Data);

                decimal montant_total = 0;

                decimal montant = 0;

                // Each result row produces a header row carrying the contract and its headcount,
                // then the plafonné and déplafonné lines, then up to two hors lopom lines.
                foreach (DataRow R in Data.Rows)
                {
                    dataGridView1.Rows.Add();

                    // Header text is the contract label followed by its code in parentheses.
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["libelle"].ToString() + " ( " + R["contrat"].ToString() + " )";

                    decimal heures = Convert.ToDecimal(R["heures"]);

                    int nb_emp = Convert.ToInt16(R["nb"]);

                    // Turns the capped hours into a headcount. In a quarterly run, two employees
                    // with three full-month payslips each give 6 × 151.67 = 910.02 hours, and
                    // 910.02 / 455.01 = 2. Math.Round on a decimal sends midpoints to the even
                    // neighbour, so 2.5 becomes 2.
                    if (periode.ToUpper() == "M")
                        heures = Math.Round(heures  / horaire_mensuel_legal);
                    else if (periode.ToUpper() == "A")
                        heures = Math.Round(heures  / (horaire_mensuel_legal * 12));
                    else if (periode.ToUpper() == "T")
                        heures = Math.Round(heures  / (horaire_mensuel_legal * 3));
                  
                        // The result goes, without decimals, into the Effectif column of the
                        // header row.
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = heures.ToString("0");

                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;
                   
                    // Each amount is rounded once and that same value is both displayed and added,
                    // so the total matches the sum of the displayed amounts in this section.
                    montant =  Math.Round(Convert.ToDecimal(R["mt_plaf"]),0,MidpointRounding.AwayFromZero);

                    dataGridView1.Rows.Add();

                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "S.S. sur salaire plafonné ";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value =  Math.Round(Convert.ToDecimal(R["ass_plaf"]),0,MidpointRounding.AwayFromZero).ToString();
                    // The rate is shown exactly as the query returns it, with no formatting.
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_plaf"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                    montant_total = montant_total + montant;

                    montant = Math.Round(Convert.ToDecimal(R["mt_deplaf"]), 0, MidpointRounding.AwayFromZero);

                    dataGridView1.Rows.Add();
                    
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "S.S. sur total salaire ";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_deplaf"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                    montant_total = montant_total + montant;


                    // The hors lopom lines only appear, and only count towards the total, when
                    // their rounded amount is above zero.
                    montant = Math.Round(Convert.ToDecimal(R["mt_h_lopom_plaf"]), 0, MidpointRounding.AwayFromZero);

                    if (montant > 0)
                    {
                        // The first added row stays blank as a spacer, and the line is written
                        // into the second one.
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "S.S. sur salaire plafonné ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_h_lopom_plaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_h_lopom_plaf"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total + montant;

                    }

                    montant = Math.Round(Convert.ToDecimal(R["mt_h_lopom_deplaf"]), 0, MidpointRounding.AwayFromZero);

                    if (montant > 0)
                    {
                        dataGridView1.Rows.Add();

                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "S.S. sur total salaire ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_h_lopom_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_h_lopom_deplaf"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total + montant;

                    }

                }

                // Blank spacer between the per-contract section and the company-wide lines that
                // follow.
                dataGridView1.Rows.Add();
                // Gives one FNAL line per distinct plafonné FNAL rate, on tranche A. These lines
                // are always shown and added, whatever the headcount.
                select = "select sum(cotsal_tranche_A) as ass_fnal, cotsal_fnal_pp_plaf as to_fnal,  sum(cotsal_mt_fnal_pp_plaf) as mt_fnal " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by  cotsal_fnal_pp_plaf " +
                    " ";
                // Clear drops the previous query's rows so the loop sees only this result. Columns
                // from earlier fills remain, which is harmless because rows are read by column
                // name.
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(R["mt_fnal"]), 0, MidpointRounding.AwayFromZero);

                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FNAL 332P";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_fnal"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                    montant_total = montant_total + montant;
                }

                // FNAL déplafonné, on tranches A and B and grouped by its rate. Its rows are only
                // shown and added when effectif is above 20: 21 qualifies, 20 does not.
                select = "select sum(cotsal_tranche_A+cotsal_tranche_B) as ass_fnal, cotsal_fnal_pp_deplaf as to_fnal,  sum(cotsal_mt_fnal_pp_deplaf) as mt_fnal " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by  cotsal_fnal_pp_deplaf " +
                    " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    if (effectif > 20)
                    {
                        montant = Math.Round(Convert.ToDecimal(R["mt_fnal"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FNAL  > 20";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_fnal"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total + montant;


                    }

                }

                // Transport lines grouped by rate, shown and added only when effectif is 9 or
                // more.
                select = "select sum(cotsal_tranche_A+cotsal_tranche_B) as ass_transp, cotsal_transport_pp as to_transp,  sum(cotsal_mt_transport_pp) as mt_transp " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_transport_pp " +
                    " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    if (effectif >= 9)
                    {
                        montant = Math.Round(Convert.ToDecimal(R["mt_transp"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Versement Transport ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_transp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_transp"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total + montant;
                    }
                }

                // The prévoyance base is the sum of the mutuelle and cadre A prévoyance amounts. A
                // line needs effectif of 9 or more and a rounded base above zero.
                select = "select sum(cotsal_mutuelle_pp+cotsal_mt_prevoyance_cadre_A_pp) as ass_prev,  cotsal_prevoyance_pp as to_prev, sum(cotsal_mt_prevoyance_pp) as mt_prev " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_prevoyance_pp " +
                    " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    if (effectif >= 9)
                    {
                        montant = Math.Round(Convert.ToDecimal(R["mt_prev"]), 0, MidpointRounding.AwayFromZero);
                        if (Math.Round(Convert.ToDecimal(R["ass_prev"]), 0, MidpointRounding.AwayFromZero) > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Taxe / Contribution Pat. de Prévoyance ";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_prev"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_prev"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                            montant_total = montant_total + montant;

                        }
                    }
                }

                // For CSG-RDS, the base includes the overtime CSG base and the amount includes
                // overtime CSG. The rate shown is the sum of the three employee rates in the
                // group.
                select = "select sum(cotsal_base_csg+cotsal_base_csg_hsup) as ass ,  cotsal_csg_ded_impo_po+ cotsal_csg_non_ded_impo_po+ cotsal_crds_po as taux ,  " +
                "sum(cotsal_mt_csg_ded_impo_po+ cotsal_mt_csg_non_ded_impo_po+ cotsal_mt_crds_po+cotsal_mt_csg_hsup) as mt " +
                " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_csg_ded_impo_po,cotsal_csg_non_ded_impo_po, cotsal_crds_po  " +
                " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(R["mt"]), 0, MidpointRounding.AwayFromZero);

                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CSG - RDS ";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["taux"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                    montant_total = montant_total + montant;
                }


                // One forfait social line per coefficient, always shown and added; the coefficient
                // is formatted with two decimals.
                select = "select sum(cotsal_base_forfait_social) as ass ,  sum(cotsal_mt_forfait_social) as mt,  cotsal_coeff_forfait_social as taux " +
                " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_coeff_forfait_social " +
                " ";

                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(R["mt"]), 0, MidpointRounding.AwayFromZero);

                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FORFAIT SOCIAL ";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(R["taux"]).ToString("0.00");
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                    montant_total = montant_total + montant;
                }

                // The null tests turn empty sums and a null coefficient into 0, so the
                // Convert.ToDecimal calls below receive numbers. Lines whose rounded amount is 0
                // are then skipped.
                select = "select case when sum(cotsal_base_forfait_social_bis) is null then 0 else sum(cotsal_base_forfait_social_bis)end as ass ,  case when sum(cotsal_mt_forfait_social_bis) is null then 0 else sum(cotsal_mt_forfait_social_bis) end as mt,  case when cotsal_coeff_forfait_social_bis is null then 0 else cotsal_coeff_forfait_social_bis  end as taux " +
                " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_coeff_forfait_social_bis " +
                " ";

                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(R["mt"]), 0, MidpointRounding.AwayFromZero);

                    if (montant != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FORFAIT SOCIAL BIS";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(R["taux"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total + montant;
                    }
                }


                // Without a group by, the query always returns exactly one row, even when no
                // payslip has overtime; in that case its sums come back null.
                select = "select count(1) as nb,sum(case when cotsal_total_heures<" +
                             horaire_mensuel_legal.ToString().Replace(",", ".") +
                             " then cotsal_total_heures else " +
                             horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures,  " +
                    
                    " sum(cotsal_mt_heures_sup) as ass_sal , " +
                    " sum(cotsal_reduction_hsup_po) as mt_sal, sum(cotsal_nb_heures_sup) as ass_emp , " +
                    " sum(cotsal_reduction_hsup_pp) as mt_emp " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where  " +
                    " cotsal_nb_heures_sup>0 and " +
                    " paye_debut_periode>=@debut and paye_fin_periode<=@fin  " +
                    " ";

                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    // DBNull prints as an empty string, so this skips the section when no payslip
                    // matched.
                    if (R["mt_sal"].ToString() != "")
                    {
                        decimal heures = 0;
                        if (R["heures"].ToString().Trim() != "")
                            heures = Convert.ToDecimal(R["heures"]);

                        int nb_emp = Convert.ToInt16(R["nb"]);

                        if (periode.ToUpper() == "M")
                            heures = Math.Round(heures  / horaire_mensuel_legal);
                        else if (periode.ToUpper() == "A")
                            heures = Math.Round(heures / (horaire_mensuel_legal * 12));
                        else if (periode.ToUpper() == "T")
                            heures = Math.Round(heures / (horaire_mensuel_legal * 3));
          
                        dataGridView1.Rows.Add();

                        // The employee overtime reduction is subtracted from the total. Its
                        // Effectif column shows the headcount computed from the capped hours of
                        // overtime payslips only.
                        montant = Math.Round(Convert.ToDecimal(R["mt_sal"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Réduction salariale heures sup (003)";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = heures.ToString("0");

                        montant_total = montant_total - montant;

                        // The employer deduction is also subtracted, and its label switches at 20:
                        // effectif of 20 or less gives code 004, 21 or more gives code 005.
                        // ass_emp holds the number of overtime hours, shown in the assiette
                        // column.
                        montant = Math.Round(Convert.ToDecimal(R["mt_emp"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();

                        if (effectif <= 20)
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Déduction PP h sup 20 sal au + (004)";
                        else
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Déduction PP h sup > 20 sal (005)";


                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["ass_emp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();

                        montant_total = montant_total - montant;

                    }

                }

                // Fillon reduction over every payslip in the period; like the overtime query it
                // returns a single aggregate row.
                select = "select count(1) as nb, sum(case when cotsal_total_heures<" +
                             horaire_mensuel_legal.ToString().Replace(",", ".") +
                             " then cotsal_total_heures else " +
                             horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures, " +
                    " sum(cotsal_tranche_A) as ass_sal , " +
                    " sum(cotsal_REDUCTION_fillon) as mt from cotisation_sal as c " +

                     " join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where  " +
                    " paye_debut_periode>=@debut and paye_fin_periode<=@fin  " +
                    " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    decimal heures = 0;
                    // A null hours sum leaves heures at 0 rather than reaching Convert.ToDecimal.
                    if (R["heures"].ToString().Trim() != "")
                        heures = Convert.ToDecimal(R["heures"]);

                    int nb_emp = Convert.ToInt16(R["nb"]);

                    if (periode.ToUpper() == "M")
                        heures = Math.Round(heures / horaire_mensuel_legal);
                    else if (periode.ToUpper() == "A")
                        heures = Math.Round(heures / (horaire_mensuel_legal * 12));
                    else if (periode.ToUpper() == "T")
                        heures = Math.Round(heures / (horaire_mensuel_legal * 3));
          
                    if (R["mt"].ToString() != "")
                    {
                        dataGridView1.Rows.Add();
                        montant = Math.Round(Convert.ToDecimal(R["mt"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Réduction fillon ";
                        // A negative rounded amount relabels the line as a regularisation. It is
                        // still subtracted, so a negative amount raises the total: −40 adds 40.
                        if (montant < 0)
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Régularisation fillon (801)";
                        // The base here is formatted with "0" directly rather than going through
                        // Math.Round.
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(R["ass_sal"]).ToString("0");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = heures.ToString("0");
                        montant_total = montant_total - montant;
                    }
                }


                // Lodeom reduction, limited to payslips with a positive Lodeom amount. If none
                // match, the sums are null and the mt check below skips the line.
                select = "select count(1) as nb,sum(case when cotsal_total_heures<" +
                              horaire_mensuel_legal.ToString().Replace(",", ".") +
                             " then cotsal_total_heures else " +
                             horaire_mensuel_legal.ToString().Replace(",", ".") + " end )as heures, " +
                    " sum(cotsal_base_lodeom) as ass_sal , " +
                    " sum(cotsal_montant_lodeom) as mt from cotisation_sal as c " +

                     " join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                    " where  cotsal_montant_lodeom>0 and " +
                    " paye_debut_periode>=@debut and paye_fin_periode<=@fin  " +
                    " ";
                Data.Clear();
                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);

                foreach (DataRow R in Data.Rows)
                {
                    decimal heures = 0;
                    if (R["heures"].ToString().Trim() != "")
                        heures = Convert.ToDecimal(R["heures"]);

                    int nb_emp = Convert.ToInt16(R["nb"]);

                    if (periode.ToUpper() == "M")
                        heures = Math.Round(heures / horaire_mensuel_legal);
                    else if (periode.ToUpper() == "A")
                        heures = Math.Round(heures / (horaire_mensuel_legal * 12));
                    else if (periode.ToUpper() == "T")
                        heures = Math.Round(heures / (horaire_mensuel_legal * 3));

                    if (R["mt"].ToString() != "")
                    {
                        dataGridView1.Rows.Add();
                        montant = Math.Round(Convert.ToDecimal(R["mt"]), 0, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Réduction Lodeom ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(R["ass_sal"]).ToString("0");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = heures.ToString("0");
                        montant_total = montant_total - montant;
                    }
                }


                // Unemployment and AGS lines are produced only for periods starting on or after
                // this cut-off. Charger_assedic adds their amounts to montant_total through ref.
                if (debut >= Convert.ToDateTime("01/01/2011"))
                {
                    Charger_assedic(debut, fin, ref montant_total);
                }

                decimal decimal_CICE;
                
                // Calcul_cice returns a headcount and gives the base through its out parameter.
                // Both appear on the CTP 400 line with a rate of 0 and no amount, and nothing is
                // added to the total.
                int eff_0_250 = Form_decl_ursaaf_internet.Calcul_cice(date_decla, out decimal_CICE);

                int CICE;

                // Math.Round with zero decimals sends midpoints to even before the int cast, so
                // 1234.5 becomes 1234.
                CICE = (int)Math.Round(decimal_CICE, 0);

                dataGridView1.Rows.Add();
                dataGridView1.Rows.Add();

                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CTP 400";

                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = CICE.ToString();
                dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = eff_0_250;
                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 0;

                dataGridView1.Rows.Add();
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;

                // Final row with the running total of every charge minus every reduction above.
                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Montant à payer ";
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant_total.ToString();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Numero.Version.Version_actuelle);
            }


        }

        /// <summary>
        /// Adds one pair of lines per combination of unemployment and AGS rates and increases the
        /// caller's total by their rounded amounts. It uses its own ClassBD and parameters. On an
        /// exception it logs and returns, and total keeps whatever was added before the failure.
        /// </summary>
        private void Charger_assedic(DateTime debut, DateTime fin, ref decimal total)
        {
            string select = "";

            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            DataTable Data = new DataTable();
            try
            {
                // The base is tranches A plus B. Grouping by the two unemployment rates and the
                // AGS rate gives one row per rate combination.
                select = "select  sum(cotsal_tranche_A+cotsal_tranche_B) as assiette , "+
                    " cotsal_ass_chomage_po+cotsal_ass_chomage_pp as to_chom , cotsal_AGS_pp as to_ags , sum(cotsal_mt_AGS_pp) as mt_ags , " +
                    "sum(cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp) as mt_chom " +
                    " from cotisation_sal as c, paye as p , emploi as e " +
                    " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala " +
                    " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp,cotsal_AGS_pp ";

                // As in the other queries, these parameters are passed without their time of day,
                // so payslips that begin on the start date are included.
                BD.AjouterParam("@debut", debut.Date);
                BD.AjouterParam("@fin", fin.Date);

                BD.Cmd.CommandText = select;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(Data);
                decimal montant;
                montant = 0;
                foreach (DataRow R in Data.Rows)
                {
                    // Skips rows whose base sum is null.
                    if (R["assiette"].ToString() != "")
                    {
                        // Here montant holds the rounded base, not an amount; the same base is
                        // shown on both the unemployment and the AGS line.
                        montant = Math.Round(Convert.ToDecimal(R["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);

                        // Both amounts are added to total before the base test below, so a row
                        // with a zero or negative base still counts towards the total though no
                        // line is shown.
                        total = total + (Math.Round(Convert.ToDecimal(R["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(R["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero));

                        if (montant > 0)
                        {
                            // The first added row stays blank as a spacer before the unemployment
                            // line.
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "ASSURANCE CHOMAGE";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_chom"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();


                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "AGS";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = R["to_ags"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(R["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Numero.Version.Version_actuelle);
            }

        }

        /// <summary>
        /// Computes two full-time-equivalent counts from weekly hours of contracts whose code
        /// begins with CD. The first covers jobs active at any point in the period, the second jobs
        /// still running after its end. Each sum is divided by 35, so four 35-hour jobs give 140 /
        /// 35 = 4. The first value is stored in effectif, and both go to the header labels.
        /// </summary>
        private void Calcul_effectif_cgss(DateTime debut, DateTime fin)
        {
            // A job counts if it was running at the start, started inside the period or ended
            // inside it, with the end bound exclusive. When no job matches, SUM is null and the
            // case returns 0.
            string select_eff = "select case when sum(emp_heures_semaine)/35 is null then 0 else  sum(emp_heures_semaine)/35 end  from emploi where ( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb))  or (emp_date_debut>=@deb and emp_date_debut<@fin)  or (emp_date_fin>=@deb and emp_date_fin<@fin)  )  and (emp_contrat like 'CD%') ";
            // A job counts at period end if it started before fin and either has no end date or
            // ends after fin.
            string select_eff_fin_period = "select case when sum(emp_heures_semaine)/35 is null then 0 else  sum(emp_heures_semaine)/35 end from emploi where ( (emp_date_debut<@fin and (emp_date_fin is null or emp_date_fin>@fin))  )  and (emp_contrat like 'CD%') ";

            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // These parameter names match the two queries above; the other methods use @debut
            // instead.
            BD.AjouterParam("@deb", debut.Date);
            BD.AjouterParam("@fin", fin.Date);
            try
            {
                // ExecuteScalar needs an open connection, unlike DataAdapter.Fill; the finally
                // block closes it.
                BD.Cmd.Connection.Open();

                BD.Cmd.CommandText = select_eff;
                int effectif_period = Convert.ToInt32(BD.Cmd.ExecuteScalar());
                // Only the period count feeds effectif. A failure before this point leaves
                // effectif at 0, which hides the FNAL over 20, transport and prévoyance lines.
                effectif = effectif_period;
                BD.Cmd.CommandText = select_eff_fin_period;
                int effectif_fin_period = Convert.ToInt32(BD.Cmd.ExecuteScalar());

                nb_sal_periode_label.Text = effectif_period.ToString();
                eff_fin_periode_label.Text = effectif_fin_period.ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Numero.Version.Version_actuelle);
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }



        }

        /// <summary>
        /// The toolbar button opens the preview dialog, without PDF output.
        /// </summary>
        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false,false);
        }


    }
}
