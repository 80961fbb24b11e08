/*
 * Builds a printable contribution statement for one declaration date, either for the declaration
 * period or, in recap mode, from the start of the year. The constructor calls Remplir_decl, which
 * reads the declaration periodicity, decides whether this date is a due month, works out the start
 * and end of the period, fills the header labels and the headcount figures, and then calls
 * Charger_infos_paye. That method runs a long series of aggregate SQL queries over the payroll
 * contribution tables and appends one grid row per rate group. It keeps a running total that is
 * passed by reference into Charger_assedic and Charger_TA_FC, and it ends with a "Montant à payer"
 * row. The fields periode, effectif and a_imprimer are set during construction and read later by
 * the loading methods and by the two Imprimer overloads, which send the filled form to
 * Printings.PrintForm. Calcul_cice is static and is also called from Charger_infos_paye to count
 * employees for a yearly figure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur ;


namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_decl_ursaaf_internet : Form
    {
        /// <summary>
        /// Starts true. Remplir_decl sets it to false when the declaration month is not a due month
        /// for the configured periodicity. When it is false, both Imprimer overloads do nothing and
        /// the constructor disposes the form.
        /// </summary>
        private bool a_imprimer = true;
        /// <summary>
        /// Periodicity code read from periodicite_decl.pd_cgss. It is compared case-insensitively
        /// with "M", "T" and "A", both to decide whether the date is due and to choose the divisor
        /// used when hour sums are scaled. Any other value keeps the default one-month window and
        /// skips the hour scaling.
        /// </summary>
        private string periode = "";
        /// <summary>
        /// Declaration date given to the constructor. It is the end of every query window, it
        /// supplies the month and year shown in the print job name, and its year chooses the Lodeom
        /// label and the calendar year used by Calcul_cice.
        /// </summary>
        private DateTime  date_decla;
        /// <summary>
        /// Bold, underlined font put on the label cell of each contract heading row in the first
        /// grid section, so that the headings stand out from the P, D and A detail lines added
        /// under them.
        /// </summary>
        Font font_tit = new Font ("Microsoft Sans Serif",11,FontStyle.Bold | FontStyle.Underline);
        /// <summary>
        /// Dashes written in the amount column of the row just above the final "Montant à payer"
        /// line.
        /// </summary>
        string trait = "------------" ;
        /// <summary>
        /// Bold font applied to the whole CICE row through its DefaultCellStyle.
        /// </summary>
        Font font_gras = new Font ("Microsoft Sans Serif",11,FontStyle.Bold );
        /// <summary>
        /// Filled from nb_sal_an, as returned by Class_paye.Calcul_effectif_cgss. The prévoyance
        /// section writes rows only when this value is 9 or more. It stays 0 if Remplir_decl
        /// returns early or fails before that call.
        /// </summary>
        int effectif = 0;
        /// <summary>
        /// When true, Remplir_decl moves the period start to 1 January of the declaration year and
        /// adds "Récap. " in front of the title. Every query window then covers the year up to
        /// date_decla.
        /// </summary>
        private bool _recap;

        /// <summary>
        /// All data loading happens inside the constructor, so the database is queried before the
        /// caller can show or print the form. If the date is not due, the form disposes itself
        /// before the constructor returns. The caller still gets the instance, but its Imprimer
        /// methods do nothing because a_imprimer is false.
        /// </summary>
        public Form_decl_ursaaf_internet(DateTime date_decl,bool recap)
        {
            // This must run first, because Remplir_decl writes to the labels and to the grid that
            // InitializeComponent creates.
            InitializeComponent();
       
            // Both fields must be set before Remplir_decl runs, because it reads date_decla to
            // compute the period and reads _recap to decide whether to widen it.
            date_decla = date_decl;
            _recap = recap;

            Remplir_decl();
            this.ActiveControl = label1;

            // Checked after loading because Remplir_decl is the only place that can clear the
            // flag. Disposing here frees the form's controls for a declaration that has nothing to
            // print.
            if(!a_imprimer)
            {
                Dispose();
            }
        }

        /// <summary>
        /// When force is true, the form is printed straight away through PrintForm.Print. Otherwise
        /// a preview dialog is opened through ShowDialog, and the user prints from there. The pdf
        /// flag is passed to PrintForm in both branches, and nothing happens when a_imprimer is
        /// false.
        /// </summary>
        public void Imprimer(bool force,bool pdf)
        {
            if (a_imprimer)
            {
                if (force)
                {

                    // The second constructor argument is false here and true in the preview
                    // branch. It is the only constructor difference between printing straight away
                    // and opening a preview.
                    Printings.PrintForm pre;
                    pre = new Printings.PrintForm(this, false);
                    // ToShortDateString is cut after its first three characters. With a day-first
                    // short date of the form dd/MM/yyyy, this removes "dd/", so the job name ends
                    // with MM/yyyy. The result depends on the current culture's short date
                    // pattern.
                    pre.Name = "Déclaration URSAAF Internet " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    pre.pdf = pdf;
                    // The arguments (this, false, 0, 1) are passed to PrintForm.Print without any
                    // change. This overload gives no printer name, unlike the string overload
                    // below.
                    pre.Print(this, false, 0, 1);
                }
                else
                {
                    Printings.PrintForm pre;
                    pre = new Printings.PrintForm(this, true);
                    pre.Name = "Déclaration URSAAF Internet " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    pre.pdf = pdf;
                    // Modal: the call blocks until the preview window is closed.
                    pre.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same as the other overload, but the printer name nomImp is passed to Print when force is
        /// true. The preview branch ignores nomImp, and this overload never sets the pdf flag.
        /// </summary>
        public void Imprimer(bool force,string nomImp)
        {

            if (a_imprimer)
            {
                if (force)
                {

                    Printings.PrintForm pre;
                    pre = new Printings.PrintForm(this, false);
                    pre.Name = "Déclaration URSAAF Internet " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    // The extra nomImp argument chooses the printer. Everything else matches the
                    // direct-print branch of the other overload.
                    pre.Print(this, false, 0, 1,nomImp);
                }
                else
                {
                    Printings.PrintForm pre;
                    pre = new Printings.PrintForm(this, true);
                    pre.Name = "Déclaration URSAAF Internet " + date_decla.ToShortDateString().Substring(3, date_decla.ToShortDateString().Length - 3);
                    pre.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Steps in order: read the periodicity; stop early if the date is not due; work out debut
        /// and fin; write the header labels; get the headcounts; then load the contribution lines.
        /// Any exception goes to ClassErreur.Erreur. The finally block closes the connection even
        /// when one of the early returns leaves the try block.
        /// </summary>
        private void Remplir_decl()
        {
            ClassBD bd;

            // Each loading method builds its own ClassBD from the same Class_var settings, so the
            // methods share no command, parameters or connection.
            bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // ExecuteScalar returns the first column of the first row. If periodicite_decl is
            // empty it returns null, ToString then throws, and the catch reports the error. In
            // that case the form keeps its designer texts and a_imprimer stays true.
            bd.Cmd.CommandText = "select pd_cgss from periodicite_decl ";
            try
            {
                // Opened explicitly because ExecuteScalar needs an open connection. The data
                // adapter calls later in this class open and close the connection themselves.
                bd.Cmd .Connection .Open ();
                periode = bd.Cmd.ExecuteScalar().ToString();

                // For quarterly declarations, only months 3, 6, 9 and 12 go on. For example, month
                // 5 matches the list, so a_imprimer becomes false and the method returns, while
                // month 6 does not match and the method continues.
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
                    if (date_decla.Month != 12 )
                    {
                        a_imprimer = false;
                        return;
                    }
                }
                

                DateTime debut, fin;

                // Default window, kept only when periode is none of M, A or T: one month back,
                // plus one day, up to the declaration date. The branches below replace debut for
                // each known periodicity.
                debut = date_decla.AddMonths(-1).AddDays(1);
                fin = date_decla;
                if (periode.ToUpper() == "M")
                {
                    // For monthly declarations, the start is rebuilt as the first of the
                    // declaration month from a "01/M/yyyy" string. Convert.ToDateTime reads it
                    // with the current culture, so a day-first culture is assumed here, as in
                    // every date literal of this class.
                    debut= debut =Convert.ToDateTime ("01/" + date_decla.Month.ToString() + "/"+ date_decla .Year .ToString ());
                }
                else if (periode.ToUpper() == "A")
                {
                    // One year back, plus one day. When the declaration date is the last day of
                    // the year, this gives 1 January of the same year.
                    debut = date_decla.AddYears(-1).AddDays(1);
                }
                else if (periode.ToUpper() == "T")
                {
                    // Three months back, plus one day. For a quarter ending on the 30th whose
                    // month three months earlier has 30 days, this lands on the 1st.
                    debut = date_decla.AddMonths(-3).AddDays(1);
                }
                // Closed here because the rest of Remplir_decl and Charger_infos_paye use their
                // own ClassBD objects and adapters.
                bd.Cmd.Connection.Close();

                // This correction runs for every periodicity. Example: a quarter ending on the
                // 30th, where the month three months earlier has 31 days. AddMonths(-3) gives the
                // 30th, and adding one day gives the 31st. Day is not 1, so the start is
                // recomputed with two days added, which lands on the 1st of the following month,
                // the start of the quarter.
                if (debut.Day != 1)
                {
                    debut = date_decla.AddMonths(-3).AddDays(2);
                }

                // Applied after the day correction, so a recap always starts on 1 January of the
                // declaration year, whatever the periodicity.
                if (_recap)
                {
                    debut = Convert.ToDateTime ("01/01/" + date_decla .Year .ToString ());
                    label1.Text = "Récap. " + label1.Text;
                }

                // Company names come from static fields of Class_societe. They show the company
                // that is current when the form is built.
                soc_label.Text =  Class_societe._nom_courant  + " (" + Class_societe._raison_sociale +")";
                // Uses the final debut, so the printed period matches the window that every query
                // below uses.
                periode_label.Text = "Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();


                int nb_sal = 0, nb_sal_an = 0, eff_fin = 0;
                // Fills three counts by reference. nb_sal and eff_fin go to the header labels.
                // nb_sal_an is stored in effectif, which the prévoyance section reads later. This
                // call must come before Charger_infos_paye.
                Class_paye.Calcul_effectif_cgss(debut, fin, ref nb_sal, ref nb_sal_an, ref eff_fin);
                nb_sal_periode_label.Text = nb_sal.ToString();
                eff_fin_periode_label.Text = eff_fin.ToString();
                effectif = nb_sal_an;

                // Called last, because it reads periode and effectif, which are set above.
                Charger_infos_paye(debut, fin);
            }
            catch (Exception er)
            {
                // The error text carries the company name and Program.maj. The form keeps whatever
                // was filled before the failure, and a_imprimer is not changed.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant+ " " +Program.maj);
            }
            finally
            {
                // Also runs after the early returns for months that are not due. Closing a
                // connection that is already closed raises no error.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fills the grid section by section. Each section sets req, runs it on the same command
        /// and adapter into the same DataTable, and adds one grid row per result row, usually only
        /// when its rounded amount is not zero. Every amount is rounded to whole units, away from
        /// zero, before it is added to or subtracted from total. The total therefore equals the sum
        /// of the amounts as they are displayed.
        /// </summary>
        private void Charger_infos_paye(DateTime debut, DateTime fin)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string req ;


                // Query used before the cutoff. It is a UNION of four parts: 'RG' rows for CD%,
                // CUI and PRO contracts outside category AG; 'AG' rows for the same contracts in
                // category AG; one row per contract for all other contracts except APE and APN;
                // and APE/APN rows whose bases come from cotsal_base_apprenti, with null read as
                // 0. Each part groups by the rate columns, so one contract gives one row per
                // distinct rate set. UNION also merges result rows that are identical.
                req = "select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                 "  'RG'   as contrat,   'RG CAS GENERAL'   as libelle,  sum(cotsal_tranche_A) as ass_plaf , "+
                  "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf  ) as mt_plaf," +
                   " sum(cotsal_salaire_brut) as ass_deplaf , "  +
                             "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                           " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf,"+
                             "cotsal_AT_pp as to_AT,  " +
                            "sum (cotsal_mt_AT_pp) as mt_AT  " +
                  " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                  "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                  "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                  "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                  "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                  " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala "+ 
                    "  and (emp_contrat like 'CD%'  or emp_contrat='CUI' or emp_contrat like 'PRO' ) " +
                    " and cotsal_num_emploi=emp_id "+
                    " and paye_id=cotsal_num_paye "+
                    " and emp_categorie<>'AG' "+
                    " group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                    "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +
                    "union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                    "  'AG'   as contrat,   'MANDATAIRES SOCIAUX'   as libelle,  sum(cotsal_tranche_A) as ass_plaf , "+
                  "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf  ) as mt_plaf," +
                   " sum(cotsal_salaire_brut) as ass_deplaf , "  +
                             "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                           " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf,"+
                             "cotsal_AT_pp as to_AT,  " +
                            "sum (cotsal_mt_AT_pp) as mt_AT  " +
                  " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                  "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                  "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                  "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                  "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                  " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala "+ 
                    "  and (emp_contrat like 'CD%'  or emp_contrat='CUI' or emp_contrat like 'PRO' ) " +
                    " and cotsal_num_emploi=emp_id "+
                    " and paye_id=cotsal_num_paye "+
                    " and emp_categorie='AG' " +
                    " group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                    "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +


                  " union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                
                "  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(cotsal_tranche_A) as ass_plaf , "+
                  "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf," +
                   " sum(cotsal_salaire_brut) as ass_deplaf , "  +
                             "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                           " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf,"+
                             "cotsal_AT_pp as to_AT,  " +
                            "sum (cotsal_mt_AT_pp) as mt_AT  " +
                  " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                  "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                  "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                  "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                  "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                  " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala "+ 
                    "  and (emp_contrat not like 'CD%'  and emp_contrat<>'CUI'  and emp_contrat<>'PRO' and emp_contrat<>'APE' and emp_contrat<>'APN') " +
                    " and cotsal_num_emploi=emp_id "+
                    " and paye_id=cotsal_num_paye "+

                    " group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                    "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +
                    " union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                
                "  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_plaf , "+
                  "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf," +
                   " sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_deplaf , "  +
                             "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                            "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                           " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf,"+
                             "cotsal_AT_pp as to_AT,  " +
                            "sum (cotsal_mt_AT_pp) as mt_AT  " +
                  " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                  "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                  "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                  "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                  "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                  " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala "+ 
                    "  and ( emp_contrat='APE' or emp_contrat='APN')" +
                    " and cotsal_num_emploi=emp_id "+
                    " and paye_id=cotsal_num_paye "+

                    " group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                    "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf";

                 // Replaces the query above when fin is strictly after the start-of-2019 cutoff.
                 // The PS category joins AG in the "MANDATAIRES SOCIAUX" part. APE and APN are
                 // split into two parts: an 'RG' row based on the apprentice base, and a contract
                 // row based on the remaining salary. Example: brut 2000 and apprentice base 1500
                 // at plafonné rates summing to 10. The RG row shows base 1500 and mt_plaf 150.
                 // The contract row shows base 500 and the stored amount minus 150.
                 if(fin >Convert.ToDateTime ("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                    + (151.67M).ToString().Replace(",", ".")
                    + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                     "  'RG'   as contrat,   'RG CAS GENERAL'   as libelle,  sum(cotsal_tranche_A) as ass_plaf , " +
                      "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf  ) as mt_plaf," +
                       " sum(cotsal_salaire_brut) as ass_deplaf , " +
                                 "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                                "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                               " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf," +
                                 "cotsal_AT_pp as to_AT,  " +
                                "sum (cotsal_mt_AT_pp) as mt_AT  " +
                      " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                      "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                      "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                      "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                      "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                      " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala " +
                        "  and (emp_contrat like 'CD%'  or emp_contrat='CUI' or emp_contrat like 'PRO' ) " +
                        " and cotsal_num_emploi=emp_id " +
                        " and paye_id=cotsal_num_paye " +
                        " and emp_categorie<>'AG' and emp_categorie<>'PS' " +
                        " group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                        "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +
                        "union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                    + (151.67M).ToString().Replace(",", ".")
                    + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                        "  'AG'   as contrat,   'MANDATAIRES SOCIAUX'   as libelle,  sum(cotsal_tranche_A) as ass_plaf , " +
                      "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf  ) as mt_plaf," +
                       " sum(cotsal_salaire_brut) as ass_deplaf , " +
                                 "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                                "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                               " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf," +
                                 "cotsal_AT_pp as to_AT,  " +
                                "sum (cotsal_mt_AT_pp) as mt_AT  " +
                      " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                      "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                      "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                      "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                      "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                      " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala " +
                        "  and (emp_contrat like 'CD%'  or emp_contrat='CUI' or emp_contrat like 'PRO' ) " +
                        " and cotsal_num_emploi=emp_id " +
                        " and paye_id=cotsal_num_paye " +
                        " and (emp_categorie='AG'  or emp_categorie='PS' )" +
                        " group by cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                        "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +


                      " union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                    + (151.67M).ToString().Replace(",", ".")
                    + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +

                    "  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(cotsal_tranche_A) as ass_plaf , " +
                      "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf ) as mt_plaf," +
                       " sum(cotsal_salaire_brut) as ass_deplaf , " +
                                 "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                                "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                               " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp) as mt_deplaf," +
                                 "cotsal_AT_pp as to_AT,  " +
                                "sum (cotsal_mt_AT_pp) as mt_AT  " +
                      " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                      "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                      "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                      "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                      "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                      " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala " +
                        "  and (emp_contrat not like 'CD%'  and emp_contrat<>'CUI'  and emp_contrat<>'PRO' and emp_contrat<>'APE' and emp_contrat<>'APN') " +
                        " and cotsal_num_emploi=emp_id " +
                        " and paye_id=cotsal_num_paye " +

                        " group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                        "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +
                        " union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                    + (151.67M).ToString().Replace(",", ".")
                    + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                        "  'RG'   as contrat,   cont_libelle   as libelle,  sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_plaf , " +
                      "    cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf as to_plaf,  sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*(cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf)/100 as mt_plaf," +
                       " sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_deplaf , " +
                                 "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf as to_deplaf,   " +
                                " sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*(cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf)/100 as mt_deplaf," +
                                 "cotsal_AT_pp as to_AT,  " +
                                "sum (case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*cotsal_AT_pp/100 as mt_AT  " +
                      " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                      "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                      "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                      "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                      "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                      " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala " +
                        "  and ( emp_contrat='APE' or emp_contrat='APN')" +
                        " and cotsal_num_emploi=emp_id " +
                        " and paye_id=cotsal_num_paye " +

                        " group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                        "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf " +
                        "union select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                    + (151.67M).ToString().Replace(",", ".")
                    + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +

                    "  emp_contrat   as contrat,   cont_libelle   as libelle,  sum(cotsal_salaire_brut-case when cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_plaf , " +
                      "    cotsal_vieillesse_pp_plaf as to_plaf,  sum (cotsal_mt_vieillesse_po_plaf+cotsal_mt_vieillesse_pp_plaf)  - sum(case when cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*(cotsal_vieillesse_po_plaf+cotsal_vieillesse_pp_plaf)/100   as mt_plaf," +
                       " sum(cotsal_salaire_brut-case when cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end) as ass_deplaf , " +
                                 "  cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_pp+ cotsal_vieillesse_pp_deplaf as to_deplaf,  " +
                                "sum (cotsal_mt_contrib_sol_pp+cotsal_mt_maladie_po+cotsal_mt_maladie_pp+ " +
                               " cotsal_mt_vieillesse_po_deplaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp)  - sum(case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*(cotsal_alloc_fam_pp+cotsal_contrib_sol_pp+cotsal_maladie_po+cotsal_maladie_pp+ cotsal_vieillesse_po_deplaf+cotsal_vieillesse_pp_deplaf)/100  as mt_deplaf," +
                                 "cotsal_AT_pp as to_AT,  " +
                                "sum (cotsal_mt_AT_pp)-sum (case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*cotsal_AT_pp/100 as mt_AT  " +
                      " ,sum(cotsal_base_lopom_plaf) as base_exo_plaf , sum(cotsal_base_lopom_deplaf) as base_exo_deplaf , " +
                      "sum(cotsal_base_deplaf_hors_lopom) as base_non_exo_deplaf, sum(cotsal_base_plaf_hors_lopom) as base_non_exo_plaf ," +
                      "sum(cotsal_taux_deplaf_hors_lopom) as to_non_exo_deplaf, sum(cotsal_taux_plaf_hors_lopom) as to_non_exo_plaf ," +
                      "sum(cotsal_mt_deplaf_hors_lopom_po+cotsal_mt_deplaf_hors_lopom_pp) as mt_non_exo_deplaf ,sum(cotsal_mt_plaf_hors_lopom_po+cotsal_mt_plaf_hors_lopom_pp) as mt_non_exo_plaf " +
                      "  from emploi  , contrat ,cotisation_sal , paye  where ( paye_debut_periode>=@debut and paye_fin_periode<=@fin ) " +
                      " and emp_contrat=cont_code and cotsal_num_sala=emp_num_sala " +
                        "  and ( emp_contrat='APE' or emp_contrat='APN')" +
                        " and cotsal_num_emploi=emp_id " +
                        " and paye_id=cotsal_num_paye " +

                        " group by emp_contrat,cont_libelle,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf, cotsal_alloc_fam_pp, cotsal_AT_pp," +
                        "cotsal_contrib_sol_pp,cotsal_maladie_po,cotsal_maladie_pp, cotsal_vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf";

                }

                // Added once to bd.Cmd. Every later query in this method reuses the same command
                // and so these two values. They must therefore keep the names @debut and @fin.
                // Only pay slips that both start and end inside the window are counted.
                bd.AjouterParam("@debut", debut.Date);
                bd.AjouterParam("@fin", fin.Date);

                bd.Cmd.CommandText = req;

                // DataAdapter.Fill opens the connection when it is closed and closes it again
                // afterwards, so this method never opens the connection itself.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable datat = new DataTable();
                bd.DataAdapter.Fill(datat);
                // total is the running amount to pay, and mt holds the current line's rounded
                // amount. With MidpointRounding.AwayFromZero, 10.5 becomes 11 and -10.5 becomes
                // -11.
                decimal total = 0,mt = 0;
                foreach(DataRow lig in datat .Rows)
                {
                    string libelle = lig["libelle"].ToString() + " ( " + lig["contrat"].ToString() + " )";
                    // Each result row first gets a heading row with the contract label and code,
                    // and with the count in the Nb Sal. column. The detail lines are added under
                    // it.
                    dataGridView1.Rows.Add();
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["libelle"].ToString() + " ( " + lig["contrat"].ToString() + " )";

                    // The capped hour sum is divided by 151.67 times the number of months in the
                    // period. Example: a quarterly sum of 910.02 hours divided by 455.01 gives 2.
                    // Math.Round(decimal) uses banker's rounding here, so 2.5 becomes 2.
                    decimal nb_h = Convert.ToDecimal(lig["heures"]);
                    short nb = Convert.ToInt16(lig["nb"]);
                     if (periode.ToUpper() == "M")
                    {
                        nb_h = Math.Round(nb_h / 151.67M);
                    }
                     else if (periode.ToUpper() == "A")
                     {
                         nb_h = Math.Round(nb_h / (151.67M * 12));
                     }
                     else if (periode.ToUpper() == "T")
                     {
                         nb_h = Math.Round(nb_h / (151.67M * 3));
                     }
                    dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString() ;
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Style.Font = font_tit ;
                    // Default detail labels for contract codes not listed below. Each listed code
                    // gets its own numeric prefix in front of the P, D and A letters. APE and APN
                    // share one prefix.
                    string lib_Plaf = "P Base plafonnée", lib_deplaf = "D Base déplafonnée", lib_at = "A Accident du travail" ;
                    if (lig["contrat"].ToString() == "RG")
                    {
                        lib_Plaf = "100P Base plafonnée";
                        lib_deplaf = "100D Base déplafonnée";
                        lib_at = "100A Accident du travail";
                    }
                    else if (lig["contrat"].ToString() == "CAE")
                    {
                        lib_Plaf = "296P Base plafonnée";
                        lib_deplaf = "296D Base déplafonnée";
                        lib_at = "296A Accident du travail";
                    }
                    else if (lig["contrat"].ToString() == "PRU")
                    {
                        lib_Plaf = "963P Base plafonnée";
                        lib_deplaf = "963D Base déplafonnée";
                        lib_at = "963A Accident du travail";
                    }
                    else if (lig["contrat"].ToString() == "AG")
                    {
                        lib_Plaf = "863P Base plafonnée";
                        lib_deplaf = "863D Base déplafonnée";
                        lib_at = "863A Accident du travail";
                    }
                    else if (lig["contrat"].ToString() == "APE" || lig["contrat"].ToString() == "APN")
                    {
                        lib_Plaf = "726P Base plafonnée";
                        lib_deplaf = "726D Base déplafonnée";
                        lib_at = "726A Accident du travail";
                    }

                    // PRU and CAE rows show up to five lines. Three lines use the exonerated bases
                    // (base_exo_*) under the contract's prefix. Two lines use the non-exonerated
                    // bases and rates, and they are labelled with the RG prefix. A line is skipped
                    // when its rounded amount is 0.
                    if (lig["contrat"].ToString() == "PRU" || lig["contrat"].ToString() == "CAE")
                    {
                        // No null guard on this branch: a null mt_plaf would make
                        // Convert.ToDecimal throw, and the catch would end the whole loading.
                        mt = Math.Round (Convert .ToDecimal (lig["mt_plaf"]),0,MidpointRounding.AwayFromZero );
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_Plaf;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round (Convert .ToDecimal (lig["base_exo_plaf"]),0,MidpointRounding.AwayFromZero ).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_plaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        mt = Math.Round(Convert.ToDecimal(lig["mt_deplaf"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_deplaf ;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["base_exo_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_deplaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        mt = Math.Round(Convert.ToDecimal(lig["mt_AT"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_at ;
                            // The accident line uses the exonerated déplafonnée base as its
                            // displayed base, and the rate comes from to_AT.
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["base_exo_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_AT"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }

                        // Switches back to the RG labels, so the non-exonerated lines of PRU and
                        // CAE rows appear under the general-scheme prefix.
                        lib_Plaf = "100P Base plafonnée";
                        lib_deplaf = "100D Base déplafonnée";
                        lib_at = "100A Accident du travail";

                        

                        // The non-exonerated amounts are sums of the employee and employer parts
                        // (the _po and _pp columns added together in the query). Their rates are
                        // sums over the group, not a single rate.
                        mt = Math.Round(Convert.ToDecimal(lig["mt_non_exo_plaf"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_Plaf;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["base_non_exo_plaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_non_exo_plaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        mt = Math.Round(Convert.ToDecimal(lig["mt_non_exo_deplaf"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_deplaf;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["base_non_exo_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_non_exo_deplaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }

                    }
                    else
                    {
                        // All other contracts show three lines with the ass_plaf and ass_deplaf
                        // bases. mt is reset to 0 because the guarded read below may leave it
                        // untouched.
                        mt = 0;
                        // DBNull.ToString() returns an empty string, so a null mt_plaf keeps mt at
                        // 0. The line is then skipped instead of reaching Convert.ToDecimal.
                        if (lig["mt_plaf"].ToString().Trim().Length > 0)
                        {
                            mt  = Math.Round(Convert.ToDecimal(lig["mt_plaf"]), 0, MidpointRounding.AwayFromZero);
                        }
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_Plaf;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_plaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_plaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        mt = Math.Round(Convert.ToDecimal(lig["mt_deplaf"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_deplaf;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_deplaf"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        mt = Math.Round(Convert.ToDecimal(lig["mt_AT"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lib_at;
                            // As in the other branch, the accident line reuses the déplafonnée
                            // base.
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_deplaf"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_AT"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                    }  
                }

                // Blank spacer row between the contract section and the FNAL lines.
                dataGridView1.Rows.Add();
                // FNAL plafonné, grouped by rate. Before the cutoff, APE and APN contracts use the
                // apprentice base (null read as 0), and all other contracts use tranche A. Each
                // rate group gives one "332P FNAL" line.
                req = "select count(distinct cotsal_num_sala) as nb, sum(case when  ( emp_contrat='APE' or emp_contrat='APN') then case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end else  cotsal_tranche_A end)  as ass_fnal, cotsal_fnal_pp_plaf as to_fnal,  sum(cotsal_mt_fnal_pp_plaf) as mt_fnal " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                     " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                     "  group by  cotsal_fnal_pp_plaf  ";
                // On or after the cutoff, the base is tranche A for every contract. This test uses
                // >=, while the contract query above uses a strict >.
                if(fin >=Convert .ToDateTime ("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb, sum( cotsal_tranche_A )  as ass_fnal, cotsal_fnal_pp_plaf as to_fnal,  sum(cotsal_mt_fnal_pp_plaf) as mt_fnal " +
                         " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                         " join emploi as e  on cotsal_num_emploi=emp_id " +
                         " and cotsal_num_sala=emp_num_sala " +
                          " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                          "  group by  cotsal_fnal_pp_plaf  ";
                }
                // Clear removes the rows only. Fill adds any new columns to the existing schema,
                // so columns from earlier queries stay in the table but are null in the new rows.
                // Each loop reads only the columns its own query returns.
                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach(DataRow lig in datat .Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt_fnal"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "332P FNAL ";
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_fnal"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

               

                // FNAL déplafonné, grouped by rate. The base is the apprentice base for APE and
                // APN before the cutoff, and gross salary otherwise. Each group gives a "236D FNAL
                // >20" line.
                req = "select count(distinct cotsal_num_sala) as nb,  sum( case when  ( emp_contrat='APE' or emp_contrat='APN') then case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end else  cotsal_salaire_brut end)  as ass_fnal, cotsal_fnal_pp_deplaf as to_fnal,  sum(cotsal_mt_fnal_pp_deplaf) as mt_fnal " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by  cotsal_fnal_pp_deplaf  ";

                // On or after the cutoff, the base becomes gross salary for all contracts.
                if (fin >= Convert.ToDateTime("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,  sum(  cotsal_salaire_brut)  as ass_fnal, cotsal_fnal_pp_deplaf as to_fnal,  sum(cotsal_mt_fnal_pp_deplaf) as mt_fnal " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala " +
                        "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        " group by  cotsal_fnal_pp_deplaf  ";
                }
                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt_fnal"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "236D FNAL >20";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_fnal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_fnal"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }


                // Transport contribution, one line per rate, with the same base rule as the FNAL
                // déplafonné query: the apprentice base for APE and APN before the cutoff, and
                // gross salary otherwise.
                req = "select count(distinct cotsal_num_sala) as nb,  sum( case when  ( emp_contrat='APE' or emp_contrat='APN') then case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end else cotsal_salaire_brut end)  as ass_transp, cotsal_transport_pp as to_transp,  sum(cotsal_mt_transport_pp) as mt_transp " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_transport_pp  ";

                if (fin >= Convert.ToDateTime("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,  sum( cotsal_salaire_brut )  as ass_transp, cotsal_transport_pp as to_transp,  sum(cotsal_mt_transport_pp) as mt_transp " +
                        " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                        " join emploi as e  on cotsal_num_emploi=emp_id " +
                        " and cotsal_num_sala=emp_num_sala " +
                        "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        " group by cotsal_transport_pp  ";
                }
                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt_transp"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                         dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Versement Transport ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_transp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_transp"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Prévoyance: the base is the sum of the employer mutuelle amount and the employer
                // tranche A cadre prévoyance amount, grouped by rate. This query has no date-based
                // variant.
                req = "select count(distinct cotsal_num_sala) as nb, sum(cotsal_mutuelle_pp+cotsal_mt_prevoyance_cadre_A_pp )  as ass_prev,  cotsal_prevoyance_pp as to_prev, sum(cotsal_mt_prevoyance_pp) as mt_prev " +
                    " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_prevoyance_pp ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat .Rows )
                {
                    // A line is written only when effectif, the yearly headcount stored by
                    // Remplir_decl, is 9 or more. At 8 or below, no prévoyance line is written.
                    if (effectif >= 9)
                    {
                        mt = Math.Round(Convert.ToDecimal(lig["mt_prev"]), 0, MidpointRounding.AwayFromZero);
                        // The line depends on the rounded base being positive, not on the amount.
                        // A group with a positive base but a zero amount still adds a line showing
                        // 0.
                        if (Math.Round(Convert.ToDecimal(lig["ass_prev"]), 0, MidpointRounding.AwayFromZero) > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "108 Taxe / Contribution Pat. de Prévoyance ";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_prev"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_prev"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                    }
                }
                // CSG-RDS: the rate shown is the sum of the deductible, non-deductible and CRDS
                // rates of the group. In this version, the base and the amount also include the
                // overtime CSG parts.
                req = "select count(distinct cotsal_num_sala) as nb,sum(cotsal_base_csg+cotsal_base_csg_hsup) as ass , "+
                    " cotsal_csg_ded_impo_po+ cotsal_csg_non_ded_impo_po+ cotsal_crds_po as taux ,  sum(cotsal_mt_csg_ded_impo_po+ cotsal_mt_csg_non_ded_impo_po+ cotsal_mt_crds_po+cotsal_mt_csg_hsup) as mt " +
                      " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                     " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    "  group by cotsal_csg_ded_impo_po,cotsal_csg_non_ded_impo_po, cotsal_crds_po  ";

                // For windows starting on or after the 2013 cutoff, the overtime parts are left
                // out. This test uses debut, not fin.
                if (debut >= Convert.ToDateTime("01/01/2013"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,sum(cotsal_base_csg) as ass , " +
                        " cotsal_csg_ded_impo_po+ cotsal_csg_non_ded_impo_po+ cotsal_crds_po as taux ,  sum(cotsal_mt_csg_ded_impo_po+ cotsal_mt_csg_non_ded_impo_po+ cotsal_mt_crds_po) as mt " +
                          " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                          " join emploi as e  on cotsal_num_emploi=emp_id " +
                          " and cotsal_num_sala=emp_num_sala " +
                         " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        "  group by cotsal_csg_ded_impo_po,cotsal_csg_non_ded_impo_po, cotsal_crds_po  ";
                }

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat .Rows )
                {
                    // Unlike the other sections, this one does not check for zero. Every rate
                    // group adds a CSG-RDS line, and its amount goes into total even when it is 0.
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "260D CSG - RDS ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["taux"].ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Forfait social, one line per coefficient. The coefficient is shown with two
                // decimals.
                req = "select count(distinct cotsal_num_sala) as nb,sum(cotsal_base_forfait_social) as ass , " +
                    "  sum(cotsal_mt_forfait_social) as mt,  cotsal_coeff_forfait_social as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_coeff_forfait_social ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat .Rows )
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "479D FORFAIT SOCIAL ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        // Convert.ToDecimal followed by "0.00" gives a fixed two-decimal rate. A
                        // null coefficient group would throw here.
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Second forfait social, with each sum and the coefficient wrapped in CASE so that
                // nulls come back as 0. Rows whose coefficient is null group together and show
                // rate 0.00.
                req = "select count(distinct cotsal_num_sala) as nb,case when sum(cotsal_base_forfait_social_bis) is null then 0 else sum(cotsal_base_forfait_social_bis)end as ass , "+
                        "  case when sum(cotsal_mt_forfait_social_bis) is null then 0 else sum(cotsal_mt_forfait_social_bis) end as mt,  case when cotsal_coeff_forfait_social_bis is null then 0 else cotsal_coeff_forfait_social_bis  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_coeff_forfait_social_bis ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "012D FORFAIT SOCIAL ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Union funding contribution, one line per rate. Before the cutoff, contracts
                // starting with AP use the apprentice base. The amount and the rate have nulls
                // replaced by 0.
                req = "select count(distinct cotsal_num_sala) as nb, sum(case when emp_contrat like 'AP%'  then cotsal_base_apprenti else cotsal_salaire_brut  end) as ass,  case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as mt,  case when cotsal_taux_syndicat is null then 0 else cotsal_taux_syndicat  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_taux_syndicat ";

                // On or after the cutoff, the base is gross salary for everyone, with a null sum
                // read as 0.
                if (fin >= Convert.ToDateTime("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb, case when sum(cotsal_salaire_brut) is null then 0 else sum(  cotsal_salaire_brut )end as ass ,  case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as mt,  case when cotsal_taux_syndicat is null then 0 else cotsal_taux_syndicat  end as taux " +
                         " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                          " join emploi as e  on cotsal_num_emploi=emp_id " +
                          " and cotsal_num_sala=emp_num_sala " +
                          "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        " group by cotsal_taux_syndicat ";
                }
                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "027 Fond financement syndicat ";
                        // The later label replaces the earlier one when the window starts on or
                        // after this cutoff. The code, amount and base are unchanged.
                        if (debut >= Convert.ToDateTime("01/06/2016"))
                        {
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "027 Contr. dialogue social";
                        }
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        // This rate is shown with three decimals, whereas most other sections use
                        // two.
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Family allowance complement and deduction, grouped by the pair of rates. Only
                // contribution rows where at least one of the two amounts is not zero are summed.
                req = "select count(distinct cotsal_num_sala) as nb  ,case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af)end as ass_comp , "+
                        "  case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_comp,  case when cotsal_taux_cplt_af is null then 0 else cotsal_taux_cplt_af  end as taux_comp " +
                        "  ,case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af)end as ass_ded , "+
                        "  case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded,  case when cotsal_taux_ded_af is null then 0 else cotsal_taux_ded_af  end as taux_ded " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                     " and cotsal_num_sala=emp_num_sala " +
                     " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin and (cotsal_mt_cplt_af<>0 or cotsal_mt_ded_af<>0) " +
                    " group by cotsal_taux_cplt_af,cotsal_taux_ded_af ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow lig in datat.Rows)
                {
                    // The complement line is added to total.
                    mt = Math.Round(Convert.ToDecimal(lig["mt_comp"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "430 Complément cotisation AF";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_comp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux_comp"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }

                    // The deduction line shows its own amount as the base, a fixed rate of 100.00
                    // and a positive amount, and it is subtracted from total. Example: mt_ded 12.4
                    // becomes 12, so the line shows 12 / 100.00 / 12 and total goes down by 12.
                    mt = Math.Round(Convert.ToDecimal(lig["mt_ded"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "437 Déduction AF Taux réduit";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = "100.00";
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total -= mt;
                    }
                }


                // Health insurance complement, grouped by rate, for rows whose amount is not zero.
                // The sign of the rounded sum chooses between the complement label and the
                // deduction label below.
                req = "select count(distinct cotsal_num_sala) as nb  ,case when sum(cotsal_base_compl_maladie_pp) is null then 0 else sum(cotsal_base_compl_maladie_pp) end as ass_comp , "+
                    "  case when sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp) end as mt_comp,  case when cotsal_to_compl_maladie_pp is null then 0 else cotsal_to_compl_maladie_pp  end as taux_comp " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                     " and cotsal_num_sala=emp_num_sala " +
                     " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin and (cotsal_mt_compl_maladie_pp<>0 ) " +
                    " group by cotsal_to_compl_maladie_pp ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow lig in datat .Rows )
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt_comp"]), 0, MidpointRounding.AwayFromZero);
                    // A positive amount gives the complement line. A negative amount gives the
                    // deduction line, which also shows the signed amount and adds it, so total
                    // goes down. A rounded zero adds no line.
                    if (mt > 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "635 Complément cotisation maladie 6%";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_comp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux_comp"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                    else if (mt < 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "637 Déduction cotisation maladie 6%";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass_comp"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux_comp"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Overtime figures. There is no GROUP BY, so the query returns exactly one row
                // even when no pay slip matches. In that case the sums are null and count is 0.
                req = "select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures, " +
                   " sum(cotsal_mt_heures_sup) as ass_sal ,  sum(cotsal_reduction_hsup_po) as mt_sal,  sum(cotsal_nb_heures_sup) as ass_emp ,  sum(cotsal_reduction_hsup_pp) as mt_emp " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    " where  paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " ";
                
                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow dr in datat.Rows)
                {
                    // An empty mt_sal means the single aggregate row had no matching data, so the
                    // whole overtime block is skipped.
                    if (dr["mt_sal"].ToString() != "")
                    {
                        decimal nb_h = 0;

                        if (dr["heures"].ToString().Trim() != "")
                            nb_h = Convert.ToDecimal(dr["heures"]);
                        else
                            nb_h = 0;
                        short nbr = Convert.ToInt16(dr["nb"]);
                        if (periode.ToUpper() == "M")
                        {
                            nb_h = Math.Round(nb_h / 151.67M);
                        }
                        else if (periode.ToUpper() == "A")
                        {
                            nb_h = Math.Round(nb_h / (151.67M * 12));
                        }
                        else if (periode.ToUpper() == "T")
                        {
                            nb_h = Math.Round(nb_h / (151.67M * 3));
                        }
                        // The first added row is a blank spacer. Three more rows follow: the
                        // exempt pay amount (base only, rate 0, amount 0), the employee reduction
                        // (base = reduction, rate 100, amount = minus the reduction) and the
                        // employer deduction. Both reductions are subtracted from total.
                        dataGridView1.Rows.Add();
                        mt = Math.Round(Convert.ToDecimal(dr["mt_sal"]), 0, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "003D Réduction salariale h.sup : Mt. rémunération éxo";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(dr["ass_sal"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = 0;
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = dr["nb"].ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 0;
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "003P Réduction salariale h.sup : Mt. réduction";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 100;
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt).ToString();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = dr["nb"].ToString();
                        total -= mt;

                        // The employer part is shown the same way: the reduction as the base, rate
                        // 100, and the negated reduction as the amount.
                        mt = Math.Round(Convert.ToDecimal(dr["mt_emp"]), 0, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "004D Déduction PP h sup 20 sal au + ";
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = dr["nb"].ToString();
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 100;
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt).ToString();
                        total -= mt;

                        dataGridView1.Rows.Add();
                        // Information line with the rounded sum of overtime hours. It has no
                        // amount and does not change total.
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "H.SUP EXONEREES : " + Math.Round(Convert.ToDecimal(dr["ass_emp"]), 0, MidpointRounding.AwayFromZero);
                    }
                }
                // Fillon reduction, limited to rows with a non-zero reduction. There is no GROUP
                // BY, so there is always one row, with null sums when nothing matches.
                req = "select count(distinct cotsal_num_sala) as nb, sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures," +
                    "  sum(cotsal_tranche_A) as ass_sal ,  sum(cotsal_REDUCTION_fillon) as mt " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin and cotsal_REDUCTION_fillon<>0 " +
                    " ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow dr in datat.Rows)
                {

                    decimal nb_h = 0;

                    if (dr["heures"].ToString().Trim() != "")
                        nb_h = Convert.ToDecimal(dr["heures"]);
                    else
                        nb_h = 0;
                    short nbr = Convert.ToInt16(dr["nb"]);
                    if (periode.ToUpper() == "M")
                    {
                        nb_h = Math.Round(nb_h / 151.67M);
                    }
                    else if (periode.ToUpper() == "A")
                    {
                        nb_h = Math.Round(nb_h / (151.67M * 12));
                    }
                    else if (periode.ToUpper() == "T")
                    {
                        nb_h = Math.Round(nb_h / (151.67M * 3));
                    }
                    // The null check stands for "no matching pay slip", since the aggregate row is
                    // always returned.
                    if (dr["mt"].ToString() != "")
                    {
                        decimal ass = 0;
                        if (dr["ass_sal"].ToString().Trim() != "")
                            ass = Convert.ToDecimal(dr["ass_sal"]);
                        mt = Math.Round(Convert.ToDecimal(dr["mt"]), 0, MidpointRounding.AwayFromZero);
                        decimal mt2 = 0;
                        dataGridView1.Rows.Add();

                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "668P Réduction fillon ";
                        // A negative sum switches the label to the regularisation code. Example:
                        // mt -35 shows base -35 and amount 35, and total -= mt adds 35.
                        if (mt < 0)
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "669 Régularisation fillon";
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 100;
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt).ToString();
                        // The Nb Sal. column gets the scaled hour figure nb_h, not the distinct
                        // employee count.
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = nb_h.ToString("0");
                        total -= mt;
                        if (mt2 != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "669 Régularisation fillon";
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 100;
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt2.ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt2).ToString();
                            total -= mt2;
                        }
                    }


                }


                // Lodeom reduction, limited to rows with a non-zero amount. The single aggregate
                // row is handled like the Fillon row: the amount is shown negated with rate 100
                // and subtracted from total.
                req = "select count(distinct cotsal_num_sala) as nb,sum(case when cotsal_total_heures<"
                + (151.67M).ToString().Replace(",", ".")
                + " then cotsal_total_heures else " + (151.67M).ToString().Replace(",", ".") + " end )as heures," +
                    "  sum(cotsal_base_lodeom) as ass_sal ,  sum(cotsal_montant_lodeom) as mt " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                    " join emploi as e  on cotsal_num_emploi=emp_id " +
                    " and cotsal_num_sala=emp_num_sala " +
                    " where  cotsal_montant_lodeom<>0 and  paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                foreach (DataRow dr in datat.Rows)
                {
                    decimal nb_h = 0;

                    if (dr["heures"].ToString().Trim() != "")
                        nb_h = Convert.ToDecimal(dr["heures"]);
                    else
                        nb_h = 0;
                    short nbr = Convert.ToInt16(dr["nb"]);
                    if (periode.ToUpper() == "M")
                    {
                        nb_h = Math.Round(nb_h / 151.67M);
                    }
                    else if (periode.ToUpper() == "A")
                    {
                        nb_h = Math.Round(nb_h / (151.67M * 12));
                    }
                    else if (periode.ToUpper() == "T")
                    {
                        nb_h = Math.Round(nb_h / (151.67M * 3));
                    }
                    if (dr["mt"].ToString() != "")
                    {
                        dataGridView1.Rows.Add();
                        mt = Math.Round(Convert.ToDecimal(dr["mt"]), 0, MidpointRounding.AwayFromZero);
                        dataGridView1.Rows.Add();
                        // Label choice: declaration years before 2014 get the first label.
                        // Otherwise, the two flags in Class_infos_paye (_renfort_lodeom and _cice,
                        // each compared with "O") choose one of four labels.
                        if (date_decla .Year <2014 )
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "462P Réduction Lodeom (Exo pp loi dom) ";
                        else if (Class_infos_paye._renfort_lodeom == "O")
                        {
                            if (Class_infos_paye._cice == "O")
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "463P Exo pp loi dom SMIC 160% à 300% ";
                            else
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "473P Exo pp loi dom SMIC 160% à 450%";
                        }
                        else
                        {
                            if (Class_infos_paye._cice == "O")
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "462P Exo pp loi dom SMIC 140% à 280% ";
                            else
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "472P Exo pp loi dom SMIC 140% à 380%";
                        }
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt).ToString();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = nb_h.ToString("0");
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 100;
                        total -= mt;
                    }
                }

                // Pénibilité sections: each query groups by its rate, with nulls replaced by 0. A
                // line is written only for a non-zero rounded amount, and the rate is shown with
                // three decimals.
                req = "select count(distinct cotsal_num_sala) as nb,case when sum(cotsal_base_penibilite_univ) is null then 0 else sum(cotsal_base_penibilite_univ)end as ass , "+
                    "  case when sum(cotsal_mt_penibilite_univ) is null then 0 else sum(cotsal_mt_penibilite_univ) end as mt,  case when cotsal_taux_penibilite_univ is null then 0 else cotsal_taux_penibilite_univ  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_taux_penibilite_univ ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "450 Pénibilité universelle ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }
               
                // Same as above, for the single-factor exposure columns.
                req = "select count(distinct cotsal_num_sala) as nb,case when sum(cotsal_base_penibilite_1_fac) is null then 0 else sum(cotsal_base_penibilite_1_fac)end as ass , "+
                    "  case when sum(cotsal_mt_penibilite_1_fac) is null then 0 else sum(cotsal_mt_penibilite_1_fac) end as mt,  case when cotsal_taux_penibilite_1_fac is null then 0 else cotsal_taux_penibilite_1_fac  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_taux_penibilite_1_fac ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "451 Pénibilité Expo 1 facteur ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }
                

               

                // Same as above, for the multi-factor exposure columns.
                req = "select count(distinct cotsal_num_sala) as nb,case when sum(cotsal_base_penibilite_plus_fac) is null then 0 else sum(cotsal_base_penibilite_plus_fac)end as ass , "+
                    "  case when sum(cotsal_mt_penibilite_plus_fac) is null then 0 else sum(cotsal_mt_penibilite_plus_fac) end as mt,  case when cotsal_taux_penibilite_plus_fac is null then 0 else cotsal_taux_penibilite_plus_fac  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_taux_penibilite_plus_fac ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "452 Pénibilité Expo plus. facteur ";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }
               
                // CICE line, only when the _cice flag is "O" and the window starts before the
                // start-of-2019 cutoff. The figure covers the whole calendar year of date_decla,
                // not the query window.
                if (Class_infos_paye._cice == "O" && debut < Convert.ToDateTime("01/01/2019"))
                {
                    decimal montCice = 0;
                    int nb = Calcul_cice(date_decla, out montCice);

                    // The line shows the rounded CICE amount as its base, the employee count, and
                    // rate 0. It has no amount and is not added to total. If Calcul_cice failed,
                    // it shows a count of -1.
                    int mt_cice = (int)Math.Round(montCice, 0);
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].DefaultCellStyle.Font = font_gras;
                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "400D CICE";
                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt_cice.ToString();
                    dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = nb;
                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 0;

                }
                // Windows starting on or after the 2011 cutoff add the AGS and unemployment lines.
                // total is passed by reference, so their amounts are included in the final line.
                if (debut >= Convert.ToDateTime("01/01/2011"))
                {
                    Charger_assedic(debut, fin, ref total);
                }
                if (debut >= Convert.ToDateTime("01/04/2020"))
                {
                    // Partial unemployment, later form. There is a single aggregate row, with CASE
                    // turning null sums into 0. The CSG-RDS line shows a fixed rate of 6.7 written
                    // into the cell and is added to total. The écrêtement line shows its amount
                    // negated and is subtracted.
                    req = "select case when sum(ccp_base) is null then 0 else sum(ccp_base)end as ass   " +
                   ",case when sum(ccp_montant_csg_ded+ccp_montant_csg_non_ded+ccp_montant_rds) is null then 0 else sum(ccp_montant_csg_ded+ccp_montant_csg_non_ded+ccp_montant_rds) end as mt " +
                    ",case when sum(ccp_ecretement) is null then 0 else sum(ccp_ecretement) end as ecretement " +
                     " from cotisation_chomage_partiel as c join paye as p on paye_id =ccp_num_paye " +
                     " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                     " ";

                    datat.Clear();
                    bd.Cmd.CommandText = req;

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(datat);



                    foreach (DataRow lig in datat.Rows)
                    {
                        mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                        decimal mt_ec = Math.Round(Convert.ToDecimal(lig["ecretement"]), 0, MidpointRounding.AwayFromZero);

                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CTP 060 CSG-RDS chomage partiel";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = 6.7;
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                        if (mt_ec != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CTP 616 ecretement CSG-RDS chomage partiel";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = (-mt_ec).ToString();
                            total -= mt_ec;
                        }
                    }
                }
                else
                {

                    // Earlier form: CRDS and CSG are read separately, grouped by their stored CTP
                    // code and rate. The code from the row is placed in front of the label.
                    req = "select ccp_ctp_rds,ccp_taux_rds as taux,case when sum(ccp_base) is null then 0 else sum(ccp_base)end as ass , "+
                        "  case when sum(ccp_montant_rds) is null then 0 else sum(ccp_montant_rds) end as mt " +
                         " from cotisation_chomage_partiel as c join paye as p on paye_id =ccp_num_paye " +
                         " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        " group by ccp_ctp_rds, ccp_taux_rds ";

                    datat.Clear();
                    bd.Cmd.CommandText = req;

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(datat);
                    foreach (DataRow lig in datat.Rows)
                    {
                        mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["ccp_ctp_rds"].ToString() + " CRDS chomage partiel";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                    }

                    // The CSG rate is the sum of the deductible and non-deductible rates. The
                    // query groups by that sum so that it can be selected.
                    req = "select ccp_ctp_csg,ccp_taux_csg_ded+ccp_taux_csg_non_ded as taux,case when sum(ccp_base) is null then 0 else sum(ccp_base)end as ass , "+
                        "  case when sum(ccp_montant_csg_ded+ccp_montant_csg_non_ded) is null then 0 else sum(ccp_montant_csg_ded+ccp_montant_csg_non_ded) end as mt " +
                         " from cotisation_chomage_partiel as c join paye as p on paye_id =ccp_num_paye " +
                         " where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                        " group by ccp_ctp_csg,ccp_taux_csg_ded+ccp_taux_csg_non_ded ";

                    datat.Clear();
                    bd.Cmd.CommandText = req;

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(datat);
                    foreach (DataRow lig in datat.Rows)
                    {
                        mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                        if (mt != 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["ccp_ctp_csg"].ToString() + " CSG chomage partiel";
                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.000");
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                            total += mt;
                        }
                    }
                }

                // Apprenticeship tax and training lines are loaded only for windows starting on or
                // after the 2022 cutoff. They are also added to total by reference.
                if (debut >= Convert.ToDateTime("01/01/2022"))
                {
                    Charger_TA_FC(debut, fin, ref total);
                }

                // Runs only when debut equals this single literal date. It adds @deb to the same
                // command, next to @debut and @fin. It sums elem_paye rubric 730 for pay slips
                // starting exactly on debut and writes an information line with the rounded sum as
                // its base. The line has no amount and does not change total.
                if(debut == Convert.ToDateTime ("01/12/2021"))
                {                   
                    bd.Cmd.CommandText = "select sum(ep_montant) as mt from elem_paye join paye on ep_num_paye=paye_id and  paye_debut_periode=@deb and ep_rub=730 ";
                    bd.AjouterParam("@deb", debut);
                    DataTable datav = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(datav);
                    // SUM over no rows returns one row with a null value, so the empty-text check
                    // is what skips the line.
                    if (datav.Rows.Count > 0 && datav.Rows[0]["mt"].ToString().Length > 0)
                    {
                        decimal montSSC = Convert.ToDecimal(datav.Rows[0]["mt"]);
                        dataGridView1.Rows.Add();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "CTP 390 (Indemnité inflation)";
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(montSSC, 0, MidpointRounding.AwayFromZero).ToString();
                    }

                }

                // Contribution on conventional termination and retirement indemnities, grouped by
                // rate, with nulls replaced by 0. Non-zero amounts are added to total.
                req = "select count(distinct cotsal_num_sala) as nb,case when sum(cotsal_base_indem_rupconv_retr) is null then 0 else sum(cotsal_base_indem_rupconv_retr)end as ass , "+
                        "  case when sum(cotsal_mt_indem_rupconv_retr) is null then 0 else sum(cotsal_mt_indem_rupconv_retr) end as mt,  case when cotsal_taux_indem_rupconv_retr is null then 0 else cotsal_taux_indem_rupconv_retr  end as taux " +
                     " from cotisation_sal as c join paye as p on paye_id =cotsal_num_paye " +
                      " join emploi as e  on cotsal_num_emploi=emp_id " +
                      " and cotsal_num_sala=emp_num_sala " +
                      "where   paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_taux_indem_rupconv_retr ";

                datat.Clear();
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                foreach (DataRow lig in datat.Rows)
                {
                    mt = Math.Round(Convert.ToDecimal(lig["mt"]), 0, MidpointRounding.AwayFromZero);
                    if (mt != 0)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();
                        dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "719 Cont. rupture conv. et mise retraite";
                       
                        dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["ass"]), 0, MidpointRounding.AwayFromZero).ToString();
                        dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = Convert.ToDecimal(lig["taux"]).ToString("0.00");
                        dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = mt.ToString();
                        total += mt;
                    }
                }

                // Closing rows: a dashed separator in the amount column, then the amount to pay,
                // formatted with the current culture. On an exception these rows are not written,
                // and the grid keeps only the lines added before the failure.
                dataGridView1.Rows.Add();
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = trait ;
                 dataGridView1.Rows.Add();
                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "Montant à payer " ;
                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = total.ToString();
                }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Charger_assedic(DateTime debut, DateTime fin, ref decimal total)
        {
            string req = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            DataTable datat = new DataTable();
            try
            {

                // From the start-of-2019 cutoff, the AGS base is gross salary for everyone. Before
                // it, contracts starting with AP use the apprentice base. Both forms group by AGS
                // rate.
                if (fin >= Convert.ToDateTime("01/01/2019"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,  sum( cotsal_salaire_brut ) as assiette , " +
                    " cotsal_AGS_pp as to_ags , sum(cotsal_mt_AGS_pp) as mt_ags " +
                    " from cotisation_sal as c, paye as p , emploi as e " +
                    " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                    " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " group by cotsal_AGS_pp ";
                }
                else
                {
                    req = "select count(distinct cotsal_num_sala) as nb,  sum(case when  emp_contrat like 'AP%'  then   cotsal_base_apprenti else  cotsal_salaire_brut end) as assiette , " +
                     " cotsal_AGS_pp as to_ags , sum(cotsal_mt_AGS_pp) as mt_ags " +
                     " from cotisation_sal as c, paye as p , emploi as e " +
                     " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                     " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                     " group by cotsal_AGS_pp ";
                }
                bd.AjouterParam("@debut", debut.Date);
                bd.AjouterParam("@fin", fin);
                datat.Clear();
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                decimal assiette = 0;

                foreach (DataRow lig in datat.Rows)
                {
                    if (lig["assiette"].ToString() != "")
                    {
                        assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        // The rounded AGS amount joins total as soon as the base is not null,
                        // before the base > 0 test. A group with a zero base still changes total
                        // without showing a line.
                        total += Math.Round(Convert.ToDecimal(lig["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (assiette > 0)
                        {
                            // Two blank spacer rows come before the AGS line, which is written
                            // into the third added row.
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows.Add();

                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "937 AGS";
                            dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();

                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_ags"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_ags"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();

                        }
                    }
                }
                // Unemployment insurance, grouped by the employee and employer rates and ordered
                // by the employer rate, highest first. This order puts surcharged rates before the
                // standard rate. The merging below depends on that order.
                req = "select  sum( cotsal_salaire_brut)  as assiette , " +
                " cotsal_ass_chomage_po+cotsal_ass_chomage_pp as to_chom , sum(cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp) as mt_chom " +
                " from cotisation_sal as c, paye as p , emploi as e " +
                " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                " group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp order by cotsal_ass_chomage_pp desc";

                if(fin >=Convert.ToDateTime ("01/01/2019"))
                {
                    // From the cutoff, APE and APN rows use the apprentice base and an amount
                    // recomputed as base × combined rate / 100. Other contracts keep the stored
                    // amounts.
                    req = "select  sum(case when  ( emp_contrat='APE' or emp_contrat='APN') then case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end else  cotsal_salaire_brut end)  as assiette , " +
                     " cotsal_ass_chomage_po+cotsal_ass_chomage_pp as to_chom , sum(case when  ( emp_contrat='APE' or emp_contrat='APN') then  (case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)*(cotsal_ass_chomage_po+cotsal_ass_chomage_pp) /100 else cotsal_mt_ass_chomage_po+cotsal_mt_ass_chomage_pp end ) as mt_chom " +
                     " from cotisation_sal as c, paye as p , emploi as e " +
                     " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                     " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                     " group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp order by cotsal_ass_chomage_pp desc";

                }

                datat.Clear();
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                assiette = 0;
                // d33 is the standard combined rate used both for matching labels and for merging
                // rows. It is 6.4, or 6.45 for windows starting on or after the cutoff. d33p and
                // d33n collect the base and the standard-rate share taken out of surcharged rows.
                decimal d33 = 6.4M, d33p = 0, d33n = 0, mtn = 0, pp = 0;
                if (debut>= Convert.ToDateTime ("01/10/2017"))
                {
                    d33 = 6.45M;
                }
                foreach (DataRow lig in datat.Rows)
                {
                    if (lig["assiette"].ToString() != "")
                    {
                        assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        total += Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (assiette > 0)
                        {
                            dataGridView1.Rows.Add();
                            // Labels by combined rate: 2.4 gives the exemption label; d33 + 3, d33
                            // + 1.5 and d33 + 0.5 give the surcharge labels; any other rate gives
                            // the general label. Example: with d33 at 6.45, a rate of 9.45 equals
                            // d33 + 3.
                            if (Convert.ToDecimal(lig["to_chom"]) == 2.4M)
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "343 RG Exo cot pat chom CDI-26ans";
                            }
                            else if (Convert.ToDecimal(lig["to_chom"]) == d33 + 3M)
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "327 RG majo CDD <1 mois ";

                            }
                            else if (Convert.ToDecimal(lig["to_chom"]) == d33 + 1.5M)
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "295 RG majo CDD <3 mois ";
                            }
                            else
                            if (Convert.ToDecimal(lig["to_chom"]) == d33 + 0.5M)
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "293 RG majo CDD <3 mois ";
                            }
                            else
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "772 ASSURANCE CHOMAGE" ;

                            // A surcharged row shows only its excess: the rate minus d33, and the
                            // amount minus base × d33 / 100. Its base and standard share are moved
                            // to the accumulators. Example: base 2000 at 9.45 with an amount of
                            // 189 shows rate 3.00 and amount 60, and 2000 and 129 are carried
                            // over.
                            if (Convert.ToDecimal(lig["to_chom"]) > d33)
                            {
                                d33p += assiette;
                                d33n += assiette * d33 / 100;
                                mtn = Convert.ToDecimal(lig["to_chom"]) - d33;
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = mtn.ToString("0.00");
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()) - assiette * d33 / 100, 0, MidpointRounding.AwayFromZero).ToString();
                            }
                            else if (Convert.ToDecimal(lig["to_chom"]) == d33)
                            {
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = (assiette + d33p).ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_chom"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(d33n + Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_chom"].ToString();
                                dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                    }
                }

                // Second pass, from the cutoff, for APE and APN only. It covers the part of the
                // salary above the apprentice base, with the employer rate only. d33p and d33n
                // carry over from the first pass.
                if (fin >= Convert.ToDateTime("01/01/2019"))
                {
                    // The base is gross salary minus the apprentice base (null read as 0). The
                    // amount is the stored employer amount minus apprentice base × employer rate /
                    // 100, so only the share outside the apprentice base is kept.
                    req = "select  sum( cotsal_salaire_brut-case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end)  as assiette , "
                        + "  cotsal_ass_chomage_pp as to_chom , sum(  cotsal_mt_ass_chomage_pp -case when  cotsal_base_apprenti is null then 0 else cotsal_base_apprenti end*(cotsal_ass_chomage_pp) /100) as mt_chom " +
                " from cotisation_sal as c, paye as p , emploi as e " +
                " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala " +
                " and  ( emp_contrat='APE' or emp_contrat='APN') " +
                " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                " group by cotsal_ass_chomage_po,cotsal_ass_chomage_pp order by cotsal_ass_chomage_pp desc";

                    datat.Clear();
                    bd.Cmd.CommandText = req;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(datat);
                    assiette = 0;
                    if (debut >= Convert.ToDateTime("01/10/2017"))
                    {
                        d33 = 6.45M;
                    }

                    foreach (DataRow lig in datat.Rows)
                    {
                        if (lig["assiette"].ToString() != "")
                        {
                            assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                            total += Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero);
                            if (assiette > 0)
                            {
                                dataGridView1.Rows.Add();
                                if (Convert.ToDecimal(lig["to_chom"]) == 2.4M)
                                {
                                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "343 RG Exo cot pat chom CDI-26ans";
                                }
                                else if (Convert.ToDecimal(lig["to_chom"]) == d33 + 3M)
                                {
                                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "327 RG majo CDD <1 mois ";

                                }
                                else if (Convert.ToDecimal(lig["to_chom"]) == d33 + 1.5M)
                                {
                                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "295 RG majo CDD <3 mois ";
                                }
                                else
                                if (Convert.ToDecimal(lig["to_chom"]) == d33 + 0.5M)
                                {
                                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "293 RG majo CDD <3 mois ";
                                }
                                else
                                    dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "423 ASSURANCE CHOMAGE APPRENTI";

                                if (Convert.ToDecimal(lig["to_chom"]) > d33)
                                {
                                    d33p += assiette;
                                    d33n += assiette * d33 / 100;
                                    mtn = Convert.ToDecimal(lig["to_chom"]) - d33;
                                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = mtn.ToString("0.00");
                                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()) - assiette * d33 / 100, 0, MidpointRounding.AwayFromZero).ToString();
                                }
                                else if (Convert.ToDecimal(lig["to_chom"]) == d33)
                                {
                                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = (assiette + d33p).ToString();
                                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_chom"].ToString();
                                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(d33n + Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                                }
                                else
                                {
                                    dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                                    dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_chom"].ToString();
                                    dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_chom"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();
                                }
                            }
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
        /// Writes the apprenticeship tax and training contribution lines and adds their rounded
        /// amounts to the caller's total. Like Charger_assedic, it uses its own ClassBD and
        /// parameters.
        /// </summary>
        private void Charger_TA_FC(DateTime debut, DateTime fin, ref decimal total)
        {
            string req = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            DataTable datat = new DataTable();
            try
            {
                // req is set only when fin is on or after the 2022 cutoff. The caller calls this
                // method only for windows that start after that date.
                if (fin >= Convert.ToDateTime("01/01/2022"))
                {
                    req = "select count(distinct cotsal_num_sala) as nb,  sum( cotsal_salaire_brut ) as assiette , " +
                    " cotsal_taxe_apprentissage as to_app , sum(cotsal_mt_taxe_apprentissage) as mt_app " +
                    " from cotisation_sal as c, paye as p , emploi as e " +
                    " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                    " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                    " and cotsal_mt_taxe_apprentissage<>0 " +
                    " group by cotsal_taxe_apprentissage ";
                }
             
                bd.AjouterParam("@debut", debut.Date);
                bd.AjouterParam("@fin", fin);
                datat.Clear();
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);

                decimal assiette = 0;

                foreach (DataRow lig in datat.Rows)
                {
                    if (lig["assiette"].ToString() != "")
                    {
                        assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        // As in Charger_assedic, the amount joins total before the base > 0 test.
                        // The query already keeps only non-zero amounts.
                        total += Math.Round(Convert.ToDecimal(lig["mt_app"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (assiette > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows.Add();

                            // One blank spacer row comes before the first tax line.
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "992 TA";
                            dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();

                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_app"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_app"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();

                        }
                    }
                }
                req = "select count(distinct cotsal_num_sala) as nb, sum( cotsal_salaire_brut)  as assiette , " +
                " cotsal_participation_formation as to_fp , sum(cotsal_mt_participation_formation) as mt_fp " +
                " from cotisation_sal as c, paye as p , emploi as e " +
                " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                " and paye_debut_periode>=@debut and paye_fin_periode<=@fin " +
                " and cotsal_mt_participation_formation<>0 " +
                " group by cotsal_participation_formation ";

                

                datat.Clear();
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                assiette = 0;

                foreach (DataRow lig in datat.Rows)
                {
                    if (lig["assiette"].ToString() != "")
                    {
                        assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        total += Math.Round(Convert.ToDecimal(lig["mt_fp"].ToString()), 0, MidpointRounding.AwayFromZero);
                        if (assiette > 0)
                        {
                            dataGridView1.Rows.Add();
                            // Training lines are labelled by rate: 1 or more gives the
                            // larger-employer label, and below 1 gives the smaller one. Example: 1
                            // gives "971 FP >=11 SAL", and 0.55 gives "959 FP < 11 SAL".
                            if (Convert.ToDecimal(lig["to_fp"]) >= 1)
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "971 FP >=11 SAL";
                            }
                            else
                            {
                                dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "959 FP < 11 SAL";
                            }
                            dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();

                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_fp"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_fp"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();

                        }
                    }
                }

                // The CDD training contribution only includes contribution rows with a positive
                // amount, and it is grouped by rate.
                req = "select count(distinct cotsal_num_sala) as nb, sum( cotsal_salaire_brut)  as assiette , " +
                " cotsal_participation_formation_cdd as to_fp , sum(cotsal_mt_participation_formation_cdd) as mt_fp " +
                " from cotisation_sal as c, paye as p , emploi as e " +
                " where paye_id =cotsal_num_paye and cotsal_num_emploi=emp_id and cotsal_num_sala=emp_num_sala  " +
                " and paye_debut_periode>=@debut and paye_fin_periode<=@fin and cotsal_mt_participation_formation_cdd>0 " +
                " group by cotsal_participation_formation_cdd ";
                datat.Clear();
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datat);
                assiette = 0;

                foreach (DataRow lig in datat.Rows)
                {
                    if (lig["assiette"].ToString() != "")
                    {
                        assiette = Math.Round(Convert.ToDecimal(lig["assiette"].ToString()), 0, MidpointRounding.AwayFromZero);
                        total += Math.Round(Convert.ToDecimal(lig["mt_fp"].ToString()), 0, MidpointRounding.AwayFromZero);
                        // This line needs both a positive base and a positive amount. Its amount
                        // has already been added to total just above.
                        if (assiette > 0 && Convert.ToDecimal(lig["mt_fp"].ToString()) > 0)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[lib_Column1.Index, dataGridView1.Rows.Count - 1].Value = "987 FP CDD";
                            
                            dataGridView1[eff_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["nb"].ToString();

                            dataGridView1[assiette_Column1.Index, dataGridView1.Rows.Count - 1].Value = assiette.ToString();
                            dataGridView1[taux_Column1.Index, dataGridView1.Rows.Count - 1].Value = lig["to_fp"].ToString();
                            dataGridView1[montant_Column1.Index, dataGridView1.Rows.Count - 1].Value = Math.Round(Convert.ToDecimal(lig["mt_fp"].ToString()), 0, MidpointRounding.AwayFromZero).ToString();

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
        /// For the calendar year of date, returns how many employees (category AG excluded) have a
        /// yearly gross pay plus tranche C that is positive and at most 2.5 × hours × hourly SMIC,
        /// with each pay line priced at the rate in force. montant receives the sum of those
        /// employees' pay. On an exception it returns -1, and montant keeps whatever was added
        /// before the failure.
        /// </summary>
        public static  int Calcul_cice(DateTime date, out decimal montant)
        {
            montant = 0;
            int res = 0;
            try
            {
                res = 0;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());

                // The year bounds are built from "01/01/" and "31/12/" strings, which
                // Convert.ToDateTime reads with the current culture. A day-first culture is needed
                // for the second one to parse.
                DateTime deb = Convert.ToDateTime("01/01/" + date.Year.ToString()), fin = Convert.ToDateTime("31/12/" + date.Year.ToString());

                bd.AjouterParam("@deb", deb);
                bd.AjouterParam("@fin", fin);

                // Loads every rate period that is still open or ends on or after 1 January, newest
                // start first.
                bd.Cmd.CommandText = "select tc_smic_horaire,tc_debut_periode,tc_fin_periode from taux_cotisation where "
                    +" (tc_fin_periode is null or  tc_fin_periode>=@deb) order by tc_debut_periode desc ";

                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable datat = new DataTable();
                bd.DataAdapter.Fill(datat);
                // One row per contribution line whose pay slip starts within the year, sorted by
                // employee. The sort matters because the loop below closes an employee's totals
                // when the employee number changes.
                bd.Cmd.CommandText = "select  cotsal_num_sala,cotsal_salaire_brut+cotsal_tranche_C as  cotsal_salaire_brut,cotsal_total_heures,paye_debut_periode,paye_fin_periode " +
                                      " from cotisation_sal join paye on cotsal_num_paye=paye_id " +
                                      " and paye_debut_periode>=@deb and paye_debut_periode<=@fin " +
                                      " join emploi on emp_id=cotsal_num_emploi and emp_num_sala=cotsal_num_sala and emp_categorie<>'AG' "+
                                      " order by cotsal_num_sala ";

                DataTable datacot = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(datacot);

                decimal total = 0;
                int num = 0;
                decimal mt = 0;
                foreach (DataRow lig in datacot.Rows)
                {
                    // Picks the first rate period whose range contains the pay slip's end date.
                    // With the descending order, this is the one that started latest. If no period
                    // matches, the [0] index throws, and the catch returns -1.
                    var row = datat.Select("'" + lig["paye_fin_periode"].ToString() + "'>= tc_debut_periode and (tc_fin_periode is null or  '"+ lig["paye_fin_periode"].ToString() + "'<=tc_fin_periode)")[0];
                    // Same employee as the previous line: add its pay and its share of the limit.
                    // Example: two lines of 151.67 hours at an hourly SMIC of 10 give a limit of
                    // 3791.75 each, 7583.5 in all. A yearly pay of 3700 is within it, so the
                    // employee counts.
                    if (num == Convert.ToInt32(lig["cotsal_num_sala"]))
                    {
                        total += Convert.ToDecimal(lig["cotsal_salaire_brut"]);
                        mt += 2.5M * Convert.ToDecimal(lig["cotsal_total_heures"]) * Convert.ToDecimal( row["tc_smic_horaire"]);
                    }else 
                    {
                        // A new employee starts, so the previous one is checked first. num starts
                        // at 0, so the first row checks an empty state with total 0, which never
                        // counts.
                        if (total > 0 && total <= mt)
                        {
                            montant += total;
                            res++;
                        }
                        num = Convert.ToInt32(lig["cotsal_num_sala"]);
                        mt = 2.5M * Convert.ToDecimal(lig["cotsal_total_heures"]) * Convert.ToDecimal(row["tc_smic_horaire"]);
                        total = Convert.ToDecimal(lig["cotsal_salaire_brut"]);
                    }
                }
                // The last employee never meets a change of number inside the loop, so it is
                // checked here.
                if (total > 0 && total <= mt)
                {
                    montant += total;
                    res++;
                }
                return res;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
        }
        /// <summary>
        /// The toolbar button always opens the preview dialog, without the PDF flag.
        /// </summary>
        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false,false );

        }

       
    }
}
