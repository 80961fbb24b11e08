/*
 * Builds an on-screen and printable statement of payroll-related taxes for one closing date. The
 * constructor reads the declaration periodicity and returns early when the date is not a
 * declaration month. Otherwise it derives the period start and fills two grids from payslip
 * contribution rows: the payroll tax grid on top, and apprenticeship, training, payroll mass and
 * construction figures below. An early return clears a_imprimer, and then the form disposes itself
 * and both Imprimer overloads do nothing. Printing goes through PrintForm, either straight to a
 * printer or through its dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Window that holds the tax declaration for the closing date passed to its constructor; all
    /// data is loaded during construction, so a new instance is needed for each date.
    /// </summary>
    public class Form_decl_taxes : Form
    {
        /// <summary>
        /// Closing date of the declaration; it is the end of the period, the base for computing the
        /// start, and the source of the printed document name.
        /// </summary>
        private DateTime date_decla;

        #region Icomponent
        /// <summary>
        /// Designer container, disposed in Dispose(bool) when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        private ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private Panel fond_panel;
        /// <summary>
        /// Lower grid: apprenticeship tax, training participation, payroll mass and construction
        /// participation; cells are addressed by the Index of the column fields below.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn lib_Column1;
        private DataGridViewTextBoxColumn eff_Column1;
        private DataGridViewTextBoxColumn assiette_Column1;
        private DataGridViewTextBoxColumn taux_Column1;
        private DataGridViewTextBoxColumn montant_Column1;
        private Label soc_label;
        private Label periode_label;
        private Label label1;
        /// <summary>
        /// Upper grid: payroll tax figures, one block per payroll tax rate found plus one estimate
        /// block.
        /// </summary>
        private DataGridView taxsal_dataGridView2;
        /// <summary>
        /// Cleared by Remplir_decl when the closing month is not a declaration month for the
        /// configured periodicity; it gates both Imprimer overloads and the self-dispose in the
        /// constructor.
        /// </summary>
        private bool a_imprimer = true;
        private DataGridViewTextBoxColumn tsal_lib;
        private DataGridViewTextBoxColumn tsal_assiette;
        private DataGridViewTextBoxColumn tsal_taux;
        private DataGridViewTextBoxColumn tsal_taxe_base;
        private DataGridViewTextBoxColumn tsal_impo;
        private DataGridViewTextBoxColumn tsal_montant;
        /// <summary>
        /// Periodicity code read from periodicite_decl and compared case-insensitively against "T",
        /// "A" and "M"; any other value keeps the one-month default window.
        /// </summary>
        private string periode = "";
        /// <summary>
        /// When true, the period is widened to start on the first of January of the closing year,
        /// and the title gets a "Récap." prefix.
        /// </summary>
        private bool _recap;
        /// <summary>
        /// Bold underlined title font, applied only to the apprenticeship heading cell.
        /// </summary>
        private Font font_tit = new Font("Microsoft Sans Serif", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// InitializeComponent must run before Remplir_decl, because the loading writes into labels
        /// and grids that it creates.
        /// </summary>
        public Form_decl_taxes(DateTime date_decl, bool recap)
        {
            InitializeComponent();
            date_decla = date_decl;
            _recap = recap;
            Remplir_decl();
            // Gives focus to the title label rather than to a grid.
            ActiveControl = label1;

            // A non-declaration month leaves a_imprimer false, so the new form disposes itself
            // before the caller receives it.
            if (!a_imprimer)
                Dispose();

        }

        /// <summary>
        /// With force, prints at once through PrintForm.Print; otherwise opens PrintForm as a
        /// dialog. The pdf flag is handed to PrintForm in both cases, and nothing happens when
        /// a_imprimer is false.
        /// </summary>
        public void Imprimer(bool force, bool pdf)
        {
            if (a_imprimer == true)
            {

                if (force == true)
                {
                    PrintForm formtoprint = new PrintForm(this, false);
                    // The name drops the first three characters of the short date; with a
                    // day-first two-digit format such as dd/MM/yyyy, this leaves MM/yyyy.
                    formtoprint.Name = "Déclaration Taxes " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    formtoprint.pdf = pdf;
                    formtoprint.Print(this, false, 0, 1);
                }
                else
                {
                    PrintForm tt = new PrintForm(this, true);
                    tt.Name = "Déclaration Taxes " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    tt.pdf = pdf;
                    tt.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Overload that passes a printer name to PrintForm.Print when force is true; without force
        /// it calls Print with true on a PrintForm built with true.
        /// </summary>
        public void Imprimer(bool force, string nomImp)
        {
            if (a_imprimer == true)
            {
                if (force == true)
                {
                    PrintForm formtoprint = new PrintForm(this, false);
                    formtoprint.Name = "Déclaration Taxes " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    formtoprint.Print(this, false, 0, 1, nomImp);
                }
                else
                {
                    PrintForm formtoprint = new PrintForm(this, true);
                    formtoprint.Name = "Déclaration Taxes " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    formtoprint.Print(this, true);
                }
            }
        }

        /// <summary>
        /// Reads the periodicity, rejects non-declaration months, derives the period start, sets
        /// the header labels, and then hands the window to Charger_infos_paye.
        /// </summary>
        private void Remplir_decl()
        {

            ClassBD cls_bd;
            cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // ExecuteScalar reads the first column of the first row only; with no row it returns
            // null, and the ToString call throws into the catch below.
            cls_bd.Cmd.CommandText = "select pd_taxe_salaire from periodicite_decl ";
            
            try
            {
                cls_bd.Cmd.Connection.Open();

                periode = cls_bd.Cmd.ExecuteScalar().ToString();
                // Quarterly: only months 3, 6, 9 and 12 go on, and every other month stops here
                // with a_imprimer false.
                if (periode.ToUpper() == "T")
                {
                    if (date_decla.Month == 1 || date_decla.Month == 2 || date_decla.Month == 4 || date_decla.Month == 5 || date_decla.Month == 7 || date_decla.Month == 8 || date_decla.Month == 10 || date_decla.Month == 11)
                    {
                        a_imprimer = false;
                        return;
                    }
                }
                else if (periode.ToUpper() == "A")
                {
                    // Annual: only December goes on.
                    if (date_decla.Month != 12)
                    {
                        a_imprimer = false;
                        return;
                    }
                }
                // Default window is one month back plus one day, replaced below for "M", "A" and
                // "T".
                DateTime debut = date_decla.AddMonths(-1).AddDays(1);
                DateTime fin = date_decla;
                // Monthly start is day 1 of the closing month, parsed from a day-first text built
                // from the month and year.
                if (periode.ToUpper() == "M")
                    debut = debut = System.Convert.ToDateTime("01/" + date_decla.Month.ToString() + "/" + date_decla.Year.ToString());
                else if (periode.ToUpper() == "A")
                    debut = date_decla.AddYears(-1).AddDays(1);
                else if (periode.ToUpper() == "T")
                    debut = date_decla.AddMonths(-3).AddDays(1);
                // Quarterly example: closing on day 30 of month 6 gives day 30 of month 3 after
                // three months back, then day 31 after adding one day. Since that is not day 1,
                // the start is rebuilt with two days added, which gives day 1 of month 4.
                if (debut.Day != 1)
                    debut = date_decla.AddMonths(-3).AddDays(2);
                // The recap start overrides every periodicity start computed above; the end stays
                // the closing date.
                if (_recap == true)
                {
                    debut = System.Convert.ToDateTime("01/01/" + date_decla.Year.ToString());
                    label1.Text = "Récap. " + label1.Text;
                }
                // Closes this connection before Charger_infos_paye opens its own; the finally
                // block closes it again on every path.
                cls_bd.Cmd.Connection.Close();

                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
               
                // Both dates pass as-is; the loader uses only their Date parts in its query
                // parameters.
                Charger_infos_paye(debut, fin);

            }
            catch (Exception ex)
            {
                // Any failure is reported with the company name and Program.maj, and the form
                // keeps whatever labels and rows were already set.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                cls_bd.Cmd.Connection.Close();
            }
        }

        private void Charger_infos_paye(DateTime debut, DateTime fin)
        {
            ClassBD cls_bd;
            cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                decimal cumul = 0;
                decimal montant = 0;
                cls_bd.AjouterParam("@debut", debut.Date);
                cls_bd.AjouterParam("@fin", fin.Date);
                string exe_bd;

                // The payroll tax section is skipped entirely when the payroll tax setting is "N".
                if (Class_infos_paye._taxe_salaire != "N")
                {
                    // One result row per distinct payroll tax value on the contribution lines,
                    // with its summed base and summed amount.
                    exe_bd = "select sum(cotsal_base_taxe_salaire) as ass_taxe_sal,  cotsal_taxe_salaire , sum(cotsal_mt_taxe_salaire) as mt_taxe_sal " +
                           " from cotisation_sal as cot join  paye as p " +
                            " on ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and paye_id=cotsal_num_paye " +
                            " group by  cotsal_taxe_salaire ";
                    // The latest rate whose period starts on or before debut wins; when none exists
                    // 2.95 is used.
                    cls_bd.Cmd.CommandText = "select  tc_taxe_salaire from taux_cotisation where tc_debut_periode<=@debut order by tc_debut_periode desc ";
                    DataTable table_tx_ts = new DataTable();
                    cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                    cls_bd.DataAdapter.Fill(table_tx_ts);
                    decimal taux_ts = 2.95M;
                    if (table_tx_ts.Rows.Count > 0)
                    {
                        // Rows are ordered newest first, so the first row is the rate in force at
                        // debut.
                        taux_ts = Convert.ToDecimal(table_tx_ts.Rows[0]["tc_taxe_salaire"]);
                    }

                    int prorata;
                    // The percentage comes from fin through one of two Class_var calculations
                    // chosen by a carbu setting; 100 minus it is shown as "% impos." and applied
                    // to the tax.
                    prorata = (Class_infos_paye._taxe_salaire_avec_carbu == true ? Class_var.Calcul_prorata_avec_carbu(fin.Date) : Class_var.Calcul_prorata(fin.Date));
                    int prorata_inverse = 100 - prorata;
                    cls_bd.Cmd.CommandText = exe_bd;
                    cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                    DataTable table = new DataTable();
                    cls_bd.DataAdapter.Fill(table);
                    foreach(DataRow row in table.Rows)
                    {
                        // A block is shown when its base is positive, or for any base when the
                        // percentage is below 90.
                        if (Convert.ToDecimal(row["ass_taxe_sal"]) > 0 || prorata < 90)
                        {
                            // Two label rows, then a third row with a blank label that carries the
                            // figures.
                            taxsal_dataGridView2.Rows.Add();
                            taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = "TAXE SUR LES SALAIRES ";
                            taxsal_dataGridView2.Rows.Add();
                            taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = "basée sur bulletins";
                            taxsal_dataGridView2.Rows.Add();
                            taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = " ";
                            // Example: a base of 10000.4 rounds to 10000; at 2.95 the base tax is
                            // 295; with a percentage of 40 the inverse is 60 and the amount due is
                            // 177.
                            int assiette_taxe_sal = (int)Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero);
                            taxsal_dataGridView2[tsal_assiette.Index, taxsal_dataGridView2.Rows.Count - 1].Value = assiette_taxe_sal;
                            taxsal_dataGridView2[tsal_taux.Index, taxsal_dataGridView2.Rows.Count - 1].Value = taux_ts;
                            decimal taxe_base = Math.Round(assiette_taxe_sal * taux_ts / 100, 0, MidpointRounding.AwayFromZero);
                            taxsal_dataGridView2[tsal_taxe_base.Index, taxsal_dataGridView2.Rows.Count - 1].Value = taxe_base.ToString();
                            taxsal_dataGridView2[tsal_impo.Index, taxsal_dataGridView2.Rows.Count - 1].Value = prorata_inverse.ToString() + "%";
                            montant = Math.Round(taxe_base * prorata_inverse / 100, 0, MidpointRounding.AwayFromZero);
                            taxsal_dataGridView2[tsal_montant.Index, taxsal_dataGridView2.Rows.Count - 1].Value = montant.ToString();
                            cumul += montant;
                        }

                    }
                    // Second estimate: gross pay plus cotsal_mut_pp, read per contract type so
                    // that some contracts can be left out below.
                    exe_bd = "select emp_contrat  ,sum(cotsal_salaire_brut+cotsal_mut_pp) as ass_taxe_sal2  " +
                        " ,sum( cotsal_base_apprenti+cotsal_mut_pp) as ass_apprenti " +
                        " ,cotsal_taxe_salaire  from cotisation_sal as cot join  paye as p " +
                        " on ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and paye_id=cotsal_num_paye " +
                         " join emploi on emp_num_sala=cotsal_num_sala and emp_id=cotsal_num_emploi "+
                        " group by  cotsal_taxe_apprentissage ,cotsal_contribution_dvlpt_apprent,cotsal_taxe_salaire,emp_contrat";
                    cls_bd.Cmd.CommandText = exe_bd;
                    cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                    DataTable table2 = new DataTable();
                    cls_bd.DataAdapter.Fill(table2);
                    int assiette_taxe_sal2 = 0;
                    foreach (DataRow row in table2.Rows)
                    {
                        // Rows for CUI, APE and APN contracts are left out; each other row is
                        // rounded before being added to the total.
                        if (row["emp_contrat"].ToString() != "CUI" && row["emp_contrat"].ToString() != "APE" && row["emp_contrat"].ToString() != "APN")
                        assiette_taxe_sal2 += (int)Math.Round(Convert.ToDecimal(row["ass_taxe_sal2"]), 0, MidpointRounding.AwayFromZero);
                    }
                    // This estimate block is added whenever the section runs, even with a zero
                    // base, and it uses the same rate and percentage as the blocks above.
                    taxsal_dataGridView2.Rows.Add();
                    taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = "basée / brut+mut pp si non renseigné sur bulletins ou période incomplete ";
                    taxsal_dataGridView2.Rows.Add();
                    taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = " ( sauf CUI, apprentis ) ";
                    taxsal_dataGridView2.Rows.Add();
                    taxsal_dataGridView2[tsal_lib.Index, taxsal_dataGridView2.Rows.Count - 1].Value = " ";
                    taxsal_dataGridView2[tsal_assiette.Index, taxsal_dataGridView2.Rows.Count - 1].Value = assiette_taxe_sal2;
                    taxsal_dataGridView2[tsal_taux.Index, taxsal_dataGridView2.Rows.Count - 1].Value = taux_ts;
                    decimal taxe_base2 = Math.Round(assiette_taxe_sal2 * taux_ts / 100, 0, MidpointRounding.AwayFromZero);
                    taxsal_dataGridView2[tsal_taxe_base.Index, taxsal_dataGridView2.Rows.Count - 1].Value = taxe_base2.ToString();
                    taxsal_dataGridView2[tsal_impo.Index, taxsal_dataGridView2.Rows.Count - 1].Value = prorata_inverse.ToString() + "%";
                    montant = Math.Round(taxe_base2 * prorata_inverse / 100, 0, MidpointRounding.AwayFromZero);
                    taxsal_dataGridView2[tsal_montant.Index, taxsal_dataGridView2.Rows.Count - 1].Value = montant.ToString();
                }
               
                // Apprenticeship figures, limited to contribution lines with a non-zero
                // apprenticeship amount and grouped by the rate combination.
                exe_bd = "select   sum(cotsal_salaire_brut) as ass_,  cotsal_taxe_apprentissage , cotsal_contribution_dvlpt_apprent, sum(cotsal_mt_taxe_apprentissage) as mt_apprent, sum(cotsal_mt_contribution_dvlpt_apprent) as mt_cont_apprent " +
                           " from cotisation_sal as cot join  paye as p " +
                           " on ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and paye_id=cotsal_num_paye  join  emploi on emp_num_sala=cotsal_num_sala and emp_id=cotsal_num_emploi "+
                           " and cotsal_mt_taxe_apprentissage<>0" +
                           " group by  cotsal_taxe_apprentissage ,cotsal_contribution_dvlpt_apprent,cotsal_taxe_salaire ";
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                DataTable table3 = new DataTable();
                cls_bd.DataAdapter.Fill(table3);
                decimal cumul_app = 0;
                foreach (DataRow row in table3.Rows)
                {
                    // A group is shown when its apprenticeship rate or its development
                    // contribution amount is positive; each shown group adds a heading and two
                    // detail rows.
                    if (Convert.ToDecimal(row["cotsal_taxe_apprentissage"]) > 0 || Convert.ToDecimal(row["mt_cont_apprent"])>0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "TAXE D'APPRENTISSAGE";
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;
                        montant = Math.Round(Convert.ToDecimal(row["mt_apprent"]), 0, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Taxe d'apprentissage";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = row["cotsal_taxe_apprentissage"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        cumul += montant;
                        cumul_app += montant;
                        montant = Math.Round(Convert.ToDecimal(row["mt_cont_apprent"]), 0, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Contrib. Dvlpt. Apprentissage";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = row["cotsal_contribution_dvlpt_apprent"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        cumul += montant;
                        cumul_app += montant;
                    }
                }
                // Total of both apprenticeship lines across all groups; it is 0 when no group was
                // shown.
                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "TOTAL";
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = cumul_app.ToString();
                // Example: a total of 1001 gives 870.87 at 87 %, and the 13 % line is worked out
                // by subtraction as 130.13, so the two parts always add up to the total.
                decimal soit87 = Math.Round(cumul_app * 87 / 100, 2, MidpointRounding.AwayFromZero);
                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "87 % à régler à l'opco ";
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = soit87.ToString();
                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "13 % dépenses libératoires avant 31/05 ";
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (cumul_app - soit87).ToString();
                exe_bd = "select sum(cotsal_salaire_brut) as ass_taxe_sal,  cotsal_participation_formation, sum(cotsal_mt_participation_formation) as mt_form " +
                         " from cotisation_sal join paye on  paye_id=cotsal_num_paye" +
                         " and ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                        " join emploi on  " +
                         "    emp_num_sala=cotsal_num_sala and emp_id=cotsal_num_emploi  " +
                        " and cotsal_mt_participation_formation<>0 " +
                        " group by  cotsal_participation_formation";
                // Clear drops the rows but keeps the earlier query's columns; the loop reads only
                // columns by name, so leftover columns are ignored.
                table3.Clear();
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                cls_bd.DataAdapter.Fill(table3);
               
                montant = 0;
                foreach (DataRow row in table3.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(row["mt_form"]), 0, MidpointRounding.AwayFromZero);
                    // The first added row is a blank spacer, and the label goes on the second.
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "PARTICIPATION FORMATION";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = row["cotsal_participation_formation"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =montant.ToString();
                    cumul += montant;
                }
                // Same column aliases as the previous query, restricted to contract types CDR, CDD
                // and CDO.
                exe_bd = "select sum(cotsal_salaire_brut) as ass_taxe_sal,  cotsal_participation_formation_CDD as cotsal_participation_formation, sum(cotsal_mt_participation_formation_CDD) as mt_form " +
                         " from cotisation_sal join paye on  paye_id=cotsal_num_paye" +
                         " and ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                        " join emploi on  " +
                         "    emp_num_sala=cotsal_num_sala  and emp_id=cotsal_num_emploi " +
                        " and (emp_contrat='CDR' or emp_contrat='CDD' or emp_contrat='CDO') " +
                        " group by cotsal_participation_formation_CDD ";
                table3.Clear();
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                cls_bd.DataAdapter.Fill(table3);
                montant = 0;
                foreach (DataRow row in table3.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(row["mt_form"]), 0, MidpointRounding.AwayFromZero);
                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "PARTICIPATION FORMATION CDD";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = row["cotsal_participation_formation"].ToString();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                    cumul += montant;
                }
                // Without GROUP BY this returns a single row with the total gross pay for the
                // window.
                exe_bd = "select  sum(cotsal_salaire_brut) as ass_taxe_sal  from cotisation_sal " +
                        "     join paye on  paye_id=cotsal_num_paye" +
                        "    and( paye_debut_periode>=@debut and paye_fin_periode<=@fin )";
                table3.Clear();
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                cls_bd.DataAdapter.Fill(table3);
                montant = 0;
                foreach (DataRow row in table3.Rows)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "MASSE SALARIALE";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                }
                exe_bd = "select  sum(cotsal_salaire_brut) as ass_taxe_sal  from cotisation_sal  " +
                          " join paye on  paye_id=cotsal_num_paye" +
                         "  and ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  join emploi on "+
                         "   emp_num_sala=cotsal_num_sala " +
                         "  and emp_id= cotsal_num_emploi and (emp_contrat='CDR' or emp_contrat='CDD' or emp_contrat='CDO')  ";
                table3.Clear();
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                cls_bd.DataAdapter.Fill(table3);
                montant = 0;
                foreach (DataRow row in table3.Rows)
                {
                    // A NULL sum (no matching payslip) comes back as DBNull, whose text is empty,
                    // so no CDD payroll mass row is added.
                    if (row["ass_taxe_sal"].ToString().Trim().Length > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "MASSE SALARIALE CDD";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                // Construction participation, grouped by rate; a group is shown only when its
                // rounded amount is above 0.
                exe_bd = "select sum(cotsal_salaire_brut) as ass_taxe_sal,  cotsal_participation_construction_20 , sum(cotsal_mt_participation_construction_20) as mt_const " +
                        " from cotisation_sal as cot join  paye as p " +
                        "  on ( paye_debut_periode>=@debut and paye_fin_periode<=@fin )  and paye_id=cotsal_num_paye  join emploi on " +
                        "  emp_num_sala=cotsal_num_sala  "+
                        "  and emp_id= cotsal_num_emploi "+
                        " group by cotsal_participation_construction_20 ";
                table3.Clear();
                cls_bd.Cmd.CommandText = exe_bd;
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                DataTable table4 = new DataTable();
               
                cls_bd.DataAdapter.Fill(table4);
                montant = 0;
                foreach (DataRow row in table4.Rows)
                {
                    montant = Math.Round(Convert.ToDecimal(row["mt_const"]), 0, MidpointRounding.AwayFromZero);
                    if (montant > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows.Add();

                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "PARTICIPATION CONSTRUCTION ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(row["ass_taxe_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = row["cotsal_participation_construction_20"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = montant.ToString();
                        cumul += montant;
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure, rows already added remain, so the grids can be partly filled.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The toolbar button always opens the print dialog, with no PDF output.
        /// </summary>
        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false, false);
        }

        #region Component Designer generated code
        /// <summary>
        /// Libération des ressources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base Form
            // release itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: la procédure suivante est requise par le Concepteur Windows Form
        //Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        //Ne la modifiez pas en utilisant l'éditeur de code.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_decl_taxes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.soc_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lib_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eff_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assiette_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxsal_dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tsal_lib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsal_assiette = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsal_taux = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsal_taxe_base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsal_impo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsal_montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxsal_dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(108, 26);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imprim_toolStripButton1.Image")));
            this.imprim_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += new System.EventHandler(this.Imprim_toolStripButton1_Click);
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.taxsal_dataGridView2);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Controls.Add(this.periode_label);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(777, 1080);
            this.fond_panel.TabIndex = 17;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib_Column1,
            this.eff_Column1,
            this.assiette_Column1,
            this.taux_Column1,
            this.montant_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(23, 380);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(730, 688);
            this.dataGridView1.TabIndex = 7;
            // 
            // soc_label
            // 
            this.soc_label.Location = new System.Drawing.Point(133, 79);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(511, 22);
            this.soc_label.TabIndex = 2;
            this.soc_label.Text = "label2";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // periode_label
            // 
            this.periode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periode_label.Location = new System.Drawing.Point(105, 43);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(564, 25);
            this.periode_label.TabIndex = 1;
            this.periode_label.Text = "période";
            this.periode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(90, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(597, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "BORDEREAU DE DECLARATION DES TAXES";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.Width = 350;
            // 
            // eff_Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.eff_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.eff_Column1.HeaderText = "Effectif";
            this.eff_Column1.Name = "eff_Column1";
            this.eff_Column1.Width = 70;
            // 
            // assiette_Column1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.assiette_Column1.DefaultCellStyle = dataGridViewCellStyle13;
            this.assiette_Column1.HeaderText = "ASSIETTE";
            this.assiette_Column1.Name = "assiette_Column1";
            this.assiette_Column1.Width = 110;
            // 
            // taux_Column1
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.taux_Column1.DefaultCellStyle = dataGridViewCellStyle14;
            this.taux_Column1.HeaderText = "TAUX";
            this.taux_Column1.Name = "taux_Column1";
            this.taux_Column1.Width = 70;
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle15;
            this.montant_Column1.HeaderText = "MONTANT";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.Width = 110;
            // 
            // taxsal_dataGridView2
            // 
            this.taxsal_dataGridView2.AllowUserToAddRows = false;
            this.taxsal_dataGridView2.AllowUserToDeleteRows = false;
            this.taxsal_dataGridView2.AllowUserToResizeColumns = false;
            this.taxsal_dataGridView2.AllowUserToResizeRows = false;
            this.taxsal_dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.taxsal_dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.taxsal_dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.taxsal_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.taxsal_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.taxsal_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tsal_lib,
            this.tsal_assiette,
            this.tsal_taux,
            this.tsal_taxe_base,
            this.tsal_impo,
            this.tsal_montant});
            this.taxsal_dataGridView2.Location = new System.Drawing.Point(23, 115);
            this.taxsal_dataGridView2.Name = "taxsal_dataGridView2";
            this.taxsal_dataGridView2.RowHeadersVisible = false;
            this.taxsal_dataGridView2.RowTemplate.Height = 24;
            this.taxsal_dataGridView2.Size = new System.Drawing.Size(730, 259);
            this.taxsal_dataGridView2.TabIndex = 8;
            // 
            // tsal_lib
            // 
            this.tsal_lib.HeaderText = "";
            this.tsal_lib.Name = "tsal_lib";
            this.tsal_lib.Width = 240;
            // 
            // tsal_assiette
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tsal_assiette.DefaultCellStyle = dataGridViewCellStyle19;
            this.tsal_assiette.HeaderText = "ASSIETTE";
            this.tsal_assiette.Name = "tsal_assiette";
            this.tsal_assiette.Width = 110;
            // 
            // tsal_taux
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tsal_taux.DefaultCellStyle = dataGridViewCellStyle20;
            this.tsal_taux.HeaderText = "TAUX";
            this.tsal_taux.Name = "tsal_taux";
            this.tsal_taux.Width = 70;
            // 
            // tsal_taxe_base
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tsal_taxe_base.DefaultCellStyle = dataGridViewCellStyle21;
            this.tsal_taxe_base.HeaderText = "Taxe base";
            this.tsal_taxe_base.Name = "tsal_taxe_base";
            // 
            // tsal_impo
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tsal_impo.DefaultCellStyle = dataGridViewCellStyle22;
            this.tsal_impo.HeaderText = "% impos.";
            this.tsal_impo.Name = "tsal_impo";
            // 
            // tsal_montant
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tsal_montant.DefaultCellStyle = dataGridViewCellStyle23;
            this.tsal_montant.HeaderText = "A payer";
            this.tsal_montant.Name = "tsal_montant";
            this.tsal_montant.Width = 110;
            // 
            // Form_decl_taxes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(810, 1200);
            this.Name = "Form_decl_taxes";
            this.Text = "TAXES";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxsal_dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
