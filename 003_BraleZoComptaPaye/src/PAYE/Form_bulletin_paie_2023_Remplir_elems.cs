/*
 * Builds the element grid of a payslip, and the gross pay behind it, from the rows of dt. Each
 * row's rubric code decides how its amount is found. The amount is stored in the row's ep_mt_bull
 * cell, or the value already there is reused, and it is added to salaire_brut or to non-taxable
 * totals and per-label dictionaries held in fields. After the loop come a complément différentiel,
 * a seniority bonus, a rounding regularisation, two total rows and a resize of the grid and its
 * panel. Many of those totals, the dictionaries and the grid are only added to here, so they must
 * be cleared before each call.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {

        #region Remplissage des éléments dipos du bulletin

        /// <summary>
        /// Needs dt, drcot, dt_cot, the hourly rates, the monthly hours and the period dates set
        /// beforehand. It writes computed amounts back into the ep_mt_bull column of dt, so later
        /// calls and saves see them. recalcul_montants and deja_valide decide whether an amount
        /// already in ep_mt_bull is kept or replaced.
        /// </summary>
        private void Remplir_elems()
        {
            // Any failure, such as a blank or DBNull cell passed to Convert, jumps to the catch.
            // The grid rows and totals built up to that point stay as they are.
            try
            {
                // les remplir

                #region Rémunération soumise a cotisation

                salaire_brut = 0; // en plus des heures sup
                // Only these fields and the locals below start from zero here. nbj_abs,
                // nb_h_maladie, mt_av_nat, mt_indemnites_non_impo, retenues, salaire_brut_non_impo
                // and the tables are only added to, so they keep whatever they held before the
                // call.
                mt_h_sup_exo = 0;
                nb_h_sup_exo = 0;
                nb_heures_mater = 0;

                int nbrl = 0;
                int rub = 0;
                string chain = "";
                decimal montant = 0;
                // Net hour adjustment for the month. Overtime and complementary rows add their
                // hours and absence rows subtract theirs. It later drives the complément
                // différentiel, the seniority bonus base and the worked-hours total.
                decimal heures = 0;
                nbh_iccp = 0;
                conges_payes_pris = 0;
                // Sum of the hours of every absence row (rubrics 400 to 403). It is used to shrink
                // the hours that the complément différentiel has to cover.
                decimal nb_h_non_abs = 0;
                nb_h_abs_non_aut = 0;
                dif_pris = 0;

                // Above 151.67 monthly hours the start value is 151.67 hours at taux_horaire, and
                // the extra hours are paid later by overtime rows or the complément différentiel.
                // Example: taux_horaire 12.00 on 169 h starts at 151.67 × 12.00 = 1820.04.
                if (heures_base_mensuel <= 151.67M)
                    salaire_brut = salaire_base;
                else
                    salaire_brut = Math.Round(151.67M * taux_horaire, 2, MidpointRounding.AwayFromZero);

                // Rows are handled in table order, and that order matters: a full-month absence
                // cancels only what salaire_brut holds when its row is reached.
                foreach (DataRow ddrw in dt.Rows)
                {
                    // A DBNull rubric makes Convert.ToInt32 throw, which ends the whole fill
                    // through the catch.
                    rub = Convert.ToInt32(ddrw["rub"]);

                    // Reset for every row. Rubrics that never set an amount leave the grid's
                    // amount cell empty.
                    montant = 0;

                    // Rubric 0 rows are skipped completely: no total changes and no grid line is
                    // added.
                    if (rub == 0) continue;

                    if (rub == 7000 || rub == 700)
                    {
                    }
                    else if (rub == 600 || rub == 710 || rub == 610 || (rub >= 540 && rub <= 549)) // retenues et avantages en nature
                    {
                    }
                    else if (rub < 7000 && (rub < 700 || rub >= 800)) nbrl++;

                    // The overtime rate comes from the row's montant column as a percentage.
                    // Example: 4 h at 25 with taux_horaire_bis 12.00 gives (125 / 100) × 4 × 12.00
                    // = 60.00. Unlike rubrics 110 to 200, this one is recalculated whenever
                    // recalcul_montants is set, even once deja_valide is true.
                    if (rub == 100)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " supplémentaires à " + ddrw["montant"].ToString() + "%";
                        // Amount cache. The amount is recomputed and written back when
                        // recalculation applies or the stored cell is blank. Otherwise the stored
                        // ep_mt_bull value is used, so an amount already on the row is kept.
                        if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(((100 + Convert.ToDecimal(ddrw["montant"])) / 100) * Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        // Overtime counts three times: in the exempt overtime amount, in the
                        // exempt overtime hours and in the gross pay. Its hours were also added to
                        // heures above.
                        mt_h_sup_exo += montant;
                        nb_h_sup_exo += Convert.ToDecimal(ddrw["heures"]);
                        salaire_brut += montant;
                    }
                    else if (rub == 110)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " supplémentaires à 10 %";
                        // For the fixed-rate overtime rubrics 110 to 200, a bulletin already
                        // marked deja_valide keeps its stored amounts even when recalcul_montants
                        // is set. Only a blank cell forces a new computation.
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            // Rubrics 110, 125, 150 and 200 use factors 1.1, 1.25, 1.5 and 2 on
                            // taux_horaire_bis. Example: 3 h under rubric 150 at 12.00 gives 1.5 ×
                            // 3 × 12.00 = 54.00.
                            montant = Math.Round(1.1M * Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        mt_h_sup_exo += montant;
                        salaire_brut += montant;
                        nb_h_sup_exo += Convert.ToDecimal(ddrw["heures"]);
                    }
                    else if (rub == 125)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " supplémentaires à 25 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(1.25M * Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        mt_h_sup_exo += montant;
                        salaire_brut += montant;
                        nb_h_sup_exo += Convert.ToDecimal(ddrw["heures"]);
                    }
                    else if (rub == 150)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " supplémentaires à 50 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(1.5M * Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        mt_h_sup_exo += montant;
                        salaire_brut += montant;
                        nb_h_sup_exo += Convert.ToDecimal(ddrw["heures"]);
                    }
                    else if (rub == 200)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " supplémentaires à 100 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(2M * Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                        mt_h_sup_exo += montant;
                        salaire_brut += montant;
                        nb_h_sup_exo += Convert.ToDecimal(ddrw["heures"]);
                    }
                    else if (rub == 106)
                    {
                        // Rubrics 106 and 105 pay the hours at plain taux_horaire_bis. The amount
                        // goes into mt_h_sup_exo and salaire_brut, but the hours are not added to
                        // nb_h_sup_exo, unlike the overtime rubrics.
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " complémentaires à 0 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                        mt_h_sup_exo += montant;

                        salaire_brut += montant;
                    }
                    else if (rub == 105)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " complémentaires à 0 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        salaire_brut += montant;
                        mt_h_sup_exo += montant;
                    }
                    else if (rub == 107)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " complémentaires à 10 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            // Rubrics 107 and 108 apply 1.1 and 1.25 to taux_horaire_bis. They
                            // follow the same accounting as 105 and 106: amount counted as exempt,
                            // hours not counted in nb_h_sup_exo.
                            montant = Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis * 1.1M, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        salaire_brut += montant;
                        mt_h_sup_exo += montant;
                    }
                    else if (rub == 108)
                    {
                        heures += Convert.ToDecimal(ddrw["heures"]);
                        chain = Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " complémentaires à 25 %";
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire_bis * 1.25M, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        salaire_brut += montant;
                        mt_h_sup_exo += montant;
                    }
                    else if (rub == 116 || rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115)
                    {
                        // Rubrics 111 to 116 are a percentage of hours at taux_horaire, not
                        // taux_horaire_bis. They change neither heures nor the overtime totals.
                        // Example: 10 % on 20 h at 12.00 gives 0.10 × 20 × 12.00 = 24.00.
                        chain = ddrw["lib"].ToString() + " " + ddrw["montant"].ToString() + " % sur " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour);
                        if ((recalcul_montants && !deja_valide) || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            montant = Math.Round(Convert.ToDecimal(ddrw["montant"]) / 100M * Convert.ToDecimal(ddrw["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                        }
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        salaire_brut += montant;
                    }
                    else if (rub == 300)
                    {
                        // For this rubric the heures column holds days, shown as such in the label
                        // with the two dates of the row.
                        chain = ddrw["lib"].ToString() + " du " + Convert.ToDateTime(ddrw["dat1"]).ToShortDateString() + " au " +
                     Convert.ToDateTime(ddrw["dat2"]).ToShortDateString() + " : " + ddrw["heures"].ToString() + " Jours";
                        if (Class_infos_paye._affiche_montant_conges)
                        {
                            // The value shown is days × salaire_base / 26. Example: 2 days on a
                            // base of 1820.04 gives 3640.08 / 26 = 140.00. For an incomplete
                            // period it is scaled by heures_base_mensuel_n / heures_base_mensuel,
                            // which throws on zero monthly hours.
                            decimal val = Math.Round(Convert.ToDecimal(ddrw["heures"]) * salaire_base / 26, 2, MidpointRounding.AwayFromZero);
                            // on le sallarié est d'une journée pas à temps complet

                            if (periode_incomplete)
                            {
                                decimal HBM = heures_base_mensuel;
                                decimal HBMN = heures_base_mensuel_n;
                                val = Math.Round(Convert.ToDecimal(ddrw["heures"]) * salaire_base * HBMN / HBM / 26, 2, MidpointRounding.AwayFromZero);
                            }


                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = val;
                            else val = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                            // A figure typed in the montant column overrides the computed value
                            // and is written to ep_mt_bull. Without it the computed value only
                            // appears in brackets in the label and never reaches salaire_brut.
                            if (ddrw["montant"].ToString().Trim().Length > 0)
                            {
                                val = Convert.ToDecimal(ddrw["montant"]);
                                ddrw["ep_mt_bull"] = val;
                            }
                            else
                                chain += " ( " + val.ToString() + " € )";
                        }
                        // Days are added to conges_payes_pris whatever the display option. Only an
                        // explicit montant, and only with the display option on, is added to the
                        // gross pay.
                        conges_payes_pris += Convert.ToDecimal(ddrw["heures"]);
                        montant = 0;
                        if (Class_infos_paye._affiche_montant_conges && ddrw["montant"].ToString().Trim().Length > 0)
                        {
                            montant = Convert.ToDecimal(ddrw["montant"]);
                            ddrw["ep_mt_bull"] = montant;
                        }

                        salaire_brut += montant;
                    }
                    else if (rub == 310)
                    {
                        // Rubric 310 reduces salaire_brut by its montant only when amounts of paid
                        // leave are displayed. Otherwise its grid line shows the label alone and
                        // nothing is deducted.
                        chain = ddrw["lib"].ToString();
                        if (Class_infos_paye._affiche_montant_conges)
                        {
                            decimal val = 0;
                            val = Convert.ToDecimal(ddrw["montant"]);
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                val = Convert.ToDecimal(ddrw["montant"]);
                                ddrw["ep_mt_bull"] = val;
                            }
                            else val = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                            montant = -val;
                            salaire_brut += montant;
                        }
                    }
                    else if (rub == 301)
                    {
                        // Rubric 301 is informational: dates and days, with no amount and no
                        // total.
                        montant = 0;
                        chain = ddrw["lib"].ToString() + " du " + Convert.ToDateTime(ddrw["dat1"]).ToShortDateString() + " au " +
                     Convert.ToDateTime(ddrw["dat2"]).ToShortDateString() + " : " + ddrw["heures"].ToString() + " Jours";
                    }
                    else if (rub == 302)
                    {
                        // Rubric 302 adds its hours to dif_pris and shows dates and a duration,
                        // with no amount.
                        dif_pris += Convert.ToDecimal(ddrw["heures"]);
                        montant = 0;
                        chain = ddrw["lib"].ToString() + " du " + Convert.ToDateTime(ddrw["dat1"]).ToShortDateString() + " au " +
                     Convert.ToDateTime(ddrw["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour);
                    }
                    else if (rub == 304 || rub == 305)
                    {
                        // Rubrics 304 and 305 only show dates and a duration. No amount and no
                        // counter change.
                        chain = ddrw["lib"].ToString() + " du " + Convert.ToDateTime(ddrw["dat1"]).ToShortDateString() + " au " +
                         Convert.ToDateTime(ddrw["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour);
                        montant = 0;
                    }
                    else if (rub == 400 || rub == 401 || rub == 402 || rub == 403)
                    {
                        // Every absence rubric lowers heures and raises nb_h_non_abs. Rubric 401
                        // is also counted in nb_h_abs_non_aut.
                        if (rub == 401) nb_h_abs_non_aut += Convert.ToDecimal(ddrw["heures"]);
                        heures -= Convert.ToDecimal(ddrw["heures"]);
                        nb_h_non_abs += Convert.ToDecimal(ddrw["heures"]);
                        // The day count is optional. A blank cell is skipped instead of being
                        // converted.
                        if (ddrw["ep_nbj_abs"].ToString().Trim().Length > 0)
                            nbj_abs += Convert.ToInt32(ddrw["ep_nbj_abs"]);

                        chain = ddrw["lib"].ToString() + " du " + Convert.ToDateTime(ddrw["dat1"]).ToShortDateString() + " au " +
                             Convert.ToDateTime(ddrw["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour);

                        // A full-month absence cancels salaire_brut as accumulated so far, so the
                        // result depends on row order: elements on earlier rows are wiped out,
                        // elements on later rows still count. The complément différentiel added
                        // later for the hours above 151.67 is cancelled here too.
                        if (Convert.ToDecimal(ddrw["heures"]) == heures_base_mensuel)
                            montant = -salaire_brut - (heures_base_mensuel > 151.67M ? Math.Round(taux_horaire * (heures_base_mensuel - 151.67M), 2, MidpointRounding.AwayFromZero) : 0);
                        else
                            montant = (-1) * Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);

                        // A partial absence is hours × taux_horaire, made negative. Example: 7 h
                        // at 12.00 gives -84.00. Whether full or partial, the computed deduction
                        // goes through the amount cache, so a stored ep_mt_bull value replaces it
                        // when recalculation does not apply.
                        if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                            ddrw["ep_mt_bull"] = montant;
                        else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                        salaire_brut += montant;

                        // Rubrics 402 and 403, and any absence whose upper-cased label contains
                        // "ACCIDENT DU TRAVAIL", go to nb_heures_mater. Other absences except 401
                        // count in nb_h_maladie only when the period starts after
                        // date_modif_cumul_cp_maladie and the cp_maladie option is on.
                        if (rub == 402 || rub == 403 || ddrw["lib"].ToString().ToUpper().Contains("ACCIDENT DU TRAVAIL"))
                            nb_heures_mater += Convert.ToDecimal(ddrw["heures"]);

                        else if (rub != 401 && debut_periode > date_modif_cumul_cp_maladie && Class_infos_paye.cp_maladie)
                            nb_h_maladie += Convert.ToDecimal(ddrw["heures"]);
                    }
                    else
                    {
                        // This group includes any rubric whose decimal text starts with "510",
                        // such as 5105. Their rounded montant is written to ep_mt_bull and added
                        // to salaire_brut with no cache check.
                        if (rub == 511 || rub == 550 || rub == 500 || rub == 502 || rub == 510 || rub.ToString().StartsWith("510"))
                        {
                            chain = ddrw["lib"].ToString();
                            montant = Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            ddrw["ep_mt_bull"] = montant;
                            salaire_brut += montant;
                            if (rub == 510 || rub == 511 || rub.ToString().StartsWith("510"))
                            {
                                if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                    ddrw["ep_mt_bull"] = montant;
                                else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                                // Rubric 511 feeds mt_mutuelle_pat and the 510 family feeds
                                // mt_av_nat. Both are taken off mt_indemnites_non_impo and listed
                                // in table_av_nat under their label.
                                if (rub == 511)
                                    mt_mutuelle_pat += montant;
                                else
                                    mt_av_nat += montant;
                                chain = "Retenue " + ddrw["lib"].ToString();

                                mt_indemnites_non_impo -= montant;
                                chain = ddrw["lib"].ToString();
                                // Dictionary keys must be unique, so a repeated label gets
                                // trailing spaces until it is new. Example: two rows labelled
                                // "Logement" are stored as "Logement" and "Logement ". The same
                                // padding is used for table_remb, table_indemn and
                                // table_bonus_csg.
                                if (table_av_nat.ContainsKey(chain))
                                {
                                    while (table_av_nat.ContainsKey(chain))
                                        chain += " ";
                                    table_av_nat.Add(chain, montant);
                                }
                                else table_av_nat.Add(chain, montant);
                            }

                        }

                        else if (rub == 501)
                        {
                            // Rubric 501 adds its amount to the gross pay and sets iccp. The flag
                            // is never cleared here.
                            chain = ddrw["lib"].ToString();
                            montant = Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                            salaire_brut += montant;
                            iccp = true;
                        }
                        else if (rub == 520)
                        {
                            // Example: 3 h at taux_horaire 12.00 gives 36.00, added to the gross
                            // pay.
                            chain = ddrw["lib"].ToString() + " pour " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour);
                            montant = Math.Round(Convert.ToDecimal(ddrw["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);

                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                            salaire_brut += montant;
                        }

                        else if (rub == 999)
                        {
                            // Rubric 999 adds a label-only line to the grid.
                            chain = ddrw["lib"].ToString();
                            montant = 0;
                        }
                        else if (rub == 600)
                        {
                            // Rubric 600 is a deduction: the montant is made negative. Example: 50
                            // becomes -50.00, which lowers mt_indemnites_non_impo by 50 and raises
                            // retenues by 50.
                            montant = (-1) * Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                            chain = ddrw["lib"].ToString();
                            // Unlike the other tables, table_retenues merges rows with the same
                            // label by adding their amounts instead of padding the key.
                            if (table_retenues.ContainsKey(chain))
                                table_retenues[chain] = Convert.ToDecimal(table_retenues[chain]) + montant;
                            else table_retenues.Add(chain, montant);
                            mt_indemnites_non_impo += montant;
                            retenues -= montant;
                        }
                        else if (rub == 610)
                        {
                            // Rubric 610 is negated and summed into montant_ticket_resto and
                            // mt_indemnites_non_impo. It sets no label and gets no grid line.
                            montant = (-1) * Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                            montant_ticket_resto += montant;

                            mt_indemnites_non_impo += montant;
                        }
                        else if (rub == 707 || rub == 709)
                        {
                            // Rubrics 707 and 709 are positive non-taxable refunds. They reach
                            // mt_indemnites_non_impo and table_remb but not salaire_brut.
                            chain = ddrw["lib"].ToString();
                            montant = Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                            mt_indemnites_non_impo += montant;
                            if (table_remb.ContainsKey(chain))
                            {
                                while (table_remb.ContainsKey(chain))
                                    chain += " ";
                                table_remb.Add(chain, montant);
                            }
                            else table_remb.Add(chain, montant);
                        }
                        else if ((rub >= 700 && rub < 800) || (rub >= 7000 && rub < 8000))
                        {
                            // The remaining 700–799 and 7000–7999 rubrics go to
                            // salaire_brut_non_impo and mt_indemnites_non_impo, never to
                            // salaire_brut. Rubric 720 also adds the montant-column amount to
                            // mt_ppv.
                            chain = ddrw["lib"].ToString();
                            montant =  Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (rub == 720) mt_ppv += montant;
                            if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                ddrw["ep_mt_bull"] = montant;
                            else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                            salaire_brut_non_impo += montant;
                            mt_indemnites_non_impo += montant;
                            // For rubrics 710, 7003 and 7004 the bucket depends on the period
                            // start. Before sept2023 the amount goes to mt_bonus_excep. From
                            // sept2023 on it goes to mt_indem_rupconv_retr, and 7003 and 7004 also
                            // go to mt_retr_impo.
                            if (rub == 710 || rub == 7003 || rub == 7004)
                            {
                                if (debut_periode < sept2023)
                                    mt_bonus_excep += montant;
                                else
                                {
                                    mt_indem_rupconv_retr += montant;
                                    if (rub == 7003 || rub == 7004) mt_retr_impo += montant;
                                }
                            }
                            if (table_indemn.ContainsKey(chain))
                            {
                                while (table_indemn.ContainsKey(chain))
                                    chain += " ";
                                table_indemn.Add(chain, montant);
                            }
                            else table_indemn.Add(chain, montant);
                            ;
                        }
                        else if ((rub >= 540 && rub <= 549))
                        {
                            // Every row in 540–549 is counted in nb_elem_csg_uniq and listed in
                            // table_bonus_csg, even with a blank montant. In that case its amount
                            // is 0.
                            chain = ddrw["lib"].ToString();
                            montant = 0;
                            nb_elem_csg_uniq++;
                            if (ddrw["montant"].ToString().Trim() != "")
                            {
                                montant = Math.Round(Convert.ToDecimal(ddrw["montant"]), 2, MidpointRounding.AwayFromZero);
                                if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                    ddrw["ep_mt_bull"] = montant;
                                else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);
                                // Rubrics 542 to 547 read montant as a rate per hour and multiply
                                // it by the row's hours, replacing the value read just before.
                                // Example: 8.00 × 20 h = 160.00. Their hours also go to
                                // nbh_chomage_partiel.
                                if (rub == 542 || rub == 543 || rub == 544 || rub == 545 || rub == 546 || rub == 547)
                                {
                                    nbh_chomage_partiel += Convert.ToDecimal(ddrw["heures"]);
                                    chain += "  ( " + Calcul_heures(Convert.ToDecimal(ddrw["heures"]), forfait_jour) + " X " + ddrw["montant"].ToString() + " € )";
                                    montant = Math.Round(Convert.ToDecimal(ddrw["montant"]) * Convert.ToDecimal(ddrw["heures"]), 2, MidpointRounding.AwayFromZero);
                                    // From a fixed period start onward, any computed total from
                                    // 1398.30 up to, but not including, 1399 is replaced by
                                    // exactly 1398.69 before the cache check.
                                    if (debut_periode >= DateTime.Parse("01/01/2024") && montant >= 1398.30M && montant < 1399)
                                        montant = 1398.69M;

                                    if (recalcul_montants || ddrw["ep_mt_bull"].ToString().Trim().Length == 0)
                                        ddrw["ep_mt_bull"] = montant;
                                    else montant = Convert.ToDecimal(ddrw["ep_mt_bull"]);

                                    // Rubrics 542/543 and 548 go to mt_chom_part_620, 544/545 to
                                    // mt_chom_part_380 and 546/547 to mt_chom_part_0. Rubrics 540,
                                    // 541 and 549 fall to mt_bonus_csg.
                                    if (rub == 542 || rub == 543) mt_chom_part_620 += montant;
                                    else if (rub == 544 || rub == 545) mt_chom_part_380 += montant;
                                    else if (rub == 546 || rub == 547) mt_chom_part_0 += montant;
                                }
                                else
                              if (rub == 548) mt_chom_part_620 += montant;
                                else mt_bonus_csg += montant; // en attendant d'avoir les adresses pour le CHomage partiel

                            }
                            // Rubric 540 also counts in mt_bonus_excep unless its lower-cased
                            // label contains "int". A label with a capital "INT" is therefore
                            // excluded too.
                            if (rub == 540 && !chain.ToLower().Contains("int")) mt_bonus_excep += montant; // changement le 2/01/2020 pour mettre dans les 80 % ou pas
                            if (table_bonus_csg.ContainsKey(chain))
                            {
                                while (table_bonus_csg.ContainsKey(chain))
                                    chain += " ";
                                table_bonus_csg.Add(chain, montant);
                            }
                            else table_bonus_csg.Add(chain, montant);
                            // Amounts from the 540–549 range raise the non-taxable gross, not
                            // salaire_brut.
                            salaire_brut_non_impo += montant;
                        }
                    }

                    // These four rubrics only change totals and tables. They get no line in the
                    // element grid.
                    if (rub == 600 || rub == 610 || rub == 707 || rub == 709)  // on les met de côtés en non imposable
                    {
                        continue;
                    }

                    #region Ajouter l'element dans le tableau des éléments
                    // One grid line per remaining row. The amount cell is filled only when the
                    // amount is not zero, so label-only rubrics and zero amounts show a blank
                    // amount.
                    DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                    aa.DefaultCellStyle.Font = fontElem;
                    aa.Cells[Column_elem.Index].Value = chain;
                    if (montant != 0)
                    {
                        aa.Cells[Column_montant.Index].Value = montant.ToString("0.00");
                    }

                    #endregion
                }


                // complément différentiel si le smic est supérieur
                if (heures_base_mensuel > 151.67M &&
                    heures < heures_base_mensuel - nb_h_non_abs - 151.67M)
                {
                    // Pays the part of the contract hours above 151.67 not covered by overtime
                    // rows or lost to absences. Example: 169 h, no absence, heures 4 and
                    // taux_horaire 12.00 gives round(12.00 × (169 − 0 − 151.67 − 4)) = 159.96.
                    decimal cmpl_diff_smic = Math.Round(taux_horaire * (heures_base_mensuel - nb_h_non_abs - 151.67M - heures), 2, MidpointRounding.AwayFromZero);

                    nbrl++;
                    // on rajoute la prime d'équaition
                    DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                    aa.DefaultCellStyle.Font = fontElem;
                    aa.Cells[Column_elem.Index].Value = "Complément différentiel";
                    aa.Cells[Column_montant.Index].Value = cmpl_diff_smic.ToString("0.00");
                    salaire_brut += cmpl_diff_smic;
                }

                // prime d'ancienneté
                bool prime_anciennete_saisie = false;
                // A seniority bonus already saved in drcot is reused when amounts are not
                // recalculated or the bulletin is already validated. A saved value of zero or less
                // still counts as entered, so no bonus line is added and no new computation
                // happens.
                if (!recalcul_montants || deja_valide)
                    if (drcot["cotsal_prime_anciennete"].ToString().Length > 0)
                    {
                        prime_anciennete_saisie = true;
                        if (Convert.ToDecimal(drcot["cotsal_prime_anciennete"]) > 0)
                        {
                            // The saved rate and amount are copied into the fields so the rest of
                            // the form uses the stored figures.
                            taux_anciennete = Convert.ToInt16(drcot["cotsal_taux_anciennete"]);
                            prime_anciennete = Convert.ToDecimal(drcot["cotsal_prime_anciennete"]);
                            DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                            aa.DefaultCellStyle.Font = fontElem;
                            // The label base is the hourly amount for the adjusted hours when
                            // absences or extra hours bring the total under 151.67. Otherwise it
                            // is salaire_base.
                            if ((heures != 0 || nb_h_non_abs != 0) && heures_base_mensuel + heures < 151.67M)
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            else
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            aa.Cells[Column_montant.Index].Value = prime_anciennete.ToString("0.00");
                            salaire_brut += prime_anciennete;
                            nbrl++;
                        }
                    }

                // The bonus is computed only when none was saved and either a seniority period is
                // configured or a seniority grid has rows. The grid takes priority over the
                // periodic rule.
                if (!prime_anciennete_saisie && (Class_infos_paye._periode_anciennete > 0 || dt_grille_anciennete.Rows.Count>0))
                {
                    if (dt_grille_anciennete.Rows.Count > 0)
                    {
                        // recherche de l'ancienneté
                        int nb_annees = 0;
                        // Counts anniversaries that fall strictly before the period end. Example:
                        // when the period ends exactly on the third anniversary, only two years
                        // are counted. One day later gives three.
                        DateTime date_t = date_anciennete.Date;
                        while (date_t < fin_periode.Date)
                        {
                            date_t = date_t.AddYears(1);
                            if (date_t < fin_periode.Date)
                                nb_annees++;
                        }
                        // Picks the grid row with the largest ga_annee not above the year count.
                        // Example: rows at 3 years (3 %) and 6 years (6 %) with 5 years counted
                        // give 3 %. With no matching row, nothing is added.
                        if (dt_grille_anciennete.Select("ga_annee<=" + nb_annees.ToString(), "ga_annee desc").Length > 0)
                        {
                            taux_anciennete = Convert.ToInt16(dt_grille_anciennete.Select("ga_annee<=" + nb_annees.ToString(), "ga_annee desc")[0]["ga_taux"]);
                            DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                            aa.DefaultCellStyle.Font = fontElem;


                            // With the conventional-minimum option and a coefficient set, the base
                            // comes from dt_coeff_sal_conv. A missing grid or an unknown
                            // coefficient only shows a message box and leaves the line's label
                            // empty.
                            if (Class_infos_paye._prime_anciennete_salaire_mini_conv && coeff > 0)
                            {
                                if (!Form_param_paye.VerifGrilleCoeffs())
                                {
                                    MessageBox.Show("Le tableau avec les coefficients et salaires minimum conventionnels n'est pas rempli alors que vous avez choisi option de calcul de prime d'ancienneté basée sur ceux ci... \nLe calcul n'est docn pas possible ....");
                                }
                                else
                                    if (dt_coeff_sal_conv.Select("smccm_coeff=" + coeff).Length == 0)
                                    MessageBox.Show("Problème coeff " + coeff.ToString() + " non trouvé dans le tableau... le programme ne peut calculer la prime d'ancienneté basée sur le salaire minimum conventionnel...");
                                else
                                {
                                    decimal mont_coeff = Convert.ToDecimal(dt_coeff_sal_conv.Select("smccm_coeff=" + coeff)[0]["smccm_montant"]);
                                    // The conventional amount is raised to at least
                                    // tc_smic_mensuel from the first row of dt_cot.
                                    if (mont_coeff < Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]))
                                        mont_coeff = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                                    if (Class_infos_paye._prime_anciennete_maintien_absence)
                                    {
                                        // With the option to keep the bonus during absences, the
                                        // full monthly conventional amount is the base whatever
                                        // the hours.
                                        prime_anciennete = Math.Round(mont_coeff * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                        aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(mont_coeff, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                    }
                                    else
                                    {
                                        // The hourly base is the conventional amount / 151.67,
                                        // rounded to cents, times the adjusted hours. Example:
                                        // 1800 gives 11.87, and with 144.67 h at 3 % the bonus is
                                        // 51.52. With no net hour change, or 151.67 h or more, the
                                        // full monthly amount is used instead.
                                        decimal taux_horaire1 = Math.Round(mont_coeff / 151.67M, 2, MidpointRounding.AwayFromZero);
                                        prime_anciennete = Math.Round(taux_horaire1 * (heures_base_mensuel + heures) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                        if (heures == 0 || heures_base_mensuel + heures >= 151.67M)
                                            prime_anciennete = Math.Round(mont_coeff * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                        if ((heures != 0 || nb_h_non_abs != 0) && heures_base_mensuel + heures < 151.67M)
                                            aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire1 * (heures_base_mensuel + heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");

                                        else
                                            aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + mont_coeff.ToString("0.00");

                                    }
                                }
                            }
                            else
                            if (Class_infos_paye._prime_anciennete_maintien_absence)
                            {
                                // Keeps the full salaire_base as the base even when absences
                                // reduce the hours.
                                prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                // Uses taux_horaire × adjusted hours, falling back to salaire_base
                                // when heures is zero or the total reaches 151.67. Unlike the
                                // periodic branch below, there is no reduction to 151.67 hours
                                // here.
                                prime_anciennete = Math.Round(taux_horaire * (heures_base_mensuel + heures) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                if (heures == 0 || heures_base_mensuel + heures >= 151.67M)
                                    prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                if ((heures != 0 || nb_h_non_abs != 0) && heures_base_mensuel + heures < 151.67M)
                                    aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                else
                                    aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                            // Shared by every grid-based case: the bonus is shown, added to
                            // salaire_brut and counted as a line.
                            aa.Cells[Column_montant.Index].Value = prime_anciennete.ToString("0.00");
                            salaire_brut += prime_anciennete;
                            nbrl++;
                        }


                    }
                    else
                    {
                    // The periodic rule applies only once the seniority date is more than
                    // _periode_anciennete whole years before the period end.
                    if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                    {
                        // recherche de l'ancienneté
                        int nb_annees = 0;
                        DateTime date_t = date_anciennete.Date;
                        while (date_t < fin_periode.Date)
                        {
                            date_t = date_t.AddYears(1);
                            if (date_t < fin_periode.Date)
                                nb_annees++;
                        }
                        int taux_par_periode = Class_infos_paye._pourc_anciennete;
                        int modulo;
                        // The rate is the number of whole periods × _pourc_anciennete, capped at
                        // 15. Example: periods of 3 years at 3 % with 8 years counted give 2
                        // periods, so 6 %. Twenty years would give 18 %, capped at 15 %.
                        int periodes = Math.DivRem(nb_annees, Class_infos_paye._periode_anciennete, out modulo);

                        taux_anciennete = (short)(periodes * taux_par_periode);
                        if (taux_anciennete > 15)
                            taux_anciennete = 15;
                        DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                        aa.DefaultCellStyle.Font = fontElem;

                        if (Class_infos_paye._prime_anciennete_salaire_mini_conv && coeff > 0)
                        {
                            if (!Form_param_paye.VerifGrilleCoeffs())
                            {
                                MessageBox.Show("Le tableau avec les coefficients et salaires minimum conventionnels n'est pas rempli alors que vous avez choisi option de calcul de prime d'ancienneté basée sur ceux ci... \nLe calcul n'est donc pas possible ....");
                            }
                            else
                                if (dt_coeff_sal_conv.Select("smccm_coeff=" + coeff).Length == 0)
                                MessageBox.Show("Problème coeff " + coeff.ToString() + " non trouvé dans le tableau... le programme ne peut calculer la prime d'ancienneté basée sur le salaire minimum conventionnel...");
                            else
                            {
                                decimal mont_coeff = Convert.ToDecimal(dt_coeff_sal_conv.Select("smccm_coeff=" + coeff)[0]["smccm_montant"]);
                                if (mont_coeff < Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]))
                                    mont_coeff = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                                if (Class_infos_paye._prime_anciennete_maintien_absence)
                                {
                                    prime_anciennete = Math.Round(mont_coeff * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                    aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(mont_coeff, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    decimal taux_horaire1 = Math.Round(mont_coeff / 151.67M, 2, MidpointRounding.AwayFromZero);
                                    prime_anciennete = Math.Round(taux_horaire1 * (heures_base_mensuel + heures) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                    if (heures == 0 || heures_base_mensuel + heures >= 151.67M)
                                        prime_anciennete = Math.Round(mont_coeff * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                    if ((heures != 0 || nb_h_non_abs != 0) && heures_base_mensuel + heures < 151.67M)
                                        aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire1 * (heures_base_mensuel + heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");

                                    else
                                        aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + mont_coeff.ToString("0.00");

                                }
                            }
                        }
                        else
                        if (Class_infos_paye._prime_anciennete_maintien_absence)
                        {
                            prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                        }
                        else
                        {
                            // Adjusts salaire_base by the net hours. Example: base 1820.04,
                            // taux_horaire 12.00, heures -14 and rate 3 % give (1820.04 − 168.00)
                            // × 0.03 = 49.56. Zero total hours give no bonus, and no net change or
                            // 151.67 h or more gives the full base.
                            prime_anciennete = Math.Round((salaire_base + taux_horaire * heures) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            if ((heures + heures_base_mensuel) == 0) prime_anciennete = 0;
                            if (heures == 0 || heures_base_mensuel + heures >= 151.67M)
                                prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            // Above 151.67 h, unless absences bring the hours under 151.67, the base
                            // is prorated to 151.67. Example: 2028.00 on 169 h gives 1820.04.
                            if (heures_base_mensuel > 151.67M && heures_base_mensuel + heures >= 151.67M)
                                prime_anciennete = Math.Round(salaire_base * 151.67M / heures_base_mensuel * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            // The label follows the branch that set the amount: adjusted base, a
                            // base reduced to 151.67 h, or the plain salaire_base. A zero-hour
                            // month shows a base of 0.
                            if ((heures != 0 || nb_h_non_abs != 0) && heures_base_mensuel + heures < 151.67M)
                            {
                                if ((heures + heures_base_mensuel) == 0)
                                    aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de 0 ";

                                else
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base + taux_horaire * heures, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }

                            else if (heures_base_mensuel > 151.67M)
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base * 151.67M / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            else
                                aa.Cells[Column_elem.Index].Value = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                        }
                        aa.Cells[Column_montant.Index].Value = prime_anciennete.ToString("0.00");
                        salaire_brut += prime_anciennete;
                        nbrl++;
                    }
                }
                }

                // A negative gross, for example after a full-month absence followed by deductions,
                // gets a "Régul arrondi" line that brings it back to exactly zero. Example: -3.50
                // adds a line of 3.50.
                if (salaire_brut < 0)
                {
                    chain = "Régul arrondi ";
                    nbrl++;
                    DataGridViewRow aa = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                    aa.DefaultCellStyle.Font = fontElem;
                    aa.Cells[Column_elem.Index].Value = chain;
                    aa.Cells[Column_montant.Index].Value = (-salaire_brut).ToString("0.00");

                    montant = -salaire_brut;
                    salaire_brut += montant;

                    #endregion

                }

                #region Total

                // The first total line shows the remuneration subject to contributions.
                DataGridViewRow a = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                a.Cells[Column_montant.Index].Value = salaire_brut.ToString("0.00");
                a.Cells[Column_elem.Index].Value = "Rémunérations soumise à cotisations";
                a.Height = HtotRem; a.DefaultCellStyle.Font = fontElem;
                // This sets the height of the row elem_total_row pointed to before the
                // reassignment just below, so the field must already reference a row when the
                // method is called.
                elem_total_row.Height = HtotRem;

                elem_total_row = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
                elem_total_row.DefaultCellStyle.Font = fontElemTotal;
                // The grand total combines the contribution-subject gross with the non-taxable
                // gross built from the 540–549 and 700-range rubrics.
                elem_total_row.Cells[Column_montant.Index].Value = (salaire_brut + salaire_brut_non_impo).ToString("0.00");
                // For a day-based contract, tot_heures_trav is shown as it was before this call
                // and is not recalculated. Otherwise it becomes the monthly hours, capped at
                // 151.67, plus the net adjustment. Example: 169 h with 4 overtime hours gives
                // 155.67.
                if (forfait_jour)
                    elem_total_row.Cells[Column_elem.Index].Value = tot_heures_trav.ToString("0.00") + " JOURS TRAVAILLES AU TOTAL ";
                else
                {
                    tot_heures_trav = heures_base_mensuel + heures;
                    if (heures_base_mensuel > 151.67M)
                        tot_heures_trav = 151.67M + heures;

                    // A negative total only triggers a warning. The total line is still written
                    // with the negative figure.
                    if (tot_heures_trav < 0)
                        MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");

                    elem_total_row.Cells[Column_elem.Index].Value = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL                                                                         SALAIRE BRUT";
                }
                // For one fixed month end only, an attestation text about the DSN is appended to
                // conserv_label16.
                if (fin_mois == DateTime.Parse("30/06/2016"))
                {
                    string chain_003 = "\n\nJ'atteste qu'une fiche d'information salarié concernant la DSN ainsi que le courrier relatif";
                    string chain_004 = "\nà sa date de mise en place m'ont été remis avec ce bulletin de salaire ";
                    conserv_label16.Text += chain_003 + chain_004;
                }

                #endregion

                // redimensionnement du tableau des éléments
                int Ht = elem_dataGridView1.ColumnHeadersHeight;
                // The grid and its panel get the height of the column header plus every row plus
                // two pixels, so both grow with the number of lines added.
                foreach (DataGridViewRow r in elem_dataGridView1.Rows)
                    Ht += r.Height;

                elem_dataGridView1.Height = elems_panel.Height = Ht + 2;
            }
            catch (Exception ex)
            {
                // The full exception text is reported with the current company name and
                // Program.maj. The method then returns normally, leaving the grid and the shared
                // totals as far as they were filled.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion Remplissage des éléments dipos du bulletin
    }
}
