/*
 * Builds a read-only retirement-contribution statement for one declaration date and lets the whole
 * form be printed. The constructor calls Remplir_decl, which reads the declaration periodicity,
 * decides whether the date falls in a declaration month, works out the period start, fills the
 * header labels, and then calls Calcul_effectif_crr for the head counts and Charger_infos_paye for
 * the grid. Charger_infos_paye chooses one of two layouts from the period start, runs one
 * aggregate SQL query per contribution block, and appends label, base, rate and amount rows
 * followed by subtotal rows. When the date is not a declaration month, the a_imprimer flag is
 * cleared; the constructor then disposes the form, and both Imprimer overloads do nothing.
 * Printing hands the form itself to PrintForm, either directly or through a dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_decl_crr : Form
    {
        /// <summary>
        /// Declaration date passed to the constructor. It is the period end, the base for the
        /// period start, and the source of the printed document name.
        /// </summary>
        private DateTime date_decla;
        /// <summary>
        /// When true, the period start is moved back to January 1st of the declaration year and the
        /// title gets a "Récap." prefix.
        /// </summary>
        private bool _recap;
        /// <summary>
        /// Bold underlined font applied to the label cell of each section title row in the grid.
        /// </summary>
        private Font font_tit = new Font("Microsoft Sans Serif", 12, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
        /// <summary>
        /// Separator text placed in the amount column just above each subtotal row.
        /// </summary>
        private string trait = "----------";
        /// <summary>
        /// Periodicity code read from periodicity_decl. Its upper-cased value selects both the
        /// month filter and the period start.
        /// </summary>
        private string periode = "";
        /// <summary>
        /// Starts true and is only cleared by Remplir_decl when the declaration month does not
        /// match the periodicity. Both the constructor and the Imprimer overloads check it.
        /// </summary>
        private bool a_imprimer = true;

        /// <summary>
        /// Everything is loaded here, so the form is complete before it is shown or printed.
        /// Callers that print without showing it rely on this.
        /// </summary>
        public Form_decl_crr(DateTime date_decl, bool recap)
        {
            // Must run first, because Remplir_decl writes into the labels and the grid that the
            // designer code creates.
            InitializeComponent();
            this._recap = recap;
            date_decla = date_decl;
            // Fills the labels and the grid from the database, and may clear a_imprimer.
            Remplir_decl();
            // Puts focus on the title label rather than the grid.
            this.ActiveControl = label1;
            // When the date is not a declaration month, the form disposes itself right after
            // construction, with an empty grid and default labels.
            if (!a_imprimer)
                this.Dispose();
        }

        /// <summary>
        /// Works out the period from the periodicity and the declaration date, fills the title,
        /// period and company labels, then delegates the head counts and the grid. Returning early
        /// leaves a_imprimer false and skips everything else.
        /// </summary>
        private void Remplir_decl()
        {
            // Connection settings come from Class_var. This instance only serves the single
            // periodicity read.
            ClassBD bd_paR_lire = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            // Only the first row's value is used, because ExecuteScalar returns the first column
            // of the first row.
            bd_paR_lire.Cmd.CommandText = "select pd_crr from periodicite_decl ";
            try
            {
                bd_paR_lire.Cmd.Connection.Open();
                periode = bd_paR_lire.Cmd.ExecuteScalar().ToString();
                // With the "T" code, only months 3, 6, 9 and 12 pass. Any other month clears
                // a_imprimer and returns before any label or grid row is written.
                if (periode.ToUpper() == "T")
                {
                    if (date_decla.Month == 1 || date_decla.Month == 2 || date_decla.Month == 4
                        || date_decla.Month == 5 || date_decla.Month == 7 || date_decla.Month == 8
                        || date_decla.Month == 10 || date_decla.Month == 11)
                    {
                        a_imprimer = false;
                        return;
                    }
                }
                else if (periode.ToUpper() == "A")
                {
                    // With the "A" code, only month 12 passes. Any other month is skipped in the
                    // same way.
                    if (date_decla.Month != 12)
                    {
                        a_imprimer = false;
                        return;
                    }
                }

                // Default start, used when the code is none of M, A or T: one month back plus one
                // day.
                DateTime debut = date_decla.AddMonths(-1).AddDays(1);
                DateTime fin = date_decla;
                if (periode.ToUpper() == "M")
                {
                    // "M" starts on the 1st of the declaration month. The string is written day
                    // first and parsed by Convert.ToDateTime with the current culture, so it needs
                    // a day-before-month culture.
                    debut = Convert.ToDateTime("01/" +
                        date_decla.Month.ToString() + "/" +
                        date_decla.Year.ToString());
                }
                else if (periode.ToUpper() == "A")
                {
                    // "A" goes one year back plus a day. A date on the 31st of month 12 gives the
                    // 1st of month 1 of the same year.
                    debut = date_decla.AddYears(-1).AddDays(1);
                }
                else if (periode.ToUpper() == "T")
                {
                    // "T" goes three months back plus a day. The 31st of month 3 steps back to the
                    // 31st of month 12 of the previous year, and adding one day gives the 1st of
                    // month 1.
                    debut = date_decla.AddMonths(-3).AddDays(1);
                }
                // AddMonths clamps to the last valid day, so the step can miss the 1st. For a
                // quarterly date on the 30th of month 6: minus 3 months gives the 30th of month 3,
                // plus one day gives the 31st, and Day is not 1. The start then becomes the 30th
                // of month 3 plus two days, which is the 1st of month 4. This correction always
                // uses the three-month step, whatever periodicity was read.
                if (debut.Day != 1)
                    debut = date_decla.AddMonths(-3).AddDays(2);

                if (_recap)
                {
                    // Placed after the day correction, so a recap always starts on January 1st of
                    // the declaration year, whatever the periodicity.
                    debut = Convert.ToDateTime("01/01/" + date_decla.Year.ToString());
                    label1.Text = "Récap. " + label1.Text;
                }

                // Closed before the helpers run, since each helper builds its own ClassBD.
                // DataAdapter.Fill in Charger_infos_paye opens and closes a closed connection by
                // itself.
                bd_paR_lire.Cmd.Connection.Close();
                // ToShortDateString follows the current culture, like the date parsing above.
                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                soc_label.Text = Class_societe._nom_courant + " (" + Class_societe._raison_sociale
                    + ")";

                // The head counts are computed before the grid. Both methods write straight into
                // controls and catch their own exceptions, so a failure in one does not stop the
                // other.
                Calcul_effectif_crr(debut, fin);
                Charger_infos_paye(debut, fin);
            }
            catch (System.Exception ex)
            {
                // Any failure here, including the periodicity read, is passed to
                // ClassErreur.Erreur with the company name and Program.maj. The form keeps
                // whatever was already written, and a_imprimer stays true.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd_paR_lire.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Appends the statement rows to the grid for payslips whose whole period lies between
        /// debut and fin. If debut is before the first cutoff date, cadre and non-cadre blocks are
        /// shown separately, each with its own subtotal. Otherwise a single block covers all
        /// categories under one running total. Rows added before an exception stay in the grid.
        /// </summary>
        void Charger_infos_paye(DateTime debut, DateTime fin)
        {
            string requete = "";
            ClassBD bd_paR_lire = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            DataTable table = new DataTable();


            try
            {
                // The first row is the section title. The Rows.Count - 1 indexing used throughout
                // relies on AllowUserToAddRows being false in the designer, so that the last row
                // is always the one just added.
                dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = " BORDEREAU C.R.R. ";
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;
                // The layout is chosen from the period start only. A recap therefore uses one
                // layout for the whole year.
                if (debut < Convert.ToDateTime("01/01/2019"))
                {
                    // Grouping by the rate columns instead of summing them gives one result row
                    // per distinct rate pair, and each such row produces its own block of lines.
                    // Each displayed rate is the sum of its po and pp parts. Only the three listed
                    // category codes are included.
                    requete = "select " +
                        " sum(cotsal_tranche_A)  as assiette , " +
                        " cotsal_agff_A_po+cotsal_agff_A_pp as to_agff , cotsal_arcco_cadre_A_po+cotsal_arcco_cadre_A_pp as to_arcco , " +
                        " sum(cotsal_mt_agff_A_po+cotsal_mt_agff_A_pp) as mt_agff , " +
                        " sum(cotsal_mt_arcco_cadre_A_po + cotsal_mt_arcco_cadre_A_pp) as mt_arcco  " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye  " +
                        " join emploi as e  on cotsal_num_emploi=emp_id  and cotsal_num_sala=emp_num_sala " +
                        " and (emp_categorie = 'CA' or emp_categorie = 'AN' or emp_categorie = 'AG') " +
                        " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        "   and (emp_categorie = 'CA' or emp_categorie = 'AN' or emp_categorie = 'AG')" +
                        "  group by cotsal_agff_A_po,cotsal_agff_A_pp, " +
                        " cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp";
                    // Registered once. Every later query in this branch reuses @debut and @fin on
                    // the same command. .Date drops any time part.
                    bd_paR_lire.AjouterParam("@debut", debut.Date);
                    bd_paR_lire.AjouterParam("@fin", fin.Date);
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    // The adapter runs the shared command and loads every group as one DataRow.
                    bd_paR_lire.DataAdapter.Fill(table);

                    decimal impo = 0;
                    decimal mont = 0;
                    foreach (DataRow rowX in table.Rows)
                    {
                        // A NULL sum comes back as DBNull, whose ToString is empty, so such a
                        // group is skipped.
                        if (rowX["assiette"].ToString() != "")
                        {
                            // The base and both amounts are rounded to whole units, away from zero
                            // (1234.5 becomes 1235). mont adds the two already-rounded amounts, so
                            // the subtotal matches the two displayed amounts.
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                            mont = Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()), 0, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 0, MidpointRounding.AwayFromZero);
                            // A base that rounds to zero, such as 0.4, hides the whole block, even
                            // if its amounts are not zero.
                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CADRE TRANCHE A (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()), 0, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CADRE AGFF A (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 0, MidpointRounding.AwayFromZero);

                                // Closing layout: the separator, then the subtotal in the amount
                                // column, then a blank spacer row. mont is reassigned for each
                                // result row, so each rate group gets its own subtotal.
                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();
                                dataGridView1.Rows.Add();
                            }
                        }
                    }


                    // Clear removes the previous rows but keeps the columns, so the next Fill
                    // writes into the existing columns with matching names such as assiette and
                    // mt_arcco. Resetting impo and mont starts the next block from zero.
                    table.Clear();
                    impo = 0;
                    mont = 0;
                    // Non-cadre tranche A for the other three category codes. For the two listed
                    // contract codes, the base is cotsal_base_apprenti instead of tranche A, while
                    // the amounts are the stored ones.
                    requete = "select " +
                        " sum( case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then cotsal_base_apprenti else cotsal_tranche_A end )  as assiette , " +
                        " cotsal_agff_A_po+cotsal_agff_A_pp as to_agff , cotsal_arcco_non_cadre_1_po+cotsal_arcco_non_cadre_1_pp as to_arcco , " +
                        " sum(cotsal_mt_agff_A_po+cotsal_mt_agff_A_pp) as mt_agff , " +
                        " sum(cotsal_mt_arcco_non_cadre_1_po"
                        + " + cotsal_mt_arcco_non_cadre_1_pp) as mt_arcco" +
                        "  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye" +
                        "  join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala  " +
                        "  where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        " and (emp_categorie = 'EM' or emp_categorie = 'AM' or emp_categorie = 'IG')" +
                        "  group by cotsal_agff_A_po,cotsal_agff_A_pp, " +
                        " cotsal_arcco_non_cadre_1_po,"
                        + " cotsal_arcco_non_cadre_1_pp ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);
                    foreach (DataRow rowX in table.Rows)
                    {
                        if (rowX["assiette"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                            mont = Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()),
                                0, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 0, MidpointRounding.AwayFromZero);
                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "NON CADRE TRANCHE A (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()), 0, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "NON CADRE AGFF A (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 0, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();
                                dataGridView1.Rows.Add();
                            }
                        }
                    }



                    table.Clear();
                    impo = 0;
                    mont = 0;

                    // Non-cadre second tranche. Its base is tranche B, and it has its own AGFF and
                    // ARRCO rate pair, grouped in the same way as above.
                    requete = "select " +
                        " sum(cotsal_tranche_B) as assiette_2 , " +
                        " cotsal_agff_non_cadre_2_po+cotsal_agff_non_cadre_2_pp as to_agff_2 , cotsal_arcco_non_cadre_2_po+cotsal_arcco_non_cadre_2_pp as to_arcco_2 , " +
                        " sum(cotsal_mt_agff_non_cadre_2_po+cotsal_mt_agff_non_cadre_2_pp) as mt_agff_2 , " +
                        " sum(cotsal_mt_arcco_non_cadre_2_po" +
                        "  + cotsal_mt_arcco_non_cadre_2_pp) as mt_arcco_2" +
                        "  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye" +
                        "   join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala  " +
                        "  where " +
                        "  paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        "   and (emp_categorie = 'EM' or emp_categorie = 'AM' or" +
                        " emp_categorie = 'IG')" +
                        "  group by  cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp,cotsal_arcco_non_cadre_2_po," +
                        "  cotsal_arcco_non_cadre_2_pp  ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);
                    foreach (DataRow rowX in table.Rows)
                    {
                        if (rowX["assiette_2"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette_2"].ToString()), 0, MidpointRounding.AwayFromZero);
                            // Unlike the first two blocks, the two amounts are added first and
                            // then rounded once to whole units.
                            mont = Math.Round(Convert.ToDecimal(rowX["mt_arcco_2"].ToString())
                                + Convert.ToDecimal(rowX["mt_agff_2"].ToString()), 0, MidpointRounding.AwayFromZero);
                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "NON CADRE TRANCHE 2 (T2)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco_2"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_arcco_2"].ToString()), 0, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "NON CADRE AGFF 2 (T2)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff_2"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agff_2"].ToString()), 0, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                                dataGridView1.Rows.Add();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();
                                dataGridView1.Rows.Add();
                            }
                        }
                    }



                    table.Clear();
                    impo = 0;
                    mont = 0;
                    // One query feeds both the CAPIMMEC block and the PREVOYANCE block for the
                    // cadre codes. It returns several bases: tranche B for AGIRC B, A+B for APEC
                    // and CET, tranche C for AGIRC C, B for AGFF B, and A for prevoyance. There is
                    // one result row per combination of the grouped rates.
                    requete = "select " +
                        " sum(cotsal_tranche_B) as assiette_retr , " +
                        " sum(cotsal_tranche_B+cotsal_tranche_A) as AB , " +
                        " sum(cotsal_tranche_C) as C , " +
                        " cotsal_agirc_cadre_B_po+cotsal_agirc_cadre_B_pp as to_agirc_b," +
                        " cotsal_agirc_cadre_C_po +cotsal_agirc_cadre_C_pp  as to_agirc_c ," +
                        " cotsal_apec_B_po+cotsal_apec_B_pp  as to_apec, " +
                        " sum(cotsal_mt_agirc_cadre_B_po+cotsal_mt_agirc_cadre_B_pp) as mt_agirc_B , " +
                        " sum(cotsal_mt_agirc_cadre_C_po  +cotsal_mt_agirc_cadre_C_pp) as mt_agirc_C ," +
                        " sum(cotsal_mt_apec_B_po+cotsal_mt_apec_B_pp) as mt_apec , " +
                        " sum(cotsal_forf_apec_an_cadre_po+cotsal_forf_apec_an_cadre_pp) as forf_apec, " +
                        " sum(cotsal_forf_gmp_mens_cadre_po+cotsal_forf_gmp_mens_cadre_pp) as forf_gmp, " +
                        " sum(cotsal_tranche_A+cotsal_tranche_B) as assiette_cet , cotsal_cet_cadre_ABC_po+cotsal_cet_cadre_ABC_pp as to_cet , sum(cotsal_mt_cet_cadre_ABC_po+cotsal_mt_cet_cadre_ABC_pp) as mt_cet " +
                        " , sum(cotsal_tranche_B) as assiette_agffB, cotsal_agff_cadre_B_po+cotsal_agff_cadre_B_pp as to_agffB , sum(cotsal_mt_agff_cadre_B_po+cotsal_mt_agff_cadre_B_pp) as mt_agffB " +
                        " , sum(cotsal_tranche_A) as assiette_prev, cotsal_prevoyance_cadre_A_pp as to_prev , sum(cotsal_mt_prevoyance_cadre_A_pp) as mt_prev  " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala " +
                        " where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        "  and  (emp_categorie = 'CA' or emp_categorie = 'AN' or emp_categorie = 'AG') " +
                        " group by cotsal_agirc_cadre_B_po,cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po," +
                        " cotsal_prevoyance_cadre_A_pp   ,cotsal_agirc_cadre_C_pp,cotsal_apec_B_po,cotsal_apec_B_pp " +
                        " ,cotsal_cet_cadre_ABC_po, cotsal_cet_cadre_ABC_pp, cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    impo = 0;
                    mont = 0;
                    foreach (DataRow rowX in table.Rows)
                    {
                        if (rowX["assiette_cet"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette_cet"].ToString()), 0, MidpointRounding.AwayFromZero);
                            // Subtotal of the seven CAPIMMEC amounts. Only AGIRC B and CET are
                            // rounded to cents here, the others are added as stored, and
                            // prevoyance is not included.
                            mont =
                                Math.Round(Convert.ToDecimal(rowX["mt_agirc_b"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Convert.ToDecimal(rowX["mt_agirc_c"].ToString())
                                + Convert.ToDecimal(rowX["mt_apec"].ToString())
                                + Convert.ToDecimal(rowX["forf_apec"].ToString())
                                + Convert.ToDecimal(rowX["forf_gmp"].ToString())
                                + Math.Round(Convert.ToDecimal(rowX["mt_cet"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Convert.ToDecimal(rowX["mt_agffB"].ToString());
                        }
                        if (impo != 0)
                        {
                            dataGridView1.Rows.Add();

                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = " BORDEREAU CAPIMMEC ";
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;

                            // AGIRC B, AGIRC C and APEC lines appear only when their summed amount
                            // is not zero. These amounts are shown rounded to cents, and their
                            // bases to whole units.
                            if (Convert.ToDecimal(rowX["mt_agirc_b"]) != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "RETRAITE AGIRC CADRE TB";

                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_retr"].ToString()), 0, MidpointRounding.AwayFromZero);
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agirc_b"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agirc_b"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (Convert.ToDecimal(rowX["mt_agirc_c"]) != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "RETRAITE AGIRC CADRE TC";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["C"].ToString()), 0, MidpointRounding.AwayFromZero);
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agirc_c"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agirc_c"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (Convert.ToDecimal(rowX["mt_apec"]) != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "RETRAITE APEC CADRE";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["AB"].ToString()), 0, MidpointRounding.AwayFromZero);
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_apec"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_apec"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            // Once the section is open, the two flat-rate lines, CET and AGFF B
                            // are always written, even when they are zero.
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FORFAIT APEC ANNUEL";
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["forf_apec"].ToString();

                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "FORFAIT GMP";
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["forf_gmp"].ToString();

                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CADRES CET";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_cet"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_cet"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["mt_cet"]), 2, MidpointRounding.AwayFromZero).ToString();

                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CADRES AGFF (Tr. B)";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_agffB"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agffB"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["mt_agffB"].ToString()), 2, MidpointRounding.AwayFromZero);

                            // Separator and subtotal, then two blank rows that set the prevoyance
                            // section apart.
                            dataGridView1.Rows.Add();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                            dataGridView1.Rows.Add();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows.Add();
                           

                            // The prevoyance section has a single line and no subtotal, and its
                            // amount is rounded to whole units.
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = " BORDEREAU PREVOYANCE ";
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit;

                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CADRES DECES";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_prev"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_prev"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["mt_prev"].ToString()), 0, MidpointRounding.AwayFromZero);
                        }
                    }

                }
                else
                {
                    // No row is added here. The title text of the row created at the start of the
                    // method is replaced, and that row keeps its title font.
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = " BORDEREAU AGIRC ARRCO ";

                    // The parameters are registered for this branch. All the queries below reuse
                    // them.
                    bd_paR_lire.AjouterParam("@debut", debut.Date);
                    bd_paR_lire.AjouterParam("@fin", fin.Date);

                    decimal impo = 0;
                    decimal mont = 0;

                    // From here on, mont only accumulates, with += or subtraction and never a
                    // reset, so the two totals written further down are running totals.
                    table.Clear();
                    impo = 0;
                    mont = 0;
                    // Tranche A over all categories. For the two listed contract codes, the base
                    // is cotsal_base_apprenti and the amounts are recomputed as base × (po + pp
                    // rate) / 100 instead of the stored ones. The _ap_exo columns apply only to
                    // those contracts: the part of tranche A above the apprentice base, and the
                    // stored pp amount minus the pp rate applied to that base. A CASE without ELSE
                    // gives NULL for other contracts, and SUM ignores NULL.
                    requete = "select " +
                        "   sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then cotsal_base_apprenti else" +
                        "  cotsal_tranche_A  end)   as assiette , " +
                        " cotsal_agff_A_po+cotsal_agff_A_pp as to_agff , cotsal_arcco_non_cadre_1_po+cotsal_arcco_non_cadre_1_pp as to_arcco , " +
                        " sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then   cotsal_base_apprenti *(cotsal_agff_A_po+cotsal_agff_A_pp) /100  " +
                        "  else cotsal_mt_agff_A_po+cotsal_mt_agff_A_pp end  ) as mt_agff , " +
                        " sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then   cotsal_base_apprenti *(cotsal_arcco_non_cadre_1_po"
                        + " + cotsal_arcco_non_cadre_1_pp) /100  else cotsal_mt_arcco_non_cadre_1_po" +
                        " + cotsal_mt_arcco_non_cadre_1_pp end) as mt_arcco " +
                        "  , " +

                        "  sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then " +
                        " cotsal_tranche_A - cotsal_base_apprenti end)" +
                        "   as assiette_ap_exo , " +
                        " cotsal_agff_A_pp as to_agff_ap_exo , cotsal_arcco_non_cadre_1_pp as to_arcco_ap_exo , " +
                        " sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then " +
                        " cotsal_mt_agff_A_pp - " +
                        " cotsal_base_apprenti *(cotsal_agff_A_pp) /100  end  ) as mt_agff_ap_exo , " +
                        " sum(case when  ( emp_contrat = 'APE' or emp_contrat = 'APN') then " +
                        " cotsal_mt_arcco_non_cadre_1_pp- cotsal_base_apprenti *(cotsal_arcco_non_cadre_1_pp) /100 end) as mt_arcco_ap_exo " +
                        "  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye" +
                        "  join emploi as e  on cotsal_num_emploi=emp_id" +
                        " and cotsal_num_sala=emp_num_sala " +
                        "  where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        "  group by cotsal_agff_A_po,cotsal_agff_A_pp," +
                        " cotsal_arcco_non_cadre_1_po, cotsal_arcco_non_cadre_1_pp ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);
                    foreach (DataRow rowX in table.Rows)
                    {
                        if (rowX["assiette"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                            // Both amounts are rounded to cents and added to mont before the
                            // zero-base test, so an amount with a base that rounds to zero still
                            // counts in the total.
                            mont += Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 2, MidpointRounding.AwayFromZero);

                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "AGIRC ARRCO (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_arcco"].ToString()), 2, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CEG (T1)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agff"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }



                        // Example: tranche A 2000, apprentice base 1500, pp rate 4.72, stored pp
                        // amount 94.40. assiette_ap_exo is 500, and mt_arcco_ap_exo is 94.40 −
                        // 70.80 = 23.60, shown at the pp rate only. In a group without those
                        // contracts, the sums are NULL and these lines are skipped.
                        if (rowX["assiette_ap_exo"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette_ap_exo"].ToString()), 0, MidpointRounding.AwayFromZero);
                            mont += Math.Round(Convert.ToDecimal(rowX["mt_arcco_ap_exo"].ToString()), 2, MidpointRounding.AwayFromZero)
                                + Math.Round(Convert.ToDecimal(rowX["mt_agff_ap_exo"].ToString()), 2, MidpointRounding.AwayFromZero);

                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "AGIRC ARRCO (T1) APPRENTI EXO SAL";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco_ap_exo"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_arcco_ap_exo"].ToString()), 2, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CEG (T1) APPRENTI EXO SAL";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff_ap_exo"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                    Math.Round(Convert.ToDecimal(rowX["mt_agff_ap_exo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }







                    // A new DataTable, unlike Clear, carries no columns over from the previous
                    // query.
                    table = new DataTable();
                    impo = 0;

                    // Tranche B over all categories, grouped by the second-tranche rate pair.
                    requete = "select " +
                        " sum(cotsal_tranche_B) as assiette_2 , " +
                        " cotsal_agff_non_cadre_2_po+cotsal_agff_non_cadre_2_pp as to_agff_2 , cotsal_arcco_non_cadre_2_po+cotsal_arcco_non_cadre_2_pp as to_arcco_2 , " +
                        " sum(cotsal_mt_agff_non_cadre_2_po+cotsal_mt_agff_non_cadre_2_pp) as mt_agff_2 , " +
                        " sum(cotsal_mt_arcco_non_cadre_2_po" +
                        "  + cotsal_mt_arcco_non_cadre_2_pp) as mt_arcco_2" +
                        "  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye" +
                        "   join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala  " +
                        "  where " +
                        "  paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        "  group by  cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp," +
                        "cotsal_arcco_non_cadre_2_po," +
                        "  cotsal_arcco_non_cadre_2_pp  ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    foreach (DataRow rowX in table.Rows)
                    {
                        if (rowX["assiette_2"].ToString() != "")
                        {
                            impo = Math.Round(Convert.ToDecimal(rowX["assiette_2"].ToString()), 0, MidpointRounding.AwayFromZero);
                            // Added to the running total as a single cent-rounded sum, even when
                            // the base rounds to zero.
                            mont += Math.Round(Convert.ToDecimal(rowX["mt_arcco_2"].ToString()) + Convert.ToDecimal(rowX["mt_agff_2"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (impo != 0)
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "AGIRC ARRCO (T2)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_arcco_2"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["mt_arcco_2"].ToString()), 2, MidpointRounding.AwayFromZero);

                                dataGridView1.Rows.Add();
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CEG (T2)";
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = impo.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_agff_2"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["mt_agff_2"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }




                    table = new DataTable();
                    impo = 0;
                    // The CET base depends on the period start. From the later cutoff date onward,
                    // it is the stored cotsal_base_cet. Before that, it is the gross salary of
                    // payslips with a positive tranche B. Both versions group by the total CET
                    // rate.
                    if (debut >= Convert.ToDateTime("01/01/2024"))

                    {
                        requete = "select " +
                          " sum(cotsal_base_cet ) as assiette_cet ," +
                          " cotsal_cet_cadre_ABC_po+cotsal_cet_cadre_ABC_pp as to_cet , sum(cotsal_mt_cet_cadre_ABC_po+  cotsal_mt_cet_cadre_ABC_pp)" +
                          " as mt_cet " +
                          " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                          " join emploi as e  on cotsal_num_emploi=emp_id " +
                          " and cotsal_num_sala=emp_num_sala " +
                          " where " +
                          " paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                          "  group by cotsal_cet_cadre_ABC_po+cotsal_cet_cadre_ABC_pp ";
                    }
                    else
                    {
                        requete = "select " +
                          " sum(case when cotsal_tranche_B>0 then " +
                          " cotsal_salaire_brut else 0 end ) as assiette_cet , cotsal_cet_cadre_ABC_po+cotsal_cet_cadre_ABC_pp as to_cet ,"
                          + " sum(cotsal_mt_cet_cadre_ABC_po+  cotsal_mt_cet_cadre_ABC_pp)" +
                          " as mt_cet " +
                          " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                          " join emploi as e  on cotsal_num_emploi=emp_id " +
                          " and cotsal_num_sala=emp_num_sala " +
                          " where " +
                          " paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                          "  group by cotsal_cet_cadre_ABC_po+cotsal_cet_cadre_ABC_pp ";
                    }
                        bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    foreach (DataRow rowX in table.Rows)
                    {
                        // Only a base that does not round to zero produces a line, and only then
                        // is the CET amount added to mont.
                        impo = Math.Round(Convert.ToDecimal(rowX["assiette_cet"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (impo != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CET";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_cet"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_cet"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["mt_cet"]), 2, MidpointRounding.AwayFromZero).ToString();
                            mont = mont + Math.Round(Convert.ToDecimal(rowX["mt_cet"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }



                    table = new DataTable();
                    impo = 0;
                    // The APEC base is the gross salary of payslips whose po-side APEC amount is
                    // not zero. There is one row per total APEC rate.
                    requete = "select " +
                        " sum(case when cotsal_mt_apec_B_po<> 0 then " +
                        " cotsal_salaire_brut else 0 end ) as assiette_apec , cotsal_apec_B_po + cotsal_apec_B_pp as to_apec, " +
                        " sum(cotsal_mt_apec_B_po+cotsal_mt_apec_B_pp) as mt_apec " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala " +
                        " where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin" +
                        "  group by cotsal_apec_B_po + cotsal_apec_B_pp";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    impo = 0;
                    foreach (DataRow rowX in table.Rows)
                    {
                        impo = Math.Round(Convert.ToDecimal(rowX["assiette_apec"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (impo != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "APEC CADRES";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["assiette_apec"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_apec"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value =
                                Math.Round(Convert.ToDecimal(rowX["mt_apec"]), 2, MidpointRounding.AwayFromZero).ToString();
                            mont = mont + Math.Round(Convert.ToDecimal(rowX["mt_apec"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    table = new DataTable();
                    impo = 0;
                    // With no GROUP BY, this aggregate always returns exactly one row.
                    requete = "select " +
                        " sum(cotsal_reduction_retraite) as mt_red " +
                        "  from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        "" +
                        " and cotsal_num_sala=emp_num_sala " +
                        " where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        "";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    impo = 0;
                    foreach (DataRow rowX in table.Rows)
                    {

                        // The reduction is rounded to cents (12.345 becomes 12.35). It is shown as
                        // a negative amount with a base of 0 and subtracted from mont.
                        decimal impo5 = Math.Round(Convert.ToDecimal(rowX["mt_red"]), 2, MidpointRounding.AwayFromZero);

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "REDUCTION RETRAITE";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = 0;

                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-impo5).ToString();
                        mont = mont - impo5;

                    }

                    // First total: tranche A, the apprentice remainder, tranche B, CET and APEC,
                    // minus the reduction.
                    dataGridView1.Rows.Add();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                    dataGridView1.Rows.Add();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();

                    dataGridView1.Rows.Add();


                    table = new DataTable();
                    impo = 0;
                    // The prevoyance base is tranche A, taken only from payslips with a positive
                    // pp prevoyance amount. There is one row per pp rate.
                    requete = "select " +
                        " sum( case when cotsal_mt_prevoyance_cadre_A_pp>0 then cotsal_tranche_A else 0 end) as assiette_prev, cotsal_prevoyance_cadre_A_pp as to_prev ,"
                        + " sum(cotsal_mt_prevoyance_cadre_A_pp) as mt_prev " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala " +
                        " where " +
                        " paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        "  group by cotsal_prevoyance_cadre_A_pp  ";
                    bd_paR_lire.Cmd.CommandText = requete;
                    bd_paR_lire.DataAdapter.SelectCommand = bd_paR_lire.Cmd;
                    bd_paR_lire.DataAdapter.Fill(table);

                    impo = 0;
                    foreach (DataRow rowX in table.Rows)
                    {
                        impo = Math.Round(Convert.ToDecimal(rowX["assiette_prev"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (impo != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "PREVOYANCE CADRES (T1)";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["assiette_prev"].ToString()), 0, MidpointRounding.AwayFromZero);
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = rowX["to_prev"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(rowX["mt_prev"]), 2, MidpointRounding.AwayFromZero).ToString();
                            // Added to the same mont, so the prevoyance amount also appears in the
                            // second total.
                            mont = mont + Math.Round(Convert.ToDecimal(rowX["mt_prev"]), 2, MidpointRounding.AwayFromZero);
                        }

                    }

                    // Second total: the first total plus prevoyance. With rows of 1000 before the
                    // reduction, a reduction of 50 and prevoyance of 30, it shows 950 and then
                    // 980.
                    dataGridView1.Rows.Add();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait;
                    dataGridView1.Rows.Add();
                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mont.ToString();
                    dataGridView1.Rows.Add();

                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Writes two head counts into the header labels: distinct employees with an employment
        /// running at the period end, and those among them whose qualifying row has one of the
        /// three cadre codes.
        /// </summary>
        void Calcul_effectif_crr(DateTime debut, DateTime fin)
        {
            // An employment row counts when it starts strictly before @fin and has no end or ends
            // strictly after @fin. Rows starting or ending exactly on @fin are excluded.
            // count(distinct) counts an employee with several matching rows once.
            string requete = "select count(distinct emp_num_sala) " +
                 " from emploi where emp_num_sala in(" +
                 " select distinct emp_num_sala from emploi where ( " +
                 " (emp_date_debut<@fin " +
                 " and (emp_date_fin is null or emp_date_fin>@fin)) " +
                 " ) " +
                 " ) ";
            // The category filter is inside the subquery, so an employee is counted only through a
            // running employment row that carries one of the three codes.
            string requete2 = "select count(distinct emp_num_sala) " +
                " from emploi where emp_num_sala in(" +
                " select distinct emp_num_sala from emploi where " +
                " (emp_date_debut<@fin" +
                " and (emp_date_fin is null or emp_date_fin>@fin))" +
                " and( emp_categorie = 'CA' or emp_categorie = 'AN' or emp_categorie = 'AG')" +
                " ) ";


            ClassBD bd_paR_lire = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            bd_paR_lire.AjouterParam("@debut", debut);
            bd_paR_lire.AjouterParam("@fin", fin);
            try
            {
                bd_paR_lire.Cmd.Connection.Open();
                bd_paR_lire.Cmd.CommandText = requete;
                // Both counts run on the same open connection. Convert.ToInt32 turns the scalar
                // count into the label text.
                int val = Convert.ToInt32(bd_paR_lire.Cmd.ExecuteScalar());
                eff_fin_periode_label.Text = val.ToString();

                bd_paR_lire.Cmd.CommandText = requete2;
                int val2 = Convert.ToInt32(bd_paR_lire.Cmd.ExecuteScalar());
                nb_cadres_label.Text = val2.ToString();

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd_paR_lire.Cmd.Connection.Close();
            }
        }


        #region Fonctions imrpimer

        /// <summary>
        /// Prints only when a_imprimer is set. force sends the form straight to PrintForm.Print.
        /// Otherwise a PrintForm dialog is shown modally. pdf is passed to PrintForm in both cases.
        /// </summary>
        public void Imprimer(bool force, bool pdf)
        {
            if (a_imprimer)
            {
                if (force)
                {
                    PrintForm FormI = new PrintForm(this, false);

                    // The document name drops the first three characters of the short date. With a
                    // dd/MM/yyyy culture, this leaves the month and the year.
                    FormI.Name = "Déclaration CRR " +
                            date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);

                    FormI.pdf = pdf;

                    FormI.Print(this, false, 0, 1);
                }
                else
                {
                    // Non-forced path: the dialog takes over, and ShowDialog blocks until it
                    // closes.
                    PrintForm FormI = new PrintForm(this, true);

                    FormI.Name = "Déclaration CRR " +
                    date_decla.ToShortDateString().Substring(3,
                        date_decla.ToShortDateString().Length - 3);

                    FormI.pdf = pdf;

                    FormI.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same gate and naming as the other overload, but it takes nomImp instead of a PDF flag
        /// and never shows a dialog.
        /// </summary>
        public void Imprimer(bool force,string nomImp)
        {
            if (a_imprimer)
            {
                if (force)
                {
                    PrintForm FormI = new PrintForm(this, false);

                    string nom_form = "Déclaration CRR " +
                            date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    FormI.Name = nom_form;

                    // nomImp is passed to Print only on the forced path.
                    FormI.Print(this, false, 0, 1, nomImp);
                }
                else
                {
                    PrintForm FormI = new PrintForm(this, true);
                    string nom_form = "Déclaration CRR " +
                    date_decla.ToShortDateString().Substring(3,
                        date_decla.ToShortDateString().Length - 3);

                    FormI.Name = nom_form;

                    // The non-forced path also calls Print directly, with true instead of the page
                    // arguments, and does not use nomImp.
                    FormI.Print(this, true);
                }
            }
        }

        #endregion         


        #region Evenements
        /// <summary>
        /// The toolbar button uses the non-forced, non-PDF path, so the user gets the PrintForm
        /// dialog.
        /// </summary>
        void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false, false);
        }
        #endregion

    }
}
