/*
 * Computes every employer and employee social contribution for one payslip, then the taxable pay,
 * the net amounts and the paid-leave rights. Calculer_charges either reloads stored contribution
 * data through RecupChargesCotisationsDejaFait or recomputes everything. A recompute first
 * prorates the ceilings plafond_A and plafond_B and splits the gross pay into band bases base_A,
 * base_B and base_C using the year-to-date figures. It then walks each contribution in turn: it
 * sets a base cj, reads a rate from the first row of dt_cot, and writes base, rate and amount into
 * form fields while adding to shared running totals that later steps read, so the order of the
 * blocks matters. Reductions, CSG clipping, net figures and cumulative values come last, and
 * AfficherHsupEXoetPASCumul runs after either path unless the method returned early or threw.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        

        #region cotisations
        /// <summary>
        /// Fills every contribution field of the form for the payslip held in dt, reading rates
        /// from dt_cot.Rows[0] and dt.Rows[0] without checking row counts; an empty table raises an
        /// exception that the catch at the end turns into a cancelled dialog. Class totals such as
        /// tot_charg_emp, tot_cgss_pp, tot_cgss_po, tot_crr_pp, tot_assedic_pp and to_red_hsup_po
        /// are only added to in this method, so whatever they hold on entry flows into the results.
        /// The method can also stop early with DialogResult set to Cancel when the sickness
        /// supplement calculation fails.
        /// </summary>
        private void Calculer_charges()
        {
            // calcul des cotisations
            try
            {
                // Cleared before anything else because it is set again further down only when
                // Calcul_fillon_2019 returns a non-zero amount; without this, a payslip with no
                // Fillon reduction would keep the amount left by the previous one.
                red_fillon = 0;    // reset a chaque bulletin

                // to_emp and to_sal hold the employer and employee rate of the contribution being
                // computed, as percentages applied to cj and divided by 100.
                decimal to_emp = 0, to_sal = 0;
                // Scratch amounts for the current contribution, usually rate × base / 100 rounded
                // to cents with halves away from zero; each is copied into the matching *_mt_emp
                // or *_mt_sal field and then into the running totals.
                decimal mt_pat = 0, mt_sal = 0;
                // Sum of every employee deduction of this call except non-deductible CSG and CRDS.
                // It is subtracted from gross for both taxable pay and net pay, and the overtime
                // relief and the CSG clipping lower it afterwards.
                decimal mt_cgss_po = 0;
                // Non-deductible CSG and CRDS are summed apart from mt_cgss_po: the net amounts
                // subtract them, while salaire_imposable does not, so these contributions remain
                // part of taxable pay.
                decimal mt_cot_sal_csg_non_ded = 0;

                // Restarted per call; the blocks below add to it the employer rates that take part
                // in the Lodeom reduction, most of them only when lodeom is set.
                to_red_lodeom = 0;

                // Base of the contribution being computed. It is reassigned before most
                // contributions, but some employee lines reuse the value left by the employer line
                // just before them, such as the employee capped old-age part, which keeps base_A.
                decimal cj = 0;
                // Gross pay as it stood on entry, before Calcul_reguls runs in the recompute
                // branch. The CAE and exopro45 cases use it instead of salaire_brut as the base of
                // their sickness, old-age and family allowance lines.
                decimal salaire_brut_depart = salaire_brut;

                // && binds tighter than ||, so stored data is reloaded when the payslip is both
                // already validated and recoverable (deja_valide and ok_recup), or whenever
                // recalcul_montants is false; only otherwise is everything recomputed below. With
                // deja_valide true, ok_recup false and recalcul_montants true, the payslip is
                // recomputed.
                if (deja_valide && ok_recup || !recalcul_montants)
                {
                    // on va chercher les donnees cotisations
                    // on s'impose l'etat initial
                    RecupChargesCotisationsDejaFait();
                }
                else		// recalcul on recalcule tout 
                {
                    // 28/10 on calcul sur les regul rein fait la premiere fois seulement
                    Calcul_reguls();

                    // The three band bases restart at zero for each recomputation. base_C is
                    // assigned only where the year's gross passes the band B limit or cumul_paye_C
                    // is positive, so in every other case it stays zero.
                    base_A = base_B = base_C = 0;


                    // The *_theo values keep the full monthly ceilings read from dt_cot, rounded
                    // to cents with halves away from zero; plafond_A and plafond_B start equal to
                    // them, may be prorated below, and are then clamped so they never exceed them.
                    plafond_A_theo = plafond_A = System.Math.Round(System.Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]), 2, System.MidpointRounding.AwayFromZero);
                    plafond_B_theo = plafond_B = System.Math.Round(System.Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_B"]), 2, System.MidpointRounding.AwayFromZero);

                    // For category code EM, compared in upper case, band B uses tc_tranche_2,
                    // while plafond_B_theo keeps tc_tranche_B; the clamp further down therefore
                    // still limits plafond_B to the tc_tranche_B value.
                    if (dt.Rows[0]["code_cat"].ToString().ToUpper() == "EM")
                    {
                        plafond_B = System.Math.Round(System.Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_2"]), 2, System.MidpointRounding.AwayFromZero);
                    }
                    // Gross pay limited to what remains under four times the cumulative ceiling A;
                    // it serves as the base of the AGS and unemployment insurance lines.
                    decimal baseglobal;

                    {
                        {
                            // Ceilings are prorated only for staff not on forfait_jour who worked
                            // at least 0 and fewer than 151.67 hours this period; anyone at or
                            // above that count, or on forfait_jour, keeps the full monthly
                            // ceilings.
                            if (!forfait_jour && tot_heures_trav >= 0 && tot_heures_trav < 151.67M)
                            {
                                // Part-time contract hours or an incomplete period: the ceilings
                                // are scaled by days or hours in one of the three cases below. A
                                // contract of at least 151.67 hours on a complete period goes
                                // instead to the absence-days reduction in the final else.
                                if (heures_base_mensuel < 151.67M || periode_incomplete)
                                {
                                    // Part-time and incomplete period at once: proration is by
                                    // calendar days when the job ends or starts inside the month,
                                    // and by contract hours otherwise.
                                    if (heures_base_mensuel < 151.67M && periode_incomplete)
                                    {
                                        if (date_fin_emploi < fin_mois)
                                        {
                                            // Days from the first day of the period to the end of
                                            // employment, both included. Example: a period
                                            // starting on the 1st of a 31-day month and employment
                                            // ending on the 10th give 10 days, so a ceiling of
                                            // 3000 becomes 3000 × 10 / 31 = 967.74.
                                            int nbjmval = (int)(date_fin_emploi - debut_periode.Date).TotalDays + 1;

                                            // Number of days in the month that starts at
                                            // debut_periode, found by adding one month and
                                            // subtracting: 30 for a 30-day month, 28 for a 28-day
                                            // February.
                                            int maxj = (int)((debut_periode.Date.AddMonths(1)) - debut_periode.Date).TotalDays;
                                            plafond_A = System.Math.Round((plafond_A * nbjmval) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                            plafond_B = System.Math.Round((plafond_B * nbjmval) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                        }
                                        else if (date_debut_emploi > debut_periode)
                                        {
                                            // Days from the hire date up to, but not including,
                                            // the first day of the next month. Example: a period
                                            // from the 1st of a 30-day month and a hire on the
                                            // 20th give 11 days (20th to 30th), so 3000 becomes
                                            // 3000 × 11 / 30 = 1100.00.
                                            int nbjmval = (int)((debut_periode.Date.AddMonths(1)) - date_debut_emploi.Date).TotalDays;

                                            int maxj = (int)(debut_periode.Date.AddMonths(1) - debut_periode.Date).TotalDays;
                                            plafond_A = System.Math.Round((plafond_A * nbjmval) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                            plafond_B = System.Math.Round((plafond_B * nbjmval) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            // Neither the hire date nor the end date falls in the
                                            // month, so the ceilings follow the contract hours.
                                            // Example: 75.84 contract hours give 3000 × 75.84 /
                                            // 151.67 = 1500.10.
                                            plafond_A = System.Math.Round((plafond_A * heures_base_mensuel) / 151.67M, 2, System.MidpointRounding.AwayFromZero);
                                            plafond_B = System.Math.Round((plafond_B * heures_base_mensuel) / 151.67M, 2, System.MidpointRounding.AwayFromZero);

                                        }

                                    }
                                    else if (heures_base_mensuel < 151.67M && tot_heures_trav == 0)
                                    {
                                        // With no positive gross there is nothing to place in the
                                        // bands, so both ceilings drop to zero before the band
                                        // split below.
                                        if (salaire_brut <= 0)
                                        {
                                            // pas de plafond dans ce cas 
                                            plafond_A = 0;
                                            plafond_B = 0;
                                        }
                                        else
                                        {
                                            // Some gross but no worked hours: the ceilings are
                                            // still scaled by the contract hours, as in the
                                            // whole-month case above.
                                            plafond_A = System.Math.Round((plafond_A * heures_base_mensuel) / 151.67M, 2, System.MidpointRounding.AwayFromZero);
                                            plafond_B = System.Math.Round((plafond_B * heures_base_mensuel) / 151.67M, 2, System.MidpointRounding.AwayFromZero);
                                        }

                                    }
                                    else
                                    {
                                        // Remaining cases: contract hours of at least 151.67 on an
                                        // incomplete period, or a part-time contract on a complete
                                        // period with some hours worked. The ceilings follow
                                        // worked hours plus nbh_iccp; for example 100 + 20 hours
                                        // give 3000 × 120 / 151.67 = 2373.57. The clamp below caps
                                        // the result at the full ceiling.
                                        plafond_A = System.Math.Round((plafond_A * (tot_heures_trav + nbh_iccp)) / 151.67M, 2, System.MidpointRounding.AwayFromZero);
                                        plafond_B = System.Math.Round((plafond_B * (tot_heures_trav + nbh_iccp)) / 151.67M, 2, System.MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    // Contract hours of at least 151.67, complete period, but
                                    // fewer than 151.67 hours worked: the ceilings lose one share
                                    // per absence day nbj_abs. Example: a 30-day month with 3
                                    // absence days gives 3000 × 27 / 30 = 2700.00.
                                    int maxj = (int)((debut_periode.Date.AddMonths(1)) - debut_periode.Date).TotalDays;
                                    plafond_A = System.Math.Round((plafond_A * (maxj - nbj_abs)) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                    plafond_B = System.Math.Round((plafond_B * (maxj - nbj_abs)) / maxj, 2, System.MidpointRounding.AwayFromZero);
                                }
                            }

                            // 03/07 reduire les plafond si on ne depasse pas

                            if (plafond_A > plafond_A_theo)
                            {
                                // Needed because the hours-based scaling (worked hours plus
                                // nbh_iccp) can exceed 151.67 and so push a ceiling above its full
                                // monthly value; both ceilings are limited to their *_theo values.
                                plafond_A = plafond_A_theo;
                            }
                            if (plafond_B > plafond_B_theo)
                            {
                                plafond_B = plafond_B_theo;
                            }

                            // 15/11/18 si le brut est superieur a 4 pafond , on ajoute a la tranche B , on base sur le cumul de sbrut 
                            baseglobal = salaire_brut;
                            // Caps the year's gross at four times the cumulative ceiling A
                            // including this month. Example: cumul_A 6000 and plafond_A 3000 give
                            // a cap of 36000; with cumul_brut 33000 and salaire_brut 5000 the
                            // total of 38000 exceeds it, so baseglobal = 36000 − 33000 = 3000.
                            if (cumul_brut + salaire_brut > 4 * (cumul_A + plafond_A))
                            {
                                baseglobal = 4 * (cumul_A + plafond_A) - cumul_brut;
                            }
                            // A negative headroom means the cap was already passed in earlier
                            // months; the base is then capped at this month's four ceilings.
                            if (baseglobal < 0)
                            {
                                // Example: with the same cap of 36000 and cumul_brut already at
                                // 40000, the headroom is −4000, so baseglobal becomes 4 × 3000 =
                                // 12000.
                                baseglobal = 4 * plafond_A;
                            }

                            // on repars sur la cumul brut
                            if (cumul_brut >= cumul_A)
                            {
                                // The year-to-date gross has already reached cumul_A, so no unused
                                // room is carried over, and this month's gross fills band A only
                                // up to plafond_A.
                                if (salaire_brut >= plafond_A)
                                {
                                    base_A = plafond_A;
                                    base_B = salaire_brut - plafond_A;

                                    // Band C starts once the year's gross including this month
                                    // reaches cumul_B + plafond_B; the excess is taken out of band
                                    // B. Example: salaire_brut 5000, plafond_A 3000, cumul_brut
                                    // 20000, cumul_B 16000 and plafond_B 8000 give 25000 ≥ 24000,
                                    // so base_C = 1000 and base_B = 5000 − 1000 − 3000 = 1000.
                                    if (cumul_brut + salaire_brut >= cumul_B + plafond_B)
                                    {
                                        base_C = cumul_brut + salaire_brut - cumul_B - plafond_B;
                                        base_B = salaire_brut - base_C - base_A;
                                    }
                                    else
                                    {
                                        // Below the band B limit again after band C amounts were
                                        // charged earlier (cumul_paye_C > 0): base_C goes negative
                                        // by that amount and base_B grows by it, moving the
                                        // earlier band C base back into band B. Example:
                                        // salaire_brut 4000, plafond_A 3000 and cumul_paye_C 200
                                        // give base_C −200 and base_B 1200.
                                        if (cumul_paye_C > 0) // on sait ce qu'il a deja touche 

                                        {
                                            base_C = -cumul_paye_C;
                                            base_B = salaire_brut - plafond_A + cumul_paye_C;
                                        }
                                    }
                                }
                                else
                                {
                                    // Gross below plafond_A after band B amounts were charged
                                    // earlier: those amounts are moved back into band A, as far as
                                    // this month's ceiling allows, through a negative base_B.
                                    if (cumul_paye_B > 0)
                                    {
                                        // Example: plafond_A 3000, salaire_brut 2800 and
                                        // cumul_paye_B 500 give 3300 > 3000, so base_A = 3000 and
                                        // base_B = 2800 − 3000 = −200; only 200 of the earlier
                                        // band B base fits back into A.
                                        if (salaire_brut + cumul_paye_B > plafond_A)
                                        {
                                            base_A = plafond_A;
                                            base_B = salaire_brut - plafond_A;
                                        }
                                        else
                                        {
                                            // Everything charged to band B earlier fits under this
                                            // month's ceiling. Example: salaire_brut 2000 and
                                            // cumul_paye_B 500 with plafond_A 3000 give base_A
                                            // 2500 and base_B −500.
                                            base_A = salaire_brut + cumul_paye_B;
                                            base_B = -cumul_paye_B;
                                        }

                                    }
                                    else
                                    {
                                        // Plain case: the gross is below the ceiling and there is
                                        // nothing to move back, so the whole gross is band A.
                                        base_A = salaire_brut;
                                        base_B = 0;
                                    }
                                }
                            }
                            else
                            {
                                // Earlier months left part of cumul_A unused (cumul_brut <
                                // cumul_A); the shortfall cumul_A − cumul_brut is added to this
                                // month's room in band A.
                                if (salaire_brut >= plafond_A)
                                {
                                    // Example: plafond_A 3000, cumul_A 6000 and cumul_brut 5500
                                    // leave 500 unused, so band A can take 3500; with salaire_brut
                                    // 4000 this gives base_A 3500 and base_B 500.
                                    if (salaire_brut >= plafond_A + cumul_A - cumul_brut)
                                    {
                                        base_A = plafond_A + cumul_A - cumul_brut;
                                        base_B = salaire_brut - base_A;

                                        // Band B is limited to its own cumulative room, (plafond_B
                                        // − plafond_A) + (cumul_B − cumul_A); base_C stays zero in
                                        // this branch.
                                        if (base_B >= plafond_B - plafond_A + cumul_B - cumul_A)
                                        {
                                            base_B = plafond_B - plafond_A + cumul_B - cumul_A;
                                        }
                                    }
                                    else
                                    {
                                        // The gross is at least this month's ceiling but within
                                        // the room left by earlier months, so all of it goes to
                                        // band A.
                                        base_A = salaire_brut;
                                        base_B = 0;
                                    }
                                }
                                else
                                {
                                    // The gross is below this month's ceiling, so all of it is
                                    // band A.
                                    base_A = salaire_brut;
                                    base_B = 0;
                                }
                            }
                            // Only the band A and band B bases are rounded to cents here, with
                            // halves away from zero; base_C is kept as computed.
                            base_A = System.Math.Round(base_A, 2, System.MidpointRounding.AwayFromZero);
                            base_B = System.Math.Round(base_B, 2, System.MidpointRounding.AwayFromZero);


                            // Apprentice contracts (APE, APN): base_apprenti_non_exo is the part
                            // of the gross above 0.79 × _smic_mensuel, scaled by the share of days
                            // worked when the period is incomplete. It is assigned only when the
                            // gross exceeds that threshold.
                            if (code_contrat == "APE" || code_contrat == "APN")
                            {
                                // 09/12/11 pour les apprentis on enleve 0.79 *smic mensuel 
                                decimal pourcTrav = 1M;
                                if (periode_incomplete)
                                {
                                    // The cast makes the division decimal rather than integer.
                                    // Example: 15 days worked with fin_mois on the 30th give 0.5;
                                    // with _smic_mensuel 1800 the threshold is 0.79 × 0.5 × 1800 =
                                    // 711.00, and a gross of 900 leaves base_apprenti_non_exo =
                                    // 189.00.
                                    pourcTrav = (decimal)nbjourstrav / fin_mois.Day;
                                }
                                if (salaire_brut > (System.Math.Round(0.79M * pourcTrav * _smic_mensuel, 2, System.MidpointRounding.AwayFromZero)))
                                {
                                    base_apprenti_non_exo = salaire_brut - (System.Math.Round(0.79M * pourcTrav * _smic_mensuel, 2, System.MidpointRounding.AwayFromZero));
                                }

                            }


                            // 26/10/16 toute les cotisationss sont calculee sur le salaire brut
                            cj = salaire_brut;
                            // Apprentices use the base returned by Calc_base_apprenti for the
                            // employer sickness contribution; the employee part below uses
                            // base_apprenti_non_exo instead.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                cj = Calc_base_apprenti();
                            }

                            // 20/12/16 pour les cadres de haute fonction en contrat EXO on ne cotisent pas
                            if (code_contrat == "CAE" || exopro45)
                            {
                                // CAE contracts and exopro45 pay no employer sickness
                                // contribution; the line is still written with rate 0 on the entry
                                // gross salaire_brut_depart, which also takes the place of the
                                // apprentice base.
                                to_emp = 0;
                                if (code_contrat == "CAE" || exopro45)
                                {
                                    cj = salaire_brut_depart; // on prend la limite supperieure 
                                }
                            }
                            else
                            {
                                // Employer sickness rate; when lodeom is set it is also added to
                                // to_red_lodeom, so that the Lodeom reduction covers it.
                                decimal to_cot_pat_maladie = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);

                                if (lodeom)
                                {
                                    to_red_lodeom += to_cot_pat_maladie;
                                }

                                to_emp = to_cot_pat_maladie;
                                // Categories AG and PS get the sickness supplement folded into
                                // this rate; the separate supplement line further down is then
                                // cleared for them.
                                if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                                {
                                    to_emp += System.Convert.ToDecimal(dt_cot.Rows[0]["tc_compl_maladie_pp"]);
                                }
                            }

                            // Each employee rate is also added to to_red_hsup_po; near the end the
                            // sum is applied to mt_h_sup_exo to give the employee relief on exempt
                            // overtime.
                            decimal to_cot_sal_maladie = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]);
                            to_red_hsup_po += to_cot_sal_maladie;

                            // The mal_* fields hold the base, rate and amount of the employer line
                            // for display. Example: a rate of 7 on a base of 2000.55 gives
                            // 140.0385, rounded to 140.04; the amount also goes into tot_charg_emp
                            // and tot_cgss_pp.
                            mal_base = cj;
                            mal_to_emp = to_emp;
                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            mal_mt_emp = mt_pat;
                            tot_charg_emp = tot_charg_emp + mt_pat;
                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                            to_sal = to_cot_sal_maladie;
                            // Apprentices pay the employee part only on base_apprenti_non_exo;
                            // with no base above the threshold their rate becomes 0. Other
                            // contracts keep cj as the employer base.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                if (base_apprenti_non_exo > 0)
                                {
                                    cj = base_apprenti_non_exo;
                                }
                                else
                                {
                                    to_sal = 0;
                                }
                            }
                            mal_to_sal = to_sal;
                            // The employee amount is added both to this call's mt_cgss_po and to
                            // the class total tot_cgss_po.
                            mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            mal_mt_sal = mt_sal;
                            mt_cgss_po += mt_sal;
                            tot_cgss_po += mt_sal;

                            // 23/02/11 complement maladie hors cadre					
                            if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")

                            {
                                // AG and PS already pay the supplement inside the base sickness
                                // rate, so only the rate field is cleared here and no supplement
                                // amount is computed.
                                comp_mal_to_emp = 0;
                            }
                            else
                            {
                                decimal mt_comp_mal = 0, comp_mal_pour_bulletin = 0;
                                // Calcul_comp_ded_maladie returns in mt_comp_mal the base of the
                                // sickness supplement; a value of −1 in both outputs signals
                                // failure, handled on the next line.
                                Calcul_comp_ded_maladie(out mt_comp_mal, out comp_mal_pour_bulletin);
                                // When both outputs are −1, the supplement calculation failed. The
                                // method stops here and the payslip is cancelled, as on an error.
                                if (mt_comp_mal == -1 && comp_mal_pour_bulletin == -1) { MessageBox.Show("Probleme dans le calcul du complement maladie " + this.nom + "... bulletin a revoir , Veuillez contacter le support"); DialogResult = DialogResult.Cancel; return; }
                                // A zero base means no supplement. Otherwise the supplement rate
                                // tc_compl_maladie_pp is applied to mt_comp_mal rather than to the
                                // gross, and the result goes into the comp_mal_* fields,
                                // tot_charg_emp and tot_cgss_pp.
                                if (mt_comp_mal != 0)
                                {
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_compl_maladie_pp"]);

                                    if (lodeom)
                                    {
                                        to_red_lodeom += to_emp;
                                    }

                                    cj = mt_comp_mal; // 04/08 on peut modifier la base en fonction du reglage
                                    comp_mal_base = cj;
                                    comp_mal_to_emp = to_emp;
                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    comp_mal_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;

                                }
                            }
                            // mut_pp and mut_po are amounts, not rates. The employer part joins
                            // mt_cot_pat_prev, which later feeds the forfait social, the taxe sur
                            // salaire and the CSG bases. The employee part is taken out of
                            // mt_indemnites_non_impo, so it lowers net pay through that figure,
                            // and it is also counted in tot_charges_sal.
                            if (mut_pp > 0 || mut_po > 0)
                            {
                                mt_cot_pat_prev += mut_pp;
                                mut_mt_emp = mut_pp;

                                tot_charg_emp += mut_pp;

                                mut_mt_sal = mut_po;
                                mt_indemnites_non_impo = mt_indemnites_non_impo - mut_po;
                            }

                            // Base of the AT contribution: the apprentice base for APE and APN,
                            // otherwise the current gross.
                            if (code_contrat == "APE" || code_contrat == "APN")
                            {
                                cj = Calc_base_apprenti();
                            }
                            else
                            {
                                cj = salaire_brut;
                            }

                            AT_base = cj;

                            // PRO contracts whose date_anciennete is before a fixed cut-off pay no
                            // AT contribution. The cut-off string is parsed by Convert.ToDateTime
                            // using the current culture.
                            if (dt.Rows[0]["contrat"].ToString().ToUpper() == "PRO" && System.Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < System.Convert.ToDateTime("01/01/2007"))
                            {
                                to_emp = 0;
                            }
                            else
                            {
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);
                            }
                            AT_to_emp = to_emp;
                            // Employer AT amount. Unlike most employer lines, it adds nothing to
                            // to_red_lodeom.
                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            AT_mt_emp = mt_pat;
                            tot_charg_emp = tot_charg_emp + mt_pat;
                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                            // The capped old-age contribution is charged on band A only.
                            cj = base_A;		// A 

                            // CAE and exopro45 pay no employer capped old-age contribution, and
                            // the line shows the entry gross as its base.
                            if (code_contrat == "CAE" || exopro45)
                            {
                                to_emp = 0;
                                if (code_contrat == "CAE" || exopro45)
                                {
                                    cj = salaire_brut_depart; // on prend la limite supperieure 
                                }
                            }
                            else
                            {
                                decimal to_cot_pat_vieil_plaf = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                                if (lodeom)
                                {
                                    to_red_lodeom += to_cot_pat_vieil_plaf;
                                }
                                to_emp = to_cot_pat_vieil_plaf;
                            }

                            vieil_plaf_base = cj;
                            vieil_plaf_to_emp = to_emp;
                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            vieil_plaf_mt_emp = mt_pat;
                            tot_charg_emp = tot_charg_emp + mt_pat;
                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                            // Employee capped old-age part: apprentices switch to
                            // base_apprenti_non_exo or a zero rate. For other contracts, cj still
                            // holds base_A, or the entry gross for CAE and exopro45, from the
                            // employer block just above.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {

                                if (base_apprenti_non_exo > 0)
                                {
                                    cj = base_apprenti_non_exo;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);
                                    to_red_hsup_po += to_sal;
                                }
                                else
                                {
                                    to_sal = 0;
                                }
                            }
                            else
                            {
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);
                                to_red_hsup_po += to_sal;
                            }

                            vieil_plaf_to_sal = to_sal;
                            mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            vieil_plaf_mt_sal = mt_sal;
                            mt_cgss_po += mt_sal;
                            tot_cgss_po += mt_sal;

                            // The uncapped old-age contribution is charged on the whole gross.
                            cj = salaire_brut;		// plafond							

                            if (code_contrat == "CAE" || exopro45)
                            {
                                to_emp = 0;
                                if (code_contrat == "CAE" || exopro45)
                                {
                                    cj = salaire_brut_depart; // on prend la limite supperieure 
                                }
                            }
                            else
                            {
                                decimal to_cot_pat_vieil_deplaf = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                                if (lodeom)
                                {
                                    to_red_lodeom += to_cot_pat_vieil_deplaf;
                                }
                                to_emp = to_cot_pat_vieil_deplaf;
                            }

                            vieil_deplaf_base = cj;
                            vieil_deplaf_to_emp = to_emp;
                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            vieil_deplaf_mt_emp = mt_pat;
                            tot_charg_emp = tot_charg_emp + mt_pat;
                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                            // Same pattern as the capped part: apprentices use
                            // base_apprenti_non_exo or a zero rate, and the others keep the gross
                            // set for the employer line.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {

                                if (base_apprenti_non_exo > 0)
                                {
                                    cj = base_apprenti_non_exo;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);
                                    to_red_hsup_po += to_sal;
                                }
                                else
                                {
                                    to_sal = 0;
                                }
                            }
                            else
                            {
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);
                                to_red_hsup_po += to_sal;
                            }

                            vieil_deplaf_to_sal = to_sal;
                            mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            vieil_deplaf_mt_sal = mt_sal;
                            mt_cgss_po += mt_sal;
                            tot_cgss_po += mt_sal;

                            // arcco 1					
                            cj = base_A;
                            // Only APN switches to Calc_base_apprenti here; APE keeps base_A for
                            // the employer arcco1 line.
                            if (code_contrat == "APN")
                            {
                                cj = Calc_base_apprenti();
                            }

                            arcco1_base = cj;

                            // arcco1 amounts go to tot_crr_pp and tot_crr_po instead of the
                            // tot_cgss_* totals, so the supplementary pension figures stay
                            // separate; the employee part still counts in mt_cgss_po.
                            decimal to_cot_pat_arcco1 = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]);
                            arcco1_to_emp = to_cot_pat_arcco1;

                            if (lodeom)
                            {
                                to_red_lodeom += to_cot_pat_arcco1;
                            }

                            arcco1_mt_emp = System.Math.Round(to_cot_pat_arcco1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            tot_charg_emp += System.Math.Round(to_cot_pat_arcco1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            tot_crr_pp += System.Math.Round(to_cot_pat_arcco1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            // The employee arcco1 part follows the same apprentice rule as the
                            // old-age lines.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                if (base_apprenti_non_exo > 0)
                                {
                                    cj = base_apprenti_non_exo;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]);
                                    to_red_hsup_po += to_sal;
                                }
                                else
                                {
                                    to_sal = 0;
                                }
                            }
                            else
                            {
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]);
                                to_red_hsup_po += to_sal;
                            }

                            arcco1_to_sal = to_sal;

                            arcco1_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            tot_crr_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            // arcco2 si on depasse le plafond A
                            cj = base_B;	// 15/11/18				

                            // Band-2 lines run whenever base_B is non-zero, including the negative
                            // values produced by the band regularisations above; these give
                            // negative amounts that return earlier contributions. Their employer
                            // rates are not added to to_red_lodeom.
                            if (cj != 0)
                            {


                                arcco2_base = cj;

                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]);
                                arcco2_to_emp = to_emp;
                                arcco2_mt_emp = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_charg_emp += System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                tot_crr_pp += System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]);

                                arcco2_to_sal = to_sal;

                                to_red_hsup_po += to_sal;

                                arcco2_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                tot_crr_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }

                            // agff1					
                            cj = base_A;
                            // Unlike arcco1, both APN and APE use the apprentice base for agff1.
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                cj = Calc_base_apprenti();
                            }

                            agff1_base = cj;

                            // agff1 is charged on band A and, like arcco1, totalled in tot_crr_pp
                            // and tot_crr_po.
                            decimal to_cot_pat_agff1 = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]);
                            agff1_to_emp = to_cot_pat_agff1;

                            if (lodeom)
                            {
                                to_red_lodeom += to_cot_pat_agff1;
                            }

                            agff1_mt_emp = System.Math.Round(to_cot_pat_agff1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            tot_charg_emp += System.Math.Round(to_cot_pat_agff1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            tot_crr_pp += System.Math.Round(to_cot_pat_agff1 * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                if (base_apprenti_non_exo > 0)
                                {
                                    cj = base_apprenti_non_exo;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]);

                                    to_red_hsup_po += to_sal;
                                }
                                else
                                {
                                    to_sal = 0;
                                }
                            }
                            else
                            {
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]);

                                to_red_hsup_po += to_sal;
                            }

                            agff1_to_sal = to_sal;
                            agff1_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            tot_crr_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                            // 07/07/11 ajout pour gerer l'agff 2 si on depasse plafond A
                            cj = base_B;   // 15/11/18
                            // agff2 uses the same rule as arcco2: any non-zero base_B, positive or
                            // negative, yields a line.
                            if (cj != 0)
                            {

                                agff2_base = cj;

                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]);
                                agff2_to_emp = to_emp;
                                agff2_mt_emp = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_charg_emp += System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_crr_pp += System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]);
                                agff2_to_sal = to_sal;
                                to_red_hsup_po += to_sal;

                                agff2_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                tot_crr_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }

                            // 02/06/16 cet patronale
                            if (base_B > 0)
                            {
                                // The cet base is cumulative: year-to-date gross plus this month,
                                // minus the base already charged (cumul_paye_cet), so each payslip
                                // charges only what was not yet charged. Example: cumul_brut
                                // 30000, salaire_brut 5000 and cumul_paye_cet 28000 give a base of
                                // 7000.
                                cj = salaire_brut + cumul_brut - cumul_paye_cet; //15/11/18 pour une cotisation sur 4 tranches on cumul A B 

                                // on cote sur la tranche AB pour ne pas faire varier 
                                base_cet = cj;

                                decimal to_cot_pat_cet = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]);
                                decimal to_cot_sal_cet = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]);

                                cetABC_to_emp = to_cot_pat_cet;
                                cetABC_mt_emp = System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_charg_emp += System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_crr_pp += System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                cetABC_to_sal = to_cot_sal_cet;
                                to_red_hsup_po += to_cot_sal_cet;
                                cetABC_mt_sal = System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_cgss_po += System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_crr_po += System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else if (cumul_paye_cet > 0 && salaire_brut > 0)
                            {
                                // il faut un bulletin a ce taux meme si le salarie a deja tout cotisé sur la tranche AB
                                cj = -cumul_paye_cet;

                                // on cote sur la tranche AB pour ne pas faire varier 
                                base_cet = cj;

                                // Reached when base_B is zero or negative, some cet base was
                                // already charged this year and the gross is positive. The base
                                // −cumul_paye_cet reverses all of it: cumul_paye_cet 1200 gives a
                                // base of −1200 and negative employer and employee amounts.
                                decimal to_cot_pat_cet = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]);
                                decimal to_cot_sal_cet = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]);

                                cetABC_to_emp = to_cot_pat_cet;
                                cetABC_mt_emp = System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_charg_emp += System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_crr_pp += System.Math.Round(to_cot_pat_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                cetABC_to_sal = to_cot_sal_cet;
                                to_red_hsup_po += to_cot_sal_cet;
                                cetABC_mt_sal = System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_cgss_po += System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                tot_crr_po += System.Math.Round(to_cot_sal_cet * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }

                            // prevoyance cadre plafond A 
                            if (Class_infos_paye.Est_cadre(this.dt.Rows[0]["code_cat"].ToString()))
                            {
                                // Cadres pay prevoyance on band A; the employer amount is also
                                // added to mt_cot_pat_prev, which feeds the forfait social, the
                                // taxe sur salaire and the CSG bases.
                                cj = base_A;
                                prev_cadres_base = cj;

                                decimal to_cot_pat_prev = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]);
                                prev_cadres_to_emp = to_cot_pat_prev;

                                prev_cadres_mt_emp = System.Math.Round(to_cot_pat_prev * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                tot_charg_emp += System.Math.Round(to_cot_pat_prev * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                mt_cot_pat_prev += System.Math.Round(to_cot_pat_prev * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                tot_crr_pp += System.Math.Round(to_cot_pat_prev * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }

                            // Sum of the employer amounts of the employee's supplementary
                            // retirement and prevoyance schemes; it later feeds the forfait
                            // social, the taxe sur salaire and the CSG bases.
                            decimal mt_cot_pat_retr_compl = 0;
                            // retraite complementaire
                            //  modif a partir de 2008
                            if (dt_retraite_sal.Rows.Count > 0)
                            {
                                // Each row of dt_retraite_sal names a scheme by rs_retr_id, whose
                                // rates are looked up in dt_retraite_compl with a filter built
                                // from that id. The [0] index throws when no row matches, which
                                // ends in the catch at the bottom.
                                foreach (System.Data.DataRow dr in dt_retraite_sal.Rows)
                                {
                                    System.Data.DataRow drx = dt_retraite_compl.Select("rc_id=" + dr["rs_retr_id"].ToString())[0];
                                    Cot_retr_sup cotretsup = new Cot_retr_sup();
                                    cotretsup.retr_id = System.Convert.ToInt32(dr["rs_retr_id"]);

                                    decimal to_cot_sal_retr_compl, mt_cot_sal_retr_compl;

                                    cotretsup.libelle = drx["rc_libelle"].ToString();
                                    // rc_obligatoire must be O, in any case, for the scheme to
                                    // count as mandatory. A scheme is typed P when its label
                                    // starts with PREV or its organisation code starts with P;
                                    // otherwise type is not set here.
                                    cotretsup.obligatoire = drx["rc_obligatoire"].ToString().ToUpper() == "O" ? true : false;
                                    if (drx["rc_libelle"].ToString().ToUpper().StartsWith("PREV") || drx["rc_code_organisme"].ToString().ToUpper().StartsWith("P"))    // on ne traite que de la prevoyance
                                    {
                                        cotretsup.type = "P";
                                    }



                                    // Band A part, run only when the employer rate rc_pourc_A is
                                    // non-zero; employer and employee amounts both use base_A.
                                    if (System.Convert.ToDecimal(drx["rc_pourc_A"]) != 0)
                                    {
                                        cj = base_A;

                                        cotretsup.base_A = cj;

                                        to_emp = System.Convert.ToDecimal(drx["rc_pourc_A"]);
                                        cotretsup.to_emp_A = to_emp;

                                        mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                        cotretsup.mt_emp_A = mt_pat;

                                        // With rc_imposable set to O, the employer amount is added
                                        // to mt_imposable, which salaire_imposable includes.
                                        if (drx["rc_imposable"].ToString().ToUpper() == "O")   // on reintegre le montant dans les charges a declater annuellement
                                        {
                                            mt_imposable += mt_pat;
                                        }
                                        tot_charg_emp = tot_charg_emp + mt_pat;

                                        mt_cot_pat_retr_compl += mt_pat;
                                        to_cot_sal_retr_compl = System.Convert.ToDecimal(drx["rc_pourc_A_sal"]);
                                        cotretsup.to_sal_A = to_cot_sal_retr_compl;
                                        mt_cot_sal_retr_compl = System.Math.Round(to_cot_sal_retr_compl * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                        cotretsup.mt_sal_A = mt_cot_sal_retr_compl;
                                        // The employee amount counts in charge_sal_retr_sup and
                                        // mt_cgss_po, so it is deducted from both taxable and net
                                        // pay.
                                        charge_sal_retr_sup += mt_cot_sal_retr_compl;
                                        mt_cgss_po += mt_cot_sal_retr_compl;
                                        // Optional schemes are also totalled apart, in
                                        // tot_charge_emp_facultatif and tot_charge_sal_facultatif.
                                        if (!cotretsup.obligatoire)
                                        {
                                            tot_charge_emp_facultatif += mt_pat;
                                            tot_charge_sal_facultatif += mt_cot_sal_retr_compl;
                                        }


                                    }

                                    // The band B part needs both a non-zero rate and a non-zero
                                    // base_B; a negative base_B gives negative amounts.
                                    if (System.Convert.ToDecimal(drx["rc_pourc_B"]) != 0 && base_B != 0)
                                    {
                                        cj = base_B;
                                        cotretsup.base_B = cj;
                                        to_emp = System.Convert.ToDecimal(drx["rc_pourc_B"]);
                                        cotretsup.to_emp_B = to_emp;

                                        mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                        cotretsup.mt_emp_B = mt_pat;

                                        if (drx["rc_imposable"].ToString().ToUpper() == "O")   // on reintegre le montant dans les charges a declater annuellement
                                        {
                                            mt_imposable += mt_pat;
                                        }
                                        tot_charg_emp = tot_charg_emp + mt_pat;
                                        mt_cot_pat_retr_compl += mt_pat;
                                        to_cot_sal_retr_compl = System.Convert.ToDecimal(drx["rc_pourc_B_sal"]);
                                        cotretsup.to_sal_B = to_cot_sal_retr_compl;
                                        mt_cot_sal_retr_compl = System.Math.Round(to_cot_sal_retr_compl * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                        cotretsup.mt_sal_B = mt_cot_sal_retr_compl;
                                        charge_sal_retr_sup += mt_cot_sal_retr_compl;
                                        mt_cgss_po += mt_cot_sal_retr_compl;

                                        if (!cotretsup.obligatoire)
                                        {
                                            tot_charge_emp_facultatif += mt_pat;
                                            tot_charge_sal_facultatif += mt_cot_sal_retr_compl;

                                        }
                                    }

                                    // rc_forfait and rc_forfait_sal are fixed amounts, not rates;
                                    // the employee amount is taken only when the employer amount
                                    // is non-zero.
                                    if (System.Convert.ToDecimal(drx["rc_forfait"]) != 0)
                                    {
                                        mt_pat = System.Convert.ToDecimal(drx["rc_forfait"]);
                                        cotretsup.mt_emp_forfait = mt_pat;

                                        mt_cot_pat_retr_compl += mt_pat;
                                        tot_charg_emp = tot_charg_emp + mt_pat;
                                        if (drx["rc_imposable"].ToString().ToUpper() == "O")   // on reintegre le montant dans les charges a declater annuellement
                                        {
                                            mt_imposable += mt_pat;
                                        }
                                        mt_cot_sal_retr_compl = System.Convert.ToDecimal(drx["rc_forfait_sal"]);
                                        cotretsup.mt_sal_forfait = mt_cot_sal_retr_compl;
                                        charge_sal_retr_sup += mt_cot_sal_retr_compl;
                                        mt_cgss_po += mt_cot_sal_retr_compl;

                                        if (!cotretsup.obligatoire)
                                        {
                                            tot_charge_emp_facultatif += mt_pat;
                                            tot_charge_sal_facultatif += mt_cot_sal_retr_compl;
                                        }

                                    }

                                    // Mandatory schemes go to liste_cot_statutaire; optional ones
                                    // go to liste_cot_prevoyance when typed P, otherwise to
                                    // liste_cot_retraite_sup. Every scheme is also stored by
                                    // retr_id in tab_cot_retr_sup. These collections are only
                                    // added to in this method.
                                    if (cotretsup.obligatoire)
                                    {
                                        liste_cot_statutaire.Add(cotretsup);
                                    }
                                    else
                                    {
                                        if (cotretsup.type == "P")
                                        {
                                            liste_cot_prevoyance.Add(cotretsup);
                                        }
                                        else
                                        {
                                            liste_cot_retraite_sup.Add(cotretsup);
                                        }
                                    }
                                    tab_cot_retr_sup.Add(cotretsup.retr_id, cotretsup);
                                }

                            }


                            // allocations familiales
                            decimal mt_taux = 0, mt_taux2 = 0;
                            // Outputs of Calcul_comp_ded_af_2015, all used as bases: mt_taux2 and
                            // mt_cot_pat_comp_af for the family allowance supplement, mt_taux and
                            // mt_cot_pat_ded_af for the deduction. mt_cot_pat_comp_af is read
                            // again near the end to decide whether the extra allowance relief is
                            // counted.
                            decimal mt_cot_pat_ded_af = 0;
                            decimal mt_cot_pat_comp_af = 0;

                            // The family allowance base is the gross, or the apprentice base for
                            // both APE and APN.
                            cj = salaire_brut;
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                cj = Calc_base_apprenti();
                            }
                            // CAE and exopro45 get no family allowance line at all: every
                            // alloc_fam_* field and the supplement and deduction fields are
                            // written only in the else branch.
                            if (code_contrat == "CAE" || exopro45)
                            {
                                to_emp = 0;
                                if (code_contrat == "CAE" || exopro45)
                                {
                                    cj = salaire_brut_depart; // on prend la limite supperieure 
                                }
                            }
                            else
                            {
                                decimal to_cot_pat_af = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                                if (lodeom)
                                {
                                    to_red_lodeom += to_cot_pat_af;
                                }
                                to_emp = to_cot_pat_af;
                                // AG and PS pay the base rate plus the supplement tc_complt_af in
                                // one line, and they skip the separate supplement and deduction
                                // lines below.
                                if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                                {
                                    to_emp = to_cot_pat_af + System.Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);// on calcule en tout surtout plus tard pour gerer la base reste 
                                }

                                alloc_fam_base = cj;
                                alloc_fam_to_emp = to_emp;
                                mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                alloc_fam_mt_emp = mt_pat;
                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;

                                // Supplement and deduction lines exist only for periods from a
                                // fixed cut-off date and for categories other than AG and PS.
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2015"))
                                {
                                    // complementaire et deduction allocation familiale
                                    if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                                    {
                                        comp_af_to_emp = 0;
                                    }
                                    else
                                    {
                                        Calcul_comp_ded_af_2015(out mt_taux, out mt_taux2, out mt_cot_pat_ded_af, out mt_cot_pat_comp_af);

                                        decimal to_cot_pat_comp_af = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);

                                        // Each positive base from Calcul_comp_ded_af_2015 adds its
                                        // own amount to the totals; when both supplement bases are
                                        // positive, the comp_af_* fields show the second one. The
                                        // supplement rate is added to to_red_lodeom in this block.
                                        if (mt_taux2 > 0)
                                        {
                                            to_red_lodeom += to_cot_pat_comp_af;
                                            to_emp = to_cot_pat_comp_af;

                                            cj = mt_taux2;
                                            comp_af_base = cj;
                                            comp_af_to_emp = to_emp;
                                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                            comp_af_mt_emp = mt_pat;
                                            tot_charg_emp = tot_charg_emp + mt_pat;
                                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                                        }

                                        if (mt_taux > 0)
                                        {
                                            // 17/02/12 on calcul la deduction plafond si 'lesquels' on calcul a la fin du bvulletin plus bas						
                                            to_emp = -to_cot_pat_comp_af;

                                            // The deduction uses the supplement rate with a minus
                                            // sign, so its amount lowers the totals. Example: a
                                            // base of 1000 and a rate of 2 give −20.00.
                                            cj = mt_taux;
                                            ded_af_base = cj;
                                            ded_af_to_emp = to_emp;

                                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                            ded_af_mt_emp = mt_pat;
                                            tot_charg_emp = tot_charg_emp + mt_pat;
                                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                                        }

                                        if (mt_cot_pat_comp_af > 0)
                                        {
                                            to_red_lodeom += to_cot_pat_comp_af;
                                            to_emp = to_cot_pat_comp_af;

                                            cj = mt_cot_pat_comp_af;
                                            comp_af_base = cj;
                                            comp_af_to_emp = to_emp;
                                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                            comp_af_mt_emp = mt_pat;
                                            tot_charg_emp = tot_charg_emp + mt_pat;
                                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                                        }

                                        // Second deduction base, at the same negative rate; when
                                        // both deduction bases are positive, the ded_af_* fields
                                        // show this one.
                                        if (mt_cot_pat_ded_af > 0)
                                        {
                                            // 17/02/12 j'ai mis -cot pat comp af
                                            to_emp = -to_cot_pat_comp_af;

                                            cj = mt_cot_pat_ded_af;
                                            ded_af_base = cj;
                                            ded_af_to_emp = to_emp;

                                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                            ded_af_mt_emp = mt_pat;

                                            tot_charg_emp = tot_charg_emp + mt_pat;
                                            tot_cgss_pp = tot_cgss_pp + mt_pat;

                                        }


                                    }
                                }
                            }

                            // ags et ass chomm hors cadres
                            if (detail || Class_infos_paye.Est_cadre(this.dt.Rows[0]["code_cat"].ToString()))
                            {
                                // Branch for detail or for cadre staff (Est_cadre on code_cat). AG
                                // and PS pay neither AGS nor unemployment insurance.
                                if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                                {
                                    // The base is the gross limited by baseglobal; for example
                                    // salaire_brut 5000 and baseglobal 3000 give 3000. In this
                                    // branch only APN switches to the apprentice base.
                                    cj = System.Math.Min(salaire_brut, baseglobal);

                                    if (code_contrat == "APN")
                                    {
                                        cj = Calc_base_apprenti();
                                    }

                                    ags_base = cj;

                                    decimal to_cot_pat_ags = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]);
                                    ags_to_emp = to_cot_pat_ags;
                                    ags_mt_emp = System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_charg_emp = tot_charg_emp + System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_pp = tot_assedic_pp + System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    // AGS has no employee part, so its employee fields are set to
                                    // zero.
                                    ags_to_sal = 0;
                                    ags_mt_sal = 0;
                                }
                                if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                                {
                                    cj = System.Math.Min(salaire_brut, baseglobal);

                                    if (code_contrat == "APN")
                                    {
                                        cj = Calc_base_apprenti();
                                    }

                                    ass_chom_base = cj;

                                    decimal to_ass_chom = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_pp"]);

                                    System.DateTime date_contrat = System.Convert.ToDateTime("01/07/2013");

                                    // Rate overrides apply only when both the period and
                                    // date_anciennete are on or after a fixed cut-off. CDD and CDO
                                    // contracts that end within three months of their start, in
                                    // periods before a later cut-off, get a fixed rate of 7 when
                                    // the contract lasts at most one month and 5.5 otherwise.
                                    if (debut_periode >= date_contrat && date_anciennete >= date_contrat)
                                    {
                                        // en cdd
                                        if (code_contrat == "CDD" || code_contrat == "CDO")
                                        {
                                            if (debut_periode < System.Convert.ToDateTime("01/10/2017") && date_fin_emploi <= date_debut_emploi.AddMonths(3))
                                            {
                                                if (date_fin_emploi <= date_debut_emploi.AddMonths(1))
                                                {
                                                    to_ass_chom = 7M;
                                                }
                                                else
                                                {
                                                    to_ass_chom = 5.5M;
                                                }
                                            }
                                        }
                                        if (code_contrat == "CDI" || code_contrat == "CDL")
                                        {
                                            // CDI and CDL contracts get rate 0 when all of these
                                            // hold: the employee turns 26 no earlier than
                                            // date_anciennete; seniority began before the later
                                            // cut-off; the job ends more than three months after
                                            // date_anciennete; and the period ends within four
                                            // months of it.
                                            if (date_naissance.AddYears(26) >= date_anciennete && date_anciennete < System.Convert.ToDateTime("01/10/2017") && date_fin_emploi > date_anciennete.AddMonths(3) && date_anciennete.AddMonths(4) >= fin_periode)
                                            {
                                                // jeune de moins de 26 ans anciennete de moins de 3 mois date de fin superieure a 4 mois d'anciennete
                                                to_ass_chom = 0;
                                            }
                                        }


                                    }

                                    ass_chom_to_emp = to_ass_chom;
                                    ass_chom_mt_emp = System.Math.Round(to_ass_chom * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_charg_emp = tot_charg_emp + System.Math.Round(to_ass_chom * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_pp = tot_assedic_pp + System.Math.Round(to_ass_chom * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    // The rate added to to_red_lodeom is the one left after the
                                    // overrides above.
                                    if (lodeom)
                                    {
                                        to_red_lodeom += to_ass_chom;
                                    }

                                    // Employee part: apprentices use base_apprenti_non_exo or a
                                    // zero rate, and other contracts keep the capped base from the
                                    // employer line. The amounts go to tot_assedic_po and
                                    // mt_cgss_po.
                                    if (code_contrat == "APN" || code_contrat == "APE")
                                    {
                                        if (base_apprenti_non_exo > 0)
                                        {
                                            cj = base_apprenti_non_exo;
                                            to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                                            to_red_hsup_po += to_sal;
                                        }
                                        else
                                        {
                                            to_sal = 0;
                                        }
                                    }
                                    else
                                    {
                                        to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                                        to_red_hsup_po += to_sal;
                                    }

                                    ass_chom_to_sal = to_sal;
                                    ass_chom_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                                {

                                    // The same AGS and unemployment computation for everyone else,
                                    // except that both APE and APN switch to the apprentice base
                                    // here.
                                    cj = System.Math.Min(salaire_brut, baseglobal);

                                    if (code_contrat == "APN" || code_contrat == "APE")
                                    {
                                        cj = Calc_base_apprenti();
                                    }

                                    decimal to_cot_pat_ags = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]);
                                    ags_to_emp = to_cot_pat_ags;
                                    ags_mt_emp = System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_charg_emp = tot_charg_emp + System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_pp = tot_assedic_pp + System.Math.Round(to_cot_pat_ags * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    ags_to_sal = 0;
                                    ags_mt_sal = 0;

                                    cj = System.Math.Min(salaire_brut, baseglobal);

                                    if (code_contrat == "APN" || code_contrat == "APE")
                                    {
                                        cj = Calc_base_apprenti();
                                    }

                                    ass_chom_base = cj;

                                    decimal to_cot_pat_ass_chom_tmp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_pp"]);

                                    System.DateTime date12013 = System.Convert.ToDateTime("01/07/2013");

                                    // The same rate overrides as in the branch above.
                                    if (debut_periode >= date12013 && date_anciennete >= date12013)
                                    {
                                        // en cdd
                                        if (code_contrat == "CDD" || code_contrat == "CDO")
                                        {
                                            if (debut_periode < System.Convert.ToDateTime("01/10/2017") && date_fin_emploi <= date_debut_emploi.AddMonths(3))
                                            {
                                                if (date_fin_emploi <= date_debut_emploi.AddMonths(1))
                                                {
                                                    to_cot_pat_ass_chom_tmp = 7M;
                                                }
                                                else
                                                {
                                                    to_cot_pat_ass_chom_tmp = 5.5M;
                                                }
                                            }
                                        }
                                        if (code_contrat == "CDI" || code_contrat == "CDL")
                                        {
                                            if (date_naissance.AddYears(26) >= date_anciennete && date_anciennete < System.Convert.ToDateTime("01/10/2017") && date_fin_emploi > date_anciennete.AddMonths(3) && date_anciennete.AddMonths(4) >= fin_periode)
                                            {
                                                // jeune de moins de 26 ans anciennete de moins de 3 mois date de fin superieure a 4 mois d'anciennete
                                                to_cot_pat_ass_chom_tmp = 0;
                                            }
                                        }


                                    }

                                    ass_chom_to_emp = to_cot_pat_ass_chom_tmp;

                                    if (lodeom)
                                    {
                                        to_red_lodeom += to_cot_pat_ass_chom_tmp;
                                    }

                                    ass_chom_mt_emp = System.Math.Round(to_cot_pat_ass_chom_tmp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_charg_emp = tot_charg_emp + System.Math.Round(to_cot_pat_ass_chom_tmp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_pp = tot_assedic_pp + System.Math.Round(to_cot_pat_ass_chom_tmp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    if (code_contrat == "APN" || code_contrat == "APE")
                                    {
                                        if (base_apprenti_non_exo > 0)
                                        {
                                            cj = base_apprenti_non_exo;
                                            to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                                            to_red_hsup_po += to_sal;
                                        }
                                        else
                                        {
                                            to_sal = 0;
                                        }
                                    }
                                    else
                                    {
                                        to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                                        to_red_hsup_po += to_sal;
                                    }

                                    ass_chom_to_sal = to_sal;
                                    ass_chom_mt_sal = System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_cgss_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_assedic_po += System.Math.Round(to_sal * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);


                                }
                            }

                            // apec 31/12/16 faire toujours depend du taux on base sur le brut car il faut jusqu a 4* plafond avec A et B
                            if (Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                            {
                                // APEC for cadres on bands A and B together, capped at four times
                                // this month's plafond_A. Example: base_A 3000 and base_B 10000
                                // with plafond_A 3000 give 13000, capped to 12000. A zero or
                                // negative total writes no line.
                                cj = base_A + base_B;

                                // sur 4 tranches
                                if (cj > 4 * this.plafond_A) { cj = 4 * this.plafond_A; }
                                if (cj > 0)
                                {
                                    apecB_base = cj;

                                    decimal to_cot_pat_apec = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]);
                                    decimal to_cot_sal_apec = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]);

                                    apecB_to_emp = to_cot_pat_apec;
                                    apecB_mt_emp = System.Math.Round(to_cot_pat_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_charg_emp = tot_charg_emp + System.Math.Round(to_cot_pat_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    tot_crr_pp = tot_crr_pp + System.Math.Round(to_cot_pat_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    apecB_to_sal = to_cot_sal_apec;
                                    to_red_hsup_po += to_cot_sal_apec;
                                    apecB_mt_sal = System.Math.Round(to_cot_sal_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_cgss_po += System.Math.Round(to_cot_sal_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    tot_crr_po += System.Math.Round(to_cot_sal_apec * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }

                            }
                            // mt_emp restarts here and collects the employer amounts of the
                            // following lines; it is reset again before the reductions.
                            mt_emp = 0;

                            // contribution solidarite autonomie
                            cj = salaire_brut;
                            // The solidarity contribution uses the gross, or the apprentice base
                            // for APN only.
                            if (code_contrat == "APN")
                            {
                                cj = Calc_base_apprenti();
                            }


                            to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"]);

                            if (lodeom)
                            {
                                to_red_lodeom += to_emp;
                            }

                            cont_sol_auto_base = cj;
                            cont_sol_auto_to_emp = to_emp;

                            mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            mt_emp += mt_pat;
                            cont_sol_auto_mt_emp = mt_pat;
                            tot_charg_emp = tot_charg_emp + mt_pat;
                            tot_cgss_pp = tot_cgss_pp + mt_pat;


                            // fnal : seuil de 20 salaries avant le 01/01/2020, de 50 salaries ensuite
                            System.DateTime date_abrogation = System.Convert.ToDateTime("01/01/2020");


                            // Capped FNAL on band A applies to smaller employers. Before a fixed
                            // cut-off date the headcount test is 20, with flag _plus_19; after it
                            // the test is 50, with _plus_49; fin_periode decides which side
                            // applies. The next block's condition is written as the exact
                            // complement of this one, so one of the two FNAL lines applies.
                            if ((fin_periode < date_abrogation && !Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) && Class_infos_paye._plus_19 != "O") ||
                                (fin_periode >= date_abrogation && !Class_paye.EffectifPacteSuperieurOuEgal(50, (fin_periode.Year)) && Class_infos_paye._plus_49 != "O"))
                            {
                                cj = base_A;

                                if (code_contrat == "APN" )
                                {
                                    cj = Calc_base_apprenti();
                                }
                                

                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_plaf"]);

                                if (lodeom)
                                {
                                    to_red_lodeom += to_emp;
                                }

                                fnal_plaf_base = cj;
                                fnal_plaf_to_emp = to_emp;
                                mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_emp += mt_pat;
                                fnal_plaf_mt_emp = mt_pat;
                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }

                            // Larger employers, by the same thresholds, pay FNAL on the whole
                            // gross instead of band A.
                            if ((fin_periode < date_abrogation && (Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) || Class_infos_paye._plus_19 == "O")) ||
                                (fin_periode >= date_abrogation && (Class_paye.EffectifPacteSuperieurOuEgal(50, (fin_periode.Year)) || Class_infos_paye._plus_49 == "O")))
                            {

                                cj = salaire_brut;   // toute la rem pour les 20 salaries en +
                                if (code_contrat == "APN")
                                {
                                    cj = Calc_base_apprenti();
                                }


                                // The uncapped FNAL base is the gross, or the apprentice base for
                                // APN.
                                fnal_20_base = cj;
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_deplaf"]);
                                fnal_20_to_emp = to_emp;
                                mt_pat = System.Math.Round(cj * to_emp / 100, 2, System.MidpointRounding.AwayFromZero);

                                mt_emp += mt_pat;
                                fnal_20_mt_emp = mt_pat;

                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }


                            // Transport contribution for a headcount of at least 11 or flag
                            // _plus_9 set to O; CAE contracts get rate 0, and no transport fields
                            // are written for them.
                            if (Class_paye.EffectifPacteSuperieurOuEgal(11, (fin_periode.Year)) || Class_infos_paye._plus_9 == "O")
                            {
                                if (code_contrat == "CAE")
                                {
                                    to_emp = 0;
                                }
                                else
                                {
                                    cj = salaire_brut;

                                    if (code_contrat == "APN")
                                    {
                                        cj = Calc_base_apprenti();
                                    }


                                    transport_base = cj;

                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_transport_pp"]);  //modif 27/06/11 modif taux le 01/11/10
                                    transport_to_emp = to_emp;
                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    transport_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;
                                }
                            }

                            // Syndicat contribution on the gross, for categories other than AG and
                            // PS, from a fixed cut-off date; apprentices keep the gross as base
                            // here.
                            if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS" && debut_periode >= System.Convert.ToDateTime("01/01/2015"))
                            {
                                // 02/01/2014 on prend brut pour base 
                                cj = salaire_brut;
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_syndicat"]);

                                syndicat_base = cj;
                                syndicat_to_emp = to_emp;

                                mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_emp += mt_pat;
                                syndicat_mt_emp = mt_pat;

                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }


                            // penibilite obligatoire plus 
                            if (code_contrat == "APE" || code_contrat == "APN")
                            {
                                // Apprentices have no penibilite line.
                                to_emp = 0;
                            }
                            else if (debut_periode >= System.Convert.ToDateTime("01/01/2015") && debut_periode.Month == 12)
                            {
                                // Penibilite exposure is charged only on December payslips from a
                                // fixed cut-off. The employee's compte_penibilite row for the year
                                // is read with parameters, and dtComptePenibilite is cleared first
                                // so that rows from an earlier call do not remain.
                                BraleZo.BD.ClassBD dxbd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                dxbd.Cmd.CommandText = " select * from compte_penibilite where cp_salarie=@num_sala and cp_annee=@annee ";
                                dxbd.AjouterParam("@num_sala", num_sala);
                                dxbd.AjouterParam("@annee", debut_periode.Year);
                                dxbd.DataAdapter.SelectCommand = dxbd.Cmd;
                                dtComptePenibilite.Clear();
                                dxbd.DataAdapter.Fill(dtComptePenibilite);
                                // Counts how many of the ten exposure flags are O, in any case;
                                // with no row the count stays 0 and no penibilite line is written.
                                int nb = 0;
                                if (dtComptePenibilite.Rows.Count > 0)
                                {
                                    System.Data.DataRow drx = dtComptePenibilite.Rows[0];
                                    if (drx["cp_nuit"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_eq_alt"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_repet"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_hyperbare"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_charges"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_posture"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_vibration"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_chimique"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_temp"].ToString().ToUpper() == "O") nb += 1;
                                    if (drx["cp_bruit"].ToString().ToUpper() == "O") nb += 1;
                                }

                                // penibilite 
                                if (nb == 1)
                                {
                                    // The base is the whole year's gross, year-to-date plus this
                                    // month, because the line is charged once in December; for
                                    // example cumul_brut 33000 and salaire_brut 3000 give 36000.
                                    // One factor uses tc_penibilite_expo_1_facteur, several use
                                    // tc_penibilite_expo_plus_facteur.
                                    cj = salaire_brut + cumul_brut;

                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_1_facteur"]);
                                    penibilite_1_fac_base = cj;
                                    penibilite_1_fac_to_emp = to_emp;

                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    penibilite_1_fac_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;
                                }

                                // plus de un facteur 
                                if (nb > 1)
                                {
                                    cj = salaire_brut + cumul_brut;

                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_plus_facteur"]);
                                    penibilite_plus_fac_base = cj;
                                    penibilite_plus_fac_to_emp = to_emp;

                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    penibilite_plus_fac_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;
                                }
                            }

                            if (debut_periode >= System.Convert.ToDateTime("01/01/2017"))
                            {
                                // Universal penibilite from a fixed cut-off date, on the gross for
                                // every contract, written only when its rate in dt_cot is
                                // positive.
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_universelle"]);
                                if (to_emp > 0)
                                {
                                    cj = salaire_brut;

                                    penibilite_univ_base = cj;
                                    penibilite_univ_to_emp = to_emp;

                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    penibilite_univ_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;
                                }
                            }

                            // forfait social
                            // 07/01/12 optimisation pour gerer les pb ou le montant des cotisations retraite changent en partie sere
                            base_forf_socbis = mt_forf_socbis = to_forf_socbis = 0;
                            // The forfait_socbis fields are zeroed just before, so a payslip
                            // without mt_bonus_excep shows none. The forfait social applies to
                            // employer prevoyance and supplementary retirement amounts, and only
                            // with a headcount of at least 11.
                            if (mt_cot_pat_prev > 0 || mt_cot_pat_retr_compl > 0)
                            {
                                if (Class_paye.EffectifPacteSuperieurOuEgal(11, (fin_periode.Year)))
                                {
                                    cj = mt_cot_pat_prev + mt_cot_pat_retr_compl;
                                    base_forf_soc = cj;
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social"]);
                                    to_forf_soc = to_emp;
                                    mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    mt_forf_soc = mt_pat;

                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                    tot_cgss_pp = tot_cgss_pp + mt_pat;
                                }
                            }

                            if (mt_bonus_excep > 0)
                            {
                                // Second forfait social, on the exceptional bonus at
                                // tc_forfait_social_bis, whatever the headcount.
                                cj = mt_bonus_excep;
                                base_forf_socbis = cj;
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social_bis"]);
                                to_forf_socbis = to_emp;

                                mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_emp += mt_pat;
                                mt_forf_socbis = mt_pat;

                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }


                            // 11 salaries
                            // 13/10/15 pour la prevoyance en plus new forfait social
                            if (Class_paye.EffectifPacteSuperieurOuEgal(9, (fin_periode.Year)) && mt_cot_pat_prev > 0 && debut_periode < System.Convert.ToDateTime("01/01/2012"))
                            {
                                // Tax on employer prevoyance at tc_prevoyance_pp, only for a
                                // headcount of at least 9, a positive mt_cot_pat_prev and a period
                                // before a fixed cut-off date.
                                cj = mt_cot_pat_prev;

                                taxe_cont_pat_prev_base = cj;
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_pp"]);
                                taxe_cont_pat_prev_to_emp = to_emp;


                                mt_pat = System.Math.Round(cj * to_emp / 100, 2, System.MidpointRounding.AwayFromZero);
                                taxe_cont_pat_prev_mt_emp = mt_pat;
                                tot_charg_emp = this.tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }

                            // 26/10/16 taxe d'apprentissage vss et formation 26/10/16 base comme le brut
                            // taxe d 'apprentissage est exoneree pour les moins de 11 salaries sauf pour ceux qui vont en cdi 
                            if (!(code_contrat == "APE") && !(code_contrat.ToString().ToUpper() == "APN") || Class_paye.EffectifPacteSuperieurOuEgal(11, (fin_periode.Year)))
                            {
                                // 03/03/20 exoneration taxe d'apprentissage dans le cas ou il va en cdi dans l'entreprise au cours des 3 mois 

                                if (Class_paye.ExoTaxeApprentissage(num_paye, debut_periode))
                                {
                                    // The enclosing test reads as (neither APE nor APN) or a
                                    // headcount of at least 11, since && binds tighter than ||.
                                    // When ExoTaxeApprentissage exempts this payslip, the
                                    // apprenticeship tax fields show zero and the development
                                    // contribution is not computed.
                                    taxe_apprentissage_base = 0;
                                    taxe_apprentissage_to_emp = 0;
                                }
                                else
                                {
                                    // These amounts, like the formation, construction and taxe sur
                                    // salaire amounts below, go to tot_charg_emp and mt_emp but
                                    // not to tot_cgss_pp.
                                    cj = salaire_brut;

                                    taxe_apprentissage_base = cj;
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]);
                                    taxe_apprentissage_to_emp = to_emp;

                                    mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    taxe_apprentissage_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;

                                    cj = salaire_brut;

                                    contrib_apprent_base = cj;
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]);
                                    contrib_apprent_to_emp = to_emp;


                                    mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    contrib_apprent_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                }

                                cj = salaire_brut;
                                formation_base = cj;
                                // The training rate depends on size: tc_participation_formation_10
                                // for a headcount of at least 11 or flag _plus_9 set to O,
                                // tc_participation_formation_0 otherwise.
                                if (Class_paye.EffectifPacteSuperieurOuEgal(11, (fin_periode.Year))||Class_infos_paye._plus_9 == "O")
                                {
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]);
                                }
                                else
                                {
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]);
                                }

                                formation_to_emp = to_emp;

                                mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_emp += mt_pat;
                                formation_mt_emp = mt_pat;
                                tot_charg_emp = tot_charg_emp + mt_pat;



                                // Fixed-term codes CDD, CDR and CDO add a further training
                                // contribution on the gross.
                                if (this.code_contrat.ToString().ToUpper() == "CDD" || this.code_contrat.ToString().ToUpper() == "CDR" || this.code_contrat.ToString().ToUpper() == "CDO")
                                {
                                    cj = salaire_brut;


                                    formation_cdd_base = cj;
                                    to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]);
                                    formation_cdd_to_emp = to_emp;

                                    mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_emp += mt_pat;
                                    formation_cdd_mt_emp = mt_pat;
                                    tot_charg_emp = tot_charg_emp + mt_pat;
                                }

                                // Construction contribution for all contracts except CUI, with the
                                // same 20 and 50 headcount thresholds as FNAL, but with the side
                                // decided by debut_periode.
                                if (this.code_contrat.ToString().ToUpper() != "CUI")
                                {
                                    // abrogation 01/01/2020
                                    if ((debut_periode < System.Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) || Class_infos_paye._plus_19 == "O")) ||
                                        (debut_periode >= System.Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(50, (fin_periode.Year)) || Class_infos_paye._plus_49 == "O")))
                                    {
                                        cj = salaire_brut;
                                        if (code_contrat == "APN")
                                        {
                                            cj = Calc_base_apprenti();
                                        }


                                        construction_base = cj;
                                        to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]);
                                        construction_to_emp = to_emp;



                                        mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                        mt_emp += mt_pat;
                                        construction_mt_emp = mt_pat;
                                        tot_charg_emp = tot_charg_emp + mt_pat;
                                    }
                                }

                                // Taxe sur salaire unless the flag is N, and only for a station
                                // company, the prorata option or the flag O; CUI, APE and APN are
                                // excluded.
                                if (Class_infos_paye._taxe_salaire != "N")
                                {
                                    if ("station" == Class_societe._type_societe || Class_parametres._option_prorata_tva == "O" || "O" == Class_infos_paye._taxe_salaire)
                                    {
                                        if (this.code_contrat.ToString().ToUpper() != "CUI" && code_contrat.ToString().ToUpper() != "APE" && code_contrat.ToString().ToUpper() != "APN")
                                        {
                                            int prorata;
                                            // The prorata comes from Calcul_prorata_avec_carbu
                                            // only when _taxe_salaire_avec_carbu is set and the
                                            // company type is station.
                                            if (Class_infos_paye._taxe_salaire_avec_carbu && "station" == Class_societe._type_societe)
                                            {
                                                prorata = Class_var.Calcul_prorata_avec_carbu(this.fin_periode, null);
                                            }
                                            else
                                            {
                                                prorata = Class_var.Calcul_prorata(this.fin_periode, null);
                                            }

                                            cj = salaire_brut;
                                            // From a fixed cut-off date, the base adds the
                                            // employer retirement, prevoyance and mutuelle amounts
                                            // and mt_bonus_csg to the gross.
                                            if (debut_periode >= System.Convert.ToDateTime("01/01/2013"))
                                            {
                                                cj = salaire_brut + mt_cot_pat_retr_compl + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg;
                                            }

                                            if (code_contrat == "APN" || code_contrat == "APE")
                                            {
                                                cj = Calc_base_apprenti();
                                            }

                                            base_taxe_sal = cj;
                                            // Charged only when prorata is below 90, on the share
                                            // 100 − prorata of the base; base_taxe_sal keeps the
                                            // unscaled figure. Example: prorata 60 and a base of
                                            // 2500 give 2500 × 40 / 100 = 1000.00.
                                            if (prorata < 90)
                                            {
                                                cj = System.Math.Round((cj * (100 - prorata) / 100), 2, System.MidpointRounding.AwayFromZero);

                                                taxe_salaire_base = cj;
                                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]);
                                                taxe_salaire_to_emp = to_emp;

                                                mt_pat = System.Math.Round(cj * (to_emp) / 100, 2, System.MidpointRounding.AwayFromZero);
                                                mt_emp += mt_pat;
                                                taxe_salaire_mt_emp = mt_pat;
                                                tot_charg_emp = tot_charg_emp + mt_pat;
                                            }
                                        }
                                    }


                                }


                            }



                            // Contribution on mt_indem_rupconv_retr at tc_indem_rupconv_retraite,
                            // when that amount is positive.
                            if (mt_indem_rupconv_retr > 0)
                            {
                                cj = mt_indem_rupconv_retr;
                                base_indem_rupconv_retr = cj;
                                to_emp = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_indem_rupconv_retraite"]);
                                to_indem_rupconv_retr = to_emp;

                                mt_pat = System.Math.Round(to_emp * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_emp += mt_pat;
                                mt_cot_indem_rupconv_retr = mt_pat;
                                tot_charg_emp = tot_charg_emp + mt_pat;
                                tot_cgss_pp = tot_cgss_pp + mt_pat;
                            }



                            // la c s g et la crds
                            // pour les apprentis c'est different dans ce cas on modifie les taux

                            decimal to_cot_base_csg = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]);
                            // to_cot_base_csg is the percentage of income that forms the CSG base,
                            // and to_cot_sal_deduct is the deductible CSG rate. Both are reused
                            // for the partial activity lines and for the fiscal overtime figure
                            // below.
                            decimal to_cot_sal_deduct = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]);

                            // Apprentices pay deductible CSG only on mt_bonus_csg, taken as the
                            // base without the percentage. All fields are zeroed first, so nothing
                            // remains when there is no bonus.
                            if (code_contrat == "APE" || code_contrat == "APN")
                            {
                                csg_ded_base = 0;
                                csg_ded_to_sal = 0;
                                csg_ded_mt_sal = 0;
                                cj = mt_bonus_csg;
                                if (cj > 0)
                                {
                                    csg_ded_base = cj;
                                    csg_ded_to_sal = to_cot_sal_deduct;
                                    csg_ded_mt_sal = System.Math.Round(to_cot_sal_deduct * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_cgss_po += System.Math.Round(to_cot_sal_deduct * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // Three base formulas, chosen by period. In the latest, the
                                // employer retirement, prevoyance and mutuelle amounts plus
                                // mt_bonus_csg are added in full to the percentage of gross minus
                                // mutuelle. Example: gross 2000, those amounts at 0 and a base
                                // percentage of 98 give 1960.00.
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2012"))  // base nouvelle csg 01/01/12
                                {
                                    if (debut_periode >= System.Convert.ToDateTime("01/09/2012"))  // base nouvelle csg 01/01/12 rectification base 01/09/2012
                                    {
                                        cj = mt_cot_pat_retr_compl + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg + (System.Math.Round((salaire_brut - mt_mutuelle_pat) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero));
                                    }
                                    else
                                    {
                                        // Middle period: prevoyance and bonus in full, plus the
                                        // percentage of gross minus exempt overtime mt_h_sup_exo.
                                        cj = mt_cot_pat_prev + mt_bonus_csg + (System.Math.Round((salaire_brut - mt_h_sup_exo) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero));
                                    }
                                }
                                else
                                {
                                    // Earliest period: the percentage applies to the whole sum of
                                    // prevoyance, bonus and gross, minus exempt overtime.
                                    cj = System.Math.Round(((mt_cot_pat_prev + mt_bonus_csg) + salaire_brut - mt_h_sup_exo) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }

                                csg_ded_base = cj;
                                csg_ded_to_sal = to_cot_sal_deduct;

                                csg_ded_mt_sal = System.Math.Round(to_cot_sal_deduct * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_cgss_po += System.Math.Round(to_cot_sal_deduct * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                            }

                            // Apprentices pay non-deductible CSG and CRDS only on mt_bonus_csg,
                            // like the deductible part.
                            if (code_contrat == "APE" || code_contrat == "APN")
                            {
                                csg_non_ded_base = 0;
                                csg_non_ded_mt = 0;
                                csg_non_ded_to = 0;

                                rds_base = 0;
                                rds_mt = 0;
                                rds_to = 0;

                                cj = mt_bonus_csg;
                                if (cj > 0)
                                {
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]);
                                    csg_non_ded_base = cj;
                                    csg_non_ded_to = to_sal;
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    csg_non_ded_mt = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;

                                    rds_base = cj;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    rds_to = to_sal;
                                    rds_mt = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;
                                }

                            }
                            else
                            {
                                // a partir de 01/01/12
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2012"))
                                {
                                    cj = mt_cot_pat_prev + mt_bonus_csg + (System.Math.Round((salaire_brut - mt_h_sup_exo) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero));
                                    if (debut_periode >= System.Convert.ToDateTime("01/08/2012"))  // base nouvelle csg 01/01/12 rectification base 01/09/2012
                                    {
                                        cj = mt_cot_pat_retr_compl + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg + (System.Math.Round((salaire_brut - mt_mutuelle_pat) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero));
                                    }
                                }
                                else
                                {
                                    cj = System.Math.Round(((salaire_brut + mt_cot_pat_prev + mt_bonus_csg) - mt_h_sup_exo) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }


                                // Non-deductible CSG and CRDS share the base cj and go to
                                // mt_cot_sal_csg_non_ded, so they reduce net pay but not taxable
                                // pay.
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]);
                                csg_non_ded_base = cj;
                                csg_non_ded_to = to_sal;
                                mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                csg_non_ded_mt = mt_sal;
                                mt_cot_sal_csg_non_ded += mt_sal;

                                rds_base = cj;
                                to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                                mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);

                                rds_to = to_sal;
                                rds_mt = mt_sal;
                                mt_cot_sal_csg_non_ded += mt_sal;


                            }

                            // From here mt_emp holds the sum of the reductions: Lodeom, then
                            // Fillon, then the employer overtime relief.
                            mt_emp = 0;
                            // 21/12/18 on calcul le bas revenu lodeom 2019 a modifier pour 2020 sur cet exo

                            if (lodeom && salaire_brut > 0)
                            {

                                // Lodeom reduction, only for a positive gross. It lowers
                                // tot_charg_emp and tot_cgss_pp and is counted in mt_allegement,
                                // while reduction_retraite is added back to tot_cgss_pp.
                                reduc_lodeom = Calcul_Lodeom_2019();
                                if (reduc_lodeom != 0)
                                {
                                    mt_emp = reduc_lodeom;
                                    tot_cgss_pp = tot_cgss_pp - reduc_lodeom + reduction_retraite;

                                    tot_charg_emp = tot_charg_emp - reduc_lodeom;

                                    mt_allegement = mt_allegement + reduc_lodeom;			// on cumul les allegements	
                                }
                            }
                            if (fillon && salaire_brut > 0)
                            {
                                // Fillon reduction on the same terms; red_fillon was cleared at
                                // the start, so it stays 0 when none applies. Lodeom and Fillon
                                // are computed independently, and both apply when both flags are
                                // set.
                                decimal reduc_fillon = Calcul_fillon_2019();
                                if (reduc_fillon != 0)
                                {

                                    cj = salaire_brut;
                                    red_fillon = reduc_fillon;

                                    fillon_base = cj;
                                    fillon_mt_emp = red_fillon;

                                    mt_emp = mt_emp + red_fillon;			// on cumul les allegements
                                    mt_allegement = mt_allegement + red_fillon;			// on cumul les allegements							
                                    tot_charg_emp = tot_charg_emp - red_fillon;
                                    tot_cgss_pp = tot_cgss_pp - red_fillon + reduction_retraite;

                                }
                            }

                            // heures supplementaires exonerees 25% non exo					

                            if (mt_h_sup_exo > 0)
                            {
                                // Employee relief on exempt overtime: mt_h_sup_exo times the sum
                                // of employee rates collected in to_red_hsup_po, divided by 100.
                                // Example: 200 of overtime and rates summing to 10 give 20.00,
                                // which is taken off mt_cgss_po.
                                cj = mt_h_sup_exo;
                                to_sal = to_red_hsup_po;
                                red_h_sup_po = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                mt_cgss_po -= red_h_sup_po;
                            }

                            // heures supplementaires exonerees 50% 21/10/13 à 25% 9/04/20 j'ai mis a fin periode					

                            if (!(debut_periode < System.Convert.ToDateTime("01/10/2022") && (Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) || Class_infos_paye._plus_19 == "O"))
                                && (nb_h_sup_exo > 0 || mt_h_sup_exo > 0))
                            {
                                // Employer overtime relief, skipped for a headcount of at least 20
                                // in periods before a fixed cut-off date. It is a fixed amount per
                                // exempt hour: 0.5 when the headcount is at least 20 or _plus_19
                                // is O, and 1.5 otherwise. Example: 10 hours in a smaller company
                                // give 15.00.
                                if (Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) || Class_infos_paye._plus_19 == "O")
                                {
                                    red_h_sup_pp = System.Math.Round(red_h_sup_pp = nb_h_sup_exo * 0.5M, 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    red_h_sup_pp = System.Math.Round(red_h_sup_pp = nb_h_sup_exo * 1.5M, 2, System.MidpointRounding.AwayFromZero);
                                }

                                // The relief cannot exceed tot_cgss_pp plus tot_assedic_pp; when
                                // that sum is negative, the relief becomes zero.
                                if (tot_cgss_pp + tot_assedic_pp >= 0)
                                {
                                    red_h_sup_pp = System.Math.Min(tot_cgss_pp + tot_assedic_pp, red_h_sup_pp);
                                }
                                else
                                {
                                    red_h_sup_pp = 0;
                                }

                                // An already validated payslip keeps the relief stored in drcot
                                // instead of the computed one.
                                if (deja_valide && drcot != null)	// on recupere la valeur du bulletin si on a deja un bulletin 
                                {
                                    red_h_sup_pp = System.Convert.ToDecimal(drcot["cotsal_reduction_hsup_pp"]);
                                }

                                cj = nb_h_sup_exo;
                                h_sup_exo_pp_base = cj;
                                // The per-hour rate is written only when the relief is positive.
                                // h_sup_exo_pp_base shows hours, or the amount mt_h_sup_exo when
                                // only the employee relief applies.
                                if (red_h_sup_pp > 0)
                                {
                                    if (Class_paye.EffectifPacteSuperieurOuEgal(20, (fin_periode.Year)) || Class_infos_paye._plus_19 == "O")
                                    {
                                        h_sup_exo_pp_to_sal = 0.50M;
                                    }
                                    else
                                    {
                                        h_sup_exo_pp_to_sal = 1.50M;
                                    }
                                }
                                h_sup_exo_pp_to_emp = red_h_sup_pp;

                                h_sup_exo_po_mt_sal = red_h_sup_po;
                                if (red_h_sup_po > 0 && red_h_sup_pp <= 0)
                                {
                                    h_sup_exo_pp_base = mt_h_sup_exo;		// pour les societe a - de 20 salaries avant 20/10/2013 
                                }

                                // The employer relief lowers tot_charg_emp and counts in
                                // mt_allegement, but tot_cgss_pp is not changed here.
                                tot_charg_emp = tot_charg_emp - red_h_sup_pp;
                                mt_emp = mt_emp + red_h_sup_pp;
                                mt_allegement = mt_allegement + red_h_sup_pp;
                            }

                            // activite partielle 6.20
                            if (mt_chom_part_620 != 0)
                            {
                                // Partial activity amounts in the 620 account get deductible CSG
                                // at a fixed 3.80 on the base percentage of mt_chom_part_620, then
                                // non-deductible CSG and CRDS at the dt_cot rates; apprentices get
                                // zero fields. Example: 1000 with a base percentage of 98 gives a
                                // base of 980 and deductible CSG of 37.24.
                                if (code_contrat == "APE" || code_contrat == "APN")
                                {

                                    csg_ded_base_620 = 0;
                                    csg_ded_to_sal_620 = 0;
                                    csg_ded_mt_sal_620 = 0;
                                }
                                else
                                {
                                    cj = System.Math.Round((mt_chom_part_620) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    base_chom_part = cj;

                                    csg_ded_base_620 = cj;
                                    to_chom_part_csg_ded = 3.80M;
                                    csg_ded_to_sal_620 = to_chom_part_csg_ded;
                                    mt_chom_part_csg_ded = System.Math.Round(3.80M * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    csg_ded_mt_sal_620 = mt_chom_part_csg_ded;
                                    mt_cgss_po += System.Math.Round(3.80M * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }

                                if (code_contrat == "APE" || code_contrat == "APN")
                                {
                                    csg_non_ded_base_620 = 0;
                                    csg_non_ded_mt_620 = 0;
                                    csg_non_ded_to_620 = 0;

                                    rds_base_620 = 0;
                                    rds_mt_620 = 0;
                                    rds_to_620 = 0;

                                }
                                else
                                {
                                    cj = System.Math.Round((mt_chom_part_620) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]);
                                    to_chom_part_csg_non_ded = to_sal;
                                    csg_non_ded_base_620 = cj;
                                    csg_non_ded_to_620 = to_sal;
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_chom_part_csg_non_ded = mt_sal;
                                    csg_non_ded_mt_620 = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;

                                    rds_base_620 = cj;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                                    to_chom_part_rds = to_sal;
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_chom_part_rds = mt_sal;

                                    rds_to_620 = to_sal;
                                    rds_mt_620 = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;

                                }
                            }
                            // Amounts in the 380 account get deductible CSG at 3.80 and CRDS, with
                            // non-deductible CSG at rate 0. base_chom_part ends up holding the
                            // base of whichever account ran last.
                            if (mt_chom_part_380 != 0)
                            {
                                if (code_contrat == "APE" || code_contrat == "APN")
                                {

                                    csg_ded_base_380 = 0;
                                    csg_ded_to_sal_380 = 0;
                                    csg_ded_mt_sal_380 = 0;
                                }
                                else
                                {
                                    cj = System.Math.Round((mt_chom_part_380) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    base_chom_part = cj;

                                    csg_ded_base_380 = cj;
                                    to_chom_part_csg_ded = 3.80M;
                                    csg_ded_to_sal_380 = to_chom_part_csg_ded;
                                    mt_chom_part_csg_ded = System.Math.Round(to_chom_part_csg_ded * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    csg_ded_mt_sal_380 = mt_chom_part_csg_ded;
                                    mt_cgss_po += System.Math.Round(3.80M * (cj) / 100, 2, System.MidpointRounding.AwayFromZero);
                                }

                                if (code_contrat == "APE" || code_contrat == "APN")
                                {
                                    csg_non_ded_base_380 = 0;
                                    csg_non_ded_mt_380 = 0;
                                    csg_non_ded_to_380 = 0;

                                    rds_base_380 = 0;
                                    rds_mt_380 = 0;
                                    rds_to_380 = 0;

                                }
                                else
                                {
                                    cj = System.Math.Round((mt_chom_part_380) * (to_cot_base_csg) / 100, 2, System.MidpointRounding.AwayFromZero);

                                    to_sal = 0;
                                    to_chom_part_csg_non_ded = to_sal;
                                    csg_non_ded_base_380 = cj;
                                    csg_non_ded_to_380 = to_sal;
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_chom_part_csg_non_ded = mt_sal;
                                    csg_non_ded_mt_380 = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;

                                    rds_base_380 = cj;
                                    to_sal = System.Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                                    to_chom_part_rds = to_sal;
                                    mt_sal = System.Math.Round(cj * (to_sal) / 100, 2, System.MidpointRounding.AwayFromZero);
                                    mt_chom_part_rds = mt_sal;

                                    rds_to_380 = to_sal;
                                    rds_mt_380 = mt_sal;
                                    mt_cot_sal_csg_non_ded += mt_sal;

                                }
                            }

                            // 12/06/20 ecretement csg        
                            if (ecretement_possible)
                            {
                                // Clipping runs only when ecretement_possible is set and there is
                                // some partial activity. The message about 380 or exempt amounts
                                // is only a warning, limited to periods in one year, and the
                                // calculation goes on.
                                if ((mt_chom_part_620 > 0 || mt_chom_part_380 > 0 || mt_chom_part_0 > 0))
                                {
                                    if ((mt_chom_part_380 > 0 || mt_chom_part_0 > 0))
                                    {
                                        if (debut_periode >= System.Convert.ToDateTime("01/01/2020") && debut_periode < System.Convert.ToDateTime("01/01/2021"))
                                        {
                                            MessageBox.Show("Vous ne devriez pas avoir d'élément d'activité partielle a 3.80 ou exonéré!");
                                        }
                                    }

                                    // Reference amount for the net: the tests run in date order,
                                    // so the last threshold the period start reaches wins.
                                    decimal smic_reference = 1498.49M;
                                    if (debut_periode >= System.Convert.ToDateTime("01/01/2020")) smic_reference = 1539.42M;
                                    if (debut_periode >= System.Convert.ToDateTime("01/01/2022")) smic_reference = 1603.12M;
                                    if (debut_periode >= System.Convert.ToDateTime("01/01/2024")) smic_reference = 1766.92M;

                                    // Net reference: gross, bonus and all partial activity
                                    // amounts, minus every employee deduction, including mut_po.
                                    decimal mt_net_ref = salaire_brut + mt_bonus_csg + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0 - (mt_cgss_po + mt_cot_sal_csg_non_ded + mut_po);

                                    if (mt_net_ref < smic_reference)
                                    {
                                        if (mt_chom_part_620 > 0 || mt_chom_part_380 > 0)
                                        {
                                            // Clipping removes only 620 contributions, in the
                                            // order CRDS, non-deductible CSG, then deductible CSG,
                                            // until the net reaches the reference. Example: a
                                            // shortfall of 30 with CRDS 5, non-deductible 20 and
                                            // deductible 26 removes 5, then 20, then 5 of the 26,
                                            // so ecretement_csg = 30 and mt_cgss_po drops by 5.
                                            decimal delta = smic_reference - mt_net_ref;
                                            ecretement_csg = 0;
                                            decimal mt_chom_part_rds_dispo = rds_mt_620;
                                            decimal mt_chom_part_csg_non_ded_dispo = csg_non_ded_mt_620;
                                            decimal mt_chom_part_csg_ded_dispo = csg_ded_mt_sal_620;

                                            // When all three 620 contributions together fall short
                                            // of the shortfall, they are all removed and the 620
                                            // fields are zeroed.
                                            if (mt_chom_part_rds_dispo + mt_chom_part_csg_non_ded_dispo + mt_chom_part_csg_ded_dispo < delta)
                                            {
                                                ecretement_csg = mt_chom_part_rds_dispo + mt_chom_part_csg_non_ded_dispo + mt_chom_part_csg_ded_dispo;

                                                mt_cot_sal_csg_non_ded -= mt_chom_part_rds_dispo + mt_chom_part_csg_non_ded_dispo;
                                                mt_cgss_po -= mt_chom_part_csg_ded_dispo;

                                                csg_ded_base_620 = csg_non_ded_base_620 = rds_base_620 = 0;

                                                csg_ded_mt_sal_620 = csg_non_ded_mt_620 = rds_mt_620 = 0;
                                            }
                                            else if (delta - mt_chom_part_rds_dispo <= 0)
                                            {
                                                mt_chom_part_rds = mt_chom_part_rds_dispo - delta;
                                                ecretement_csg = delta;
                                                mt_cot_sal_csg_non_ded -= delta;
                                            }
                                            else
                                            {
                                                mt_chom_part_rds = 0;

                                                ecretement_csg = mt_chom_part_rds_dispo;
                                                mt_cot_sal_csg_non_ded -= mt_chom_part_rds_dispo;

                                                delta -= mt_chom_part_rds_dispo;

                                                if (delta - mt_chom_part_csg_non_ded_dispo <= 0)
                                                {
                                                    mt_chom_part_csg_non_ded = mt_chom_part_csg_non_ded_dispo - delta;
                                                    ecretement_csg += delta;
                                                    mt_cot_sal_csg_non_ded -= delta;
                                                }
                                                else
                                                {
                                                    mt_chom_part_csg_non_ded = 0;

                                                    delta -= mt_chom_part_csg_non_ded_dispo;

                                                    ecretement_csg += mt_chom_part_csg_non_ded_dispo;
                                                    mt_cot_sal_csg_non_ded -= mt_chom_part_csg_non_ded_dispo;

                                                    if (delta - mt_chom_part_csg_ded_dispo <= 0)
                                                    {
                                                        mt_chom_part_csg_ded = mt_chom_part_csg_ded_dispo - delta;
                                                        ecretement_csg += delta;
                                                        mt_cgss_po -= delta;
                                                    }
                                                    else
                                                    {
                                                        // on va pas la 
                                                        MessageBox.Show("On ne doit pas arriver dans ce cas !!!");

                                                    }
                                                }
                                            }

                                            // After clipping, the mt_chom_part_* contribution
                                            // amounts are set back to the values read before it;
                                            // the clipping shows only in ecretement_csg,
                                            // mt_cot_sal_csg_non_ded and mt_cgss_po.
                                            mt_chom_part_csg_non_ded = mt_chom_part_csg_non_ded_dispo;
                                            mt_chom_part_csg_ded = mt_chom_part_csg_ded_dispo;
                                            mt_chom_part_rds = mt_chom_part_rds_dispo;

                                            // dans le cas ou brut du salarie - montant contribution activité partielle - cotisation pris en charge par l'entreprise  < smic
                                            // on doit ecreter
                                            // 3.80 correspond a la csg deductible des revenus de remplacement
                                            // 2.90      non     =     "             "
                                            // 0.5  RDS

                                        }

                                    }
                                    if (ecretement_csg != 0)
                                    {
                                        ecret_mt = -ecretement_csg;			// signe inverse pour faire l'impact sur la reduction et plus tard sur l'affaichage
                                    }
                                }
                            }





                            decimal mt_allegam_cot_tot = 0;
                            if (mt_cot_pat_comp_af <= 0) // si on fait deja les AF on a pas besoin de ca car on va les chercher dans les charges 
                            {
                                // Without an AF supplement base, the allowance relief is 1.8
                                // percent of alloc_fam_base plus ded_af_mt_emp; it is added to
                                // mt_allegement to give allegemnt_cotis.
                                mt_allegam_cot_tot += System.Math.Round(alloc_fam_base * 1.8M / 100, 2, System.MidpointRounding.AwayFromZero) + ded_af_mt_emp;
                            }
                            allegemnt_cotis = mt_allegement + mt_allegam_cot_tot;

                            // Total employee charges: deductible contributions, non-deductible CSG
                            // and CRDS, and the employee mutuelle part.
                            tot_charges_sal = mt_cgss_po + mt_cot_sal_csg_non_ded + mut_po;

                            // montant des heures supplementaires exonerees fiscalement, net de la csg deductible
                            mthsupexofisc = mt_h_sup_exo - System.Math.Round(mt_h_sup_exo * to_cot_base_csg / 100 * (to_cot_sal_deduct / 100), 2, System.MidpointRounding.AwayFromZero);

                            // The net is computed just above; for example 200 of overtime, a base
                            // percentage of 98 and a deductible rate of 7 give 200 − 13.72 =
                            // 186.28. The yearly cap then applies only outside forfait_jour, for a
                            // positive amount and when the weekly hours label is filled.
                            if (!forfait_jour && mthsupexofisc > 0 && heures_hebdo_label.Text.Trim().Length > 0)
                            {
                                // Weekly hours come from heures_hebdo_label, parsed with the
                                // current culture and capped at 35; the yearly cap of 7500, stored
                                // in Class_infos_paye, is prorated by them. Example: 28 hours give
                                // 7500 × 28 / 35 = 6000.00.
                                decimal heures_hebdo = System.Convert.ToDecimal(heures_hebdo_label.Text.Trim());
                                if (heures_hebdo > 35)
                                {
                                    heures_hebdo = 35;
                                }

                                Class_infos_paye.mt_hsup_exo_max = 7500;
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2024"))
                                {
                                    Class_infos_paye.mt_hsup_exo_max = 7500;
                                }

                                decimal mt_hsu_fisc_exo_max_pro = System.Math.Round(Class_infos_paye.mt_hsup_exo_max * heures_hebdo / 35, 2, System.MidpointRounding.AwayFromZero);
                                BraleZo.BD.ClassBD xbdhsuexofisc = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                // Sums the fiscal exempt overtime of earlier payslips (lower
                                // num_paye) for the same employee and job whose period starts in
                                // the same calendar year.
                                xbdhsuexofisc.Cmd.CommandText = "select sum(cotsal_mt_heures_sup_exo_fisc) as mt from cotisation_sal " +
                                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                                System.DateTime date_fisc_an = System.Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
                                xbdhsuexofisc.AjouterParam("@num_sala", num_sala);
                                xbdhsuexofisc.AjouterParam("@num_paye", num_paye);
                                xbdhsuexofisc.AjouterParam("@num_emploi", num_emploi);
                                xbdhsuexofisc.AjouterParam("@date", date_fisc_an);
                                System.Data.DataTable dt_htm_annee = new System.Data.DataTable();
                                xbdhsuexofisc.DataAdapter.SelectCommand = xbdhsuexofisc.Cmd;
                                xbdhsuexofisc.DataAdapter.Fill(dt_htm_annee);
                                // SUM over no rows gives NULL, read as DBNull, whose text is
                                // empty, so the cap check is skipped.
                                if (dt_htm_annee.Rows.Count > 0 && dt_htm_annee.Rows[0]["mt"].ToString().Trim().Length > 0)
                                {
                                    decimal mt_htm_annee = System.Convert.ToDecimal(dt_htm_annee.Rows[0]["mt"]);
                                    // If this month would pass the prorated cap, only the
                                    // remainder is exempt, never less than zero. Example: a cap of
                                    // 6000, 5900 earlier and 250 this month leave 100.
                                    if (mthsupexofisc + mt_htm_annee > mt_hsu_fisc_exo_max_pro)
                                    {
                                        mthsupexofisc = mt_hsu_fisc_exo_max_pro - mt_htm_annee;
                                        if (mthsupexofisc < 0)
                                        {
                                            mthsupexofisc = 0;
                                        }
                                    }
                                }
                            }

                            // Taxable pay: gross and bonus, minus deductible employee charges and
                            // the employee mutuelle part, plus the employer mutuelle and taxable
                            // employer amounts, minus fiscally exempt overtime, plus partial
                            // activity amounts and mt_retr_impo.
                            salaire_imposable = salaire_brut + mt_bonus_csg - mt_cgss_po + mut_pp + mt_mutuelle_pat
                                + mt_imposable - mut_po - mthsupexofisc + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0 + mt_retr_impo;

                            // attention si on est en categorie RV on ne peut pas calculer les droits cpet les retraites c'est pas ppossible ca 
                            // on calcul les cp si on est au pro rata
                            if (categorie != "PS" && categorie != "AG")
                            {
                                // 07/09/14 base de cong mois base ohraire !!!!!!!!!!!!!
                                decimal cp_droits_mois_base = 0;
                                // Paid-leave rights for categories other than PS and AG.
                                // Calcul_cp_base gives this month's base and Calcul_droits_conges
                                // a regularisation cp_reg; when it reports ok_reg, the monthly
                                // base is dropped, so cp_acquis becomes −cp_reg. _cp_0 or iccp
                                // clears both figures.
                                cp_droits_mois_base = Calcul_cp_base();
                                // The label shows the year after the period start read from dt.
                                droits_conges_label.Text = "Droits Congés pour " + System.Convert.ToDateTime(this.dt.Rows[0]["debut_periode"]).AddYears(1).Year.ToString() + " : ";
                                // 7/09/14 calcul des regul de cp					

                                decimal cp_reg = 0;
                                bool ok_reg = false;

                                cp_droits_suiv = Calcul_droits_conges(out cp_reg, out ok_reg);
                                if (ok_reg)
                                {
                                    cp_droits_mois_base = 0;
                                }

                                // 8/09/14 on recupere les droits precdeents et on les remet pour les reimputer					
                                cp_acquis = cp_droits_mois_base - cp_reg;
                                if (_cp_0 || iccp)
                                {
                                    cp_droits_suiv = cp_acquis = 0;
                                }
                            }
                            else
                            {
                                cp_acquis = droits_conges = cp_droits_suiv = 0;
                            }

                            // 07/02/16 calcul du pas si on a une autre base rajouter le champs à paye / detaildadt / salarie / declaration
                            CalculerRetenuePAS();
                            // on calcul les droits a la retraite
                            CalculerEvolutionRemuneration();

                            // These calls run once taxable pay and all deductions are set;
                            // retenue_pas, which net_a_payer subtracts below, is read only after
                            // them.
                            CalculerMtNetSocial();

                            // remuneration_due is the net before non-taxable items;
                            // net_a_payer_avant_ir adds mt_indemnites_non_impo, already lowered by
                            // mut_po; net_a_payer also subtracts retenue_pas. Example: gross 2000,
                            // deductions 400, indemnities 50 and retenue_pas 30 give 1600, 1650
                            // and 1620.
                            remuneration_due = salaire_brut + mt_bonus_csg - mt_cgss_po - mt_cot_sal_csg_non_ded + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;

                            net_a_payer_avant_ir = salaire_brut + mt_bonus_csg - mt_cgss_po - mt_cot_sal_csg_non_ded + mt_indemnites_non_impo + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;

                            net_a_payer = salaire_brut + mt_bonus_csg - mt_cgss_po - mt_cot_sal_csg_non_ded + mt_indemnites_non_impo - retenue_pas + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;

                            // With partial activity, a net below the period's reference amount
                            // only raises a message; the results are kept.
                            if (mt_chom_part_620 > 0 || mt_chom_part_380 > 0 || mt_chom_part_0 > 0)
                            {
                                decimal smic_ref = 1153.82M;
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2020"))
                                {
                                    smic_ref = 1219M;
                                }
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2021"))
                                {
                                    smic_ref = 1231M;
                                }
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2022"))
                                {
                                    smic_ref = 1269M;
                                }
                                if (debut_periode >= System.Convert.ToDateTime("01/01/2024"))
                                {
                                    smic_ref = 1398.69M;
                                }

                                if (salaire_brut + mt_bonus_csg + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0 - mt_cgss_po < smic_ref)

                                {
                                    MessageBox.Show("Le montant du salaire net de " + this.nom + " est inferieur au smic net");
                                }

                            }


                            // The cumulative fields are zeroed, then filled through
                            // Cumul_net_impo's out parameters, along with mt_net_imposable_cumul.
                            cum_brut = 0;
                            cum_net = 0;
                            cum_heures = 0;

                            // cotisations a imputer le cumul du brut et du net
                            // calcul du cumul des salaires imposables net si on a pas deja imposé celui ci

                            mt_net_imposable_cumul = Cumul_net_impo(out cum_brut, out cum_net, out cum_heures);
                        }
                    }
                }

                // le reste du calcul regroupé en fin de bulletin 

                AfficherHsupEXoetPASCumul();
            }
            catch (System.Exception h) { 
                // Any exception ends the calculation. It is logged with code 602 and the payslip is
                // cancelled: its half-computed totals are neither put in the grid nor saved.
                BraleZo.RecupErreur.ClassErreur.Erreur( h.ToString() , Class_societe._nom_courant + " " + Program.maj );
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }

}
