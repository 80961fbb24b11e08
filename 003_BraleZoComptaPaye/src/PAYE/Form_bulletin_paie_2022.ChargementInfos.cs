/*
 * Loads one pay slip for a given employee, job and pay number into the form's tables and fields,
 * then works out the base salary, hourly rates, income-tax withholding and the matching labels.
 * Charger_infos_paye runs the reference queries and the main joined query, then calls
 * Charger_cotisations, Charger_cotisations0101 and Calculer_salaire_base in that order, because
 * the last one reads dt_cot and dt filled just before. CalculerRetenuePAS and
 * CalculerEvolutionRemuneration parse amounts already written into labels, so those labels must
 * hold numbers first. Mail prints the form to a PDF and sends it through the default mailer or a
 * mail form. Exceptions raised inside each method's try block go to ClassErreur.Erreur and are not
 * rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.ComptaPaye.DIVERS;
using System.Threading;
using BraleZo.DefautMail;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        #region CHARGEMENT INFORMATIONS PAIE

        private void Charger_infos_paye()
        {
            ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bD.AjouterParam("@num_sala", num_sala);
            bD.AjouterParam("@num_paye", num_paye);
            bD.AjouterParam("@num_emploi", num_emploi);

            // Rows come back sorted by ga_annee in ascending order.
            bD.Cmd.CommandText = "select * from grille_anciennete order by ga_annee asc";
            bD.DataAdapter.SelectCommand = bD.Cmd;
            // Clear before Fill so that loading again replaces the rows instead of appending to
            // the previous load.
            dt_grille_anciennete.Clear(); bD.DataAdapter.Fill(dt_grille_anciennete);

            bD.Cmd.CommandText = " select * from retraite_complementaire";
            bD.DataAdapter.SelectCommand = bD.Cmd;
            dt_retraite_compl.Clear(); bD.DataAdapter.Fill(dt_retraite_compl);

            // Only pension rows for this employee and job, through the parameters added above.
            bD.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
            bD.DataAdapter.SelectCommand = bD.Cmd;
            dt_retraite_sal.Clear(); bD.DataAdapter.Fill(dt_retraite_sal);

            // Returns one row per pay element of this pay, with the employee, job, person,
            // category and contract columns repeated on each row. The left join keeps the rows
            // when no cotisation_sal row exists yet, and the cotsal_* columns are then null. The
            // aliases categorie and contrat each appear twice. The data adapter gives the later
            // duplicate a numeric suffix, so reads by these plain names get the first one, the
            // label text.
            bD.Cmd.CommandText = " select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss," +
                " pers_email,  pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base," +
                " em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode," +
                " paye_date_paye as date_paye,sal_num_secu as num_secu,  emp_date_debut as date_debut,sal_date_anciennete as date_anciennete," +
                " emp_coef as coef,emp_heures_semaine as heures_semaine,  emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement," +
                " emp_date_fin as date_fin,  emp_forfait_jour ,  " +
                " ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix,ep_mt_bull,ep_nbj_abs,  " +
                " emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po  " +
                " ,cotsal_mut_po,cotsal_mut_pp " +
                " ,emp_pourc_prelev , emp_id_taux_pas, emp_type_taux_pas  " +
                " ,cotsal_taux_pas, cotsal_retenue_pas  " +
                " from paye as p  " +
                " join elem_paye as e on p.paye_id=e.ep_num_paye  " +
                " join salarie as s on s.sal_id=e.ep_sal  " +
                " join emploi as em on em.emp_num_sala=e.ep_sal  and em.emp_id=e.ep_emploi  " +
                " join personne as pe on pe.pers_id=s.sal_pers  " +
                " join categorie_emploi as c on ce_code=emp_categorie  " +
                " join contrat on cont_code=emp_contrat  " +
                " left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id  " +

                " where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye ";

            try
            {
                Cacher_infos();
                dt.Clear();
                bD.DataAdapter.SelectCommand = bD.Cmd;
                // dt and dt_elem get the same rows. dt is read through Rows[0] and Select on
                // rubric 0, and dt_elem is walked in Calculer_salaire_base to add up bonus
                // rubrics.
                bD.DataAdapter.Fill(dt);
                dt_elem.Clear();
                bD.DataAdapter.Fill(dt_elem);

                #region contrat
                // Upper-cased and trimmed because Calculer_salaire_base compares it with
                // upper-case literal codes.
                code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();
                // The "O" flag switches the slip to day-package mode: the labels speak of days,
                // and the hourly-rate label is hidden.
                if (dt.Rows[0]["emp_forfait_jour"].ToString().ToUpper().Trim() == "O")
                {
                    forfait_jour = true; label12.Text = " Jours/mois";
                    label14.Visible = false; taux_horaire_label.Visible = false;
                    label2.Text = "Cumul forfait Jours :";
                }
                #endregion contrat
                mail_cli = dt.Rows[0]["pers_email"].ToString().Trim();
                // Convert.ToDateTime throws on a null birth date, which ends the load in the catch
                // below.
                date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
                nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();
                // += appends to the label's current text, so loading twice on the same form shows
                // the date twice.
                Date_paie_label.Text += " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString();
                // Warns when no rubric-0 element is flagged as fixed and the pay date is on or
                // after a fixed cutoff. The literal is parsed with the current culture.
                if (dt.Select("rub=0 and ep_fix='O'").Length == 0 && Convert.ToDateTime(dt.Rows[0]["date_paye"]) >= Convert.ToDateTime("30/06/2010"))
                {
                    MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !\nIl se peut que le bulletin ne soit pas correct ...");
                }
                // A validated pay keeps its stored amounts. If _recalc is set, the next line
                // overrides this, so a validated pay is then treated as not validated and
                // recalculated.
                if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O") { deja_valide = true; recalcul_montants = false; }
                if (_recalc) { deja_valide = false; recalcul_montants = true; }
                // Taken before any hire-date adjustment, so the rate tables below are looked up
                // for the pay period's own start.
                debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;
                // Fills dt_cot. Calculer_salaire_base later reads its first row for the minimum
                // wage values.
                Charger_cotisations(debut_periode, dt_cot, this);
                // Sets smic_horaire0101 and smic_mensuel0101 from the rates in force on January 1
                // of the period's year.
                Charger_cotisations0101(debut_periode, this);
                num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
                salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];
                if (dt.Rows[0]["adr1"].ToString() != "") salarie_label.Text += "\n" + dt.Rows[0]["adr1"].ToString();
                if (dt.Rows[0]["adr2"].ToString() != "") salarie_label.Text += "\n" + dt.Rows[0]["adr2"].ToString();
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
                // coeff is converted only when the column is non-blank. Otherwise it keeps its
                // previous value, and the agreed-minimum branch in Calculer_salaire_base needs
                // coeff > 0.
                if (dt.Rows[0]["coef"].ToString().Trim().Length > 0)
                    coeff = Convert.ToInt32(dt.Rows[0]["coef"]);
                // A validated pay uses the mutual amounts stored with the slip. Otherwise, or when
                // nothing was stored, it uses the job's current amounts. Only cotsal_mut_pp is
                // checked for blank before cotsal_mut_po is also read.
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
                // A blank end date means an open-ended job, and date_fin_emploi then keeps its
                // previous value.
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    date_sortie_label33.Text = Convert.ToDateTime(dt.Rows[0]["date_fin"]).ToShortDateString();
                    date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
                }
                date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());
                if (dt.Rows[0]["date_fin"].ToString() != "")
                {
                    // If the job ends on or before the period end, the period is cut at the end
                    // date and nbjourstrav becomes that date's day of the month. For example, an
                    // end on the 18th gives 18. _cp_0 is set only when cp0 is already true.
                    if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= fin_periode)
                    {
                        if (cp0)
                            _cp_0 = true;
                        periode_incomplete = true;
                        fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
                        nbjourstrav = fin_periode.Day;
                        _fin_contrat = true;
                    }
                }
                // If the job started after the period start, the period starts at the hire date.
                // nbjourstrav counts the days from start to end inclusive. For example, a start on
                // the 10th with a period ending on the 30th gives the 30th minus 9 days, so 21. If
                // the period was also cut above, the cut end is used: start on the 10th, end on
                // the 18th gives 9.
                if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > debut_periode)
                {
                    periode_incomplete = true;
                    debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
                    nbjourstrav = fin_periode.AddDays(-(debut_periode.Day - 1)).Day;
                }
                periode_label.Text = "Période du  " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();
                // Validated pays, and pays that are not being recalculated, take base hours from
                // the stored cotisation_sal row. In day-package mode the weekly field is used
                // directly as days per month. Otherwise weekly hours × 52 / 12 is rounded to 2
                // places: 35 gives 151.666… → 151.67, and 39 gives 169.00.
                if (deja_valide || !recalcul_montants)
                { heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]); heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]); }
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
                // Reads the full cotisation_sal row of this pay. drcot is assigned only when a row
                // exists, so otherwise it keeps any earlier value.
                bD.Cmd.CommandText = "select * from cotisation_sal  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye=@num_paye ";
                bD.AjouterParam("@num_sala", num_sala); bD.AjouterParam("@num_paye", num_paye); bD.AjouterParam("@num_emploi", num_emploi);
                bD.DataAdapter.SelectCommand = bD.Cmd;
                DataTable dtcot = new DataTable();
                bD.DataAdapter.Fill(dtcot);
                if (dtcot.Rows.Count > 0)
                    drcot = dtcot.Rows[0];

                #region tableau salaire mini conv coefs
                dt_coeff_sal_conv.Clear();
                // Picks the agreed-minimum grid with the latest start strictly before the period
                // end, joined to its amounts per coefficient.
                bD.Cmd.CommandText =
                    " select * from salaire_mini_conv " +
                    " join salaire_mini_conv_coef_montant on smc_id=smccm_id " +
                    " where  smc_debut in (select max(smc_debut) from salaire_mini_conv where smc_debut<@finperiode)";
                // fin_periode may already be the contract end date set above, which can select an
                // earlier grid.
                bD.AjouterParam("@finperiode", fin_periode);
                bD.DataAdapter.SelectCommand = bD.Cmd;

                bD.DataAdapter.Fill(dt_coeff_sal_conv);

                #endregion tableau salaire mini conv coef

                // Needs code_contrat, coeff, deja_valide, heures_base_mensuel, dt_cot and
                // dt_coeff_sal_conv, all set above. It also fills salaire_base, taux_horaire and
                // tot_heures_trav for the labels below.
                Calculer_salaire_base();
                #region affichage heures_base_label, apayer_base_label
                if (forfait_jour)
                {
                    heures_base_label.Text = "FORFAIT ANNUEL CADRE 218 J / SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " JOURS";
                    apayer_base_label.Text = salaire_base.ToString("0.00");
                    if (periode_incomplete)
                    {
                        // For a partial period, the day count shown comes from the rubric-0
                        // element, read in Calculer_salaire_base.
                        heures_base_label.Text = "FORFAIT ANNUEL CADRE 218 J / SALAIRE POUR " + tot_heures_trav.ToString("0.00") + " JOURS";
                    }
                }
                else if (heures_base_mensuel <= 151.67M)
                {
                    // Up to 151.67 hours, the line shows the full base for the actual hours.
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " HEURES";
                    apayer_base_label.Text = salaire_base.ToString("0.00");
                }
                else
                {
                    // Above 151.67 hours, this line only covers 151.67 hours at the hourly rate.
                    // For example, 169 hours at 12.00 shows 151.67 × 12.00 = 1820.04.
                    heures_base_label.Text = "SALAIRE DE BASE POUR " + 151.67M.ToString("0.00") + " HEURES";
                    apayer_base_label.Text = Math.Round(151.67M * taux_horaire, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                }
                #endregion affichage heures_base_label, apayer_base_label

                // Withholding: a validated pay reads the stored rate and amount, a pay in progress
                // uses the job's percentage, and with neither tauxPasNeutre is set, so
                // CalculerRetenuePAS derives a rate from the net taxable amount.
                if (deja_valide)
                {
                    if (dt.Rows[0]["cotsal_taux_pas"].ToString().Trim().Length > 0)
                        taux_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_taux_pas"].ToString().Trim());
                    if (dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim().Length > 0)
                        retenue_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim());
                }
                else if (dt.Rows[0]["emp_pourc_prelev"].ToString().Trim().Length > 0)
                {
                    taux_pas = Convert.ToDecimal(dt.Rows[0]["emp_pourc_prelev"].ToString().Trim());
                }
                else
                    tauxPasNeutre = true;
                // Read in every case. CalculerRetenuePAS overwrites both when the neutral rate
                // applies.
                id_taux_pas = dt.Rows[0]["emp_id_taux_pas"].ToString().Trim();
                type_taux_pas = dt.Rows[0]["emp_type_taux_pas"].ToString().Trim();

            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        #endregion CHARGEMENT INFORMATIONS PAIE

        #region methodes
        
        #region methodes public
        /// <summary>
        /// Fills the caller's table with the rate rows valid on the date: start on or before it,
        /// and end after it or null. Rows are sorted by start with the newest first, so Rows[0] is
        /// the latest set in force.
        /// </summary>
        public static void Charger_cotisations(DateTime date, DataTable dt_cot, Form form)
        {

            ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bD.AjouterParam("@date", date);
            bD.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                dt_cot.Clear();
                bD.DataAdapter.SelectCommand = bD.Cmd;
                bD.DataAdapter.Fill(dt_cot);
                if (dt_cot.Rows.Count == 0)
                {
                    MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
                    // Disposes the passed form, but control still returns to the caller, which
                    // goes on running.
                    form.Dispose();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        /// <summary>
        /// Runs the same rate query as Charger_cotisations, dated January 1 of the given date's
        /// year, and keeps only the two minimum-wage values from the newest row. The "01/01/"
        /// string reads as January 1 whether the culture puts day or month first.
        /// </summary>
        public void Charger_cotisations0101(DateTime date, Form form)
        {

            ClassBD bD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bD.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));
            bD.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and  (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            try
            {
                // This local dt hides the form's dt field inside this method.
                DataTable dt = new DataTable();
                dt.Clear();
                bD.DataAdapter.SelectCommand = bD.Cmd;
                bD.DataAdapter.Fill(dt);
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
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        #endregion methodes public
        #region methodes private 

        /// <summary>
        /// Starts from the job's base, or the stored base for a validated pay, and derives the
        /// hourly rate as base / base hours rounded to 2 places. For example, 1800 / 151.67 =
        /// 11.868… → 11.87. Only pays that are not validated are then raised to the minimum wage or
        /// to the agreed minimum. Zero base hours makes the division throw, which goes to the
        /// catch.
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
                taux_horaire = Math.Round((salaire_base / heures_base_mensuel), 2, MidpointRounding.AwayFromZero);



                if (!deja_valide)
                {
                    // For contracts other than the four listed codes, a stored base above 1000 is
                    // read as an amount. When its rate is below the minimum hourly wage, the base
                    // becomes minimum rate × hours. For example, 1500 over 151.67 hours is 9.89 an
                    // hour, and with a minimum of 11.27 the base becomes 1709.32.
                    if (code_contrat != "APE" && code_contrat != "APN" && code_contrat != "PRO" && code_contrat != "JEU")
                    {
                        if (salaire_base > 1000)
                        {
                            if (taux_horaire < _smic_horaire)
                            {
                                taux_horaire = _smic_horaire;
                                salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (taux_horaire < _smic_horaire)
                        {
                            // A stored base of 1000 or less with a rate below the minimum is read
                            // as a percentage of the monthly minimum wage, prorated by hours over
                            // 151.67. For example, 100 with a monthly minimum of 1700 gives
                            // 1700.00 at 151.67 hours, and 850.06 at 75.84 hours.
                            if (heures_base_mensuel != 151.67M)
                            {
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / 151.67M / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            taux_horaire = Math.Round((salaire_base / heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                        }
                        // When either agreed-minimum setting is on, the base is compared with the
                        // agreed minimum for the employee's coefficient.
                        if (Class_infos_paye._prime_anciennete_salaire_mini_conv || Class_infos_paye._salaire_base_salaire_mini_conv)
                        {
                            // If the grid check fails, only a message is shown and the base stays
                            // as computed above.
                            if (!Form_param_paye.VerifGrilleCoeffs())
                                MessageBox.Show("Vous avez paramétré le calcul du salaire de base en fonction des coeffs et minimum de salaires conventionnels" +
                                    "  hors le tableau de coeffs et salaires de bases conventionnel ne contient aucun élément ...il faudrait donc commencer par le renseigner...");
                            else if (coeff > 0)
                            {
                                // The filter is built from the integer coefficient, so it matches
                                // smccm_coeff exactly.
                                if (dt_coeff_sal_conv.Select($"smccm_coeff={coeff}").Length == 0)
                                    MessageBox.Show("Problème coeff " + coeff.ToString() + " non trouvé dans le tableau... le programme ne peut calculer la prime d'ancienneté basée sur le salaire minimum conventionnel...");
                                else
                                {
                                    decimal salmini = Convert.ToDecimal(dt_coeff_sal_conv.Select($"smccm_coeff={coeff}")[0]["smccm_montant"]);
                                    // The base is raised only when the agreed minimum is above the
                                    // monthly minimum wage from dt_cot and the current base is
                                    // below it.
                                    if (salmini > Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) && salaire_base < salmini)
                                    {
                                        if (heures_base_mensuel != 151.67M)
                                        {
                                            // The same stored base is now read as a percentage of
                                            // the agreed minimum for this coefficient (100 when the
                                            // stored base is an amount). It is used only when that
                                            // minimum exceeds the minimum wage and the current base
                                            // is below it.
                                            salaire_base = Math.Round((Convert.ToDecimal(dt.Rows[0]["salaire_base"]) > 1000 ? 100 : Convert.ToDecimal(dt.Rows[0]["salaire_base"])) * salmini * heures_base_mensuel / 151.67M / 100, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            // The full-time case skips the proration. For example,
                                            // with an agreed minimum of 1800, a stored 1200 (read
                                            // as 100 %) gives 1800.00, and a stored 95 gives
                                            // 1710.00.
                                            salaire_base = Math.Round((Convert.ToDecimal(dt.Rows[0]["salaire_base"]) > 1000 ? 100 : Convert.ToDecimal(dt.Rows[0]["salaire_base"])) * salmini / 100, 2, MidpointRounding.AwayFromZero);
                                        }
                                        taux_horaire = Math.Round((salaire_base / heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                                    }

                                }
                            }

                        }
                    }
                    else
                    {
                        // For the four listed codes, a base of 110 or less is read as a percentage
                        // of the monthly minimum wage, prorated only when hours are below 151.67.
                        // For example, 53 % of 1700 at full time gives 901.00.
                        if (salaire_base <= 110)
                        {
                            if (heures_base_mensuel < 151.67M)
                            {
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / 151.67M / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                salaire_base = Math.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            taux_horaire = Math.Round((salaire_base / heures_base_mensuel), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // These labels show the base and rate before the partial-period changes below.
                salaire_base_label.Text = salaire_base.ToString("0.00");
                taux_horaire_label.Text = taux_horaire.ToString("0.00");
                #region préparer heures_base_mensuel si périodes incomplètes
                if (forfait_jour)
                {
                    // In day-package mode, the positive heures of the rubric-0 element becomes the
                    // day count, and for a partial period its montant replaces the base. If there
                    // are several rubric-0 rows, the last one wins.
                    foreach (DataRow dr in dt.Select($"rub=0"))
                    {
                        if (dr["heures"].ToString() != "" && Convert.ToDecimal(dr["heures"].ToString()) > 0)
                            tot_heures_trav = Convert.ToDecimal(dr["heures"].ToString());
                        if (periode_incomplete && dr["montant"].ToString().Trim().Length > 0)
                            salaire_base = Convert.ToDecimal(dr["montant"]);
                    }
                }
                else if (periode_incomplete)
                {
                    // For a partial period in hours mode, base hours come from the rubric-0
                    // element. When they differ from 151.67, the base is the unchanged hourly rate
                    // × those hours. For example, 11.87 × 80 = 949.60.
                    foreach (DataRow dr in dt.Select($"rub=0"))
                    {
                        if (dr["heures"].ToString() != "" && Convert.ToDecimal(dr["heures"].ToString()) > 0)
                            heures_base_mensuel = Convert.ToDecimal(dr["heures"].ToString());
                    }

                    if (heures_base_mensuel != 151.67M)
                    {
                        heures_base_label.Text = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString() + " H";
                        salaire_base = Math.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                #endregion préparer heures_base_mensuel si périodes incomplètes
                #region préparer taux_horaire_bis

                // Adds to the base the amounts of rubrics 5102 to 5106 and of rubric-500 elements
                // whose label matches a keyword. From a fixed start date on, it also adds, for
                // rubrics 111 to 114, rate × hours × montant / 100. For example, 11.87 × 10 × 25 /
                // 100 = 29.675 → 29.68.
                decimal somme = 0M;
                foreach (DataRow dr in dt_elem.Rows)
                {
                    int rub = Convert.ToInt32(dr["rub"]);
                    if (rub >= 5102 & rub <= 5106)
                        somme += Convert.ToDecimal(dr["montant"]);
                    else if (rub == 500)
                    {
                        // The label is lower-cased and matched by substring, so an element counts
                        // when any listed fragment appears anywhere in its label.
                        if (dr["lib"].ToString().ToLower().Contains("danger") || dr["lib"].ToString().ToLower().Contains("insalubr")
                        || dr["lib"].ToString().ToLower().Contains("froid") ||
                        dr["lib"].ToString().ToLower().Contains("polyvalence") ||
                        dr["lib"].ToString().ToLower().Contains("risque") ||
                        dr["lib"].ToString().ToLower().Contains("vol") ||
                        dr["lib"].ToString().ToLower().Contains("dimanche") ||
                        dr["lib"].ToString().ToLower().Contains("ferie") ||
                        dr["lib"].ToString().ToLower().Contains("férié") ||
                        dr["lib"].ToString().ToLower().Contains("dépaysement") ||
                        dr["lib"].ToString().ToLower().Contains("depaysement") ||
                        dr["lib"].ToString().ToLower().Contains("détachement") ||
                        dr["lib"].ToString().ToLower().Contains("detachement") ||
                        dr["lib"].ToString().ToLower().Contains("etranger") ||
                        dr["lib"].ToString().ToLower().Contains("étranger") ||
                        dr["lib"].ToString().ToLower().Contains("production")
                        || dr["lib"].ToString().ToLower().Contains("rendement"))

                            somme += Convert.ToDecimal(dr["montant"]);
                    }

                    else if (rub == 111 || rub == 112 || rub == 113 || rub == 114)
                    {
                        if (debut_periode >= Convert.ToDateTime("01/06/2021"))
                        {
                            somme += Math.Round(taux_horaire * Convert.ToDecimal(dr["heures"]) * Convert.ToDecimal(dr["montant"]) / 100, 2,
                                 MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // For example, (1800 + 120) / 151.67 = 12.659… → 12.66.
                taux_horaire_bis = Math.Round((salaire_base + somme) / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                #endregion préparer taux_horaire_bis

            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Applies only to periods starting on or after a fixed cutoff. A pay in progress with no
        /// job percentage gets a rate from Class_paye.CalculTauxPAs using the net taxable amount
        /// and the year. The withholding is net taxable × rate / 100, rounded to 2 places: 2000 at
        /// 4.5 gives 90.00. A validated pay just displays its stored values.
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
                            // Parsed from the label text with the current culture. A non-numeric
                            // label throws, and the catch handles it.
                            decimal mtNetImpo = Convert.ToDecimal(mt_net_imposable_label56.Text);
                            taux_pas = Class_paye.CalculTauxPAs(mtNetImpo, debut_periode.Year);
                            id_taux_pas = "";
                            type_taux_pas = "23";
                        }
                        decimal basePas = Convert.ToDecimal(mt_net_imposable_label56.Text);
                        retenue_pas = Math.Round(basePas * taux_pas / 100, 2, MidpointRounding.AwayFromZero);
                        // A negative result, from a negative net taxable amount, sets both the
                        // rate and the withholding to zero.
                        if (retenue_pas < 0)
                        {
                            taux_pas = 0; retenue_pas = 0;
                        }

                    }
                    taux_impot_pas_label51.Text = taux_pas.ToString();
                    base_impot_pas_label39.Text = mt_net_imposable_label56.Text;
                    mt_impot_pas_label55.Text = retenue_pas.ToString();
                    // The cumulative label always shows this fixed text, not a figure.
                    mt_impot_pas_cumul_label59.Text = " A CALCULER";
                }
            }

            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        /// <summary>
        /// Computes salaire_brut × (3.15 − the unemployment rate shown in its label) / 100 − 1.7 ×
        /// the CSG base label / 100, rounded to 2 places, and shows a plus sign when the result is
        /// positive. For example, a gross of 2000 with a rate of 0 and a base of 1965 gives 63.00 −
        /// 33.405 → +29.60.
        /// </summary>
        private void CalculerEvolutionRemuneration()
        {
            try
            {
                decimal csgnond = Convert.ToDecimal(lab_csg_ded_base.Text);
                decimal vartotpatro = Math.Round(salaire_brut * (3.15M - Convert.ToDecimal(lab_ass_chom_to_sal.Text)) / 100 - 1.7M * csgnond / 100, 2, MidpointRounding.AwayFromZero);
                evoRemuLabel33.Text = vartotpatro > 0 ? "+" + vartotpatro.ToString() : vartotpatro.ToString();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Prints the form to a PDF in a fixed folder, named from the window title with slashes
        /// turned into underscores and then normalized, and then sends it. Returns true when the
        /// mail is sent or handed to the user, false when an automatic send through Form_mail fails
        /// or an exception occurs.
        /// </summary>
        public bool Mail(bool envoiAuto)
        {
            try
            {
                String chemin_trav = "c:\\GC\\pdfs\\";

                BraleZo.Printings.PrintForm impression = new BraleZo.Printings.PrintForm(this, false)
                {
                    Name = Class_var.NormaliserNomFichier(this.Text.Trim().Replace(@"/", @"_").Replace(@"\", @"_"))
                };
                impression.Printpdf(this, chemin_trav, true, false);
                // Built from the same folder and name given to Printpdf, with ".pdf" added when
                // the name lacks it.
                String chemin_mail = chemin_trav + impression.Name.Trim();
                if (!chemin_mail.EndsWith(".pdf"))
                    chemin_mail += ".pdf";
                string body = nom + ",\nVous trouverez en pièce jointe votre bulletin de paye du " + periode_label.Text + ".\n\n    Cordialement.\n";

                if (Class_parametres.mail_par_defaut)
                {
                    string sujet = "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();
                    // The if covers only Hide, so the default mailer is called for both automatic
                    // and interactive sends. Only an automatic send then disposes the form and
                    // returns true.
                    if (envoiAuto)
                        this.Hide(); DefaultMailer.EnvoyerMail(mail_cli, sujet, body, chemin_mail, envoiAuto, Form_param_mail._cc.Trim()); if (envoiAuto)
                    {
                        Dispose(); return true;
                    }
                }
                else
                {
                    Form_mail mail1 = new Form_mail(mail_cli, "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString() + " ", chemin_mail, body);
                    if (envoiAuto)
                    {
                        // Hides the form and blocks the UI thread for 3 seconds before sending. On
                        // success both forms are disposed. On failure the mail form is shown so
                        // the user can finish the send, and the method returns false.
                        this.Hide(); Thread.Sleep(3000);
                        if (mail1.Envoyer(false, 0))
                        {
                            mail1.Dispose();
                            Dispose();
                            return true;
                        }
                        else
                        {
                            mail1.Show(); return false;
                        }
                    }
                    else
                    {
                        mail1.Show();
                    }
                }
                // Reached only on the interactive paths. The automatic paths have already returned
                // after disposing the form.
                ActiveControl = toolStrip1;
                return true;
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }
        }
        #endregion methodes private

        #endregion methodes
    }


}
