/*
 * Loads one payslip's employee, job and pay-element data from the database into the form's shared
 * tables and fields, then works out the base salary, hourly rates and withholding amounts shown on
 * the bulletin. Charger_infos_paye runs first: it fills lookup tables, reads the joined pay rows
 * into dt and dt_elem, sets flags such as deja_valide, forfait_jour and periode_incomplete, loads
 * rate tables through Charger_cotisations and Charger_cotisations0101, and then calls
 * Calculer_salaire_base, which depends on all of those. CalculerRetenuePAS and
 * CalculerEvolutionRemuneration parse numbers from labels, so they only work once other code has
 * filled those labels. Mail prints the form to PDF and sends it through either the default mailer
 * or a mail form. Most of the work sits in try blocks that pass exceptions to ClassErreur.Erreur
 * instead of rethrowing them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

using BraleZo.ComptaPaye.DIVERS;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.RecupErreur;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {
        #region initialisation

       

        /// <summary>
        /// Reads everything needed for the payslip identified by num_sala, num_paye and num_emploi.
        /// One ClassBD object is reused for every query: only its command text changes, and the
        /// parameters added at the start stay attached. The lookup fills before the try block are
        /// not caught here, so a failure there goes up to the caller, while any failure inside the
        /// try stops the remaining steps and leaves the later fields as they were.
        /// </summary>
        private void Charger_infos_paye()
        {
            BD.ClassBD con = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // These parameters stay on con.Cmd for every later query that reuses the command, so
            // each query can refer to them without adding them again.
            con.AjouterParam("@num_sala", num_sala);
            con.AjouterParam("@num_paye", num_paye);
            con.AjouterParam("@num_emploi", num_emploi);

            #region charger tables grille ancienneté

            con.Cmd.CommandText = "select * from grille_anciennete order by ga_annee asc";
            con.DataAdapter.SelectCommand = con.Cmd;
            // Each target table is cleared before it is filled, so loading again does not append a
            // second copy of the rows.
            dt_grille_anciennete.Clear();
            con.DataAdapter.Fill(dt_grille_anciennete);
            #endregion
            #region charger tables retraite
            con.Cmd.CommandText = " select * from retraite_complementaire";
            con.DataAdapter.SelectCommand = con.Cmd;
            dt_retraite_compl.Clear();
            con.DataAdapter.Fill(dt_retraite_compl);

            // Only the retirement rows for this employee and this job are loaded, filtered by the
            // shared parameters.
            con.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
            con.DataAdapter.SelectCommand = con.Cmd;
            dt_retraite_sal.Clear();
            con.DataAdapter.Fill(dt_retraite_sal);
            #endregion


            #region charger table paye (élements de la paye variables
            // Returns one row per pay element of this payslip, with the header data (person, job,
            // contract, category, period) repeated on every row. The left join to cotisation_sal
            // keeps the rows when no saved contributions exist yet. In that case the cotsal_*
            // columns come back empty, and the code below tests their trimmed length to detect
            // this.
            con.Cmd.CommandText =
                    " select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss,pers_email,  "
                    + " pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base,  "
                    + " em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode, paye_date_paye as date_paye,sal_num_secu as num_secu,  "
                    + " emp_date_debut as date_debut,sal_date_anciennete as date_anciennete, emp_coef as coef,emp_heures_semaine as heures_semaine,  "
                    + " emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement, emp_date_fin as date_fin,  "
                    + " emp_forfait_jour ,  "
                    + " ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix,ep_mt_bull, "
                    + " emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po  "
                    + " ,cotsal_mut_po,cotsal_mut_pp "
                    + ",emp_pourc_prelev , emp_id_taux_pas, emp_type_taux_pas  "
                    + " ,cotsal_taux_pas, cotsal_retenue_pas  "
                    + " from paye as p  "
                    + " join elem_paye as e on p.paye_id=e.ep_num_paye  "
                    + " join salarie as s on s.sal_id=e.ep_sal  "
                    + " join emploi as em on em.emp_num_sala=e.ep_sal  "
                    + " and em.emp_id=e.ep_emploi  "
                    + " join personne as pe on pe.pers_id=s.sal_pers  "
                    + " join categorie_emploi as c on ce_code=emp_categorie  "
                    + " join contrat on cont_code=emp_contrat  "
                    + " left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id  "
                    + " where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye ";
            #endregion
           
            try
            {
                #region Entête et table commune
                Cacher_infos();

                // dt and dt_elem are filled from the same query, so both start with the same rows.
                // dt supplies header values through row 0 and through Select filters, while
                // Calculer_salaire_base walks dt_elem row by row.
                dt.Clear();
                con.DataAdapter.SelectCommand = con.Cmd;
                con.DataAdapter.Fill(dt);

                dt_elem.Clear();
                con.DataAdapter.Fill(dt_elem);

                // All header values are taken from the first row. If the query returned no rows,
                // Rows[0] throws, the catch reports the error, and every later field keeps its
                // previous value.
                code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();

                // A forfait-jour job ("O") counts days instead of hours. The labels are relabelled
                // in days and the hourly rate is hidden.
                if (dt.Rows[0]["emp_forfait_jour"].ToString().ToUpper().Trim() == "O")
                {
                    forfait_jour = true;
                    label12.Text = " Jours/mois";
                    label14.Visible = false;
                    taux_horaire_label.Visible = false;
                    label2.Text = "Cumul forfait Jours :";
                }

                mail_cli = dt.Rows[0]["pers_email"].ToString().Trim();
                date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
                nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();

                Date_paie_label.Text += " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString(); //++ date mvt ds le bulletin 

                // Warns when no element row has rub 0 with ep_fix 'O', but only for pay dates on
                // or after the threshold in the condition. Loading still continues after the
                // message.
                if (dt.Select("rub=0 and ep_fix='O'").Length == 0 && Convert.ToDateTime(dt.Rows[0]["date_paye"]) >= Convert.ToDateTime("30/06/2010"))
                {
                    MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !\nIl se peut que le bulletin ne soit pas correct ...");
                }

                #endregion
                // On a validated payslip, later steps prefer the saved cotsal_* values. The
                // _recalc check comes after this one and overrides it, so a forced recalculation
                // ignores the saved values even on a validated payslip.
                if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O")
                {
                    deja_valide = true;
                    recalcul_montants = false;
                }

                if (_recalc)
                {
                    deja_valide = false;
                    recalcul_montants = true;
                }

                // Rates are loaded for the pay period start taken here, before any adjustment of
                // debut_periode for a job that starts later in the month.
                debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;
               
                // chargement taux cotisation
                Charger_cotisations(debut_periode, dt_cot, this);

                // Loads the rates in force on 1 January of the same year, which supply the SMIC
                // values stored in the *0101 fields.
                Charger_cotisations0101(debut_periode, this);

                num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
                salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];

                if (dt.Rows[0]["adr1"].ToString() != "")
                    salarie_label.Text += "\n" + dt.Rows[0]["adr1"].ToString();

                if (dt.Rows[0]["adr2"].ToString() != "")
                    salarie_label.Text += "\n" + dt.Rows[0]["adr2"].ToString();

                salarie_label.Text += "\n" + dt.Rows[0]["cpost"].ToString() + " " + dt.Rows[0]["bdis"].ToString();

                emlpoi_label.Text = dt.Rows[0]["emploi"].ToString();
                cat_label.Text = dt.Rows[0]["categorie"].ToString();
                contrat_label.Text = dt.Rows[0]["contrat"].ToString();
                date_anc_label.Text = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString()).ToShortDateString();
                date_debut_emploi = Convert.ToDateTime(dt.Rows[0]["date_debut"]);
                date_entree_label.Text = date_debut_emploi.ToShortDateString();
                heures_hebdo_label.Text = dt.Rows[0]["heures_semaine"].ToString();
                categorie = dt.Rows[0]["code_cat"].ToString();

                fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"].ToString());
                fin_mois = fin_periode.Date;
                
                coef_label.Text = dt.Rows[0]["coef"].ToString();

                // The mutual amounts come from the saved contribution row when the payslip is
                // validated and the row exists. Otherwise they come from the employment defaults.
                if (deja_valide && dt.Rows[0]["cotsal_mut_pp"].ToString().Trim().Length > 0)
                {
                    mut_pp = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_pp"].ToString());
                    mut_po = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_po"].ToString());
                }
                else
                {
                    mut_pp = Convert.ToDecimal(dt.Rows[0]["mut_pp"].ToString());
                    mut_po = Convert.ToDecimal(dt.Rows[0]["mut_po"].ToString());
                }

                mode_reglement = dt.Rows[0]["mode_reglement"].ToString();

                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    date_sortie_label33.Text = Convert.ToDateTime(dt.Rows[0]["date_fin"]).ToShortDateString();
                    date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
                }

                date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());

                // When the job ends inside the period, the period is cut at the exit date and
                // nbjourstrav becomes that day of the month. For example, an exit on the 12th
                // gives 12 days counted from the 1st.
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= fin_periode)
                    {
                        if (cp0)
                        {
                            _cp_0 = true;
                        }

                        periode_incomplete = true;

                        fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
                        nbjourstrav = fin_periode.Day;
                        _fin_contrat = true;
                    }
                }

                // When the job starts after the period start, the day count runs from the start
                // date to fin_periode. For example, a start on the 10th with an end on the 31st
                // gives 31 minus 9, which is the 22nd, so 22 days. The end date is adjusted first,
                // so a start on the 10th with an exit on the 20th gives 11.
                if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > debut_periode)
                {
                    periode_incomplete = true;
                    debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
                    nbjourstrav = fin_periode.AddDays(-(debut_periode.Day - 1)).Day;
                }

                periode_label.Text = "Période du  " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();

                // Monthly base hours are taken from the saved value on a validated payslip that is
                // not being recalculated. A forfait-jour job uses heures_semaine unchanged, as
                // days. Otherwise weekly hours × 52 / 12 are rounded to 2 places, so 35 gives
                // 151.67 and 39 gives 169.00.
                if (deja_valide && !recalcul_montants && dt.Rows[0]["cotsal_heures_base"].ToString().Trim().Length > 0)
                {
                    heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                    heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
                }
                else if (forfait_jour)
                {
                    heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString());
                    heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString());
                }
                else
                {
                    heures_base_mensuel = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                    heures_base_mensuel_n = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                }

                #region  maj 2020
                // Reads the saved contribution row for this payslip. drcot is only assigned when a
                // row exists; otherwise it keeps whatever value it already had.
                con.Cmd.CommandText = "select * from cotisation_sal  "
                                       + " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye=@num_paye ";
                con.AjouterParam("@num_sala", num_sala);
                con.AjouterParam("@num_paye", num_paye);
                con.AjouterParam("@num_emploi", num_emploi);
                con.DataAdapter.SelectCommand = con.Cmd;

                DataTable dtcot=new DataTable();
                con.DataAdapter.Fill(dtcot);

                if (dtcot.Rows.Count > 0)
                {
                    drcot = dtcot.Rows[0];
                }

                #endregion maj 2020

                // Runs only after heures_base_mensuel, code_contrat, the flags and dt_cot are set
                // above, because the calculation reads all of them.
                Calculer_salaire_base();

                // Chooses the base-salary line. Up to 151.67 hours the full base is shown. Above
                // that, the line is capped at 151.67 hours and the amount becomes 151.67 ×
                // taux_horaire; for example, a rate of 12.00 gives 1820.04.
                if (forfait_jour)
                {
                    heures_base_label.Text = "FORFAIT ANNUEL CADRE 218 J / SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " JOURS";
                    apayer_base_label.Text = salaire_base.ToString("0.00");

                    if (periode_incomplete)
                    {
                        heures_base_label.Text = "FORFAIT ANNUEL CADRE 218 J / SALAIRE POUR " + tot_heures_trav.ToString("0.00") + " JOURS";
                    }
                }
                else if (heures_base_mensuel <= Convert.ToDecimal(151.67))
                {
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " HEURES";
                    apayer_base_label.Text = salaire_base.ToString("0.00");
                }
                else
                {
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + Convert.ToDecimal(151.67).ToString("0.00") + " HEURES";
                    apayer_base_label.Text = Math.Round(Convert.ToDecimal(151.67) * taux_horaire, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                }
                // Withholding tax rate: a validated payslip keeps its saved rate and amount.
                // Otherwise the employment percentage is used, and when that is empty
                // tauxPasNeutre is set so that CalculerRetenuePAS computes a rate. The id and type
                // are always read from the employment row, and CalculerRetenuePAS overwrites them
                // in the neutral case.
                if (deja_valide) // maj 03/02/2020
                {
                    if (dt.Rows[0]["cotsal_taux_pas"].ToString().Trim().Length > 0)
                    {
                        taux_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_taux_pas"].ToString().Trim());
                    }
                    if (dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim().Length > 0)
                    {
                        retenue_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim());
                    }
                }
                else if (dt.Rows[0]["emp_pourc_prelev"].ToString().Trim().Length > 0)
                {
                    taux_pas = Convert.ToDecimal(dt.Rows[0]["emp_pourc_prelev"].ToString().Trim());
                }
                else
                {
                    tauxPasNeutre = true;
                }
                id_taux_pas = dt.Rows[0]["emp_id_taux_pas"].ToString().Trim();
                type_taux_pas = dt.Rows[0]["emp_type_taux_pas"].ToString().Trim();
            }
            catch (Exception ex)
            {
                // The error is reported with the company name and Program.maj and is not rethrown,
                // so the form stays open with whatever fields were set before the failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       

        #endregion


        /// <summary>
        /// Fills the caller's dt_cot with the rate rows whose range contains date: the start is
        /// inclusive, the end is exclusive, and an empty end means open. Rows are ordered newest
        /// start first, so row 0 is the latest applicable rate set. When nothing matches, the
        /// passed form is disposed after the message.
        /// </summary>
        public static void Charger_cotisations(DateTime date, DataTable dt_cot, Form form)
        {
            ClassBD con = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            con.AjouterParam("@date", date);

            con.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                dt_cot.Clear();
                con.DataAdapter.SelectCommand = con.Cmd;
                con.DataAdapter.Fill(dt_cot);

                if (dt_cot.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Runs the same rate query for 1 January of date's year; for example, 15/03/2021 becomes
        /// 01/01/2021. Only the SMIC hourly and monthly values of the newest matching row are kept,
        /// in smic_horaire0101 and smic_mensuel0101. The table is local and is discarded
        /// afterwards.
        /// </summary>
        public void Charger_cotisations0101(DateTime date, Form form)
        {
            ClassBD con = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            con.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));

            con.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";

            try
            {
                DataTable dt = new DataTable();
                dt.Clear();
                con.DataAdapter.SelectCommand = con.Cmd;
                con.DataAdapter.Fill(dt);

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR LE 1er JANIVER ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    form.Dispose();
                }
                else
                {
                    smic_horaire0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_horaire"]);
                    smic_mensuel0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_mensuel"]);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Works out salaire_base, taux_horaire and taux_horaire_bis from the employment row, the
        /// saved values and the SMIC in dt_cot row 0. The rate is base divided by monthly hours,
        /// rounded to 2 places; for example, 1800 / 151.67 gives 11.87. If heures_base_mensuel is
        /// zero, the division throws and the catch reports it, so nothing after it is updated.
        /// </summary>
        private void Calculer_salaire_base()
        {
            try
            {

                _smic_mensuel = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                _smic_horaire = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]);

                if (deja_valide && dt.Rows[0]["cotsal_salaire_base"].ToString().Trim() != "")
                {
                    salaire_base = Convert.ToDecimal(dt.Rows[0]["cotsal_salaire_base"]);
                }

                taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                //si c'est un contrat pro, jeunes, pas concerné par smic
                if (code_contrat != "APE" && code_contrat != "APN" && code_contrat != "PRO" && code_contrat != "JEU")
                {
                    if (salaire_base > 1000) //si c'est pas un pourcentage de smic
                    {
                        // An amount below SMIC is raised to it. For example, 1500 over 151.67
                        // hours gives 9.89; with a SMIC hourly rate of 10.00, the rate becomes
                        // 10.00 and the base becomes 1516.70.
                        if (taux_horaire < _smic_horaire)
                        {
                            taux_horaire = _smic_horaire;
                            salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    // sinon c'est un pourcentage de smic
                    // verif qu'on est pas en dessous du smic en apllicant le pourcentage au smic
                    else if (taux_horaire < _smic_horaire)
                    {
                        // Here salaire_base is read as a percentage of the monthly SMIC, scaled by
                        // hours when they differ from 151.67. For example, 80 with a monthly SMIC
                        // of 1500 gives 1200.00 at 151.67 hours, or 80 × 1500 × 130 / 151.67 / 100
                        // = 1028.55 at 130 hours.
                        if (heures_base_mensuel != Convert.ToDecimal(151.67))
                        {
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / Convert.ToDecimal(151.67) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }

                }
                // s'il c'est un contrat pro
                else if (salaire_base <= Convert.ToDecimal(110))
                {
                    // For these contracts a base up to 110 is a SMIC percentage. Only hours below
                    // 151.67 are scaled; higher hours use the plain percentage of the monthly
                    // SMIC.
                    if (heures_base_mensuel < Convert.ToDecimal(151.67))
                    {
                        salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / Convert.ToDecimal(151.67) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    taux_horaire = Math.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                }

                // These labels show the values as they are at this point. The forfait and
                // incomplete-period steps below can still change salaire_base afterwards.
                salaire_base_label.Text = salaire_base.ToString("0.00");
                taux_horaire_label.Text = taux_horaire.ToString("0.00");


                //calcul du taux pour l'acompte retraite des eléments "acompte retraite " (rub=500  ) qui ne sont pas inclu dans le salaire de base
                #region calcul taux taux_horaire_bis
                if (forfait_jour)
                {
                    // For forfait-jour jobs, the rub 0 rows give the days worked, with the last
                    // row that has positive hours winning. For an incomplete period, that row's
                    // amount also replaces salaire_base.
                    foreach (DataRow dr in dt.Select("rub=0"))
                    {
                        if (dr["heures"].ToString() != "" && Convert.ToDecimal(dr["heures"].ToString()) > 0)
                        {
                            tot_heures_trav = Convert.ToDecimal(dr["heures"].ToString());
                        }

                        if (periode_incomplete && dr["montant"].ToString().Trim().Length > 0)
                        {
                            salaire_base = Convert.ToDecimal(dr["montant"]);
                        }
                    }
                }
                else if (periode_incomplete)
                {
                    // For an incomplete period, the hours on the rub 0 row replace the monthly
                    // hours. When they differ from 151.67, the base is recalculated as rate ×
                    // hours; for example, 11.87 × 80 gives 949.60.
                    foreach (DataRow dr in dt.Select("rub=0"))
                    {
                        if (dr["heures"].ToString() != "" && Convert.ToDecimal(dr["heures"].ToString()) > 0)
                        {
                            heures_base_mensuel = Convert.ToDecimal(dr["heures"].ToString());
                        }
                    }
                    if (heures_base_mensuel != Convert.ToDecimal(151.67))
                    {
                        heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString() + " H";
                        salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Adds up the element amounts that are added to the base before taux_horaire_bis
                // is worked out. rubs 5102–5106 add their amount, and rub 500 adds its amount when
                // the lowercased label contains any listed word, in accented or plain spelling.
                // rubs 111–114 count only from the threshold date, as rate × hours × montant /
                // 100; for example, 11.87 × 10 × 25 / 100 gives 29.68.
                decimal somme_heures_sup = 0;

                foreach (DataRow dr in dt_elem.Rows)
                {
                    // A row whose rub cannot be converted throws here, and the catch then skips
                    // the remaining rows and taux_horaire_bis.
                    int rub = Convert.ToInt32(dr["rub"]);

                    if (rub >= 5102 && rub <= 5106)
                    {
                        somme_heures_sup += Convert.ToDecimal(dr["montant"]);
                    }
                    else if (rub == 500 && (
                                               dr["lib"].ToString().ToLower().Contains("danger")
                                            || dr["lib"].ToString().ToLower().Contains("insalubr")
                                            || dr["lib"].ToString().ToLower().Contains("froid")
                                            || dr["lib"].ToString().ToLower().Contains("polyvalence")
                                            || dr["lib"].ToString().ToLower().Contains("risque")
                                            || dr["lib"].ToString().ToLower().Contains("vol")
                                            || dr["lib"].ToString().ToLower().Contains("dimanche")
                                            || dr["lib"].ToString().ToLower().Contains("ferie")
                                            || dr["lib"].ToString().ToLower().Contains("férié")
                                            || dr["lib"].ToString().ToLower().Contains("dépaysement")
                                            || dr["lib"].ToString().ToLower().Contains("depaysement")
                                            || dr["lib"].ToString().ToLower().Contains("détachement")
                                            || dr["lib"].ToString().ToLower().Contains("detachement")
                                            || dr["lib"].ToString().ToLower().Contains("etranger")
                                            || dr["lib"].ToString().ToLower().Contains("étranger")
                                            || dr["lib"].ToString().ToLower().Contains("production")
                                            || dr["lib"].ToString().ToLower().Contains("rendement")
                                           )
                            )
                    {
                        somme_heures_sup += Convert.ToDecimal(dr["montant"]);
                    }
                    else if ((rub == 111 || rub == 112 || rub == 113 || rub == 114) && debut_periode >= Convert.ToDateTime("01/06/2021"))
                    {
                        somme_heures_sup += Math.Round(taux_horaire * Convert.ToDecimal(dr["heures"]) * Convert.ToDecimal(dr["montant"]) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Example: a base of 1800 plus 200 of added elements over 151.67 hours gives
                // 13.19.
                taux_horaire_bis = Math.Round((salaire_base + somme_heures_sup) / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                #endregion

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Only periods from the threshold date on are handled. An unvalidated payslip gets a rate
        /// computed from the taxable base when it is neutral, then a withholding of taxable × rate
        /// / 100; for example, 2000 at 3.5 gives 70.00. A negative result resets both values to
        /// zero. A validated payslip only has its saved values displayed. salaire_imposable_label
        /// must already hold a number, or the parse throws and is reported.
        /// </summary>
        private void CalculerRetenuePAS()
        {
            try
            {
                

                if (debut_periode >= Convert.ToDateTime("01/01/2019"))
                {
                    if (!deja_valide)
                    {
                        if (tauxPasNeutre)
                        {
                            Decimal base_calcul_pas = Convert.ToDecimal(salaire_imposable_label.Text);

                            taux_pas = BraleZo.ComptaPaye.PAYE.Class_paye.CalculTauxPAs(base_calcul_pas, debut_periode.Year);
                            id_taux_pas = "";
                            type_taux_pas = "23";
                        }

                        Decimal temp = Convert.ToDecimal(salaire_imposable_label.Text);
                        retenue_pas = Math.Round((temp * taux_pas / 100), 2, MidpointRounding.AwayFromZero);

                        if (retenue_pas < 0)
                        {
                            taux_pas = 0;
                            retenue_pas = 0;
                        }
                    }
                    retenue_pas_label.Text = "Retenue prélèvement à la source " + taux_pas.ToString() + "% de " + salaire_imposable_label.Text + " : " + retenue_pas.ToString();
                }
                
            }
            catch (Exception exx)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exx.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Computes brut × (3.15 − employee unemployment rate from the label) / 100 − 1.7 × CSG
        /// base / 100, rounded to 2 places. For example, a brut of 2000 with a label of 0 and a CSG
        /// base of 1965 gives 63 − 33.405, which is 29.60, shown as "+29.60". Zero or negative
        /// values are shown without a sign. Both labels must already hold numbers.
        /// </summary>
        private void CalculerEvolutionRemuneration()
        {
            try
            {
                Decimal csg_ded = Convert.ToDecimal(lab_csg_ded_base.Text);

                Decimal evoRemu = Math.Round(((salaire_brut * (Convert.ToDecimal(3.15) - (Convert.ToDecimal(lab_ass_chom_to_sal.Text))) / 100) - (Convert.ToDecimal(1.7) * csg_ded / 100)), 2, MidpointRounding.AwayFromZero);

                if (evoRemu > 0) evoRemuLabel33.Text = "+" + evoRemu.ToString();
                else evoRemuLabel33.Text = evoRemu.ToString();

            }
            catch (Exception exxx)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exxx.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the bulletin to PDF and sends it by e-mail. It returns true after an automatic
        /// send or after opening the mail form, and false when automatic sending through Form_mail
        /// fails or an exception occurs. After a true return in automatic mode the form has been
        /// disposed, so the caller must not use it again.
        /// </summary>
        public bool Mail(bool envoiAuto)
        {
            try
            {
                string pdf_dir = @"c:\GC\pdfs\";

                BraleZo.Printings.PrintForm ff = new PrintForm(this, false);
                // Slashes and backslashes in the window title become underscores, so the title can
                // be used as a file name without creating subfolders.
                ff.Name = this.Text.Trim().Replace("/", "_").Replace("\\", "_");
                ff.Printpdf(this, pdf_dir, true, false);

                string message;

                message = nom + ",\n"
                    + "Vous trouverez en pièce jointe votre "
                    + "bulletin de paye du " + periode_label.Text + ".\n\n"
                    + "    Cordialement.\n";

                if (Class_parametres.mail_par_defaut)
                {
                    string titre = "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();

                    if (envoiAuto)
                    {
                        this.Hide();
                    }

                    // The attachment path is rebuilt from pdf_dir and ff.Name, the same values
                    // that were passed to Printpdf.
                    BraleZo.DefautMail.DefaultMailer.EnvoyerMail(mail_cli, titre, message, pdf_dir + ff.Name.Trim() + ".pdf", envoiAuto, Form_param_mail._cc.Trim());

                    if (envoiAuto)
                    {
                        this.Dispose();
                        return true;   // envoi auto mail
                    }
                }
                else
                {
                    DIVERS.mail.Form_mail f_mail = new DIVERS.mail.Form_mail(mail_cli, "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString() + " ", pdf_dir + ff.Name.Trim() + ".pdf", message);

                    if (envoiAuto)
                    {
                        this.Hide();
                        // The calling thread blocks for three seconds after the form is hidden and
                        // before the send is tried.
                        Thread.Sleep(3000);
                        if (f_mail.Envoyer(false, 0))
                        {
                            f_mail.Dispose();
                            this.Dispose();
                            return true;
                        }
                        else
                        {
                            // On failure the mail form is shown so the user can send by hand, and
                            // the bulletin form stays alive but hidden.
                            f_mail.Show();
                            return false;
                        }
                    }
                    else
                    {
                        f_mail.Show();
                    }
                }

                // In interactive mode, focus goes back to the toolbar and the method returns true
                // even though the mail has only been opened, not sent.
                this.ActiveControl = toolStrip1;
                return true;


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
