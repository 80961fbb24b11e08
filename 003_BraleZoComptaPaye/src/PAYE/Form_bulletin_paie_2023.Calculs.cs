/*
 * Computes payslip figures from the form's fields and the payroll database: the net social amount,
 * year-to-date complement and deduction bases, sick-pay complement bases, and paid-leave rights.
 * The two base calculations load the employee's earlier payslips of the same year for this job
 * (cotisation_sal rows plus rubric 501 elem_paye rows) and accumulate their gross pay and hours.
 * They then compare the year's total gross with a threshold made of a multiplier, a minimum-wage
 * rate and total hours, or the payslip count for day-rate employees. Results come back through out
 * parameters, all set to -1 on an exception. Calcul_droits_conges also writes the droits_conges
 * field, and Calcul_cp_base reads one stored yearly right.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Printings;
using Infragistics.Win.Misc;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using BraleZo.RecupErreur;
using Infragistics.Excel;
using AutoUpdaterDotNET;
using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {

        /// <summary>
        /// Adds gross, non-taxable gross and the optional employer charges, then subtracts only the
        /// non-optional employee charges (total minus optional). For example, 2000 + 100 + 50 -
        /// (400 - 30) = 1780. The result goes into the mt_net_social field; if the arithmetic
        /// throws, the field keeps its previous value.
        /// </summary>
        private void CalculerMtNetSocial()
        {
            try
            {
                mt_net_social = salaire_brut + salaire_brut_non_impo
                    + tot_charge_emp_facultatif
                    - (tot_charges_sal - tot_charge_sal_facultatif);
            }
            catch (Exception ex)
            {
                // The exception is passed to ClassErreur.Erreur with the current company name and
                // Program.maj, and nothing is rethrown to the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Computes four bases from the year-to-date gross. The two 16 outputs belong to periods
        /// ending before the later of the first two cut-offs, and the two 35 outputs to later
        /// periods. Earlier payslips are those ending from the start of the current period's year
        /// up to, but not including, the start of the current period. The current payslip is
        /// therefore excluded from the queries and is added back through salaire_brut,
        /// tot_heures_trav and nbh_iccp.
        /// </summary>
        void Calcul_comp_ded_af_2015(out decimal base_deduction16, out decimal base_complement16,
            out decimal base_ded35, out decimal base_comp35)
        {
            try
            {
                // Every output starts at zero, so a branch only sets the values it applies and any
                // base left unset stays 0.
                base_deduction16 = 0;
                base_complement16 = 0;
                base_ded35 = 0;
                base_comp35 = 0;
                // One connection object serves every query in this method; the @sal, @emp, @deb
                // and @fin parameters added below stay on the command and are shared by both
                // selects.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                // Loads the gross, hours, stored complement and deduction bases, base salary, base
                // hours and period start of each earlier payslip of this employee and job in the
                // current year.
                bd.Cmd.CommandText = "select paye_id,cotsal_salaire_brut" +
                    ",cotsal_total_heures,cotsal_base_cplt_af,cotsal_base_ded_af" +
                    "  ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                    " from  cotisation_sal join paye on paye_id=cotsal_num_paye " +
                    "and cotsal_num_sala=@sal " +
                    " and cotsal_num_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                bd.AjouterParam("@sal", num_sala);
                bd.AjouterParam("@emp", num_emploi);
                // @deb is the first day of the current period's year, built from a day/month/year
                // string, so parsing relies on the current culture reading it day first, like the
                // other date literals in this file.
                bd.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                // @fin is the start of the current period, and both queries use a strict <, so a
                // payslip ending exactly on that day is not counted.
                bd.AjouterParam("@fin", debut_periode);

                DataTable tb_cotsal = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tb_cotsal);

                // Reuses the same parameters and adds ep_rub=501, loading those element lines for
                // the same payslips; the joined paye_id column lets them be matched to the
                // cotisation rows below.
                bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@sal " +
             " and ep_emploi=@emp " +
             " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";

                DataTable tb_el_paye = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tb_el_paye);

                // Year-to-date accumulators: gross and hours of earlier payslips, hours of
                // payslips starting before the first cut-off, and the sums of the stored
                // complement and deduction bases.
                decimal sal_brut_prec = 0;
                decimal nb_heures_prec = 0;
                decimal nb_heures_2011 = 0;
                decimal base_ded_2011 = 0;
                decimal base_cplt_2011 = 0;

                foreach (DataRow r in tb_cotsal.Rows)
                {
                    // Gross and hours are summed for every earlier payslip, whatever its date.
                    sal_brut_prec = sal_brut_prec + Convert.ToDecimal(r["cotsal_salaire_brut"]);
                    nb_heures_prec = nb_heures_prec + Convert.ToDecimal(r["cotsal_total_heures"]);
                    // Hours of payslips starting before the first cut-off are also kept apart in
                    // nb_heures_2011, which later scales the gross share in the middle branch.
                    if (Convert.ToDateTime(r["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                    {
                        nb_heures_2011 = nb_heures_2011 + Convert.ToDecimal(r["cotsal_total_heures"]);
                    }
                    // Each rubric 501 line of the same payslip is converted to hours and added, so
                    // one payslip can contribute several amounts.
                    if (tb_el_paye.Select("paye_id=" + r["paye_id"].ToString()).Length > 0)
                    {
                        foreach (DataRow r_ep in tb_el_paye.Select("paye_id=" + r["paye_id"].ToString()))
                        {
                            // Converts a rubric 501 amount into hours at the payslip's hourly base
                            // rate. For example, 300 / (1516.70 / 151.67) = 300 / 10 = 30.00
                            // hours. A zero base salary or zero base hours adds no hours.
                            if (Convert.ToDecimal(r["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(r["cotsal_heures_base"]) == 0) continue;
                            // Rounding to two decimals, midpoint away from zero, happens per
                            // element line before summing, not once on the total.
                            decimal nb_h_hs = Math.Round(Convert.ToDecimal(r_ep["ep_montant"])
                                / (Convert.ToDecimal(r["cotsal_salaire_base"])
                                / Convert.ToDecimal(r["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            nb_heures_prec = nb_heures_prec + nb_h_hs;
                            // Converted hours of payslips starting before the first cut-off also
                            // feed nb_heures_2011, like their worked hours.
                            if (Convert.ToDateTime(r["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                            {
                                nb_heures_2011 = nb_heures_2011 + nb_h_hs;
                            }
                        }
                    }
                    // A null column gives an empty string through DBNull.ToString, so blank or
                    // null stored bases are skipped instead of reaching Convert.ToDecimal.
                    if (r["cotsal_base_cplt_af"].ToString().Trim() != "")
                    {
                        base_cplt_2011 = base_cplt_2011 + Convert.ToDecimal(r["cotsal_base_cplt_af"]);
                    }
                    if (r["cotsal_base_ded_af"].ToString().Trim() != "")
                    {
                        base_ded_2011 = base_ded_2011 + Convert.ToDecimal(r["cotsal_base_ded_af"]);
                    }
                }
                // When the current period itself ends inside the window given by the two dates in
                // this condition, its own worked hours join nb_heures_2011, because the current
                // payslip is not among the tb_cotsal rows.
                if(fin_periode >= Convert.ToDateTime("01/01/2016") && fin_periode < Convert.ToDateTime("01/04/2016"))
                {
                    nb_heures_2011 = nb_heures_2011 +  tot_heures_trav;
                }


                // Branches are tried in this order: by period end before the first cut-off, by
                // period end in the next window, by period start in the latest and then the
                // previous window, and finally day-rate and hourly fallbacks.
                if (fin_periode < Convert.ToDateTime("01/04/2016"))
                {
                    // Threshold is 1.6 times the hourly rate times total hours. Example: rate 10
                    // and hours 151.67 + 1365.03 + 0 = 1516.70 give 1.6 × 10 × 1516.70 = 24267.20.
                    // Below it, a positive net of stored complement minus stored deduction is
                    // returned as the deduction base.
                    if (salaire_brut + sal_brut_prec
                       < 1.6m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp)
                        && base_cplt_2011 - base_ded_2011 > 0)
                    {
                        base_deduction16 = base_cplt_2011 - base_ded_2011;
                    }
                    // At or above the threshold the complement base is the year's total gross less
                    // the net already complemented. For example, 25000 total with 20000 stored
                    // complement and 500 stored deduction gives 25000 - 20000 + 500 = 5500.
                    if (salaire_brut + sal_brut_prec
                        >= 1.6m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp))
                    {
                        base_complement16 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                    }
                }
                else if (fin_periode >= Convert.ToDateTime("01/04/2016") && fin_periode < Convert.ToDateTime("01/01/2017"))
                {
                    // In this window there are three zones: below 1.6, from 1.6 to below 3.5, and
                    // at or above 3.5 times the rate for the total hours. The first two are
                    // exclusive, while the third is tested separately and writes the 35
                    // complement.
                    if (salaire_brut + sal_brut_prec
                        < 1.6m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp)
                        && base_cplt_2011 - base_ded_2011>0)
                    {
                        base_deduction16 = base_cplt_2011 - base_ded_2011;
                    }
                    else if(salaire_brut + sal_brut_prec
                        >= 1.6m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp )
                        && salaire_brut + sal_brut_prec < 3.5m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp))
                    {
                        // In the middle zone only a share of the year's gross counts, scaled by
                        // early hours over total hours. Example: 500 of 1000 hours with 30000
                        // gross gives 15000.00. If that exceeds the stored net, the excess becomes
                        // the complement base; otherwise the shortfall becomes the deduction base.
                        // Zero total hours throws here and ends in the catch.
                        var nb_heures_cpl_2011 = Math.Round(nb_heures_2011 / (tot_heures_trav + nb_heures_prec + nbh_iccp) 
                            * (salaire_brut + sal_brut_prec),2,MidpointRounding.AwayFromZero);
                        if(nb_heures_cpl_2011 > base_cplt_2011 - base_ded_2011)
                        {
                            base_complement16 =  nb_heures_cpl_2011 - base_cplt_2011 + base_ded_2011;
                        }
                        else
                        {
                            base_deduction16 = base_cplt_2011 - base_ded_2011 - nb_heures_cpl_2011;
                        }
                    }
                    // At or above 3.5 times the rate, base_comp35 uses the same
                    // total-gross-minus-stored-net formula as the 16 complement.
                    if (salaire_brut + sal_brut_prec 
                        >= 3.5m * smic_horaire0101* (tot_heures_trav + nb_heures_prec + nbh_iccp))
                    {
                        base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                    }

                   
                }
                else if (debut_periode >= Convert.ToDateTime("01/01/2025"))
                {
                    // For periods starting from the latest cut-off, the rates come from the most
                    // recent taux_cotisation row dated before the date in this query, not from
                    // smic_horaire0101 or _smic_mensuel. Rows[0] throws when no such row exists,
                    // which sends every output to -1.
                    bd.Cmd.CommandText = " select top 1 tc_smic_mensuel,tc_smic_horaire from taux_cotisation "+
                         "where tc_debut_periode<'01/01/2024' order by tc_debut_periode desc ";
                    DataTable tb_tc = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tb_tc);
                    decimal smic_mens2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_mensuel"]);
                    decimal smic_horaire2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_horaire"]);
                    // Day-rate employees are compared with the monthly minimum wage times the
                    // multiplier, once per payslip of the year so far, without any hours.
                    if (forfait_jour)
                    {
                        // Multiplier here is 3.3. With a monthly wage of 1800 and five earlier
                        // payslips the threshold is 3.3 × 1800 × 6 = 35640. The deduction applies
                        // only below it, with a positive stored net, and for categories other than
                        // AG and PS.
                        if (salaire_brut + sal_brut_prec < 3.3m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                        && base_cplt_2011 - base_ded_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_ded35 = base_cplt_2011 - base_ded_2011;
                        }
                        // At or above the threshold, or for AG or PS whatever the pay, the
                        // complement base is set instead. Both tests share one threshold, so at
                        // most one of the two outputs is set, and neither is set below it when the
                        // stored net is not positive.
                        if (salaire_brut + sal_brut_prec
                            >= 3.3m * smic_mens2024 * (tb_cotsal.Rows.Count + 1) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                        }
                    }
                    else
                    {
                        // Hourly employees use the hourly rate times this payslip's hours, earlier
                        // hours and nbh_iccp instead of the payslip count.
                        if (salaire_brut + sal_brut_prec
                        < 3.3m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp)
                        && base_cplt_2011 - base_ded_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_ded35 = base_cplt_2011 - base_ded_2011;
                        }
                        if (salaire_brut + sal_brut_prec
                            >= 3.3m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                        }
                    } 
                }
                else if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                {
                    // Periods starting in the previous window use the same rate lookup and the
                    // same rules, with 3.50 as the multiplier.
                    bd.Cmd.CommandText = " select top 1 tc_smic_mensuel,tc_smic_horaire from taux_cotisation " +
                         "where tc_debut_periode<'01/01/2024' order by tc_debut_periode desc ";
                    DataTable tb_tc = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tb_tc);
                    decimal smic_mens2024=Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_mensuel"]);
                    decimal smic_horaire2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_horaire"]);
                    if (forfait_jour)
                    {
                        // Example: 1800 monthly and two earlier payslips give 3.50 × 1800 × 3 =
                        // 18900 as the threshold.
                        if (salaire_brut + sal_brut_prec < 3.50m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                        && base_cplt_2011 - base_ded_2011 > 0
                        && categorie.ToUpper()!="AG" && categorie.ToUpper() != "PS" )
                        {
                            base_ded35 = base_cplt_2011 - base_ded_2011;
                        }
                        if (salaire_brut + sal_brut_prec
                            >= 3.50m * smic_mens2024 * (tb_cotsal.Rows.Count + 1) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                        }
                    }
                    else
                    {
                        if (salaire_brut + sal_brut_prec
                        < 3.50m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) 
                        && base_cplt_2011 - base_ded_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_ded35 = base_cplt_2011 - base_ded_2011;
                        }
                        if (salaire_brut + sal_brut_prec
                            >= 3.50m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec+ nbh_iccp) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                        }
                    }
                    
                }
                else if(forfait_jour)
                {
                    // Day-rate fallback for periods matched by no branch above; it uses the
                    // _smic_mensuel field rather than a queried rate.
                    if (salaire_brut + sal_brut_prec < 3.50m * _smic_mensuel * (tb_cotsal.Rows.Count + 1)
                        && base_cplt_2011 - base_ded_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        base_ded35 = base_cplt_2011 - base_ded_2011;
                    }
                    if (salaire_brut + sal_brut_prec
                        >= 3.50m * _smic_mensuel * (tb_cotsal.Rows.Count + 1) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                    }
                }
                else
                {
                    // Hourly fallback, which uses the smic_horaire0101 field as its rate.
                    if (salaire_brut + sal_brut_prec
                    < 3.50m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec + nbh_iccp) 
                    && base_cplt_2011 - base_ded_2011 > 0
                    && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        base_ded35 = base_cplt_2011 - base_ded_2011;
                    }
                    if (salaire_brut + sal_brut_prec
                        >= 3.50m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec+ nbh_iccp)|| categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        base_comp35 = salaire_brut + sal_brut_prec - base_cplt_2011 + base_ded_2011;
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Out parameters must be assigned on every path, so the catch sets all four to -1,
                // overwriting any base assigned before the exception.
                base_complement16 = -1;
                base_deduction16 = -1;
                base_comp35 = -1;
                base_ded35 = -1;
            }

        }

        /// <summary>
        /// Computes the sick-pay complement base and amount, loading and accumulating the year to
        /// date like Calcul_comp_ded_af_2015 but from the stored maladie columns, without the
        /// early-hours split. Below the threshold the stored base and amount are returned negated.
        /// At or above it, a new base is returned and the amount stays 0.
        /// </summary>
        void Calcul_comp_ded_maladie(out decimal base_complement_mal, out decimal montant_complement_mal)
        {
            try
            {
                base_complement_mal = 0;
                montant_complement_mal = 0;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                // Selects the same earlier payslips of this employee and job in the year as the
                // other base calculation, reading the stored complement base and amount columns.
                bd.Cmd.CommandText = "select paye_id,cotsal_salaire_brut" +
                    ",cotsal_total_heures,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp" +
                    "  ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                    " from  cotisation_sal join paye on paye_id=cotsal_num_paye " +
                    "and cotsal_num_sala=@sal " +
                    " and cotsal_num_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                bd.AjouterParam("@sal", num_sala);
                bd.AjouterParam("@emp", num_emploi);
                bd.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                bd.AjouterParam("@fin", debut_periode);

                DataTable tb_cotsal = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tb_cotsal);

                // Rubric 501 lines of the same payslips, matched by paye_id below to add their
                // amounts as extra hours.
                bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@sal " +
             " and ep_emploi=@emp " +
             " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";

                DataTable tb_el_paye = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(tb_el_paye);

                // Year-to-date gross, hours, stored complement base and stored complement amount.
                decimal sal_brut_prec = 0;
                decimal nb_heures_prec = 0;
                decimal base_compl_2011 = 0;
                decimal mt_compl_2011 = 0;

                foreach (DataRow r in tb_cotsal.Rows)
                {
                    sal_brut_prec = sal_brut_prec + Convert.ToDecimal(r["cotsal_salaire_brut"]);
                    nb_heures_prec = nb_heures_prec + Convert.ToDecimal(r["cotsal_total_heures"]);
                    if (tb_el_paye.Select("paye_id=" + r["paye_id"].ToString()).Length > 0)
                    {
                        foreach (DataRow r_ep in tb_el_paye.Select("paye_id=" + r["paye_id"].ToString()))
                        {
                            // A zero base salary or zero base hours skips the line, since the
                            // hourly rate would divide by zero; otherwise the amount becomes hours
                            // at that payslip's hourly rate.
                            if (Convert.ToDecimal(r["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(r["cotsal_heures_base"]) == 0) continue;
                            decimal nb_h_hs = Math.Round(Convert.ToDecimal(r_ep["ep_montant"])
                                / (Convert.ToDecimal(r["cotsal_salaire_base"])
                                / Convert.ToDecimal(r["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            nb_heures_prec = nb_heures_prec + nb_h_hs;
                        }
                    }
                    // Null or blank stored values are skipped, because DBNull.ToString gives an
                    // empty string.
                    if (r["cotsal_base_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        base_compl_2011 = base_compl_2011 + Convert.ToDecimal(r["cotsal_base_compl_maladie_pp"]);
                    }
                    if (r["cotsal_mt_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        mt_compl_2011 = mt_compl_2011 + Convert.ToDecimal(r["cotsal_mt_compl_maladie_pp"]);
                    }
                }
                // Multiplier is 2.25 for periods starting from the latest cut-off and 2.50
                // otherwise. The rate is chosen as in Calcul_comp_ded_af_2015: a queried
                // taux_cotisation row for the two later windows, the fields for the fallbacks.
                if (debut_periode >= Convert.ToDateTime("01/01/2025"))
                {
                    bd.Cmd.CommandText = " select top 1 tc_smic_mensuel,tc_smic_horaire from taux_cotisation " +
                        "where tc_debut_periode<'01/01/2024' order by tc_debut_periode desc ";
                    DataTable tb_tc = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tb_tc);
                    decimal smic_mens2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_mensuel"]);
                    decimal smic_horaire2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_horaire"]);
                    if (forfait_jour)
                    {
                        // Example: 1800 monthly and three earlier payslips give 2.25 × 1800 × 4 =
                        // 16200. Below it, with a positive stored base and a category other than
                        // AG or PS, the stored base and amount are reversed by returning their
                        // negatives.
                        if (salaire_brut + sal_brut_prec < 2.25m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                        && base_compl_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_complement_mal = -base_compl_2011;
                            montant_complement_mal = -mt_compl_2011;
                        }
                        if (salaire_brut + sal_brut_prec >= 2.25m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                             || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            // Unlike Calcul_comp_ded_af_2015, only the stored base is subtracted,
                            // with no deduction to add back. For example, 20000 - 12000 = 8000,
                            // while montant_complement_mal stays 0.
                            base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                        }
                    }
                    else
                    {
                        if (salaire_brut + sal_brut_prec
                        < 2.25m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) 
                        && base_compl_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            // Stored base and amount are both negated, so the caller gets a
                            // reversal of everything complemented so far this year.
                            base_complement_mal = -base_compl_2011;
                            montant_complement_mal = -mt_compl_2011;
                        }
                        if (salaire_brut + sal_brut_prec
                            >= 2.25m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                        }
                    }
                }
                else if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                {
                    // Same rate query as the latest branch, used with the 2.50 multiplier.
                    bd.Cmd.CommandText = " select top 1 tc_smic_mensuel,tc_smic_horaire from taux_cotisation " +
                         "where tc_debut_periode<'01/01/2024' order by tc_debut_periode desc ";
                    DataTable tb_tc = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tb_tc);
                    decimal smic_mens2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_mensuel"]);
                    decimal smic_horaire2024 = Convert.ToDecimal(tb_tc.Rows[0]["tc_smic_horaire"]);
                    if (forfait_jour)
                    {
                        if (salaire_brut + sal_brut_prec < 2.50m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                        && base_compl_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_complement_mal = -base_compl_2011;
                            montant_complement_mal = -mt_compl_2011;
                        }
                        if (salaire_brut + sal_brut_prec >= 2.50m * smic_mens2024 * (tb_cotsal.Rows.Count + 1)
                             || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                        }
                    }
                    else
                    {
                        if (salaire_brut + sal_brut_prec
                        < 2.50m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) 
                        && base_compl_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_complement_mal = -base_compl_2011;
                            montant_complement_mal = -mt_compl_2011;
                        }
                        if (salaire_brut + sal_brut_prec
                            >= 2.50m * smic_horaire2024 * (tot_heures_trav + nb_heures_prec + nbh_iccp) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                        }
                    }
                }
                else if(forfait_jour)
                {
                    // Day-rate fallback with the _smic_mensuel field and the 2.50 multiplier.
                    if (salaire_brut + sal_brut_prec < 2.50m * _smic_mensuel * (tb_cotsal.Rows.Count + 1)
                        && base_compl_2011 > 0
                        && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        base_complement_mal = -base_compl_2011;
                        montant_complement_mal = -mt_compl_2011;
                    }
                    if (salaire_brut + sal_brut_prec
                        >= 2.50m * _smic_mensuel * (tb_cotsal.Rows.Count + 1) || categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                    }
                }
                else
                {
                    // Hourly fallback with smic_horaire0101 and the 2.50 multiplier.
                    if (salaire_brut + sal_brut_prec
                    < 2.50m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec+ nbh_iccp) 
                    && base_compl_2011 > 0
                    && categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        base_complement_mal = -base_compl_2011;
                        montant_complement_mal = -mt_compl_2011;
                    }
                    if (salaire_brut + sal_brut_prec
                        >= 2.50m * smic_horaire0101 * (tot_heures_trav + nb_heures_prec+ nbh_iccp)|| categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        base_complement_mal = salaire_brut + sal_brut_prec - base_compl_2011 ;
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Both outputs become -1 on failure, replacing any value set before the exception.
                base_complement_mal = -1;
               montant_complement_mal = -1;
            }

        }
        void AfficherHsupEXoetPASCumul()
        {


        }

        /// <summary>
        /// Returns the year's paid-leave rights: this payslip's new accrual, computed only when not
        /// yet validated, plus acquired leave of payslips numbered after the last rubric 501
        /// payslip of the year. It also sets the droits_conges field. pris gets the rubric 300
        /// hours over the same span, and soldé is true when such a rubric 501 payslip exists.
        /// </summary>
        decimal Calcul_droits_conges(out decimal pris, out bool soldé)
        {
            
            // Resetting droits and the droits_conges field means a validated payslip adds no new
            // accrual of its own.
            decimal droits = 0;
            droits_conges = 0;
            pris = 0;
            soldé = false;
            if (!deja_valide)
            {
                // Accrual is 2.5 times the share of base hours covered by worked, maternity and
                // partial-unemployment hours, capped at the base and rounded to one decimal before
                // Class_var.Arrondir. Example: 120 of 151.67 hours gives 1.978, rounded to 2.0.
                // This block is outside the try, so a zero base throws to the caller.
                droits_conges = Class_var.Arrondir(Math.Round(2.5m * Math.Min(tot_heures_trav + nb_heures_mater+ nbh_chomage_partiel , heures_base_mensuel)/ heures_base_mensuel, 1, MidpointRounding.AwayFromZero), 5, 10);
                // A monthly base above 151.67 is replaced by 151.67, so only hours up to 151.67
                // count and the ratio never goes above 1.
                if (heures_base_mensuel > 151.67m)
                {
                    droits_conges = Class_var.Arrondir(Math.Round(2.5m * Math.Min(tot_heures_trav + nb_heures_mater+ nbh_chomage_partiel , 151.67m) / 151.67m, 1, MidpointRounding.AwayFromZero), 5, 10);
                }
                // From date_modif_cumul_cp_maladie on, with Class_infos_paye.cp_maladie set,
                // accrual starts from full base hours and only nb_h_abs_non_aut lowers it.
                // Example: 15.167 such hours on 151.67 give 2.5 × 136.503 / 151.67 = 2.25, rounded
                // to 2.3 before Class_var.Arrondir.
                if (debut_periode > date_modif_cumul_cp_maladie && Class_infos_paye.cp_maladie)
                {
                    droits_conges = Class_var.Arrondir(Math.Round(2.5m * (heures_base_mensuel- nb_h_abs_non_aut) / heures_base_mensuel, 1, MidpointRounding.AwayFromZero), 5, 10);
                    if (heures_base_mensuel > 151.67m)
                    {
                        droits_conges = Class_var.Arrondir(Math.Round(2.5m * (151.67m- nb_h_abs_non_aut) / 151.67m, 1, MidpointRounding.AwayFromZero), 5, 10);
                    }
                    // When nb_h_maladie equals 151.67 or the monthly base, the result is fixed at
                    // 2, overriding the formula above.
                    if(nb_h_maladie == 151.67m || nb_h_maladie == heures_base_mensuel)
                    {
                        droits_conges = 2m;
                    }
                }
                // For an incomplete period, the accrual is recomputed with nb_h_maladie included
                // and heures_base_mensuel_n as the base, replacing every earlier result, including
                // the fixed 2.
                if (periode_incomplete)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Finds elem_paye lines for this employee on the same payslip number but under
                    // another job, which shows that a second payslip exists in this period.
                    bd.Cmd.CommandText = "select * from elem_paye where ep_sal=@sal and ep_emploi<>@emp and ep_num_paye=@paye ";
                    bd.AjouterParam("@sal", num_sala);
                    bd.AjouterParam("@emp", num_emploi);
                    bd.AjouterParam("@paye", num_paye);
                    DataTable tb_ep = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(tb_ep);
                    // S'il existe deux bulletins à la periode considérée, on regarde ce qui a été acquis sur l'autre bulletin

                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                        " join paye as p on  p.paye_id=c.cotsal_num_paye " +
                        "where  p.paye_id=@paye and cotsal_num_emploi<@emp " +
                        " and cotsal_num_sala=@sal ";

                    // Sums leave already acquired on this payslip number by jobs with a lower
                    // number than the current one; a sum over no rows comes back as a single null
                    // cong value.
                    DataTable tb_cp = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(tb_cp);
                    decimal cp = 0;
                    if (tb_ep.Rows.Count > 0)
                    {
                        // With a second payslip, Class_var.Arrondir gets 1 instead of 5 as its
                        // second argument, and the base is heures_base_mensuel_n, capped at 151.67
                        // below.
                        droits_conges = Class_var.Arrondir(Math.Round(2.5m * Math.Min(tot_heures_trav + nb_heures_mater+ nbh_chomage_partiel+ nb_h_maladie, heures_base_mensuel_n) / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 1, 10);
                        if (heures_base_mensuel_n > 151.67m)
                        {
                            droits_conges = Class_var.Arrondir(Math.Round(2.5m * Math.Min(tot_heures_trav+ nb_heures_mater + nbh_chomage_partiel + nb_h_maladie, 151.67m) / 151.67m, 1, MidpointRounding.AwayFromZero), 1, 10);
                        }
                        if (tb_cp.Rows.Count > 0 && tb_cp.Rows[0]["cong"].ToString().Trim().Length > 0)
                        {
                            cp = Convert.ToDecimal(tb_cp.Rows[0]["cong"]);
                            // Both payslips together are capped at 2.5. For example, 1.2 already
                            // acquired and a new 1.6 give 2.8, so this payslip keeps 2.5 - 1.2 =
                            // 1.3.
                            if (droits_conges + cp >= 2.5m)
                            {
                                droits_conges = 2.5m - cp;
                            }
                            else
                            {
                                // Below the cap, the combined total goes through
                                // Class_var.Arrondir with 5 and 10, and this payslip keeps the
                                // difference, so any adjustment lands on the current payslip.
                                decimal cp_max = Class_var.Arrondir(cp + droits_conges, 5, 10);
                                droits_conges = cp_max - cp;

                            }

                        }
                    }
                    else
                    {
                        // Without a second payslip only the hours and base change;
                        // Class_var.Arrondir keeps 5 as its second argument.
                        droits_conges = Class_var.Arrondir(Math.Round(2.5m *Math.Min(tot_heures_trav +  nb_heures_mater+nbh_chomage_partiel+ nb_h_maladie,heures_base_mensuel_n)  / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 5, 10);
                        if (heures_base_mensuel_n > 151.67m)
                        {
                            droits_conges = Class_var.Arrondir(Math.Round(2.5m * Math.Min(tot_heures_trav+ nb_heures_mater + nbh_chomage_partiel + nb_h_maladie, 151.67m) / 151.67m, 1, MidpointRounding.AwayFromZero), 5, 10);
                        }
                    }
                }
                // maternité
                if (nb_heures_mater > 0 && tot_heures_trav==0 && debut_periode < date_modif_cumul_cp_maladie)
                {
                    // Applies only before date_modif_cumul_cp_maladie, with maternity hours and no
                    // worked hours. If each of the twelve payslip numbers just below num_paye has
                    // a rubric 402 line for the employee, this payslip accrues nothing.
                    ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd2.Cmd.CommandText = "select distinct(ep_num_paye) from elem_paye where ep_sal=@sal and ep_num_paye>=@dpaye and ep_num_paye<@paye and ep_rub=402";
                    bd2.AjouterParam("@sal", num_sala);
                    bd2.AjouterParam("@emp", num_emploi);
                    bd2.AjouterParam("@dpaye", num_paye-12);
                    bd2.AjouterParam("@paye", num_paye);
                    DataTable tb_mater = new DataTable();
                    bd2.DataAdapter.SelectCommand = bd2.Cmd;

                    bd2.DataAdapter.Fill(tb_mater);
                    if(tb_mater.Rows.Count >= 12)
                    {
                        droits_conges = 0;
                    }
                    
                }
                // Whatever branch ran, one payslip's own accrual never exceeds 2.5.
                if (droits_conges > 2.5m)
                {
                    droits_conges = 2.5m;
                }
                droits = droits + droits_conges;
            }
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @date is the first day of fin_mois's year; every remaining query runs on this
                // one command and shares its parameters.
                bd.AjouterParam("@date", Convert.ToDateTime("01/01/"+fin_mois.Year.ToString()));
                int num_paye0101 = 0;
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@paye", num_paye);
                // Gets the highest payslip number this year with a rubric 501 line: before this
                // payslip for this job, or up to and including it for other jobs. The CASE returns
                // 0 when there is none.
                bd.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end "+
                    " as paye from elem_paye  join paye on paye_id=ep_num_paye and " +
                    " paye_debut_periode>=@date  " +
                    "where ep_sal=@num_sala and ep_rub=501 and ((ep_num_paye<@paye and ep_emploi=@num_emploi) " +
                    " or  ep_num_paye<=@paye and ep_emploi<>@num_emploi) ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable tb_paye0101 = new DataTable();
                tb_paye0101.Clear();
                bd.DataAdapter.Fill(tb_paye0101);
                if (tb_paye0101.Rows.Count > 0)
                {
                    num_paye0101 = Convert.ToInt32(tb_paye0101.Rows[0]["paye"]);
                    if (num_paye0101 > 0)
                    {
                        soldé = true;
                    }
                }
                // Sums acquired leave of this year's payslips numbered after num_paye0101 that end
                // before fin_mois, plus lower-numbered jobs on this payslip. Once validated,
                // payslips ending on fin_mois are counted too, and the same-payslip test compares
                // with num_paye0101 instead of @paye.
                if (!deja_valide)
                {
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                        " join paye as p on  p.paye_id=c.cotsal_num_paye " +
                        "where  ( p.paye_debut_periode>=@date and (p.paye_fin_periode<@fin " +
                        "or p.paye_id=@paye and cotsal_num_emploi<@num_emploi ))" +
                        " and cotsal_num_sala=@num_sala and cotsal_num_paye>@num_paye";
                }
                else
                {
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                        " join paye as p on  p.paye_id=c.cotsal_num_paye " +
                        "where ( p.paye_debut_periode>=@date and (p.paye_fin_periode<=@fin or " +
                        " p.paye_id=@num_paye and cotsal_num_emploi<@num_emploi )) " +
                        "and cotsal_num_sala=@num_sala  and cotsal_num_paye>@num_paye";
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The same DataTable is cleared and refilled for each query, so only the current
                // query's rows are read.
                tb_paye0101.Clear();
                // @fin and @num_paye are added after the text is set but before Fill, and they
                // stay on the command for the rubric 300 query below.
                bd.AjouterParam("@fin", fin_mois);
                bd.AjouterParam("@num_paye", num_paye0101);
                bd.DataAdapter.Fill(tb_paye0101);
                foreach (DataRow dr in tb_paye0101.Rows)
                {
                    // A SUM over no rows returns one null row, whose empty string is skipped.
                    if (dr["cong"].ToString() != "") droits = droits + Convert.ToDecimal(dr["cong"]);
                }
                // Leave taken is the sum of rubric 300 hours for all the employee's jobs over the
                // year, ending by fin_mois and numbered after num_paye0101.
                bd.Cmd.CommandText = "select sum(ep_heures) as cong from elem_paye as c " +
                   " join paye as p on  p.paye_id=c.ep_num_paye " +
                   "where p.paye_debut_periode>=@date and  c.ep_rub=300 " +
                   "and p.paye_fin_periode<=@fin  and ep_sal=@num_sala " +
                   " and ep_num_paye>@num_paye ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                tb_paye0101.Clear();

                bd.DataAdapter.Fill(tb_paye0101);
                foreach (DataRow dr in tb_paye0101.Rows)
                {
                    if (dr["cong"].ToString() != "") pris = pris + Convert.ToDecimal(dr["cong"]);
                }
                return  droits;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                // On failure 0 is returned, while droits_conges, pris and soldé keep whatever was
                // assigned before the exception.
                return 0;
            }
        }

        /// <summary>
        /// Reads the stored yearly right for the employee and fin_mois's year. The connection is
        /// opened explicitly for ExecuteScalar and closed in finally on every path.
        /// </summary>
        decimal Calcul_cp_base()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // @date holds the year as an integer, not a date, and is compared with dc_annee.
                bd.AjouterParam("@date", Convert.ToInt32(fin_mois.Year.ToString()));
                bd.AjouterParam("@sal", num_sala);
                bd.Cmd.CommandText = " select dc_droit from droits_conges " +
                    " where dc_annee=@date and dc_sal=@sal ";

                bd.Cmd.Connection.Open();
                // With no matching row ExecuteScalar returns null, which Convert.ToDecimal turns
                // into 0, while a DBNull value throws and leads to -1000.
                return Convert.ToDecimal(bd.Cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                // -1000 marks failure and cannot be confused with a stored right of 0.
                return -1000;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
