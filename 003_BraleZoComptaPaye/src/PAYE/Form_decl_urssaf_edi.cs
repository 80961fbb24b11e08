/*
 * Builds a contribution summary for one declaration period in a grid and writes it as an EDIFACT
 * payment message file. On construction, when the secu flag is set, remplir_decl_ursaaf reads the
 * declaration periodicity and derives the period start from the declaration date. It then calls
 * calcul_effectif_cgss to set the headcount, and charger_infos_paye to run a series of aggregate
 * queries over payslip contribution records. Each query result adds grid rows and feeds the
 * running total. The headcount must be computed first, because the payroll load uses it as a
 * threshold for several lines. The grid is the hand-off to ecrire_fichier, run from a toolbar
 * button, which writes each row that has a Code as a COT block, while total, tot_transport,
 * taux_transport, base_transport and effectif fill the header and summary segments.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
public class Form_decl_urssaf_edi : Form
{
    /// <summary>
    /// Declaration date given to the constructor; it is the period end for every query and drives
    /// the period segments written to the file.
    /// </summary>
    private DateTime date_decla;

    /// <summary>
    /// Periodicity letter read from the database and compared upper-case against M, T and A; any
    /// other letter keeps the one-month default start, leaves the hour totals undivided and writes
    /// no GIS or period DTM segment.
    /// </summary>
    private string periode = "";

    /// <summary>
    /// When false, raz loads nothing, and ecrire_fichier picks the alternative receiver, document
    /// code, qualifiers and segment set.
    /// </summary>
    private bool secu;

    /// <summary>
    /// When true, the period start is moved back to the first of January of the declaration year,
    /// so the figures cover the year to date.
    /// </summary>
    private bool _recap;

    /// <summary>
    /// Starts true and is cleared when the declaration date does not close a quarterly or yearly
    /// period.
    /// </summary>
    private bool a_imprimer = true;

    /// <summary>
    /// Full-time equivalent headcount from calcul_effectif_cgss; it gates the FNAL, transport and
    /// prevoyance lines and is written as QTY+911.
    /// </summary>
    private int effectif;

    /// <summary>
    /// Running amount to pay in whole euros. Each contribution line adds its rounded amount, each
    /// reduction subtracts its own, charger_assedic adds through a ref parameter, and
    /// ecrire_fichier writes the result in cents.
    /// </summary>
    private decimal total;

    /// <summary>
    /// Sum of the rounded transport amounts, written as MOA+922 in the secu file; reset together
    /// with total at the start of each load.
    /// </summary>
    private decimal tot_transport;

    /// <summary>
    /// Rate of the last transport result row read, written as PCD+907 whatever the headcount.
    /// </summary>
    private decimal taux_transport;

    /// <summary>
    /// Rounded base of the last transport row added to the grid, written as MOA+272; it keeps its
    /// previous value when the headcount is below 9.
    /// </summary>
    private decimal base_transport;

    /// <summary>
    /// Default file name offered by the save dialog; it is replaced by the chosen path, so a second
    /// write offers the same path.
    /// </summary>
    private string FILE_EDI = "EDI.D";

    private IContainer components;

    private ToolStrip toolStrip1;

    private ToolStripButton impr_toolStripButton1;

    private ToolStripButton excel_toolStripButton1;

    protected internal ToolStripButton nvo_toolStripButton;

    protected internal ToolStripButton enr_toolStripButton;

    public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

    /// <summary>
    /// Holds both the display and the data for the file. Rows with a non-blank Code become COT
    /// blocks, while rows without one are skipped by ecrire_fichier: group headings, supplementary
    /// lines, the overtime hours line and the total.
    /// </summary>
    private UltraGrid ultraGrid;

    /// <summary>
    /// Shows the headcount of jobs open at the period end, from the second query in
    /// calcul_effectif_cgss.
    /// </summary>
    private Label eff_fin_periode_label;

    private Label label3;

    /// <summary>
    /// Shows the headcount over the whole period, the same value stored in effectif.
    /// </summary>
    private Label nb_sal_periode_label;

    private Label label2;

    private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton ecrire_toolStripButton1;

    /// <summary>
    /// Lets the user pick the output path; its file name is preset from FILE_EDI before each write.
    /// </summary>
    private SaveFileDialog saveFileDialog1;

    /// <summary>
    /// InitializeComponent must come before raz, because the load writes into the grid and the two
    /// headcount labels; secu and the date must likewise be set before raz reads them.
    /// </summary>
    public Form_decl_urssaf_edi(DateTime date_decl, bool recap, bool secu)
    {
        this.InitializeComponent();
        this.secu = secu;
        this.date_decla = date_decl;
        this._recap = recap;
        this.raz();
    }

    /// <summary>
    /// Loads the grid only for secu declarations; an exception escaping the load is logged with the
    /// company name and program version, and the form still opens.
    /// </summary>
    private void raz()
    {
        try
        {
            if (this.secu)
            {
                this.remplir_decl_ursaaf();
            }
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Reads the periodicity and decides whether the declaration date closes a period. If it does,
    /// it computes debut and fin, then runs the headcount and the payroll loads in that order.
    /// </summary>
    private void remplir_decl_ursaaf()
    {
        BraleZo.BD.ClassBD cs = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        // Single scalar holding the periodicity code; if the table has no row, ExecuteScalar
        // returns null, ToString throws and the catch logs it, leaving the grid empty.
        cs.Cmd.CommandText = "select pd_cgss from periodicite_decl ";
        try
        {
            cs.Cmd.Connection.Open();
            this.periode = cs.Cmd.ExecuteScalar().ToString();
            // Quarterly declarations only proceed in months 3, 6, 9 and 12, and yearly ones only
            // in month 12; any other combination loads nothing and leaves the grid empty, while
            // monthly always proceeds.
            if ((this.periode.ToUpper() == "T" && (this.date_decla.Month == 1 || this.date_decla.Month == 2 || this.date_decla.Month == 4 || this.date_decla.Month == 5 || this.date_decla.Month == 7 || this.date_decla.Month == 8 || this.date_decla.Month == 10 || this.date_decla.Month == 11) || (this.periode.ToUpper() == "A" && this.date_decla.Month != 12)))
            {
                this.a_imprimer = false;
            }
            else
            {
                // Default start for a periodicity not matched below: one month back plus a day,
                // e.g. the 31st of month 5 goes back to the 30th of month 4, and one day later
                // gives the 1st of month 5.
                DateTime dateTime = this.date_decla.AddMonths(-1).AddDays(1);
                DateTime debut = dateTime;
                DateTime fin = this.date_decla;
                if (this.periode.ToUpper() == "M")
                {
                    // Monthly: the first day of the declaration month, built as a day/month/year
                    // string and parsed in the current culture.
                    debut = Convert.ToDateTime("01/" + this.date_decla.Month.ToString() + "/" + this.date_decla.Year.ToString());
                }
                else
                {
                    if (this.periode.ToUpper() == "A")
                    {
                        // Yearly: one year back plus a day, so a declaration on the 31st of month
                        // 12 starts on the 1st of month 1 of the same year.
                        debut = this.date_decla.AddYears(-1).AddDays(1.0);
                    }
                    else
                    {
                        if (this.periode.ToUpper() == "T")
                        {
                            // Quarterly: three months back plus a day, e.g. the 31st of month 3
                            // goes back to the 31st of month 12 of the previous year and starts on
                            // the 1st of month 1.
                            debut = this.date_decla.AddMonths(-3).AddDays(1.0);
                        }
                    }
                }
                // Closes this connection before the loads, each of which creates its own ClassBD;
                // the finally block closes it again on every path.
                cs.Cmd.Connection.Close();
                if (this._recap)
                {
                    // The recap flag overrides any periodicity start with the first of January of
                    // the declaration year; fin stays at the declaration date.
                    debut = Convert.ToDateTime("01/01/" + this.date_decla.Year.ToString());
                }
                // The grid caption shows the period actually queried, in the short date format of
                // the current culture.
                this.ultraGrid.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                // Must run before charger_infos_paye: it sets effectif, which decides whether the
                // FNAL over 20, transport and prevoyance lines are added.
                this.calcul_effectif_cgss(debut, fin);
                // Rows are appended without clearing the grid first; raz runs once, from the
                // constructor.
                this.charger_infos_paye(debut, fin);
            }
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        }
        finally
        {
            cs.Cmd.Connection.Close();
        }
    }

    /// <summary>
    /// Runs one query per contribution family over payslips whose period lies inside debut..fin,
    /// and turns each result row into one or more grid rows. Every base and amount is rounded to
    /// whole euros, halves away from zero, before it is shown and before it changes total. Total is
    /// therefore a sum of rounded figures, not the rounding of a raw sum. A failure in any query is
    /// logged and stops the remaining families, leaving a partial grid with no final total row.
    /// </summary>
    private void charger_infos_paye(DateTime debut, DateTime fin)
    {
        BraleZo.BD.ClassBD bD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        try
        {
            // Both totals restart at zero; the Montant à payer row at the end shows total as it
            // stands after all the families below.
            this.tot_transport = 0m;
            this.total = 0m;
            // Union query. Contracts CDI, CDD, CDR, CDL and CUI are merged under the label RG, and
            // every other contract code gets its own rows with its libelle. Both halves also group
            // by each rate column, so a rate change inside the period yields one row per rate set.
            // Hours per payslip are capped at 151.67 (15167/100) before summing; the value is
            // printed with a point, because a comma-separator culture would print 151,67 inside
            // the SQL.
            string req = string.Concat(new string[]
            {
                "select count(1) as nb,sum(case when cotsal_total_heures<",
                (15167m / 100m).ToString().Replace(",", "."),
                " then cotsal_total_heures else ",
                (15167m / 100m).ToString().Replace(",", "."),
                " end )as heures,  'RG'   as contrat,   'RG CAS GENERAL'   as libelle,  sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf+cotsal_fnal_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_fnal_pp_plaf ) as mt_plaf, sum(cotsal_base_lopom_deplaf) as ass_deplaf, cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+  cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf, cotsal_AT_pp as to_AT,  sum (cotsal_mt_AT_pp) as mt_AT  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala   and (emp_contrat='CDI' or emp_contrat='CDD' or emp_contrat='CDR' or emp_contrat='CDL' or emp_contrat='CUI')  and cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_fnal_pp_plaf, cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  cotsal_taux_plaf_hors_lopom union select count(1) as nb,sum(case when cotsal_total_heures<",
                (15167m / 100m).ToString().Replace(",", "."),
                " then cotsal_total_heures else ",
                (15167m / 100m).ToString().Replace(",", "."),
                " end )as heures,  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf+cotsal_fnal_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_fnal_pp_plaf ) as mt_plaf, sum(cotsal_base_lopom_deplaf) as ass_deplaf, cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+  cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf, cotsal_AT_pp as to_AT,  sum (cotsal_mt_AT_pp) as mt_AT  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala  and emp_contrat<>'CDI' and emp_contrat<>'CDD' and emp_contrat<>'CDR' and emp_contrat<>'CDL' and emp_contrat<>'CUI'  and cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_fnal_pp_plaf, cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  cotsal_taux_plaf_hors_lopom "
            });
            // From the cut-off date in this test onward, the same union is used with
            // cotsal_fnal_pp_plaf removed from the plafonne rate, the plafonne amount and the
            // grouping; the test is on debut, so a recap period starting in January of a later
            // year also takes this branch.
            if (debut.Date >= Convert.ToDateTime("01/01/2012"))
            {
                req = string.Concat(new string[]
                {
                    "select count(1) as nb,sum(case when cotsal_total_heures<",
                    (15167m / 100m).ToString().Replace(",", "."),
                    " then cotsal_total_heures else ",
                    (15167m / 100m).ToString().Replace(",", "."),
                    " end )as heures,  'RG'   as contrat,   'RG CAS GENERAL'   as libelle,  sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf  ) as mt_plaf, sum(cotsal_base_lopom_deplaf) as ass_deplaf, cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+  cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf, cotsal_AT_pp as to_AT,  sum (cotsal_mt_AT_pp) as mt_AT  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala   and (emp_contrat='CDI' or emp_contrat='CDD' or emp_contrat='CDR' or emp_contrat='CDL' or emp_contrat='CUI')  and cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  cotsal_taux_plaf_hors_lopom union select count(1) as nb,sum(case when cotsal_total_heures<",
                    (15167m / 100m).ToString().Replace(",", "."),
                    " then cotsal_total_heures else ",
                    (15167m / 100m).ToString().Replace(",", "."),
                    " end )as heures,  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(cotsal_base_lopom_plaf) as ass_plaf , cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf, sum(cotsal_base_lopom_deplaf) as ass_deplaf, cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+  cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf, sum(cotsal_base_plaf_hors_lopom) as ass_h_lopom_plaf , cotsal_taux_plaf_hors_lopom as to_h_lopom_plaf,  sum (cotsal_mt_plaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_po) as mt_h_lopom_plaf, sum(cotsal_base_deplaf_hors_lopom) as ass_h_lopom_deplaf, cotsal_taux_deplaf_hors_lopom  as to_h_lopom_deplaf,  sum (cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_deplaf_hors_lopom_po) as mt_h_lopom_deplaf, cotsal_AT_pp as to_AT,  sum (cotsal_mt_AT_pp) as mt_AT  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala  and emp_contrat<>'CDI' and emp_contrat<>'CDD' and emp_contrat<>'CDR' and emp_contrat<>'CDL' and emp_contrat<>'CUI'  and cotsal_num_emploi=emp_id  and paye_id=cotsal_num_paye  group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf,cotsal_taux_deplaf_hors_lopom,  cotsal_taux_plaf_hors_lopom "
                });
            }
            // Both dates are passed as date parts only; every later query on bD reuses these two
            // parameters, because only CommandText changes.
            bD.AjouterParam("@debut", debut.Date);
            bD.AjouterParam("@fin", fin.Date);
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            System.Data.DataTable dataTable = new System.Data.DataTable();
            bD.DataAdapter.Fill(dataTable);
            // Each result row produces a heading row with label and effectif, then the plafonne,
            // deplafonne and accident rows, then up to two supplementary rows when their amounts
            // are positive.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string text2 = string.Concat(new string[]
                {
                    dataRow["libelle"].ToString(),
                    " ( ",
                    dataRow["contrat"].ToString(),
                    " )"
                });
                // AddNew on band 0 appends a row to the bound data source and returns it; its
                // cells are then set by column key.
                UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["lib_Column1"].Value = dataRow["libelle"].ToString() + " ( " + dataRow["contrat"].ToString() + " )";
                decimal eff = Convert.ToDecimal(dataRow["heures"]);
                int nb_sal = Convert.ToInt16(dataRow["nb"]);
                // Capped hours become a full-time equivalent: monthly divides by 151.67, yearly by
                // 1820.04 (12 × 151.67) and quarterly by 455.01 (3 × 151.67). Math.Round without a
                // mode rounds halves to even, unlike the amounts, so 379.175 monthly hours give
                // 2.5 and show 2, while 227.505 give 1.5 and show 2.
                if (this.periode.ToUpper() == "M")
                {
                    eff = Math.Round(eff / (15167m / 100m));
                }
                else
                {
                    if (this.periode.ToUpper() == "A")
                    {
                        eff = Math.Round(eff / (182004m / 100m));
                    }
                    else
                    {
                        if (this.periode.ToUpper() == "T")
                        {
                            eff = Math.Round(eff / (45501m / 100m));
                        }
                    }
                }
                // Effectif is set only on the heading row, which has no Code, so it never reaches
                // the file; the coded rows below leave Effectif blank, and ecrire_fichier then
                // writes no QTY+912 for them.
                ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                // Default code and labels. RG rows get the 100 prefix, CAE rows switch to code
                // 296, and any other contract keeps code 100 with unprefixed labels.
                string code = "100";
                string lib_plaf = "P Base plafonnée";
                string lib_deplaf = "D Base déplafonnée";
                string lib_at = "A Accident du travail";
                if (dataRow["contrat"].ToString() == "RG")
                {
                    lib_plaf = "100P Base plafonnée";
                    lib_deplaf = "100D Base déplafonnée";
                    lib_at = "100A Accident du travail";
                }
                else
                {
                    if (dataRow["contrat"].ToString() == "CAE")
                    {
                        code = "296";
                        lib_plaf = "296P Base plafonnée";
                        lib_deplaf = "296D Base déplafonnée";
                        lib_at = "296A Accident du travail";
                    }
                }
                // Each amount and base is rounded to whole euros with halves away from zero, e.g.
                // 1234.50 gives 1235; the rounded value, not the raw sum, goes into total.
                decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_plaf"]), 0, MidpointRounding.AwayFromZero);
                ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = code;
                // Plafonné O marks the capped base; in secu files ecrire_fichier writes it as
                // MOA+921 instead of MOA+920.
                ultraGridRow.Cells["Plafonné"].Value = "O";
                ultraGridRow.Cells["lib_Column1"].Value = lib_plaf;
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_plaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_plaf"].ToString();
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
                mt = Math.Round(Convert.ToDecimal(dataRow["mt_deplaf"]), 0, MidpointRounding.AwayFromZero);
                ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = code;
                // Empty Plafonné: in the secu file the base is written as MOA+920.
                ultraGridRow.Cells["Plafonné"].Value = "";
                ultraGridRow.Cells["lib_Column1"].Value = lib_deplaf;
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_deplaf"].ToString();
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
                mt = Math.Round(Convert.ToDecimal(dataRow["mt_AT"]), 0, MidpointRounding.AwayFromZero);
                ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = code;
                // ecrire_fichier tests for O alone, so this A row is written as MOA+920, like the
                // deplafonne row.
                ultraGridRow.Cells["Plafonné"].Value = "A";
                ultraGridRow.Cells["lib_Column1"].Value = lib_at;
                // The accident line reuses the deplafonne base; only its rate and amount come from
                // the AT columns.
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_AT"].ToString();
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
                // Supplementary lines are added only when the rounded amount is positive; they
                // carry no Code, so they count in total but are not written as COT blocks.
                mt = Math.Round(Convert.ToDecimal(dataRow["mt_h_lopom_plaf"]), 0, MidpointRounding.AwayFromZero);
                if (mt > 0m)
                {
                    ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["lib_Column1"].Value = "S.S. sur salaire plafonné ";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_h_lopom_plaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_h_lopom_plaf"].ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                    this.total += mt;
                }
                mt = Math.Round(Convert.ToDecimal(dataRow["mt_h_lopom_deplaf"]), 0, MidpointRounding.AwayFromZero);
                if (mt > 0m)
                {
                    ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["lib_Column1"].Value = "S.S. sur total salaire  déplafonné";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_h_lopom_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_h_lopom_deplaf"].ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                    this.total += mt;
                }
            }
            // FNAL on the capped base: one coded 332 row per distinct plafonne FNAL rate, over all
            // contracts, on tranche A, added whatever the headcount.
            req = "select sum(cotsal_tranche_A) as ass_fnal, cotsal_fnal_pp_plaf as to_fnal,  sum(cotsal_mt_fnal_pp_plaf) as mt_fnal  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by  cotsal_fnal_pp_plaf  ";
            // Clear removes the rows but keeps the previous columns; Fill then adds any new result
            // columns, and each loop reads only the columns its own query returns.
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_fnal"]), 0, MidpointRounding.AwayFromZero);
                UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = "332";
                ultraGridRow.Cells["Plafonné"].Value = "O";
                ultraGridRow.Cells["lib_Column1"].Value = "332P FNAL ";
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_fnal"].ToString();
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
            }
            // FNAL on the full base, tranche A plus B, grouped by rate.
            req = "select sum(cotsal_tranche_A+cotsal_tranche_B) as ass_fnal, cotsal_fnal_pp_deplaf as to_fnal,  sum(cotsal_mt_fnal_pp_deplaf) as mt_fnal  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by  cotsal_fnal_pp_deplaf  ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Added only when the headcount is strictly above 20; at exactly 20 the rows are
                // read but dropped.
                if (this.effectif > 20)
                {
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_fnal"]), 0, MidpointRounding.AwayFromZero);
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 236;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "236D FNAL >20";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_fnal"].ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                    this.total += mt;
                }
            }
            // Transport levy on tranche A plus B, grouped by rate.
            req = "select sum(cotsal_tranche_A+cotsal_tranche_B) as ass_transp, cotsal_transport_pp as to_transp,  sum(cotsal_mt_transport_pp) as mt_transp  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_transport_pp  ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // The rate is taken from each row before the headcount test, so PCD+907 is filled
                // even when no transport line is shown; with several rates the last row wins.
                this.taux_transport = Convert.ToDecimal(dataRow["to_transp"]);
                // Transport and prevoyance lines need a headcount of at least 9, e.g. 9 adds them
                // and 8 does not.
                if (this.effectif >= 9)
                {
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_transp"]), 0, MidpointRounding.AwayFromZero);
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 900;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "Versement Transport ";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_transp"]), 0, MidpointRounding.AwayFromZero).ToString();
                    // The base is read back from the cell just set, so base_transport holds the
                    // rounded value shown.
                    this.base_transport = Convert.ToDecimal(ultraGridRow.Cells["assiette_Column1"].Value);
                    ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_transp"].ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                    this.total += mt;
                    this.tot_transport += mt;
                }
            }
            // Prevoyance contribution grouped by its employer rate; the base is the sum of the
            // mutuelle and cadre prevoyance amounts.
            req = "select sum(cotsal_mutuelle_pp+cotsal_mt_prevoyance_cadre_A_pp) as ass_prev,  cotsal_prevoyance_pp as to_prev, sum(cotsal_mt_prevoyance_pp) as mt_prev  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_prevoyance_pp ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                if (this.effectif >= 9)
                {
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_prev"]), 0, MidpointRounding.AwayFromZero);
                    // A row is added only when the rounded base is positive, so a rate group with
                    // no base adds nothing even at a headcount of 9 or more.
                    if (Math.Round(Convert.ToDecimal(dataRow["ass_prev"]), 0, MidpointRounding.AwayFromZero) > 0m)
                    {
                        UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGridRow.Cells["Code"].Value = 108;
                        ultraGridRow.Cells["Plafonné"].Value = "";
                        ultraGridRow.Cells["lib_Column1"].Value = "108 Taxe / Contribution Pat. de Prévoyance ";
                        ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_prev"]), 0, MidpointRounding.AwayFromZero).ToString();
                        ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_prev"].ToString();
                        ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                        this.total += mt;
                    }
                }
            }
            // CSG and CRDS: the rate is the sum of the three employee rates of the group, the base
            // includes the overtime CSG base, and the amount includes the overtime CSG.
            req = "select sum(cotsal_base_csg+cotsal_base_csg_hsup) as ass ,  cotsal_csg_ded_impo_po+ cotsal_csg_non_ded_impo_po+ cotsal_crds_po as taux ,  sum(cotsal_mt_csg_ded_impo_po+ cotsal_mt_csg_non_ded_impo_po+ cotsal_mt_crds_po+cotsal_mt_csg_hsup) as mt  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_csg_ded_impo_po,cotsal_csg_non_ded_impo_po, cotsal_crds_po  ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt"]), 0, MidpointRounding.AwayFromZero);
                UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = 260;
                ultraGridRow.Cells["Plafonné"].Value = "";
                ultraGridRow.Cells["lib_Column1"].Value = "260D CSG - RDS ";
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = dataRow["taux"].ToString();
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
            }
            // Forfait social: one 479 row per distinct coefficient, even when its amount is zero;
            // the coefficient is printed with two decimals in the current culture and parsed back
            // the same way by ecrire_fichier.
            req = "select sum(cotsal_base_forfait_social) as ass ,  sum(cotsal_mt_forfait_social) as mt,  cotsal_coeff_forfait_social as taux  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_coeff_forfait_social ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt"]), 0, MidpointRounding.AwayFromZero);
                UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow.Cells["Code"].Value = 479;
                ultraGridRow.Cells["Plafonné"].Value = "";
                ultraGridRow.Cells["lib_Column1"].Value = "479D FORFAIT SOCIAL ";
                ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                ultraGridRow.Cells["taux_Column1"].Value = Convert.ToDecimal(dataRow["taux"]).ToString("0.00");
                ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                this.total += mt;
            }
            // Second forfait social; the CASE expressions turn null sums and a null coefficient
            // into 0, so Convert.ToDecimal never meets DBNull here.
            req = "select case when sum(cotsal_base_forfait_social_bis) is null then 0 else sum(cotsal_base_forfait_social_bis)end as ass ,  case when sum(cotsal_mt_forfait_social_bis) is null then 0 else sum(cotsal_mt_forfait_social_bis) end as mt,  case when cotsal_coeff_forfait_social_bis is null then 0 else cotsal_coeff_forfait_social_bis  end as taux  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin   group by cotsal_coeff_forfait_social_bis ";
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt"]), 0, MidpointRounding.AwayFromZero);
                // Only a non-zero rounded amount produces an 012 row; a negative amount is kept
                // and added to total.
                if (mt != 0m)
                {
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 12;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "012D FORFAIT SOCIAL ";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = Convert.ToDecimal(dataRow["taux"]).ToString("0.00");
                    ultraGridRow.Cells["montant_Column1"].Value = mt.ToString();
                    this.total += mt;
                }
            }
            // Overtime reduction. There is no GROUP BY, so the aggregate returns exactly one row,
            // with null sums when no payslip in the period has overtime hours.
            req = string.Concat(new string[]
            {
                "select count(1) as nb,sum(case when cotsal_total_heures<",
                (15167m / 100m).ToString().Replace(",", "."),
                " then cotsal_total_heures else ",
                (15167m / 100m).ToString().Replace(",", "."),
                " end )as heures,  sum(cotsal_mt_heures_sup) as ass_sal ,  sum(cotsal_reduction_hsup_po) as mt_sal,  sum(cotsal_nb_heures_sup) as ass_emp ,  sum(cotsal_reduction_hsup_pp) as mt_emp  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where  cotsal_nb_heures_sup>0 and  paye_debut_periode>=@debut and paye_fin_periode<=@fin  "
            });
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // A null sum prints as an empty string, so an empty mt_sal means no overtime in
                // the period, and no row is added.
                if (dataRow["mt_sal"].ToString() != "")
                {
                    decimal eff = 0m;
                    // heures is tested separately, because Convert.ToDecimal on DBNull throws;
                    // effectif then stays 0.
                    if (dataRow["heures"].ToString().Trim() != "")
                    {
                        eff = Convert.ToDecimal(dataRow["heures"]);
                    }
                    int nb_sal = Convert.ToInt16(dataRow["nb"]);
                    if (this.periode.ToUpper() == "M")
                    {
                        eff = Math.Round(eff / (15167m / 100m));
                    }
                    else
                    {
                        if (this.periode.ToUpper() == "A")
                        {
                            eff = Math.Round(eff / (182004m / 100m));
                        }
                        else
                        {
                            if (this.periode.ToUpper() == "T")
                            {
                                eff = Math.Round(eff / (45501m / 100m));
                            }
                        }
                    }
                    // Two rows under code 3. The first reports the exempt pay as its base, with
                    // zero rate and zero amount. The second reports the employee reduction as its
                    // base, at rate 100, with a negative amount.
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt_sal"]), 0, MidpointRounding.AwayFromZero);
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 3;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "003D Réduction salariale h.sup : Mt. rémunération éxo";
                    ultraGridRow.Cells["assiette_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["ass_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = 0;
                    ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                    ultraGridRow.Cells["taux_Column1"].Value = 0;
                    ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 3;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "003P Réduction salariale h.sup : Mt. réduction";
                    ultraGridRow.Cells["assiette_Column1"].Value = mt.ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = 100;
                    ultraGridRow.Cells["montant_Column1"].Value = (-mt).ToString();
                    ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                    // The employee reduction is subtracted from total; the employer one below is
                    // subtracted too.
                    this.total -= mt;
                    mt = Math.Round(Convert.ToDecimal(dataRow["mt_emp"]), 0, MidpointRounding.AwayFromZero);
                    ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 4;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    // Code 4 carries the employer deduction as base and its negative as amount,
                    // e.g. a deduction of 150 shows base 150 and amount -150 and lowers total by
                    // 150.
                    ultraGridRow.Cells["lib_Column1"].Value = "004D Déduction PP h sup 20 sal au + ";
                    ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                    ultraGridRow.Cells["assiette_Column1"].Value = mt.ToString();
                    ultraGridRow.Cells["taux_Column1"].Value = 100;
                    ultraGridRow.Cells["montant_Column1"].Value = (-mt).ToString();
                    this.total -= mt;
                    // Uncoded line showing the sum of cotsal_nb_heures_sup; having no Code, it
                    // stays out of the file.
                    ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["lib_Column1"].Value = "H.SUP EXONEREES : " + Math.Round(Convert.ToDecimal(dataRow["ass_emp"]), 0, MidpointRounding.AwayFromZero).ToString();
                }
            }
            // Fillon reduction over all payslips in the period; a single aggregate row without
            // GROUP BY, with null sums when nothing matches.
            req = string.Concat(new string[]
            {
                "select count(1) as nb, sum(case when cotsal_total_heures<",
                (15167m / 100m).ToString().Replace(",", "."),
                " then cotsal_total_heures else ",
                (15167m / 100m).ToString().Replace(",", "."),
                " end )as heures, sum(cotsal_tranche_A) as ass_sal ,  sum(cotsal_REDUCTION_fillon) as mt from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where   paye_debut_periode>=@debut and paye_fin_periode<=@fin  "
            });
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal eff = 0m;
                if (dataRow["heures"].ToString().Trim() != "")
                {
                    eff = Convert.ToDecimal(dataRow["heures"]);
                }
                int nb_sal = Convert.ToInt16(dataRow["nb"]);
                if (this.periode.ToUpper() == "M")
                {
                    eff = Math.Round(eff / (15167m / 100m));
                }
                else
                {
                    if (this.periode.ToUpper() == "A")
                    {
                        eff = Math.Round(eff / (182004m / 100m));
                    }
                    else
                    {
                        if (this.periode.ToUpper() == "T")
                        {
                            eff = Math.Round(eff / (45501m / 100m));
                        }
                    }
                }
                // A null mt, meaning no payslip, skips the row, although effectif has already been
                // computed.
                if (dataRow["mt"].ToString() != "")
                {
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt"]), 0, MidpointRounding.AwayFromZero);
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 671;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "671P Réduction fillon ";
                    // A negative reduction switches the row to code 801, and the amount is -mt in
                    // both cases: a reduction of 300 shows -300 and lowers total by 300, while -40
                    // shows 40 and raises total by 40.
                    if (mt < 0m)
                    {
                        ultraGridRow.Cells["Code"].Value = 801;
                        ultraGridRow.Cells["Plafonné"].Value = "";
                        ultraGridRow.Cells["lib_Column1"].Value = "801 Régularisation fillon";
                    }
                    ultraGridRow.Cells["taux_Column1"].Value = 100;
                    ultraGridRow.Cells["assiette_Column1"].Value = mt.ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = (-mt).ToString();
                    ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                    this.total -= mt;
                }
            }
            // Lodeom reduction limited to payslips with a positive amount, again as a single
            // aggregate row.
            req = string.Concat(new string[]
            {
                "select count(1) as nb,sum(case when cotsal_total_heures<",
                (15167m / 100m).ToString().Replace(",", "."),
                " then cotsal_total_heures else ",
                (15167m / 100m).ToString().Replace(",", "."),
                " end )as heures,  sum(cotsal_base_lodeom) as ass_sal ,  sum(cotsal_montant_lodeom) as mt from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala  where  cotsal_montant_lodeom>0 and  paye_debut_periode>=@debut and paye_fin_periode<=@fin  "
            });
            dataTable.Clear();
            bD.Cmd.CommandText = req;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                decimal eff = 0m;
                if (dataRow["heures"].ToString().Trim() != "")
                {
                    eff = Convert.ToDecimal(dataRow["heures"]);
                }
                int nb_sal = Convert.ToInt16(dataRow["nb"]);
                if (this.periode.ToUpper() == "M")
                {
                    eff = Math.Round(eff / (15167m / 100m));
                }
                else
                {
                    if (this.periode.ToUpper() == "A")
                    {
                        eff = Math.Round(eff / (182004m / 100m));
                    }
                    else
                    {
                        if (this.periode.ToUpper() == "T")
                        {
                            eff = Math.Round(eff / (45501m / 100m));
                        }
                    }
                }
                // When no payslip qualifies, the sum is null and no row is added; otherwise code
                // 462 shows the amount as base, rate 100 and the negated amount.
                if (dataRow["mt"].ToString() != "")
                {
                    decimal mt = Math.Round(Convert.ToDecimal(dataRow["mt"]), 0, MidpointRounding.AwayFromZero);
                    UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGridRow.Cells["Code"].Value = 462;
                    ultraGridRow.Cells["Plafonné"].Value = "";
                    ultraGridRow.Cells["lib_Column1"].Value = "462P Réduction Lodeom (Exo pp loi dom) ";
                    ultraGridRow.Cells["assiette_Column1"].Value = mt.ToString();
                    ultraGridRow.Cells["montant_Column1"].Value = (-mt).ToString();
                    ultraGridRow.Cells["eff_Column1"].Value = eff.ToString("0");
                    ultraGridRow.Cells["taux_Column1"].Value = 100;
                    this.total -= mt;
                }
            }
            // Unemployment and AGS lines are loaded only for periods starting on or after the
            // cut-off date in this test; they add to total through the ref parameter.
            if (debut >= Convert.ToDateTime("01/01/2011"))
            {
                this.charger_assedic(debut, fin, ref this.total);
            }
            decimal montCice = 0m;
            // Calcul_cice belongs to another form. Its count goes to Effectif, and its amount goes
            // to Assiette of a code 400 row, rounded to whole euros with halves to even and cast
            // to int. The row has rate 0 and no amount, so total is unchanged.
            int nb = Form_decl_ursaaf_internet.Calcul_cice(this.date_decla, out montCice);
            int mt_cice = (int)Math.Round(montCice, 0);
            UltraGridRow ultraGridRow2 = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            ultraGridRow2.Cells["Code"].Value = "400";
            ultraGridRow2.Cells["Plafonné"].Value = "";
            ultraGridRow2.Cells["lib_Column1"].Value = "CTP 400";
            ultraGridRow2.Cells["assiette_Column1"].Value = mt_cice.ToString();
            ultraGridRow2.Cells["eff_Column1"].Value = nb;
            ultraGridRow2.Cells["taux_Column1"].Value = 0;
            ultraGridRow2 = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            // Last row, the amount to pay; it has no Code, so ecrire_fichier skips it and takes
            // the figure from total instead.
            ultraGridRow2.Cells["lib_Column1"].Value = "Montant à payer ";
            ultraGridRow2.Cells["montant_Column1"].Value = this.total.ToString();
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Computes two full-time equivalent headcounts from jobs whose contract code starts with CD:
    /// one over the period, for effectif and the first label, and one at the period end, for the
    /// second label. A failure in either query is logged; when the first query fails, effectif
    /// keeps the value it had, 0 on the first load.
    /// </summary>
    private void calcul_effectif_cgss(DateTime debut, DateTime fin)
    {
        // A job counts in the period if it started on or before debut and was still open at debut,
        // or started inside the period, or ended inside it; each job adds its weekly hours over
        // 35, so a 35-hour job counts as 1.
        string cmdtext = "select  sum(emp_heures_semaine/35)   from emploi where ( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb))  or (emp_date_debut>=@deb and emp_date_debut<@fin)  or (emp_date_fin>=@deb and emp_date_fin<@fin)  )  and (emp_contrat like 'CD%') ";
        // Jobs open at fin: started before fin, with no end date or ending after it. The CASE
        // turns an empty result into 0, so this value is never null.
        string cmdtext2 = "select  case when sum(emp_heures_semaine)/35 is null then 0 else  sum(emp_heures_semaine)/35 end from emploi where ( (emp_date_debut<@fin and (emp_date_fin is null or emp_date_fin>@fin))  )  and (emp_contrat like 'CD%') ";
        BraleZo.BD.ClassBD bD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        // Both dates are passed without time of day, so the comparisons work on whole days.
        bD.AjouterParam("@deb", debut.Date);
        bD.AjouterParam("@fin", fin.Date);
        try
        {
            bD.Cmd.Connection.Open();
            bD.Cmd.CommandText = cmdtext;
            // Convert.ToInt32 rounds a fractional sum to the nearest integer with halves to even,
            // e.g. 2.5 gives 2; a null sum from no matching job makes it throw, and the catch
            // leaves effectif unchanged.
            int nb_sal_periode = Convert.ToInt32(bD.Cmd.ExecuteScalar());
            this.effectif = nb_sal_periode;
            bD.Cmd.CommandText = cmdtext2;
            int eff_fin_periode = Convert.ToInt32(bD.Cmd.ExecuteScalar());
            this.nb_sal_periode_label.Text = nb_sal_periode.ToString();
            this.eff_fin_periode_label.Text = eff_fin_periode.ToString();
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        }
        finally
        {
            bD.Cmd.Connection.Close();
        }
    }

    /// <summary>
    /// Adds unemployment insurance and AGS lines, grouped by their rates, on tranche A plus B, and
    /// adds both rounded amounts to the caller's total by ref. A failure is logged; amounts already
    /// added to total stay there.
    /// </summary>
    private void charger_assedic(DateTime debut, DateTime fin, ref decimal total)
    {
        string cmdtext = "";
        BraleZo.BD.ClassBD bD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        System.Data.DataTable dataTable = new System.Data.DataTable();
        try
        {
            cmdtext = "select  sum(cotsal_tranche_A+cotsal_tranche_B) as assiette ,  cotsal_ass_chomage_po+cotsal_ass_chomage_pp as to_chom , cotsal_AGS_pp as to_ags , sum(cotsal_mt_AGS_pp) as mt_ags , sum(cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp) as mt_chom  from cotisation_sal as c, paye as p , emploi as e  where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  and paye_debut_periode>=@debut and paye_fin_periode<=@fin  group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp,cotsal_AGS_pp ";
            bD.AjouterParam("@debut", debut.Date);
            bD.AjouterParam("@fin", fin);
            bD.Cmd.CommandText = cmdtext;
            bD.DataAdapter.SelectCommand = bD.Cmd;
            bD.DataAdapter.Fill(dataTable);
            decimal d = 0m;
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // A group whose base sum is null is skipped entirely.
                if (dataRow["assiette"].ToString() != "")
                {
                    d = Math.Round(Convert.ToDecimal(dataRow["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                    // Both amounts go into total whenever the base is not null, even when the
                    // rounded base is 0 and no row is displayed.
                    total += Math.Round(Convert.ToDecimal(dataRow["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(dataRow["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero);
                    // Only a positive rounded base adds the two rows, code 100 for unemployment
                    // and 301 for AGS, sharing the same base.
                    if (d > 0m)
                    {
                        UltraGridRow ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGridRow.Cells["Code"].Value = 100;
                        ultraGridRow.Cells["Plafonné"].Value = "";
                        ultraGridRow.Cells["lib_Column1"].Value = "ASSURANCE CHOMAGE";
                        ultraGridRow.Cells["assiette_Column1"].Value = d.ToString();
                        ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_chom"].ToString();
                        ultraGridRow.Cells["montant_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                        ultraGridRow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGridRow.Cells["Code"].Value = 301;
                        ultraGridRow.Cells["Plafonné"].Value = "";
                        ultraGridRow.Cells["lib_Column1"].Value = "AGS";
                        ultraGridRow.Cells["assiette_Column1"].Value = d.ToString();
                        ultraGridRow.Cells["taux_Column1"].Value = dataRow["to_ags"].ToString();
                        ultraGridRow.Cells["montant_Column1"].Value = Math.Round(Convert.ToDecimal(dataRow["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Writes the grid and totals as one EDIFACT interchange holding a single message. Each segment
    /// from UNA to CNT increments nb_segments, which feeds the UNT count. The secu flag switches
    /// receiver, document code, period qualifiers, amount qualifiers and the transport segments.
    /// Cancelling the save dialog shows a message and writes nothing. An exception is logged, and
    /// the finally block closes whatever file was opened.
    /// </summary>
    private void ecrire_fichier()
    {
        StreamWriter streamWriter = null;
        try
        {
            int nb_segments = 0;
            int nb_cot = 0;
            int num3 = 999999;
            // The interchange reference opens in UNB and is repeated in UNZ; the message reference
            // opens in UNH and is repeated in UNT.
            int ref_interchange = 888888;
            int ref_message = 423444;
            int num_document = 1;
            // Written as RFF+PQ in the payment part of the message.
            string ref_paiement = "12345";
            // Spaces are stripped from the sender identifier used in UNB and in the sender NAD.
            string siret = Class_societe._siret.Replace(" ", "");
            string siret_destinataire = "";
            // Receiver identifier chosen by the secu flag; the same value appears again in the
            // NAD+WP segment.
            if (this.secu)
            {
                siret_destinataire = "31463548300014";
            }
            else
            {
                siret_destinataire = "41765671700010";
            }
            // Preparation stamp for UNB: two-digit year, month and day, a colon, then hour and
            // minutes.
            string date_heure = DateTime.Today.ToString("yyMMdd") + ":" + DateTime.Now.ToString("hhmm");
            // The dialog starts from the last used path; an existing file at the chosen path is
            // deleted first.
            this.saveFileDialog1.FileName = this.FILE_EDI;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.FILE_EDI = this.saveFileDialog1.FileName;
                if (File.Exists(this.FILE_EDI))
                {
                    File.Delete(this.FILE_EDI);
                }
            }
            else
            {
                MessageBox.Show("Opération annulée");
                return;
            }
            // AppendText creates the file when it is absent, so after the delete each run starts
            // from an empty file.
            streamWriter = File.AppendText(this.FILE_EDI);
            // Name, address lines and postcode for the sender NAD are escaped, since a +, :, ' or
            // ? in them would otherwise be read as a separator.
            string adresse = string.Concat(new string[]
            {
                this.echapper_edi(Class_societe._raison_sociale),
                "+",
                this.echapper_edi(Class_societe._adresse1),
                ":",
                this.echapper_edi(Class_societe._bdis),
                "++",
                this.echapper_edi(Class_societe._cpost.ToString())
            });
            // The increment for UNA comes before its write, and each later segment is counted just
            // after its write; UNA and UNB are thus counted too, and UNT takes them off again.
            nb_segments++;
            // UNA declares the service characters: : as component separator, + as data separator,
            // . as decimal mark, ? as release character, a space as reserved, and ' as segment
            // terminator.
            streamWriter.WriteLine("UNA:+.? '");
            // UNB carries syntax UNOC level 2, sender and receiver with qualifier 5, the
            // preparation stamp and the interchange reference.
            streamWriter.WriteLine(string.Concat(new string[]
            {
                "UNB+UNOC:2+",
                siret,
                ":5+",
                siret_destinataire,
                ":5+",
                date_heure,
                "+",
                ref_interchange.ToString(),
                "'"
            }));
            nb_segments++;
            // UNH opens the message with reference ref_message and message type COPAYM at the
            // version shown.
            streamWriter.WriteLine("UNH+" + ref_message.ToString() + "+COPAYM:0:4.2:RT'");
            nb_segments++;
            // The document code in BGM depends on secu: 901 or 903.
            if (this.secu)
            {
                streamWriter.WriteLine("BGM+901+" + num_document.ToString() + "'");
            }
            else
            {
                streamWriter.WriteLine("BGM+903+" + num_document.ToString() + "'");
            }
            nb_segments++;
            // Periodicity segment: GIS 931 for monthly, 930 for quarterly, and none for yearly or
            // any other letter.
            string type_periode = this.periode.ToUpper();
            if (type_periode != null)
            {
                if (!(type_periode == "M"))
                {
                    if (!(type_periode == "T"))
                    {
                        if (type_periode == "A")
                        {
                        }
                    }
                    else
                    {
                        streamWriter.WriteLine("GIS+930:ZZZ'");
                        nb_segments++;
                    }
                }
                else
                {
                    streamWriter.WriteLine("GIS+931:ZZZ'");
                    nb_segments++;
                }
            }
            // Sender party, with the stripped SIRET and the escaped address built above.
            streamWriter.WriteLine(string.Concat(new string[]
            {
                "NAD+FR+",
                siret,
                ":100:107++",
                adresse,
                "'"
            }));
            nb_segments++;
            streamWriter.WriteLine("CTA+" + Class_societe._gerant + "'");
            nb_segments++;
            streamWriter.WriteLine("COM+" + Class_societe._tel + "+TE'");
            nb_segments++;
            streamWriter.WriteLine("RFF+ZAP:" + Class_infos_paye._code_ape + "'");
            nb_segments++;
            // Quarter and month-in-quarter from the declaration month, e.g. month 5 gives quarter
            // 2 (the ceiling of 5/3) and remainder 2; month 6 gives remainder 0, which is moved to
            // 3.
            int trimestre = (int)Math.Ceiling(this.date_decla.Month / 3m);
            int mois_trimestre = 1;
            Math.DivRem(this.date_decla.Month, 3, out mois_trimestre);
            if (mois_trimestre == 0)
            {
                mois_trimestre = 3;
            }
            // Secu period DTM with qualifier 900: year, then quarter, then month-in-quarter. For
            // month 5 a monthly declaration gives yyyy22, a quarterly one yyyy20 and a yearly one
            // yyyy00.
            if (this.secu)
            {
                type_periode = this.periode.ToUpper();
                if (type_periode != null)
                {
                    if (!(type_periode == "M"))
                    {
                        if (!(type_periode == "T"))
                        {
                            if (type_periode == "A")
                            {
                                streamWriter.WriteLine("DTM+273:" + this.date_decla.ToString("yyyy") + "00:900'");
                                nb_segments++;
                            }
                        }
                        else
                        {
                            streamWriter.WriteLine(string.Concat(new string[]
                            {
                                "DTM+273:",
                                this.date_decla.ToString("yyyy"),
                                trimestre.ToString(),
                                "0:900'"
                            }));
                            nb_segments++;
                        }
                    }
                    else
                    {
                        streamWriter.WriteLine(string.Concat(new string[]
                        {
                            "DTM+273:",
                            this.date_decla.ToString("yyyy"),
                            trimestre.ToString(),
                            mois_trimestre.ToString(),
                            ":900'"
                        }));
                        nb_segments++;
                    }
                }
            }
            else
            {
                // Other files use calendar formats: yyyy with 602 for yearly, year and quarter
                // with 608 for quarterly, and yyyyMM with 610 for monthly.
                type_periode = this.periode.ToUpper();
                if (type_periode != null)
                {
                    if (!(type_periode == "M"))
                    {
                        if (!(type_periode == "T"))
                        {
                            if (type_periode == "A")
                            {
                                streamWriter.WriteLine("DTM+273:" + this.date_decla.ToString("yyyy") + ":602'");
                                nb_segments++;
                            }
                        }
                        else
                        {
                            streamWriter.WriteLine(string.Concat(new string[]
                            {
                                "DTM+273:",
                                this.date_decla.ToString("yyyy"),
                                trimestre.ToString(),
                                ":608'"
                            }));
                            nb_segments++;
                        }
                    }
                    else
                    {
                        streamWriter.WriteLine("DTM+273:" + this.date_decla.ToString("yyyyMM") + ":610'");
                        nb_segments++;
                    }
                }
            }
            streamWriter.WriteLine("RFF+AUM:BRALEZO'");
            nb_segments++;
            streamWriter.WriteLine("RFF+AUN:GESTION COMMERCIALE:" + 602.ToString() + "'");
            nb_segments++;
            // Receiver party segment, chosen by secu to match the receiver identifier in UNB.
            if (this.secu)
            {
                streamWriter.WriteLine("NAD+WP+31463548300014:100:107++CRR+146 rue Sainte Marie+BP 1071+SAINT DENIS Cedex++97482'");
            }
            else
            {
                streamWriter.WriteLine("NAD+WP+41765671700010:100:107++CGSS DE LA REUNION+4 boulevard Doret+CTC MESSAG 9+SAINT DENIS++97703'");
            }
            nb_segments++;
            // Declaration date in format 102, that is CCYYMMDD.
            streamWriter.WriteLine("DTM+900:" + this.date_decla.ToString("yyyyMMdd") + ":102'");
            nb_segments++;
            // Amounts are written in cents with no decimal mark, e.g. a total of 1234 euros
            // becomes 123400; secu files carry the total and the transport total, other files only
            // the total.
            if (this.secu)
            {
                streamWriter.WriteLine("MOA+134:" + (this.total * 100m).ToString("0") + ":EUR'");
                nb_segments++;
                streamWriter.WriteLine("MOA+922:" + (this.tot_transport * 100m).ToString("0") + ":EUR'");
                nb_segments++;
            }
            else
            {
                streamWriter.WriteLine("MOA+277:" + (this.total * 100m).ToString("0") + ":EUR'");
                nb_segments++;
            }
            streamWriter.WriteLine("QTY+911:" + this.effectif.ToString() + "'");
            nb_segments++;
            if (this.secu)
            {
                // The account number is stripped of spaces and left-padded with zeros to 15
                // characters before the fixed prefix is added; a longer value is written as it is.
                string num_urssaf = Class_infos_paye._num_ursaaf.Replace(" ", "");
                while (num_urssaf.Length < 15)
                {
                    num_urssaf = "0" + num_urssaf;
                }
                streamWriter.WriteLine("RFF+AFN:974" + num_urssaf + "'");
                nb_segments++;
            }
            // RFF+ZAP is written a second time here, after the header block.
            streamWriter.WriteLine("RFF+ZAP:" + Class_infos_paye._code_ape + "'");
            nb_segments++;
            // One COT block per coded row, in grid order; nb_cot numbers them in DLI and ends up
            // in CNT.
            foreach (UltraGridRow row in this.ultraGrid.Rows)
            {
                if (row.Cells["Code"].Text.Trim() != "")
                {
                    nb_cot++;
                    if (this.secu)
                    {
                        // Secu codes are padded to three digits, e.g. 3 becomes 003 and 12 becomes
                        // 012; other files write the code as stored.
                        streamWriter.WriteLine("COT+905+" + row.Cells["Code"].Text.Trim().PadLeft(3, '0') + ":ZZZ'");
                        nb_segments++;
                    }
                    else
                    {
                        streamWriter.WriteLine("COT+907+" + row.Cells["Code"].Text.Trim() + ":ZZZ+CSC:SCS:ZZZ'");
                        nb_segments++;
                    }
                    streamWriter.WriteLine("DLI+1+" + nb_cot.ToString() + "'");
                    nb_segments++;
                    decimal taux = 0m;
                    // The rate text is parsed in the current culture, with blank read as 0, then
                    // scaled by 10000 and written without decimals, e.g. a rate of 2.1 gives
                    // 21000.
                    if (row.Cells["taux_Column1"].Text.Trim() != "")
                    {
                        taux = Convert.ToDecimal(row.Cells["taux_Column1"].Text.Trim());
                    }
                    taux *= 10000m;
                    streamWriter.WriteLine("PCD+906:" + taux.ToString("0") + "'");
                    nb_segments++;
                    // Each coded row must have a base: empty text makes Convert.ToDecimal throw,
                    // which stops the file part-way. The base goes out in cents, e.g. 1500 gives
                    // 150000.
                    decimal d2 = Convert.ToDecimal((row.Cells["assiette_Column1"].Text)) * 100m;
                    // Secu files write capped bases (Plafonné O) as MOA+921 and others as MOA+920;
                    // other files use MOA+940 for every row.
                    if (this.secu)
                    {
                        if (row.Cells["Plafonné"].Text.Trim() == "O")
                        {
                            streamWriter.WriteLine("MOA+921:" + d2.ToString("0") + ":EUR'");
                            nb_segments++;
                        }
                        else
                        {
                            streamWriter.WriteLine("MOA+920:" + d2.ToString("0") + ":EUR'");
                            nb_segments++;
                        }
                    }
                    else
                    {
                        streamWriter.WriteLine("MOA+940:" + d2.ToString("0") + ":EUR'");
                        nb_segments++;
                    }
                    // Effectif is written only when the row has one, which among coded rows means
                    // the reduction rows and the code 400 row.
                    if (row.Cells["eff_Column1"].Text.Trim() != "")
                    {
                        streamWriter.WriteLine("QTY+912:" + row.Cells["eff_Column1"].Text.Trim() + "'");
                        nb_segments++;
                    }
                }
            }
            if (!this.secu)
            {
                streamWriter.WriteLine("RFF+GCO:241'");
                nb_segments++;
            }
            // Secu trailer for the transport levy: postcode location, last transport rate and last
            // transport base, written even when no transport line was added.
            if (this.secu)
            {
                streamWriter.WriteLine("LOC+26+" + Class_societe._cpost.ToString() + ":ZZZ'");
                nb_segments++;
                streamWriter.WriteLine("PCD+907:" + (this.taux_transport * 10000m).ToString("0") + "'");
                nb_segments++;
                streamWriter.WriteLine("MOA+272:" + (this.base_transport * 100m).ToString("0") + ":EUR'");
                nb_segments++;
            }
            // UNS separates the detail from the summary; the amount to pay is then repeated in
            // MOA+277 and in MOA+11 around the payment instruction segments.
            streamWriter.WriteLine("UNS+S'");
            nb_segments++;
            streamWriter.WriteLine("MOA+277:" + (this.total * 100m).ToString("0") + ":EUR'");
            nb_segments++;
            streamWriter.WriteLine("PAI+::20'");
            nb_segments++;
            streamWriter.WriteLine("FII+BF++25:108::25:108'");
            nb_segments++;
            streamWriter.WriteLine("MOA+11:" + (this.total * 100m).ToString("0") + ":EUR'");
            nb_segments++;
            streamWriter.WriteLine("RFF+PQ:" + ref_paiement + "'");
            nb_segments++;
            // The payment date is the day the file is written.
            streamWriter.WriteLine("DTM+138:" + DateTime.Today.ToString("yyyyMMdd") + ":102'");
            nb_segments++;
            streamWriter.WriteLine("AUT+" + Class_societe._gerant + "'");
            nb_segments++;
            // CNT reports nb_cot, the number of grid rows written as COT blocks, not the number of
            // segments.
            streamWriter.WriteLine("CNT+2:" + nb_cot.ToString() + "'");
            nb_segments++;
            // The extra increment counts the UNT line itself, which is written next. Every other
            // WriteLine is matched by one increment of nb_segments, so any segment added or removed above
            // must keep that pairing or the UNT count will be off.
            nb_segments++;
            // UNT counts UNH through UNT itself. nb_segments also includes UNA and UNB, so 2 is
            // taken off, e.g. 40 counted segments give UNT+38.
            streamWriter.WriteLine("UNT+" + (nb_segments - 2) + "+" + ref_message + "'");
            streamWriter.WriteLine("UNZ+1+" + ref_interchange + "'");
            // Flushes before the success message; Close in finally also writes out any buffered
            // text.
            streamWriter.Flush();
            MessageBox.Show("Fichier ecrit avec succès!");
        }
        catch (Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
        }
        finally
        {
            // The writer is null when the dialog was cancelled or an exception came before
            // AppendText, so only an opened file is closed.
            if (streamWriter != null)
            {
                streamWriter.Close();
            }
        }
    }

    /// <summary>
    /// The grid must already be loaded, since the file is built from its rows and from the totals
    /// set by the load.
    /// </summary>
    private void ecrire_toolStripButton1_Click(object sender, EventArgs e)
    {
        this.ecrire_fichier();
    }

    /// <summary>
    /// Escapes EDIFACT service characters with the release character ?; null gives an empty string.
    /// </summary>
    private string echapper_edi(string s)
    {
        if (s == null)
        {
            return "";
        }
        // ? is doubled first so that the escapes added afterwards are not escaped again, e.g.
        // A+B:C becomes A?+B?:C and a?b becomes a??b.
        return s.Replace("?", "??").Replace("'", "?'").Replace("+", "?+").Replace(":", "?:");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components only holds designer-created items such as the data source.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.ComptaPaye.PAYE.Form_decl_urssaf_edi));
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lib_Column1");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eff_Column1");
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("assiette_Column1");
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taux_Column1");
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_Column1");
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plafonné", 1);
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib_Column1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("eff_Column1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("assiette_Column1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("taux_Column1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("montant_Column1");
        this.toolStrip1 = new ToolStrip();
        this.impr_toolStripButton1 = new ToolStripButton();
        this.excel_toolStripButton1 = new ToolStripButton();
        this.nvo_toolStripButton = new ToolStripButton();
        this.enr_toolStripButton = new ToolStripButton();
        this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
        this.nb_sal_periode_label = new Label();
        this.label2 = new Label();
        this.eff_fin_periode_label = new Label();
        this.label3 = new Label();
        this.ultraGrid = new UltraGrid();
        this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
        this.toolStripSeparator1 = new ToolStripSeparator();
        this.ecrire_toolStripButton1 = new ToolStripButton();
        this.saveFileDialog1 = new SaveFileDialog();
        this.toolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
        this.ultraGroupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
        base.SuspendLayout();
        this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.toolStrip1.Items.AddRange(new ToolStripItem[]
        {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.ecrire_toolStripButton1
        });
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(984, 25);
        this.toolStrip1.TabIndex = 61;
        this.toolStrip1.Text = "toolStrip1";
        this.impr_toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("impr_toolStripButton1.Image");
        this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.impr_toolStripButton1.Name = "impr_toolStripButton1";
        this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
        this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
        this.excel_toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("excel_toolStripButton1.Image");
        this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.excel_toolStripButton1.Name = "excel_toolStripButton1";
        this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
        this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
        this.nvo_toolStripButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("nvo_toolStripButton.Image");
        this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.nvo_toolStripButton.Name = "nvo_toolStripButton";
        this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
        this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
        this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
        this.enr_toolStripButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("enr_toolStripButton.Image");
        this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.enr_toolStripButton.Name = "enr_toolStripButton";
        this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
        this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
        this.enr_toolStripButton.Visible = false;
        appearance.BackColor = System.Drawing.Color.White;
        appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
        appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
        appearance.BorderColor = System.Drawing.Color.White;
        this.ultraGroupBox2.ContentAreaAppearance = appearance;
        this.ultraGroupBox2.Controls.Add(this.nb_sal_periode_label);
        this.ultraGroupBox2.Controls.Add(this.label2);
        this.ultraGroupBox2.Controls.Add(this.eff_fin_periode_label);
        this.ultraGroupBox2.Controls.Add(this.label3);
        this.ultraGroupBox2.Controls.Add(this.ultraGrid);
        this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
        this.ultraGroupBox2.Name = "ultraGroupBox2";
        this.ultraGroupBox2.Size = new System.Drawing.Size(984, 437);
        this.ultraGroupBox2.TabIndex = 62;
        this.nb_sal_periode_label.AutoSize = true;
        this.nb_sal_periode_label.Location = new System.Drawing.Point(950, 37);
        this.nb_sal_periode_label.Name = "nb_sal_periode_label";
        this.nb_sal_periode_label.Size = new System.Drawing.Size(18, 20);
        this.nb_sal_periode_label.TabIndex = 53;
        this.nb_sal_periode_label.Text = "0";
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(711, 37);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(233, 20);
        this.label2.TabIndex = 52;
        this.label2.Text = "Nb. de salariés dans la période :";
        this.eff_fin_periode_label.AutoSize = true;
        this.eff_fin_periode_label.Location = new System.Drawing.Point(950, 8);
        this.eff_fin_periode_label.Name = "eff_fin_periode_label";
        this.eff_fin_periode_label.Size = new System.Drawing.Size(18, 20);
        this.eff_fin_periode_label.TabIndex = 51;
        this.eff_fin_periode_label.Text = "0";
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(754, 8);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(190, 20);
        this.label3.TabIndex = 50;
        this.label3.Text = "Effectif en fin de période :";
        this.ultraGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.ultraGrid.DataSource = this.ultraDataSource4;
        appearance2.BackColor = System.Drawing.Color.Transparent;
        appearance2.BackColor2 = System.Drawing.Color.Transparent;
        appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
        appearance2.BorderColor = System.Drawing.Color.White;
        appearance2.BorderColor2 = System.Drawing.Color.White;
        appearance2.BorderColor3DBase = System.Drawing.Color.White;
        this.ultraGrid.DisplayLayout.Appearance = appearance2;
        ultraGridColumn.Header.Caption = "Libellé";
        ultraGridColumn.Header.VisiblePosition = 2;
        ultraGridColumn.Width = 197;
        appearance3.TextHAlignAsString = "Right";
        ultraGridColumn2.CellAppearance = appearance3;
        ultraGridColumn2.Header.Caption = "Effectif";
        ultraGridColumn2.Header.VisiblePosition = 3;
        ultraGridColumn2.Width = 66;
        appearance4.TextHAlignAsString = "Right";
        ultraGridColumn3.CellAppearance = appearance4;
        ultraGridColumn3.Header.Caption = "Assiette";
        ultraGridColumn3.Header.VisiblePosition = 4;
        ultraGridColumn3.Width = 106;
        appearance5.TextHAlignAsString = "Right";
        ultraGridColumn4.CellAppearance = appearance5;
        ultraGridColumn4.Header.Caption = "Taux";
        ultraGridColumn4.Header.VisiblePosition = 5;
        ultraGridColumn4.Width = 68;
        appearance6.TextHAlignAsString = "Right";
        ultraGridColumn5.CellAppearance = appearance6;
        ultraGridColumn5.Header.Caption = "Montant";
        ultraGridColumn5.Header.VisiblePosition = 6;
        ultraGridColumn5.Width = 87;
        ultraGridColumn6.Header.VisiblePosition = 0;
        ultraGridColumn6.Width = 73;
        ultraGridColumn7.Header.VisiblePosition = 1;
        ultraGridColumn7.Width = 82;
        ultraGridBand.Columns.AddRange(new object[]
        {
            ultraGridColumn,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7
        });
        this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
        this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
        appearance7.BackColor = System.Drawing.Color.Transparent;
        this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
        appearance8.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
        appearance8.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
        appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance8.ForeColor = System.Drawing.Color.White;
        appearance8.TextHAlignAsString = "Left";
        appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
        this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
        appearance9.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
        this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
        appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
        appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
        appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
        this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
        this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
        appearance11.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
        appearance11.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
        appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance11.ForeColor = System.Drawing.Color.Black;
        this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
        this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
        this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
        this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
        this.ultraGrid.Location = new System.Drawing.Point(6, 8);
        this.ultraGrid.Name = "ultraGrid";
        this.ultraGrid.Size = new System.Drawing.Size(972, 421);
        this.ultraGrid.TabIndex = 49;
        ultraDataColumn3.DataType = typeof(decimal);
        ultraDataColumn5.DataType = typeof(decimal);
        this.ultraDataSource4.Band.Columns.AddRange(new object[]
        {
            ultraDataColumn,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5
        });
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        this.ecrire_toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("ecrire_toolStripButton1.Image");
        this.ecrire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.ecrire_toolStripButton1.Name = "ecrire_toolStripButton1";
        this.ecrire_toolStripButton1.Size = new System.Drawing.Size(105, 22);
        this.ecrire_toolStripButton1.Text = "Ecrire fichier";
        this.ecrire_toolStripButton1.Click += new EventHandler(this.ecrire_toolStripButton1_Click);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        base.ClientSize = new System.Drawing.Size(984, 462);
        base.Controls.Add(this.ultraGroupBox2);
        base.Controls.Add(this.toolStrip1);
        base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        base.Name = "Form_decl_urssaf_edi";
        this.Text = "DECLARATION URSAAF EDI";
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
        this.ultraGroupBox2.ResumeLayout(false);
        this.ultraGroupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
}
