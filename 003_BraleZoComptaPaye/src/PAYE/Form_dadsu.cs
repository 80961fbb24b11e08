/*
 * Builds a yearly DADS-U style text declaration from payroll data and saves it where the user
 * chooses. Clicking the validate button calls ecrire_fichier_dads, which first fills the shared
 * DataTables through charger_tables and then asks for a file path. It then writes header, company,
 * per-employee and trailer lines, each of the form code,'value'. Per-employee figures are summed
 * from that employee's cotisation rows and its latest emploi row, while some totals build up over
 * all employees and are read only by the trailer. The normaliser_* helpers format names, dates and
 * amounts, and calcul_effectif_cgss queries a headcount for the trailer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_dadsu : Form
    {
        /// <summary>
        /// Year that drives the date parameters in charger_tables, the S10 period string and the
        /// branch that writes the S41.G02 lines.
        /// </summary>
        int annee = 2010;
        /// <summary>
        /// First and last pay dates, set by charger_tables from the cotisation rows with the lowest
        /// and highest paye_id; they bound the contract start and end checks and the headcount
        /// query.
        /// </summary>
        System.DateTime debut_periode;
        System.DateTime fin_periode;
        /// <summary>
        /// Tables filled by charger_tables and read by ecrire_fichier_dads; they are fields so both
        /// methods share the same rows.
        /// </summary>
        System.Data.DataTable dt_soc = new System.Data.DataTable();
        System.Data.DataTable dt_salaries = new System.Data.DataTable();
        System.Data.DataTable dt_cotisations = new System.Data.DataTable();
        System.Data.DataTable dt_elements = new System.Data.DataTable();
        System.Data.DataTable dt_infos_paye = new System.Data.DataTable();
        System.Data.DataTable dt_emploi = new System.Data.DataTable();
        /// <summary>
        /// When true, fixed sector and risk values are written instead of the ones from the first
        /// infos_paye row.
        /// </summary>
        bool bralezo;
        /// <summary>
        /// Default name, replaced by the path chosen in the save dialog before anything is written.
        /// </summary>
        string FILE_DADS = "TDSNORME.D";

        public Form_dadsu()
        {
            InitializeComponent();
            // Defaults to the previous calendar year, e.g. 2010 when run during 2011; index 1
            // selects "02 : commerce", so SelectedItem is set before the first click.
            annee_ultraNumericEditor1.Value = (System.DateTime.Now.Year - 1);
            secteur_comboBox1.SelectedIndex = 1;

        }
        private void charger_tables()
        {
            // Each call builds its own ClassBD from the connection settings held in Class_var.
            BraleZo.BD.ClassBD BD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The listed tables are emptied before refilling so their rows are not doubled
                // when the button is clicked again.
                dt_soc.Clear();
                dt_salaries.Clear();
                dt_cotisations.Clear();
                dt_elements.Clear();
                dt_infos_paye.Clear();
                // Both parameters are bound once and reused by every command text below. The date
                // strings are in day/month/year order, e.g. annee 2010 gives 01/01/2010 and
                // 31/12/2010, and are parsed by Convert.ToDateTime with the current culture.
                BD.AjouterParam("@deb", Convert.ToDateTime("01/01/" + annee.ToString()));
                BD.AjouterParam("@fin", Convert.ToDateTime("31/12/" + annee.ToString()));
                /* societe */
                BD.Cmd.CommandText = "select * from societe";
                // SelectCommand is reassigned after each CommandText change; Fill opens and closes
                // the connection itself when it finds it closed.
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_soc);
                /* infos paye */
                BD.Cmd.CommandText = "select * from infos_paye";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_infos_paye);
                /* salaries */
                BD.Cmd.CommandText = "select * from salarie join personne on sal_pers=pers_id";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_salaries);
                /* cotisations */
                BD.Cmd.CommandText = "select * from cotisation_sal join paye on paye_id=cotsal_num_paye  and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                // Only pay slips whose whole period lies inside the year are joined, so a slip
                // straddling the year boundary is left out.
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_cotisations);
                /*elements */
                BD.Cmd.CommandText = "select * from elem_paye join paye on paye_id=ep_num_paye  and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_elements);
                /* emploi */
                BD.Cmd.CommandText = "select * from emploi";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_emploi);
                /* dates de début et fin de paye */
                debut_periode = Convert.ToDateTime(dt_cotisations.Select("paye_id<=min(paye_id)")[0]["paye_debut_periode"]);
                fin_periode = Convert.ToDateTime(dt_cotisations.Select("paye_id>=max(paye_id)")[0]["paye_fin_periode"]);
            }

            catch (System.Exception ex)
            {
                // Logs the error with the current company name and Program.maj, then rethrows so
                // the caller stops before any file is opened.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
                throw;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Returns a full-time equivalent headcount: weekly hours divided by 35, summed over the
        /// CDI, CDL and CDD employment rows that overlap [debut, fin), then converted to an int.
        /// For example, two rows of 35 hours give 2. A NULL sum, when no row matches, makes
        /// Convert.ToInt32 throw on DBNull, which lands in the catch and yields 0.
        /// </summary>
        private decimal calcul_effectif_cgss(System.DateTime debut, System.DateTime fin)
        {
            // Covers three overlap cases: started on or before @deb and not ended by then; started
            // inside the range; ended inside the range.
            string Requete = "select  sum(emp_heures_semaine/35)   " +
                 "from emploi " +
              "where ( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb))  " +
             "or (emp_date_debut>=@deb and emp_date_debut<@fin) " +
             " or (emp_date_fin>=@deb and emp_date_fin<@fin) " +
             " ) " +
              "and (emp_contrat='CDI' or emp_contrat='CDL' or emp_contrat='CDD') ";
            BraleZo.BD.ClassBD BD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BD.AjouterParam("@deb", debut.Date);
            BD.AjouterParam("@fin", fin.Date);
            try
            {
                // ExecuteScalar, unlike the adapter fills, needs an open connection, so it is
                // opened here and closed in finally even after a failure.
                BD.Cmd.Connection.Open();
                BD.Cmd.CommandText = Requete;
                return Convert.ToInt32(BD.Cmd.ExecuteScalar());
            }
            catch (System.Exception ex)
            {
                // A failure is logged and gives 0 instead of stopping the file.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
                return 0;
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Writes the whole declaration. Every WriteLine is paired with compte++ so that compte
        /// tracks the lines written for the S90 total; a new line added without the increment makes
        /// that count wrong. Any exception, including one rethrown by charger_tables, is logged
        /// here, the writer is closed in finally, and whatever was already written stays in the
        /// file while the form stays open.
        /// </summary>
        private void ecrire_fichier_dads()
        {
            System.IO.StreamWriter sw = null;
            try
            {
                /* chargement des tables */
                charger_tables();
                /* ouvrir le fichier à remplir */
                saveFileDialog1.FileName = "dadsu " + BraleZo.ComptaPaye.Class_societe._nom_courant + ".txt";
                // Cancelling writes no file and leaves the form open; the tables have already been
                // loaded by then.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FILE_DADS = saveFileDialog1.FileName;
                    // The old file is deleted first, because AppendText would otherwise add to its
                    // contents.
                    if (System.IO.File.Exists(FILE_DADS))
                    {
                        System.IO.File.Delete(FILE_DADS);
                    }
                    /* initialiser les variables globales */
                    int compte = 0;
                    // Fixed values reused in the header and company blocks.
                    string nomenclature = "V08R10";
                    string num_contact = "381606227";
                    string code_contact = "00027";
                    string email_contact = "declarant@emetteur.example";

                    string code_taux = "1225";
                    string secteur = " ";
                    string risque = "";
                    /* pour secteur d'activité */
                    string secteur_activite = secteur_comboBox1.SelectedItem.ToString().Substring(0, 2);
                    /* secteur d'activité at */
                    if (bralezo)
                    {
                        secteur = "01";
                        risque = "741GB";
                    }
                    else
                    {
                        // Needs at least one infos_paye row, since Rows[0] on an empty table
                        // throws and aborts the file; blank values get defaults when the first
                        // employee is written.
                        secteur = dt_infos_paye.Rows[0]["ip_secteur_at"].ToString();
                        risque = dt_infos_paye.Rows[0]["ip_risque_at"].ToString();

                    }

                    /* variables estimé */
                    decimal impot = 0; ;
                    decimal hs_fr = 0;
                    decimal pdes = 0;
                    decimal base_brut = 0;
                    // Computed before the file is opened, using the pay period bounds set by
                    // charger_tables.
                    decimal effectif = calcul_effectif_cgss(debut_periode, fin_periode);
                    /* entete */
                    sw = System.IO.File.AppendText(FILE_DADS); ;

                    // Header lines are constant apart from the contact codes, the period and the
                    // nomenclature.
                    sw.WriteLine("S10.G01.00.001.001,'" + num_contact + "'"); compte++;
                    sw.WriteLine("S10.G01.00.001.002,'" + code_contact + "'"); compte++;
                    sw.WriteLine("S10.G01.00.002,'DURAND MARC'"); compte++;
                    sw.WriteLine("S10.G01.00.003.001,'LES ORMEAUX'"); compte++;
                    sw.WriteLine("S10.G01.00.003.003,'12'"); compte++;
                    sw.WriteLine("S10.G01.00.003.006,'RUE DES LILAS'"); compte++;
                    sw.WriteLine("S10.G01.00.003.010,'99999'"); compte++;
                    sw.WriteLine("S10.G01.00.003.012,'VILLENEUVE'"); compte++;
                    // The year followed by 001, e.g. 2010 gives 2010001.
                    string periode = "" + annee.ToString() + "001";
                    sw.WriteLine("S10.G01.00.004,'" + periode + "'"); compte++;
                    sw.WriteLine("S10.G01.00.005,'GESTATIO'"); compte++;
                    sw.WriteLine("S10.G01.00.006,'BRALEZO'"); compte++;
                    sw.WriteLine("S10.G01.00.007,'2.0'"); compte++;
                    sw.WriteLine("S10.G01.00.009,'40'"); compte++;
                    sw.WriteLine("S10.G01.00.010,'02'"); compte++;
                    sw.WriteLine("S10.G01.00.011,'" + nomenclature + "'"); compte++;
                    sw.WriteLine("S10.G01.00.012,'01'"); compte++;
                    sw.WriteLine("S10.G01.01.001.001,'01'"); compte++;
                    sw.WriteLine("S10.G01.01.001.002,'DURAND MARC'"); compte++;
                    sw.WriteLine("S10.G01.01.002,'02'"); compte++;
                    sw.WriteLine("S10.G01.01.005,'declarant@emetteur.example'"); compte++;
                    sw.WriteLine("S10.G01.01.006,'0100000001'"); compte++;
                    sw.WriteLine("S10.G01.01.007,'0100000002'"); compte++;
                    /* entreprise */
                    string siret = dt_soc.Rows[0]["soc_siret"].ToString().Replace(" ", "").Trim();
                    sw.WriteLine("S20.G01.00.001,'" + siret.Substring(0, 9) + "'"); compte++;
                    sw.WriteLine("S20.G01.00.002,'" + dt_soc.Rows[0]["soc_raison_sociale"].ToString().Trim() + "'"); compte++;
                    // Period dates come from the first and last pay slips, not from the calendar
                    // year bounds.
                    sw.WriteLine("S20.G01.00.003.001,'" + normaliser_date(debut_periode) + "'"); compte++;
                    sw.WriteLine("S20.G01.00.003.002,'" + normaliser_date(fin_periode) + "'"); compte++;
                    sw.WriteLine("S20.G01.00.004.001,'01'"); compte++;
                    sw.WriteLine("S20.G01.00.004.002,'51'"); compte++;
                    sw.WriteLine("S20.G01.00.005,'11'"); compte++;
                    sw.WriteLine("S20.G01.00.007,'EUR'"); compte++;
                    sw.WriteLine("S20.G01.00.008,'" + siret.Substring(9, 5) + "'"); compte++;
                    sw.WriteLine("S20.G01.00.009.006,'" + dt_soc.Rows[0]["soc_adresse1"].ToString().ToUpper() + "'"); compte++;
                    sw.WriteLine("S20.G01.00.009.010,'" + dt_soc.Rows[0]["soc_cpost"].ToString().ToUpper() + "'"); compte++;
                    sw.WriteLine("S20.G01.00.009.012,'" + dt_soc.Rows[0]["soc_bdis"].ToString().ToUpper() + "'"); compte++;
                    sw.WriteLine("S20.G01.00.014.001,'" + num_contact + "'"); compte++;
                    sw.WriteLine("S20.G01.00.014.002,'" + code_contact + "'"); compte++;
                    sw.WriteLine("S20.G01.00.016.001,'" + email_contact + "'"); compte++;
                    sw.WriteLine("S20.G01.00.018,'A00'"); compte++;

                    // Employees with no cotisation row in the year are skipped entirely.
                    foreach (DataRow dr in dt_salaries.Rows)
                    {
                        // Sorted by period start and then paye_id, so [0] is the first slip and
                        // the last element is the latest.
                        DataRow[] cotisations = dt_cotisations.Select("cotsal_num_sala=" + dr["sal_id"].ToString(), "paye_debut_periode asc, paye_id asc");
                        if (cotisations.Length > 0)
                        {
                            // Needs at least 13 characters after trimming; a shorter value throws
                            // and stops the file.
                            sw.WriteLine("S30.G01.00.001,'" + dr["sal_num_secu"].ToString().Trim().Substring(0, 13) + "'"); compte++;
                            string nom_sal = dr["pers_nom"].ToString();
                            // A non-blank maiden name replaces pers_nom.
                            if (dr["sal_nom_jf"].ToString().Trim() != "")  // nom de jeune fille
                            {
                                nom_sal = dr["sal_nom_jf"].ToString().Trim();
                            }
                            nom_sal = normaliser_nom(nom_sal);
                            sw.WriteLine("S30.G01.00.002,'" + nom_sal + "'"); compte++;
                            string prenom_sal = normaliser_nom(dr["pers_prenom"].ToString());
                            sw.WriteLine("S30.G01.00.003,'" + prenom_sal + "'"); compte++;
                            // A 0 is prefixed to pers_civ, e.g. 1 becomes 01.
                            sw.WriteLine("S30.G01.00.007,'0" + dr["pers_civ"].ToString() + "'"); compte++;
                            sw.WriteLine("S30.G01.00.008.010,'" + dr["pers_cpost"].ToString() + "'"); compte++;
                            sw.WriteLine("S30.G01.00.008.012,'" + dr["pers_bdis"].ToString() + "'"); compte++;
                            sw.WriteLine("S30.G01.00.009,'" + normaliser_date(Convert.ToDateTime(dr["pers_date_naiss"])) + "'"); compte++;
                            sw.WriteLine("S30.G01.00.010,'" + dr["sal_commune_naissance"].ToString() + "'"); compte++;
                            sw.WriteLine("S30.G01.00.011,'" + dr["sal_departement_naissance"].ToString() + "'"); compte++;
                            string pays = normaliser_nom(dr["sal_pays_naissance"].ToString().Trim());
                            // Any value starting with FRAN after normalising is written as FRANCE;
                            // nationality below is handled the same way, with FRANCAISE.
                            if (pays.ToUpper().StartsWith("FRAN")) { pays = "FRANCE"; }
                            sw.WriteLine("S30.G01.00.012,'" + pays + "'"); compte++;
                            string nationalite = normaliser_nom(dr["sal_nationalite"].ToString().Trim());
                            if (nationalite.ToUpper().StartsWith("FRAN")) { nationalite = "FRANCAISE"; }
                            sw.WriteLine("S30.G01.00.013,'" + nationalite + "'"); compte++;
                            sw.WriteLine("S30.G10.05.001,'" + dr["sal_id"].ToString() + "'"); compte++;
                            /* calcul debut contrat dans la periode */
                            DateTime debut_contrat = Convert.ToDateTime(cotisations[0]["paye_debut_periode"]);
                            sw.WriteLine("S41.G01.00.001,'" + normaliser_date(debut_contrat) + "'"); compte++;
                            string mot = "097";
                            if (debut_contrat > debut_periode)
                            {
                                mot = "001";
                            }
                            sw.WriteLine("S41.G01.00.002.001,'" + mot + "'"); compte++;
                            /* calcul fin contrat dans la periode */
                            DateTime fin_contrat = Convert.ToDateTime(cotisations[cotisations.Length - 1]["paye_fin_periode"]);
                            string m_fin = "098";
                            // Latest emploi row by emp_id; an employee with no emploi row makes
                            // [0] throw and stops the file. This row supplies the contract, hours,
                            // category, coefficient and end data used below.
                            DataRow donne = dt_emploi.Select("emp_num_sala=" + dr["sal_id"].ToString(), "emp_id desc")[0];
                            DateTime fin_base = fin_contrat;
                            // With an end date, the motive comes from emp_code_motif and the
                            // earlier of the two dates is kept, e.g. a last slip ending 30/06 and
                            // a contract ending 15/06 give 15/06. Without one, 098 and the last
                            // slip's end remain.
                            if (donne["emp_date_fin"].ToString().Trim() != "")
                            {
                                fin_base = Convert.ToDateTime(donne["emp_date_fin"]);
                                m_fin = donne["emp_code_motif"].ToString();
                            }
                            if (fin_base < fin_contrat)
                            {
                                fin_contrat = fin_base;
                            }
                            sw.WriteLine("S41.G01.00.003,'" + normaliser_date(fin_contrat) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.004.001,'" + m_fin + "'"); compte++;
                            // Establishment part of the SIRET, cut the same way as in the company
                            // block.
                            sw.WriteLine("S41.G01.00.005,'" + siret.Substring(9, 5) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.008.001,'01'"); compte++;
                            sw.WriteLine("S41.G01.00.008.002,'01'"); compte++;
                            sw.WriteLine("S41.G01.00.009,'01'"); compte++;
                            string libelle = normaliser_nom(donne["emp_libelle"].ToString().Trim());
                            sw.WriteLine("S41.G01.00.010,'" + libelle + "'"); compte++;
                            sw.WriteLine("S41.G01.00.011.001,'554J'"); compte++;
                            /* examiner le contrat du salarié */
                            string mc = "01";
                            string mc2 = "33";
                            string c = donne["emp_contrat"].ToString().Trim().ToUpper();
                            switch (c)
                            {
                                case "CDI":
                                    mc = "01";
                                    break;
                                case "CDL":
                                    mc = "01";
                                    mc2 = "40";
                                    break;
                                case "CDD":
                                    mc = "02";
                                    break;
                                case "CDR":
                                    mc = "02";
                                    break;
                                case "PRO":
                                    mc = "07";
                                    mc2 = "38";
                                    break;
                                case "APE":
                                    mc = "04";
                                    mc2 = "01";
                                    break;
                                case "APN":
                                    mc = "05";
                                    mc2 = "02";
                                    break;
                                case "JEU":
                                    mc = "06";
                                    break;
                                case "CAE":
                                    mc = "02";
                                    mc2 = "16";
                                    break;
                                default:
                                    mc = "02";
                                    break;

                            }
                            sw.WriteLine("S41.G01.00.012.001,'" + mc + "'"); compte++;
                            sw.WriteLine("S41.G01.00.012.002,'01'"); compte++;
                            /* examiner si le salarié à un temps plein */
                            if (Convert.ToInt16(donne["emp_heures_semaine"]) >= 35)
                            {
                                sw.WriteLine("S41.G01.00.013,'01'"); compte++;
                            }
                            else
                            {
                                sw.WriteLine("S41.G01.00.013,'02'"); compte++;
                            }
                            /* examiner la catégorie */
                            string mc3 = "01";
                            string mc4 = "02";
                            string mc5 = "04";
                            if (donne["emp_categorie"].ToString().ToUpper() == "AM")
                            { mc3 = "04"; }
                            else if (donne["emp_categorie"].ToString().ToUpper() == "CA")
                            { mc3 = "29"; mc4 = "01"; mc5 = "01"; }
                            else if (donne["emp_categorie"].ToString().ToUpper() == "AG")
                            { mc3 = "19"; mc4 = "01"; mc5 = "01"; }
                            else if (donne["emp_categorie"].ToString().ToUpper() == "AN")
                            { mc3 = "21"; }
                            sw.WriteLine("S41.G01.00.014,'" + mc3 + "'"); compte++;
                            sw.WriteLine("S41.G01.00.015.001,'" + mc4 + "'"); compte++;
                            sw.WriteLine("S41.G01.00.015.002,'" + mc5 + "'"); compte++;
                            sw.WriteLine("S41.G01.00.016,'" + code_taux + "'"); compte++;
                            string coef = "SANS CLASSEMENT CONVENTIONNEL";
                            // A blank or non-positive coefficient writes the fixed label; a
                            // non-numeric one makes Convert.ToInt32 throw.
                            if (donne["emp_coef"].ToString().Trim() != "" && Convert.ToInt32(donne["emp_coef"]) > 0)
                            {
                                coef = donne["emp_coef"].ToString();
                            }
                            sw.WriteLine("S41.G01.00.017,'" + coef + "'"); compte++;
                            sw.WriteLine("S41.G01.00.018.001,'200'"); compte++;
                            // Only part-time rows get this line: weekly hours over 35, scaled to
                            // 10000 and rounded away from zero, e.g. 20 hours gives 200000/35 =
                            // 5714.29, written 5714.
                            if (Convert.ToInt16(donne["emp_heures_semaine"]) < 35)
                            {
                                decimal stps = Math.Round(Convert.ToInt16(donne["emp_heures_semaine"]) * 10000 / 35m, 0, MidpointRounding.AwayFromZero);
                                sw.WriteLine("S41.G01.00.020,'" + stps.ToString("0") + "'"); compte++;
                            }
                            /* variables rencontre dans les bulletins */
                            decimal ht = 0;
                            decimal nbh = 0;
                            string dez = "01";
                            decimal brut_p = 0;
                            decimal brut_2 = 0;
                            decimal imp_2 = 0;
                            decimal mont_p = 0;
                            decimal reduc_so = 0;
                            decimal reduc_pp = 0;
                            decimal fds = 0;
                            decimal tx = 0;
                            decimal bc = 0;
                            // Adds each slip into the per-employee figures and the file-wide
                            // totals; tx is overwritten each time, so the last slip's rate is the
                            // one kept.
                            foreach (DataRow dc in cotisations)
                            {
                                impot = impot + Convert.ToDecimal(dc["cotsal_mt_taxe_apprentissage"]);
                                hs_fr = hs_fr + Convert.ToDecimal(dc["cotsal_mt_participation_formation"]) + Convert.ToDecimal(dc["cotsal_mt_participation_formation_cdd"]);
                                if (mc == "02")
                                {
                                    pdes = pdes + Convert.ToDecimal(dc["cotsal_tranche_A"]) + Convert.ToDecimal(dc["cotsal_tranche_B"]) + Convert.ToDecimal(dc["cotsal_tranche_C"]);

                                }
                                tx = Convert.ToDecimal(dc["cotsal_AT_pp"]);
                                bc = bc + Convert.ToDecimal(dc["cotsal_base_csg"]);
                                ht = ht + Convert.ToDecimal(dc["cotsal_total_heures"]);
                                // dez takes characters 3-4 of the slip's end date text, which is
                                // the month under a dd/MM/yyyy form, e.g. 30/11/2010 gives 11. A
                                // later slip with 60 or more hours overrides an earlier one.
                                if (Convert.ToDecimal(dc["cotsal_total_heures"]) >= 60)
                                {
                                    dez = dc["paye_fin_periode"].ToString().Substring(3, 2);
                                }
                                // brut_p adds tranches A, B and C, while brut_2 adds only tranche
                                // A.
                                brut_p = brut_p + Convert.ToDecimal(dc["cotsal_tranche_A"]) + Convert.ToDecimal(dc["cotsal_tranche_B"]) + Convert.ToDecimal(dc["cotsal_tranche_C"]);
                                brut_2 = brut_2 + Convert.ToDecimal(dc["cotsal_tranche_A"]);
                                imp_2 = imp_2 + Convert.ToDecimal(dc["cotsal_salaire_imposable"]);
                                nbh = nbh + Convert.ToDecimal(dc["cotsal_nb_heures_sup"]); // nb heures sup
                                mont_p = mont_p + Convert.ToDecimal(dc["cotsal_mt_heures_sup"]); // montant hsup
                                reduc_so = reduc_so + Convert.ToDecimal(dc["cotsal_reduction_hsup_po"]);  // réduction hsup
                                reduc_pp = reduc_pp + Convert.ToDecimal(dc["cotsal_reduction_hsup_pp"]);  // réduction hsup

                            }
                            // Math.Round on a decimal rounds half to even, e.g. 1234.5 gives 1234;
                            // the rounded gross is what adds into base_brut.
                            brut_p = Math.Round(brut_p);
                            base_brut = base_brut + brut_p;
                            nbh = Math.Round(nbh);
                            mont_p = Math.Round(mont_p);

                            /* examiner la table des rubriques pour les abattements pour caisses */
                            foreach (DataRow de in dt_elements.Select("ep_sal=" + dr["sal_id"].ToString()))
                            {
                                if (Convert.ToInt32(de["ep_rub"]) == 300)
                                {
                                    fds = fds + Convert.ToDecimal(de["ep_heures"]);

                                }
                            }
                            // Evaluated left to right: weekly hours times 52, divided by 12,
                            // divided by 26, times fds. For example, 35 hours, fds 2 and ht 1600
                            // give 35*52/12/26 = 5.8333, times 2 = 11.67, so 1588.33, written
                            // 1588.
                            decimal ras = ht - Convert.ToDecimal(donne["emp_heures_semaine"]) * 52 / 12 / 26 * fds;
                            sw.WriteLine("S41.G01.00.021,'" + normaliser_decimal(ras) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.022,'" + normaliser_decimal(ht) + "'"); compte++;
                            // 1200 hours or more writes 01/98/98; fewer writes 99/99 and then the
                            // month held in dez.
                            if (ht >= 1200)
                            {
                                sw.WriteLine("S41.G01.00.023.001,'01'"); compte++;
                                sw.WriteLine("S41.G01.00.023.002,'98'"); compte++;
                                sw.WriteLine("S41.G01.00.023.003,'98'"); compte++;
                            }
                            else
                            {
                                sw.WriteLine("S41.G01.00.023.001,'99'"); compte++;
                                sw.WriteLine("S41.G01.00.023.002,'99'"); compte++;
                                sw.WriteLine("S41.G01.00.023.003,'" + dez + "'"); compte++;
                            }
                            // Defaults are written back into the shared secteur and risque, so
                            // they also apply to every later employee.
                            if (secteur.Trim() == "")
                            {
                                secteur = "01";
                            }
                            sw.WriteLine("S41.G01.00.025,'" + secteur + "'"); compte++;
                            if (risque.Trim() == "")
                            {
                                risque = "505ZB";
                            }
                            sw.WriteLine("S41.G01.00.026,'" + risque + "'"); compte++;
                            // The last slip's rate times 100, rounded, e.g. 2.35 gives 235.
                            sw.WriteLine("S41.G01.00.028,'" + normaliser_decimal(tx * 100) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.029.001,'" + normaliser_decimal(brut_p) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.029.003,'01'"); compte++;
                            sw.WriteLine("S41.G01.00.030.001,'" + normaliser_decimal(brut_2) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.032.001,'" + normaliser_decimal(bc) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.033.001,'" + normaliser_decimal(bc) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.035.001,'" + normaliser_decimal(brut_p) + "'"); compte++;
                            sw.WriteLine("S41.G01.00.063.001,'" + normaliser_decimal(imp_2) + "'"); compte++;
                            // This line is written only when the rounded overtime amount is not
                            // zero.
                            if (mont_p != 0)
                            {
                                sw.WriteLine("S41.G01.00.073.001,'" + normaliser_decimal(mont_p) + "'"); compte++;
                            }
                            /* examiner les numéro d'affiliations retraites et cadre */
                            if (dt_infos_paye.Rows[0]["ip_num_rattach_retraite_emp"].ToString().Trim() != "")
                            {
                                sw.WriteLine("S41.G01.01.001,'G036'"); compte++;
                                sw.WriteLine("S41.G01.01.002,'" + dt_infos_paye.Rows[0]["ip_num_rattach_retraite_emp"].ToString() + "'"); compte++;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Manque n° Rattachement CRR");
                                sw.WriteLine("S41.G01.01.001,'90000'"); compte++;
                            }

                            // Exact, case-sensitive comparison, unlike the upper-cased category
                            // test above; a missing number shows a message and writes nothing.
                            if (donne["emp_categorie"].ToString() == "CA" || donne["emp_categorie"].ToString() == "AG")
                            {
                                if (dt_infos_paye.Rows[0]["ip_num_capimmec_cad"].ToString().Trim() != "")
                                {
                                    sw.WriteLine("S41.G01.01.001,'G022'"); compte++;
                                    sw.WriteLine("S41.G01.01.002,'" + dt_infos_paye.Rows[0]["ip_num_capimmec_cad"].ToString() + "'"); compte++;

                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("manque n° CAPIMMEC MALAKOFF");
                                }
                            }
                            sw.WriteLine("S41.G01.02.001,'01'"); compte++;
                            sw.WriteLine("S41.G01.02.002.001,'" + normaliser_decimal(brut_p) + "'"); compte++;
                            sw.WriteLine("S41.G01.03.001,'01'"); compte++;
                            sw.WriteLine("S41.G01.03.002.001,'" + normaliser_decimal(brut_2) + "'"); compte++;
                            sw.WriteLine("S41.G01.05.002.001,'" + normaliser_decimal(bc) + "'"); compte++;
                            sw.WriteLine("S41.G01.06.001,'" + mc2 + "'"); compte++;
                            sw.WriteLine("S41.G01.06.002.001,'" + normaliser_decimal(brut_p) + "'"); compte++;
                            // Only the year 2010 writes the S41.G02 lines: a contract ending
                            // before fin_periode writes 02, otherwise 01, 01 and the sector code
                            // are written. Any other year shows a message for each employee and
                            // writes no S41.G02 line.
                            if (annee == 2010)
                            {
                                if (fin_contrat < fin_periode)
                                {
                                    sw.WriteLine("S41.G02.00.008,'02'"); compte++;
                                }
                                else
                                {
                                    sw.WriteLine("S41.G02.00.008,'01'"); compte++;
                                    sw.WriteLine("S41.G02.00.009,'01'"); compte++;
                                    sw.WriteLine("S41.G02.00.010,'" + secteur_activite + "'"); compte++;
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("chercher dernier vendredi a faire pour " + annee.ToString());
                            }
                            /* traitement solde tout compte */
                            if (donne["emp_date_fin"].ToString().Trim() != ""
                                && Convert.ToDateTime(donne["emp_date_fin"]) <= fin_periode)
                            {
                                int comp = 0;
                                decimal stc = 0;
                                /* on cherche num paye la plus eleve pour ce salarié */
                                foreach (DataRow dr2 in dt_elements.Select("ep_sal=" + dr["sal_id"].ToString(), "ep_num_paye desc"))
                                {
                                    if (comp == 0)
                                    {
                                        comp = Convert.ToInt32(dr2["ep_num_paye"]);
                                    }
                                    if (dr2["ep_rub"].ToString().Trim() != "" && Convert.ToInt32(dr2["ep_rub"]) == 700
                                        && Convert.ToInt32(dr2["ep_num_paye"]) == comp)
                                    {

                                        stc = stc + Convert.ToDecimal(dr2["ep_montant"]);
                                    }
                                }
                                // Motives 012, 016 and 138 map to 01, 02 and 03; any other motive
                                // writes no S41.G30.25 lines, even though stc was computed.
                                if (donne["emp_code_motif"].ToString() == "012")
                                {
                                    sw.WriteLine("S41.G30.25.001,'01'"); compte++;
                                    sw.WriteLine("S41.G30.25.002.001,'" + normaliser_decimal(stc) + "'"); compte++;
                                }
                                else if (donne["emp_code_motif"].ToString() == "016")
                                {
                                    sw.WriteLine("S41.G30.25.001,'02'"); compte++;
                                    sw.WriteLine("S41.G30.25.002.001,'" + normaliser_decimal(stc) + "'"); compte++;
                                }
                                else if (donne["emp_code_motif"].ToString() == "138")
                                {
                                    sw.WriteLine("S41.G30.25.001,'03'"); compte++;
                                    sw.WriteLine("S41.G30.25.002.001,'" + normaliser_decimal(stc) + "'"); compte++;
                                }
                            }
                            /* heures supplementaires */
                            if (mont_p > 0)
                            {
                                sw.WriteLine("S41.G30.35.004.001,'" + normaliser_decimal(reduc_so) + "'"); compte++;
                                sw.WriteLine("S41.G30.35.005.001,'" + normaliser_decimal(reduc_pp) + "'"); compte++;
                                if (reduc_pp > 0)
                                {
                                    sw.WriteLine("S41.G30.36.001,'01'"); compte++;
                                }
                                else
                                {
                                    sw.WriteLine("S41.G30.36.001,'02'"); compte++;
                                }
                                sw.WriteLine("S41.G30.36.002.001,'" + normaliser_decimal(mont_p) + "'"); compte++;
                                sw.WriteLine("S41.G30.36.003,'" + normaliser_decimal(nbh) + "'"); compte++;
                            }
                            /* total heures travaillés */
                            if (dt_infos_paye.Rows[0]["ip_num_rattach_retraite_emp"].ToString().Trim() != "" ||
                                dt_infos_paye.Rows[0]["ip_num_rattach_retraite_cad"].ToString().Trim() != "")
                            {
                                sw.WriteLine("S44.G01.00.001,'01'"); compte++;
                                sw.WriteLine("S44.G01.00.002,'" + normaliser_decimal(ht * 100) + "'"); compte++;
                            }

                        }
                    }
                    /* fin du fichier */
                    sw.WriteLine("S80.G01.00.001.001,'" + siret.Substring(0, 9) + "'"); compte++;
                    sw.WriteLine("S80.G01.00.001.002,'" + siret.Substring(9, 5) + "'"); compte++;
                    sw.WriteLine("S80.G01.00.003.010,'" + dt_soc.Rows[0]["soc_cpost"].ToString() + "'"); compte++;
                    sw.WriteLine("S80.G01.00.003.012,'" + dt_soc.Rows[0]["soc_bdis"].ToString() + "'"); compte++;
                    // Headcount from calcul_effectif_cgss, already an integer, or 0 if that query
                    // failed.
                    sw.WriteLine("S80.G01.00.004.001,'" + normaliser_decimal(effectif) + "'"); compte++;
                    sw.WriteLine("S80.G01.00.005,'01'"); compte++;
                    sw.WriteLine("S80.G01.00.006,'" + dt_infos_paye.Rows[0]["ip_code_ape"].ToString() + "'"); compte++;
                    sw.WriteLine("S80.G01.00.007.001,'" + secteur_activite + "'"); compte++;
                    // impot sums the apprenticeship tax over every employee's slips; a positive
                    // total writes 01 with the file-wide base_brut, otherwise 02 alone.
                    if (impot > 0)
                    {
                        sw.WriteLine("S80.G62.05.001,'01'"); compte++;
                        sw.WriteLine("S80.G62.05.002.001,'" + normaliser_decimal(base_brut) + "'"); compte++;
                    }
                    else
                    {
                        sw.WriteLine("S80.G62.05.001,'02'"); compte++;
                    }
                    sw.WriteLine("S80.G62.05.003,'02'"); compte++;
                    // hs_fr sums both training participation amounts; a positive total writes
                    // pdes, the tranche total of employees with contract code 02, along with
                    // base_brut.
                    if (hs_fr > 0)
                    {
                        sw.WriteLine("S80.G62.10.001,'01'"); compte++;
                        sw.WriteLine("S80.G62.10.002.001,'" + normaliser_decimal(pdes) + "'"); compte++;
                        sw.WriteLine("S80.G62.10.003.001,'" + normaliser_decimal(base_brut) + "'"); compte++;
                    }
                    else
                    {
                        sw.WriteLine("S80.G62.10.001,'02'"); compte++;
                    }
                    // The two S90 lines below are counted before they are written, so the total
                    // includes them, e.g. 150 lines so far gives 152.
                    compte = compte + 2;
                    sw.WriteLine("S90.G01.00.001,'" + compte.ToString() + "'");
                    sw.WriteLine("S90.G01.00.002,'1'");
                    // Flushes the writer and closes the form after a successful write; the writer
                    // itself is closed in finally.
                    sw.Flush();
                    this.Close();
                }


            }


            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
            }
            finally
            {
                // sw is null when the dialog was cancelled or an error occurred before AppendText.
                if (sw != null)
                {
                    sw.Close ();
                }
            }

        }
        /// <summary>
        /// normalise texte pour éviter tirets dans les noms 
        /// </summary>
        /// <param name="nom"></param>
        /// <returns></returns>
        private string normaliser_nom(string nom)
        {
            // Upper-cases, turns hyphens into spaces, replaces double spaces and trims, e.g.
            // "Jean-Pierre " gives "JEAN PIERRE"; on an exception it logs and returns the input
            // unchanged.
            try
            {
                return nom.ToUpper().Replace("-", " ").Replace("  ", " ").Trim();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
                return nom;
            }
            finally
            {

            }
        }

        /// <summary>
        /// normalise la date pour dadsu
        /// </summary>
        private string normaliser_date(System.DateTime date)
        {
            // Removes the slashes from the culture's short date, so a dd/MM/yyyy culture turns 5
            // March 2010 into 05032010; on failure it logs and returns an empty string.
            try
            {
                return date.ToShortDateString().Replace("/", "");
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
                return "";
            }
            finally
            {
            }
        }
        /// <summary>
        /// normalise les montants en entiers arrondis
        /// </summary>
        private string normaliser_decimal(decimal mt)
        {
            try
            {
                // Math.Round rounds half to even before the cast, e.g. 2.5 gives 2 and 3.5 gives
                // 4. An amount outside the int range throws OverflowException on the cast, which
                // is logged and gives an empty string, leaving an empty value in the written line.
                int arrond = (int)Math.Round(mt);
                return arrond.ToString();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); ;
                return "";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Wired in InitializeComponent; the whole file is built synchronously on the UI thread by
        /// ecrire_fichier_dads.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            ecrire_fichier_dads();
        }
    }
}
