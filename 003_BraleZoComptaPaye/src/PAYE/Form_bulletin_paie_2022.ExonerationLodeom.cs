/*
 * Computes the current payslip's Lodeom contribution relief as a year-to-date catch-up. It totals
 * gross pay, a minimum-wage reference and employer contributions over the employee's earlier
 * payslips of the same calendar year, then adds the current month's figures, which come from
 * instance fields. It picks a relief rate from one of three salary-band schemes and subtracts the
 * relief already granted. The result is split into retirement, unemployment and remainder shares,
 * which are stored in fields. Any exception is logged and gives zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BraleZo.BD;
using System.Drawing.Printing;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        #region Methodes

        /// <summary>
        /// calcul mensuel ou pourcatif rénovée la règle Lodeom
        /// LES APPELS A DES OBJETS graphiques ont ete enleves
        /// </summary>
        private decimal Calcul_Lodeom_2019()
        {
            // Stays 0 unless a branch below sets it; the catch block also resets it to 0, so a
            // failure never returns a partial amount.
            decimal result = 0;
            try
            {
                // coefficient lodeom
                decimal cst_coeff_lodeom = 0.3191M;
                // Dated overrides of the base coefficient; a period before 2022 keeps the initial
                // value. The 2023 test runs after the 2022 one, so a period from 2023 on ends with
                // the 2023 values.
                if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                {
                    // The lower rate applies only when the headcount test for the year of
                    // fin_periode fails and _plus_49 is not "O". Either one marks the employer as
                    // 50 or more and selects the higher rate.
                    if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                    {
                        cst_coeff_lodeom = 31.95M;
                    }
                    else
                    {
                        cst_coeff_lodeom = 32.35M;
                    }
                }
                    // Runs after the 2022 test and overwrites its result for any period from 2023
                    // onward.
                    if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                {
                    if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                    {
                        cst_coeff_lodeom = 31.91M;
                    }
                    else
                    {
                        cst_coeff_lodeom = 32.31M;
                    }
                }


                // An already validated payslip returns its stored relief (Lodeom part plus
                // retirement part) without any recomputation. On this path coeff_lodeom and the
                // reduction_* fields are not updated.
                if (deja_valide && drcot != null)
                {
                    // Convert.ToDecimal throws on a DBNull column, and the catch then turns the
                    // result into 0.
                    result = Convert.ToDecimal(drcot["cotsal_montant_lodeom"]) + Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                    return result;
                }

                // Year-to-date accumulators: earlier payslips are added in the loop, then the
                // current month's values are added after it.
                decimal salaire_brut = 0;
                decimal smic_mensuel = 0;
                decimal apport_employeur = 0;
                decimal limite_exo = 0;
                // Sum of the relief recorded on earlier payslips this year; it is subtracted at
                // the end, so each payslip only carries the change in the yearly entitlement.
                decimal montant_lodeom_deja_pris = 0;

                // One command object serves both queries in each branch, so the parameters added
                // here and @date added later are shared by them.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // début de période d'exercice
                DateTime debut_exercice = Convert.ToDateTime("01/01/" + this.debut_periode.Year);
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);

                // La gestion des absences
                // gestion du forfait jour

                if (forfait_jour)
                {
                    debut_exercice = Convert.ToDateTime("01/01/" + this.debut_periode.Year);
                    // Reads every earlier payslip of this employee and job since January 1
                    // (paye_id below the current one). The aliased cotsal_montant_lodeom column
                    // folds the Lodeom, retirement and Fillon reductions into one figure. The
                    // subquery takes the monthly minimum wage from the rate row whose validity
                    // covers each payslip's start date. cotpat adds up that payslip's employer
                    // contributions.
                    string sql = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite " +
                        " + cotsal_reduction_fillon " +
                        " as cotsal_montant_lodeom,  (select tc_smic_mensuel from taux_cotisation where tc_debut_periode in  " +
                        "(select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode " +
                        " and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_mensuel  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , " +
                        " (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp " +
                        " +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp " +
                        " +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat " +
                        " from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                        " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                    DataTable dt_h = new DataTable();
                    // @date is added only now, just before the first query that needs it, and
                    // stays on the command for the second query.
                    bd.AjouterParam("@date", debut_exercice);
                    bd.Cmd.CommandText = sql;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_h);

                    // Reads the pay elements with rubric 501 on the same earlier payslips.
                    bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi " +
                        " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                    DataTable dt_crj = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_crj);
                    foreach (DataRow dr in dt_h.Rows)
                    {
                        // Blank-string checks skip NULL sums, so a payslip with missing
                        // contribution columns adds nothing to that total.
                        if (dr["cotpat"].ToString().Trim().Length > 0)
                        {
                            apport_employeur += Convert.ToDecimal(dr["cotpat"]);
                        }
                        if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                        {
                            salaire_brut += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        }
                        // Montant déjà pris en compte lors des bulletins précédents 
                        if (dr["cotsal_montant_lodeom"].ToString().Trim() != "")
                        {
                            montant_lodeom_deja_pris += Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                        }
                        // Each earlier month counts the full monthly minimum wage unless one of
                        // the two cases below reduces it.
                        decimal prorata = 1M;
                        if (Convert.ToDateTime(dr["paye_debut_periode"]) < date_debut_emploi)
                        {
                            // A month that began before the job started is prorated on a 30-day
                            // basis. Example: start day 12 gives (30-12)/30 = 0.60.
                            prorata = Math.Round((30M - date_debut_emploi.Day) / 30M, 2, MidpointRounding.AwayFromZero);
                        }
                        // A month with no hours worked adds no minimum wage at all. This column is
                        // not blank-checked, so a NULL here throws.
                        if (Convert.ToDecimal(dr["cotsal_total_heures"]) == 0)
                        {
                            prorata = 0;
                        }
                        // gestion des absences CP,MAL et ARR
                        smic_mensuel += prorata * Convert.ToDecimal(dr["tc_smic_mensuel"]);
                    }
                    // -- cotisations sur le brut actuel 

                    DateTime fin_periode = debut_periode.AddDays(-debut_periode.Day + 1);
                    // Last day of the same month; for example, March 31.
                    DateTime fin_periode_fnal = fin_periode.AddMonths(1).AddDays(-1);
                    // The instance field this.salaire_brut is the current month's gross, added to
                    // the year-to-date total.
                    salaire_brut += this.salaire_brut;
                    // total des apports employeur se compose de (ags,fnal,crr,assedic)
                    apport_employeur += (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                    // The job covers the whole month (it started on or before the 1st and ends
                    // after the last day), so the full monthly minimum wage is counted.
                    if (date_fin_emploi > fin_periode_fnal && date_debut_emploi <= fin_periode)
                    {
                        smic_mensuel += this._smic_mensuel;
                    }
                    else if (date_debut_emploi > fin_periode && date_fin_emploi < fin_periode_fnal)
                    {
                        decimal prorata = 1M;
                        // Started after the 1st and ended before month end: count the days between
                        // on a 30-day basis. Example: day 5 to day 20 gives 16/30, rounded to
                        // 0.53.
                        prorata = Math.Round((date_fin_emploi.Day - date_debut_emploi.Day + 1) / 30M, 2, MidpointRounding.AwayFromZero);
                        smic_mensuel += prorata * this._smic_mensuel;
                    }
                    else if (date_debut_emploi > fin_periode)
                    {
                        decimal prorata = 1M;
                        // Started after the 1st and still running at month end. Example: start day
                        // 10 gives 20/30, rounded to 0.67.
                        prorata = Math.Round((30M - date_debut_emploi.Day) / 30M, 2, MidpointRounding.AwayFromZero);
                        smic_mensuel += prorata * this._smic_mensuel;
                    }
                    else
                    {
                        decimal prorata = 1M;
                        // Remaining case, including a job that ends within the month: end day / 30
                        // (day 15 gives 0.50), plus nbh_iccp / 30 added to the prorata.
                        prorata = Math.Round((decimal)date_fin_emploi.Day / 30, 2, MidpointRounding.AwayFromZero);
                        smic_mensuel += ((nbh_iccp / 30M) + prorata) * this._smic_mensuel;
                    }

                    // Selects the scheme from _renfort_lodeom: "S" and "O" are the two renfort
                    // schemes, and any other value uses the default bands. The bounds are written
                    // to fields, as is coeff_lodeom.
                    if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                    {
                        // nouveau calcul
                        limite_exo_renfort_lodeom = 1.7M;
                        limite_renfort_lodeom = 2.5M;
                        limite_max_renfort_lodeom = 3.5M;

                        // With "S", relief stops at 3.5 times the minimum wage. Up to 1.7 times it
                        // is a flat rate on the gross. Below 2.5 times it stays at the amount
                        // reached at 1.7 times. Above that it tapers to zero at 3.5 times.
                        if (salaire_brut >= limite_max_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (salaire_brut < limite_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            // Middle band: the relief is frozen at the amount reached at 1.7 times
                            // the minimum wage and no longer follows the gross.
                            limite_exo = Math.Round(limite_exo_renfort_lodeom * smic_mensuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Taper rate, rounded to 3 decimals. At 2.5 times the wage, 3.5/2.5 -
                            // 1 = 0.4 and 1.7 x 0.4 = 0.68, so gross x rate equals the plateau
                            // amount. Example with a wage of 1000, gross 2800 and a base of 32.31:
                            // 1.7 x 32.31 x 0.25 = 13.732, giving a relief of 384.50.
                            coeff_lodeom = Math.Round(1.7M * cst_coeff_lodeom * (3.5M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                    {
                        // nouveau calcul
                        limite_exo_renfort_lodeom = 1.7M;
                        // The "O" scheme has no plateau: the upper and maximum bounds are equal,
                        // so relief falls straight from the full rate at 1.7 times the wage to
                        // zero at 2.7 times.
                        limite_renfort_lodeom = 2.7M;
                        limite_max_renfort_lodeom = 2.7M;

                        if (salaire_brut >= limite_max_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // The taper meets the full rate at 1.7 times the wage, since 2.7/1.7 -
                            // 1 = 1/1.7, and it reaches zero at 2.7 times.
                            coeff_lodeom = Math.Round(1.7M * cst_coeff_lodeom * (2.7M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Default scheme: the full rate applies up to 1.3 times the wage and falls
                        // to zero at 2.2 times.
                        limite_exo_lodeom = 1.30M;   // 130% smic mensuel
                        limite_lodeom = 2.2M;       // 220% smic mensuel
                        limite_max_lodeom = 2.2M;    // 220% smic mensuel

                        if (salaire_brut >= limite_max_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            // limite_lodeom_emp records the gross in both relief bands of this
                            // scheme and is set to 0 above the ceiling.
                            limite_lodeom_emp = salaire_brut;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            limite_lodeom_emp = salaire_brut;
                            // calcul d'abattement proportionelle au brut
                            coeff_lodeom = Math.Round(1.3M * cst_coeff_lodeom / 0.9M * (2.2M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    // DSN 2014(code 04006 03009 03008 03007), 03006, 03005, 03004) ex (73001 73002: Indemnités de rupture)
                    //    Les indemnités compensatrices de préavis, les indemnités de licenciement, de fin de mises en disponibilité, 
                    //       versées à la fin du contrat de travail ne sont pas assujetties au titre des heures de réduction bonifiées. 
                    if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        limite_exo = 0;
                    }

                    // déplafonnement 
                    if (limite_exo > apport_employeur)
                    {
                        limite_exo = apport_employeur;
                    }
                    // The month's share is the yearly entitlement minus what earlier payslips
                    // took. It can be negative, which claws back relief granted earlier.
                    result = limite_exo - montant_lodeom_deja_pris;
                    // Régularisation en fin d'exercice
                    if (result > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month < 12)
                    {
                        result = tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
                    }


                    // The retirement share scales the result by 6.01 over the base rate and is
                    // capped at the current retirement contributions. Example: a result of 323.10
                    // with a base of 32.31 gives a retirement share of 60.10, an unemployment
                    // share of 40.50 and a remainder of 222.50.
                    decimal cst_coeff_retraites = 6.01M / cst_coeff_lodeom;
                    this.reduction_retraite = Math.Round(result * cst_coeff_retraites, 2, MidpointRounding.AwayFromZero);
                    if (reduction_retraite > tot_crr_pp)
                    {
                        reduction_retraite = tot_crr_pp;
                    }
                    // The unemployment share uses 4.05 over the base rate and has no cap.
                    decimal cst_coeff_chomage = 4.05M / cst_coeff_lodeom;
                    this.reduction_chomage = Math.Round(result * cst_coeff_chomage, 2, MidpointRounding.AwayFromZero);

                    // The remainder goes to reduction_cgss, so the three shares always add up to
                    // result.
                    this.reduction_cgss = result - this.reduction_retraite - reduction_chomage;
                }
                else
                {

                    // Overtime totals used only on this hourly path. red_h_sup later reduces the
                    // room left under the employer contribution cap.
                    decimal mt_h_sup = 0;
                    decimal red_h_sup = 0;
                    // calcul des apports employeur retraites,FNAL et chomage ex tots_pp
                    debut_exercice = Convert.ToDateTime("01/01/" + this.debut_periode.Year);
                    // Same year-to-date query as the day-rate branch, except that it returns the
                    // hourly minimum wage valid at each payslip's start date.
                    string sql = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite " +
                        " + cotsal_reduction_fillon " +
                        "  as cotsal_montant_lodeom,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in  " +
                        " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode " +
                        " and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_horaire  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , " +
                        " (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp " +
                        " +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp " +
                        " +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat " +
                        " from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                        " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                    DataTable dt_h = new DataTable();
                    bd.AjouterParam("@date", debut_exercice);
                    bd.Cmd.CommandText = sql;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_h);

                    // Rubric 501 rows; the loop turns their amounts into extra hours per earlier
                    // payslip.
                    bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi " +
                        " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                    DataTable dt_crj = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_crj);

                    foreach (DataRow dr in dt_h.Rows)
                    {
                        if (dr["redhsup"].ToString().Trim().Length > 0)
                        {
                            red_h_sup += Convert.ToDecimal(dr["redhsup"]); // charges déplafonnées parts salariales maladie et vieillesse
                        }
                        if (dr["cotpat"].ToString().Trim().Length > 0)
                        {
                            apport_employeur += Convert.ToDecimal(dr["cotpat"]);        // cgss
                        }

                        // total salaire brut des bulletins précédents
                        if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                        {
                            salaire_brut += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        }
                        // total majoré h sup trouvé
                        if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                        {
                            mt_h_sup += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                        }
                        // cumul du montant lodeom utilisé 
                        if (dr["cotsal_montant_lodeom"].ToString().Trim() != "")
                        {
                            montant_lodeom_deja_pris += Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                        }
                        // Hours worked on that payslip, the base for its minimum-wage reference.
                        decimal heures_mois = Convert.ToDecimal(dr["cotsal_total_heures"]);
                        // recherche des heures supp sur le bulletin                      
                        if (dt_crj.Rows.Count > 0 && dt_crj.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                        {
                            foreach (DataRow dr_h_sup in dt_crj.Select("paye_id=" + dr["paye_id"].ToString()))
                            {
                                // Skips the conversion when either the base salary or the base
                                // hours is zero, which would otherwise divide by zero.
                                if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                                // Amount divided by the payslip's hourly base rate. Example: an
                                // amount of 200 with a base of 1800 for 150 hours (12 an hour)
                                // adds 16.67 hours.
                                decimal heures = Math.Round(Convert.ToDecimal(dr_h_sup["ep_montant"]) / (Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                heures_mois += heures;
                            }
                        }
                        // The test uses the current payslip's start date, not the earlier
                        // payslip's date, so before 2012 the overtime hours of every earlier month
                        // are removed.
                        if (debut_periode < Convert.ToDateTime("01/01/2012") && dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                        {
                            heures_mois -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                        }
                        // calcul du smic
                        // contrat pro : prise en compte du taux horaire du bulletin
                        if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                        {
                            if (Convert.ToDecimal(dr["cotsal_heures_base"]) != 0)
                            {
                                smic_mensuel += (heures_mois) * Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"]);
                            }
                        }
                        else
                        {
                            // Other contracts value the month's hours at the hourly minimum wage
                            // in force for that payslip.
                            smic_mensuel += (heures_mois) * Convert.ToDecimal(dr["tc_smic_horaire"]);
                        }
                    }
                    // Récupére les montants saisis sur la première subdivision heures supp exonérées 
                    salaire_brut += this.salaire_brut;
                    // The current month's exempt overtime amount and its reduction are added to
                    // the yearly totals.
                    mt_h_sup += this.mt_h_sup_exo;
                    red_h_sup += this.red_h_sup_pp;
                    apport_employeur += (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                    // The current month's hours are hours worked plus nbh_iccp; before 2012,
                    // exempt overtime hours are also taken off.
                    if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    {
                        smic_mensuel += (this.tot_heures_trav + nbh_iccp - nb_h_sup_exo) * this._smic_horaire;
                    }
                    else if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire < _smic_horaire)
                    {
                        // A "PRO" contract paid below the hourly minimum wage uses its own hourly
                        // rate, which lowers the reference and the relief bands.
                        smic_mensuel += (this.tot_heures_trav + nbh_iccp) * this.taux_horaire;
                    }
                    else
                    {
                        smic_mensuel += (tot_heures_trav + nbh_iccp) * this._smic_horaire;
                    }
                    if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                    {
                        // nouveau calcul
                        limite_exo_renfort_lodeom = 1.7M;
                        limite_renfort_lodeom = 2.5M;
                        limite_max_renfort_lodeom = 3.5M;

                        // Same "S" banding as the day-rate branch; only the minimum-wage reference
                        // differs.
                        if (salaire_brut >= limite_max_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (salaire_brut < limite_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_exo = Math.Round(limite_exo_renfort_lodeom * smic_mensuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            coeff_lodeom = Math.Round(1.7M * cst_coeff_lodeom * (3.5M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                    {
                        // nouveau calcul
                        limite_exo_renfort_lodeom = 1.7M;
                        limite_renfort_lodeom = 2.7M;
                        limite_max_renfort_lodeom = 2.7M;

                        // Same "O" banding as the day-rate branch.
                        if (salaire_brut >= limite_max_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_renfort_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            coeff_lodeom = Math.Round(1.7M * cst_coeff_lodeom * (2.7M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        limite_exo_lodeom = 1.30M;   // 130% smic mensuel
                        limite_lodeom = 2.2M;       // 220% smic mensuel
                        limite_max_lodeom = 2.2M;    // 220% smic mensuel

                        // Same default banding as the day-rate branch.
                        if (salaire_brut >= limite_max_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            limite_exo = 0;
                        }
                        else if (salaire_brut <= limite_exo_lodeom * smic_mensuel)
                        {
                            coeff_lodeom = cst_coeff_lodeom;
                            limite_lodeom_emp = salaire_brut;
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            limite_lodeom_emp = salaire_brut;
                            // calcul d'abattement proportionelle au brut
                            coeff_lodeom = Math.Round(1.3M * cst_coeff_lodeom / 0.9M * (2.2M * smic_mensuel / salaire_brut - 1), 3, MidpointRounding.AwayFromZero);
                            limite_exo = Math.Round(salaire_brut * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // déplafonnement du montant brut au montant employeur
                    if ((limite_exo + red_h_sup) > apport_employeur)
                    {
                        limite_exo = apport_employeur - red_h_sup;
                    }
                    // DSN 2014(code 04006 03009 03008 03007), 03006, 03005, 03004) ex (73001 73002: Indemnités de rupture)
                    //    Les indemnités compensatrices de préavis, les indemnités de licenciement, de fin de mises en disponibilité, 
                    //       versées à la fin du contrat de travail ne sont pas assujetties au titre des heures de réduction bonifiées. 
                    if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        limite_exo = 0;
                    }
                    // The yearly entitlement minus relief already granted, as in the day-rate
                    // branch; it may be negative.
                    result = limite_exo - montant_lodeom_deja_pris;
                    // Régularisation en fin d'exercice
                    if (result > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month < 12)
                    {
                        result = tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
                    }
                    {
                        // Same retirement share as the day-rate branch: result x 6.01 / base rate,
                        // capped at tot_crr_pp.
                        decimal cst_coeff_retraites = 6.01M / cst_coeff_lodeom;
                        this.reduction_retraite = Math.Round(result * cst_coeff_retraites, 2, MidpointRounding.AwayFromZero);
                        if (reduction_retraite > tot_crr_pp)
                        {
                            reduction_retraite = tot_crr_pp;
                        }
                    }
                    {
                        decimal cst_coeff_chomage = 4.05M / cst_coeff_lodeom;
                        // The unemployment share is uncapped, and reduction_cgss takes whatever is
                        // left so the shares still add up to result.
                        this.reduction_chomage = Math.Round(result * cst_coeff_chomage, 2, MidpointRounding.AwayFromZero);

                        this.reduction_cgss = result - this.reduction_retraite - reduction_chomage;
                    }
                }

            }
            catch (Exception exp)
            {
                // Logs the full exception with the current company name and Program.maj, then
                // returns 0. By this point some fields may already have been overwritten.
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = 0;
            }
            return result;
        }
    }
    #endregion
}
