/*
 * Builds the earnings section of the payslip form and adds each row's amounts into totals held in
 * form fields. Gross pay starts from the monthly base. Each row of dt is then handled according to
 * its rub code. Its amount is written back to ep_mt_bull when recalcul_montants is set or the
 * stored value is blank, and otherwise read from it. Each row gets a text label and, when its
 * amount is not zero, an amount label in the panel pair for its code: earnings, non-deductible
 * indemnities and deductions, or the bonus/CSG block, while dictionaries keyed by label collect
 * the side amounts. After the rows it adds a differential complement, the seniority bonus and a
 * correction that lifts a negative gross to zero, then shows the totals and resizes the panels,
 * and any exception goes to the error logger instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {
        /// <summary>
        /// Reads salaire_base, taux_horaire, taux_horaire_bis, heures_base_mensuel, dt and drcot as
        /// they stand when called, and only adds controls to the panels without removing any, so
        /// every call appends another full set of labels.
        /// </summary>
        private void Remplir_elems()
        {
            try
            {
                // Only the totals below are zeroed. nb_indem, mt_indemnites_non_impo, retenues,
                // mt_av_nat, mt_mutuelle_pat, mt_bonus_csg, mt_bonus_excep, the chômage partiel
                // totals, nb_elem_csg_uniq and the three dictionaries are only added to in this
                // method, so they carry whatever they held before the call.
                salaire_brut = 0;
                mt_h_sup_exo = 0;
                nb_h_sup_exo = 0;
                nb_heures_mater = 0;
                int nb_elem = 0;
                // Vertical cursor shared by elems_panel and elem_apayer_panel2. It starts under
                // the base hours label and moves down one line at the end of each processed row;
                // rows shown in another panel step it back first, so they leave no gap.
                int hauteur_elem = heures_base_label.Bottom;
                int gauche_elem = 4;
                int larg_lib = 570;
                // Row height in pixels; every label position and every panel growth below is
                // counted in multiples of it.
                int haut_ligne = 14;
                Int32 cod_rub = 0;
                String lib_elem = "";
                decimal mt_elem = 0;
                // Net extra hours: overtime and complementary rows add their hours and absence
                // rows subtract theirs. It drives the differential complement, the seniority bonus
                // base and the worked-hours total.
                decimal mt_heures = 0;
                nbh_iccp = 0;
                conges_payes_pris = 0;
                // Hours of absence rows, subtracted again in the differential test after the loop.
                decimal nb_heures_absence = 0;
                dif_pris = 0;

                // Gross starts at the contractual base. Beyond 151.67 monthly hours it is capped
                // at 151.67 hours of pay, and the hours above that come back through the
                // differential complement after the loop, less any overtime hours.
                if (heures_base_mensuel <= (decimal)151.67)
                {
                    salaire_brut = salaire_base;
                }
                else
                {
                    // For example, 169 base hours at taux_horaire 17.16 gives 151.67 × 17.16 =
                    // 2602.6572, rounded away from zero to 2602.66.
                    salaire_brut = Math.Round((decimal)151.67 * taux_horaire, 2, MidpointRounding.AwayFromZero);
                }
                // What the heures and montant columns mean depends on each row's rub code: hours,
                // days, a per-hour rate, a percentage or a ready amount.
                foreach (DataRow drelem in dt.Rows)
                {
                    // A null rub cannot be converted and throws, which lands in the catch at the
                    // end and stops the build for all remaining rows and totals.
                    cod_rub = Convert.ToInt32(drelem["rub"]);
                    mt_elem = 0;
                    // Code 0 rows are skipped entirely: no label, no amount and no move of the
                    // vertical cursor.
                    if (cod_rub != 000)
                    {
                        Label lb = new Label();
                        // Codes 600, 610, 540 to 549, 700 to 799 and 7000 and above are placed in
                        // other panels by their own branches below, so only the remaining codes
                        // get their text label in elems_panel at the cursor; 700 and 710 already
                        // fall inside the 700 to 799 test.
                        if (cod_rub != 700 && cod_rub != 600 && cod_rub != 710 && cod_rub != 610 && !(cod_rub >= 540 && cod_rub <= 549) && cod_rub < 7000 && !(cod_rub >= 700 && cod_rub < 800))
                        {
                            // Counts lines in elems_panel; it sets that panel's final height after
                            // the loop.
                            nb_elem++;

                            lb.Left = gauche_elem;
                            lb.Top = hauteur_elem;
                            lb.Height = haut_ligne;
                            lb.Width = larg_lib;
                            elems_panel.Controls.Add(lb);
                        }
                        //Heures supplémentaires
                        if (cod_rub == 100)
                        {//HS 25/50
                            // Overtime hours raise mt_heures, so the differential complement after
                            // the loop shrinks by the same hours and they are paid only once.
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            // For this code the montant column holds the uplift percentage, not an
                            // amount.
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " supplémentaires à " + drelem["montant"].ToString() + "%";
                            // Unlike the fixed-rate overtime codes below, this test ignores
                            // deja_valide, so recalcul_montants alone forces a fresh amount.
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                //l'heure = 1 / 151.666 + (( 1 / 151.666)*(Pourcen/100))
                                mt_elem = Math.Round((((100 + Convert.ToDecimal(drelem["montant"]))) / 100) * Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                // Storing the amount back in the row means a later pass without
                                // recalcul_montants reuses it, including any value edited in the
                                // row, instead of recomputing it.
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            // Codes 100 to 200 add both their amount to mt_h_sup_exo and their
                            // hours to nb_h_sup_exo; the complementary-hour codes 105 to 108 add
                            // only the amount.
                            mt_h_sup_exo += mt_elem;
                            nb_h_sup_exo += Convert.ToDecimal(drelem["heures"]);
                            salaire_brut += mt_elem;
                        }
                        else if (cod_rub == 110)
                        {//HS 10% / mais exonérées d'ou le sup_exo
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " supplémentaires à 10 %";
                            // On a validated slip the stored amount is kept even when
                            // recalcul_montants is set; it is recomputed only on a slip not yet
                            // validated or when ep_mt_bull is blank.
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                // For example, 4 hours at taux_horaire_bis 11.50 give 1.1 × 4 ×
                                // 11.50 = 50.60.
                                mt_elem = Math.Round((decimal)1.1 * Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += mt_elem;
                            salaire_brut += mt_elem;
                            nb_h_sup_exo += Convert.ToDecimal(drelem["heures"]);
                        }
                        else if (cod_rub == 125)
                        {
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " supplémentaires à 25 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                // For example, 6 hours at 14.00 give 1.25 × 6 × 14 = 105.00.
                                mt_elem = Math.Round((decimal)1.25 * Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += mt_elem;
                            salaire_brut += mt_elem;
                            nb_h_sup_exo += Convert.ToDecimal(drelem["heures"]);
                        }
                        else if (cod_rub == 150)
                        {
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " supplémentaires à 50 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                // For example, 2 hours at 14.00 give 1.5 × 2 × 14 = 42.00.
                                mt_elem = Math.Round((decimal)1.5 * Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += mt_elem;
                            salaire_brut += mt_elem;
                            nb_h_sup_exo += Convert.ToDecimal(drelem["heures"]);
                        }
                        else if (cod_rub == 200)
                        {
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " supplémentaires à 100 %";
                            if ((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                // 20 / 10 is an integer division that yields exactly 2 before
                                // widening to decimal; for example, 3 hours at 13.00 give 78.00.
                                mt_elem = Math.Round((20 / 10) * Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += mt_elem;
                            salaire_brut += mt_elem;
                            nb_h_sup_exo += Convert.ToDecimal(drelem["heures"]);
                        }


                        else if (cod_rub == 106)
                        {//HS 0% 
                            // Paid at the plain rate with no uplift: hours × taux_horaire_bis.
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " complémentaires à 0 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += mt_elem;
                            // These hours count in mt_heures but not in nb_h_sup_exo.
                            salaire_brut += mt_elem;
                        }
                        else if (cod_rub == 105)
                        {//HC 0% 
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " complémentaires à 0 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                            mt_h_sup_exo += mt_elem;
                        }
                        else if (cod_rub == 107)
                        {//HC 10%
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " complémentaires à 10 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                // For example, 5 hours at 12.00 give 5 × 12 × 1.1 = 66.00.
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis * (decimal)1.1, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                            mt_h_sup_exo += mt_elem;
                        }
                        else if (cod_rub == 108)
                        {//HC 25%
                            mt_heures += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " complémentaires à 25 %";
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire_bis * (decimal)1.25, 2, MidpointRounding.AwayFromZero);
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                            mt_h_sup_exo += mt_elem;
                        }
                        //indemn pannier
                        else if (cod_rub == 116 || cod_rub == 111 || cod_rub == 112 || cod_rub == 113 || cod_rub == 114 || cod_rub == 115)
                        {
                            // Meal indemnities are a percentage of taux_horaire, not
                            // taux_horaire_bis, times hours. They add to gross but leave mt_heures
                            // untouched.
                            lib_elem = drelem["lib"].ToString() + " " + drelem["montant"].ToString() + " % sur " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour);
                            if (((recalcul_montants && !deja_valide) || drelem["ep_mt_bull"].ToString().Trim().Length == 0))
                            {
                                // For example, montant 10, 20 hours and taux_horaire 11.00 give 10
                                // / 100 × 20 × 11 = 22.00.
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]) / 100 * Convert.ToDecimal(drelem["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);

                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                        }
                        else if (cod_rub == 300)
                        {//CP pris
                            // For this code the heures column holds a number of days, and dat1 and
                            // dat2 must convert to dates or the catch ends the build.
                            lib_elem = drelem["lib"].ToString() + " du " + Convert.ToDateTime(drelem["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(drelem["dat2"]).ToShortDateString() + " : " + drelem["heures"].ToString() + " Jours";
                            if (Class_infos_paye._affiche_montant_conges)
                            {
                                // Paid leave is valued at salaire_base / 26 per day; for example,
                                // 5 days on 2600.00 give 500.00.
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * salaire_base / 26, 2, MidpointRounding.AwayFromZero);
                                if (periode_incomplete)
                                {
                                    //on a des congés à cheval sur 2 mois
                                    decimal nbh0 = heures_base_mensuel;
                                    decimal nbh1 = heures_base_mensuel_n;

                                    // Leave spread over two months is scaled by
                                    // heures_base_mensuel_n / heures_base_mensuel. For example, 5
                                    // days on 2600.00 with 75.84 over 151.67 hours give 13000 ×
                                    // 75.84 / 151.67 / 26 = 250.0165, rounded to 250.02. A zero
                                    // heures_base_mensuel throws here and is caught.
                                    mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * salaire_base * nbh1 / nbh0 / 26, 2, MidpointRounding.AwayFromZero);
                                }
                                // The stored ep_mt_bull value replaces the computed one unless
                                // recalcul_montants is set or the stored value is blank.
                                if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    drelem["ep_mt_bull"] = mt_elem;
                                }
                                else
                                {
                                    mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                                }

                                /* le montant saisi est toujours prioritaire au calcul */
                                if (drelem["montant"].ToString().Trim().Length > 0) mt_elem = Convert.ToDecimal(drelem["montant"]);
                                else lib_elem += " ( " + mt_elem.ToString() + " € )";
                            }
                            // Leave days are counted whether or not amounts are displayed.
                            conges_payes_pris += Convert.ToDecimal(drelem["heures"]);
                            // The computed leave value is dropped here: only a typed montant
                            // reaches gross pay and the amount column, so a row without one shows
                            // no amount label.
                            mt_elem = 0;
                            if (Class_infos_paye._affiche_montant_conges)
                                if (drelem["montant"].ToString().Trim().Length > 0)
                                    mt_elem = Convert.ToDecimal(drelem["montant"]);
                            salaire_brut += mt_elem;
                        }
                        else if (cod_rub == 310)
                        {//CP perdu.
                            lib_elem = drelem["lib"].ToString();
                            // When leave amounts are hidden, this row stays text only and leaves
                            // gross unchanged.
                            if (Class_infos_paye._affiche_montant_conges)
                            {
                                // montant must be numeric: a blank value fails to convert and the
                                // catch stops the build.
                                decimal montant_absence = Convert.ToDecimal(drelem["montant"]);
                                if (
                                    recalcul_montants ||
                                       drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    montant_absence = Convert.ToDecimal(drelem["montant"]);
                                    drelem["ep_mt_bull"] = montant_absence;
                                }
                                else
                                {
                                    montant_absence = Convert.ToDecimal(drelem["ep_mt_bull"]);
                                }
                                // The lost leave goes in as a negative amount and lowers gross
                                // pay.
                                mt_elem = -montant_absence;
                                salaire_brut += mt_elem;
                            }

                        }
                        else if (cod_rub == 301)
                        {//CP acquis non pris
                            // Codes 301, 302, 304 and 305 are text only with a zero amount, so
                            // they get no amount label; 302 still adds its hours to dif_pris.
                            mt_elem = 0;
                            lib_elem = drelem["lib"].ToString() + " du " + Convert.ToDateTime(drelem["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(drelem["dat2"]).ToShortDateString() + " : " + drelem["heures"].ToString() + " Jours";
                        }
                        else if (cod_rub == 302)
                        {//DIF pris!
                            dif_pris += Convert.ToDecimal(drelem["heures"]);
                            mt_elem = 00;
                            lib_elem = drelem["lib"].ToString() + " du " + Convert.ToDateTime(drelem["dat1"]).ToShortDateString()
                              + " au " + Convert.ToDateTime(drelem["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour);
                        }
                        else if (cod_rub == 304 || cod_rub == 305)
                        {// les hs pris en contrepartie du CET
                            lib_elem = drelem["lib"].ToString() + " du " + Convert.ToDateTime(drelem["dat1"]).ToShortDateString()
                             + " au " + Convert.ToDateTime(drelem["dat2"]).ToShortDateString()
                             + " : " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour);
                            mt_elem = 0;
                        }
                        //Absences
                        else if (cod_rub == 400 || cod_rub == 401 || cod_rub == 402)
                        {
                            // Absence hours lower mt_heures, but nb_heures_absence is subtracted
                            // on the other side of the differential test after the loop, so
                            // absences cancel out there and only lower the worked-hours total.
                            mt_heures -= Convert.ToDecimal(drelem["heures"]);
                            nb_heures_absence += Convert.ToDecimal(drelem["heures"]);
                            lib_elem = drelem["lib"].ToString() + " du "
                                + Convert.ToDateTime(drelem["dat1"]).ToShortDateString()
                                + " au " + Convert.ToDateTime(drelem["dat2"]).ToShortDateString()
                                + " : " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour);
                            // Only exact equality with heures_base_mensuel counts as a whole-month
                            // absence; any other count, even a larger one, takes the per-hour
                            // path.
                            if (Convert.ToDecimal(drelem["heures"]) == heures_base_mensuel)
                            {
                                // This amount depends on salaire_brut at this point in the loop,
                                // so moving this branch or reordering dt changes the stored value.
                                // The complément différentiel added later above 151.67 h is
                                // cancelled too.
                                mt_elem = -1 * salaire_brut;
                                if (heures_base_mensuel > (decimal)151.67)
                                {
                                    // For example, with 169 base hours at 17.16 the extra 17.33
                                    // hours add a further -297.38 on top of minus the gross so
                                    // far.
                                    mt_elem -= Math.Round(taux_horaire * (heures_base_mensuel - (decimal)151.67), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // A partial absence is hours × taux_horaire, negated; for example,
                                // 7 hours at 15.00 give -105.00.
                                mt_elem = (-1) * Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            }
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                            // Code 402, or any absence whose label contains "ACCIDENT DU TRAVAIL"
                            // in any letter case, adds its hours to nb_heures_mater.
                            if (cod_rub == 402 || drelem["lib"].ToString().ToUpper().Contains("ACCIDENT DU TRAVAIL"))
                                nb_heures_mater += Convert.ToDecimal(drelem["heures"]);
                        }
                        else if (cod_rub == 500 || cod_rub == 510 || cod_rub == 511 || cod_rub == 550 || cod_rub == 502 || cod_rub.ToString().StartsWith("510"))
                        {
                            lib_elem = drelem["lib"].ToString();
                            mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);
                            //comme ça on peut le recalculer en fonction des sous-total
                            drelem["ep_mt_bull"] = mt_elem;
                            salaire_brut += mt_elem;

                            // Benefits in kind and mutual cover stay in gross pay. They are also
                            // listed as a "Retenue" line in the non-deductible panel, shown
                            // negated, and subtracted from mt_indemnites_non_impo.
                            if (cod_rub == 510 || cod_rub == 511 || cod_rub.ToString().StartsWith("510"))
                            {
                                if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    drelem["ep_mt_bull"] = mt_elem;
                                }
                                else
                                {
                                    mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                                }

                                // 511 builds mt_mutuelle_pat; 510 and the codes starting with 510
                                // build mt_av_nat.
                                if (cod_rub == 511)
                                {
                                    mt_mutuelle_pat += mt_elem;
                                }
                                else
                                {
                                    mt_av_nat += mt_elem;
                                }

                                Label lb0 = new Label();
                                lib_elem = "Retenue " + drelem["lib"].ToString(); //par exemple "MUT FRAIS ADM    -19.10"
                                lb0.Left = gauche_elem;
                                // Placed at row nb_indem before the increment; the matching amount
                                // label below uses nb_indem - 1 after it, so both land on the same
                                // row.
                                lb0.Top = nb_indem * haut_ligne;
                                lb0.Height = haut_ligne;
                                lb0.Width = larg_lib_indem;
                                lb0.Text = lib_elem;
                                lib_nonded_panel.Controls.Add(lb0); nb_indem++;

                                mt_indemnites_non_impo -= mt_elem;

                                lib_elem = drelem["lib"].ToString();
                                //on l'ajoute au montant à payer si c'est une retenue,
                                Label montant_label = new Label();
                                montant_label.Top = (nb_indem - 1) * haut_ligne;
                                montant_label.Height = haut_ligne;
                                montant_label.Left = apayer_base_label.Left;
                                montant_label.Width = apayer_base_label.Width;
                                montant_label.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(montant_label);
                                // Shown with the opposite sign of the gross line; for example,
                                // 19.10 in gross appears here as -19.10.
                                montant_label.Text = (-mt_elem).ToString("0.00");

                                // A repeated label gets trailing spaces until it is unique, so a
                                // second "Repas" is stored as "Repas " and a third as "Repas  ",
                                // and Add never throws on duplicates.
                                if (table_av_nat.ContainsKey(lib_elem))
                                {
                                    //normalement dans la table il n'y a pas 2 fois le meme nom d'élément, mais on ne sait jamais !
                                    for (; table_av_nat.ContainsKey(lib_elem); lib_elem += " ") ;
                                    table_av_nat.Add(lib_elem, mt_elem);
                               }
                                else
                                    table_av_nat.Add(lib_elem, mt_elem);
                            }
                        }
                        else if (cod_rub == 501)
                        {
                            lib_elem = drelem["lib"].ToString();
                            mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);

                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                            // This method never sets iccp back to false, so one 501 row leaves it
                            // set.
                            iccp = true;
                        }
                        else if (cod_rub == 520)
                        {
                            // Paid as hours × taux_horaire; for example, 10 hours at 12.50 give
                            // 125.00.
                            lib_elem = drelem["lib"].ToString() + " pour " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour);
                            mt_elem = Math.Round(Convert.ToDecimal(drelem["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            salaire_brut += mt_elem;
                        }
                        else if (cod_rub == 999)
                        {
                            // A text-only line with no amount.
                            lib_elem = drelem["lib"].ToString();
                            mt_elem = 0;
                        }
                        else if (cod_rub == 600)
                        {
                            //retenue csg
                            lib_elem = drelem["lib"].ToString();

                            // The CSG label goes into lib_nonded_panel at row nb_indem instead of
                            // the earnings panel.
                            lb.Left = gauche_elem;
                            lb.Top = nb_indem * haut_ligne;
                            lb.Height = haut_ligne;
                            lb.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lb);
                            nb_indem++;

                            // montant is entered positive and stored negated. For example, 12.34
                            // becomes -12.34, which lowers mt_indemnites_non_impo and raises
                            // retenues by 12.34.
                            mt_elem = -1 * Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_indemnites_non_impo += mt_elem;
                            retenues -= mt_elem;
                            // Steps the cursor back so the shared advance at the end of the row
                            // leaves no gap in the earnings panel.
                            hauteur_elem -= haut_ligne;
                        }
                        else if (cod_rub == 610)
                        {
                            //retenue crds
                            lib_elem = drelem["lib"].ToString();

                            lb.Left = gauche_elem;
                            lb.Top = nb_indem * haut_ligne;
                            lb.Height = haut_ligne;
                            lb.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lb);
                            nb_indem++;

                            // CRDS is negated the same way and only lowers mt_indemnites_non_impo.
                            mt_elem = -1 * Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }
                            mt_indemnites_non_impo += mt_elem;
                            hauteur_elem -= haut_ligne;
                        }
                        else if ((cod_rub >= 700 && cod_rub < 800) || (cod_rub >= 7000 && cod_rub < 8000))
                        {
                            // Indemnities from 700 to 799 and from 7000 to 7999 stay positive:
                            // they raise mt_indemnites_non_impo and do not touch gross pay.
                            lib_elem = drelem["lib"].ToString();

                            lb.Left = gauche_elem;
                            lb.Top = nb_indem * haut_ligne;
                            lb.Height = haut_ligne;
                            lb.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lb);
                            nb_indem++;
                            mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                drelem["ep_mt_bull"] = mt_elem;
                            }
                            else
                            {
                                mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                            }

                            mt_indemnites_non_impo += mt_elem;
                            // 710 also feeds mt_bonus_excep.
                            if (cod_rub == 710) mt_bonus_excep += mt_elem;
                            //dictionnaire
                            if (table_indem.ContainsKey(lib_elem))
                            {
                                //normalement dans la table il n'y a pas 2 fois le meme nom d'élément, mais on ne sait jamais !
                                for (; table_indem.ContainsKey(lib_elem); lib_elem += " ") ;
                                table_indem.Add(lib_elem, mt_elem);
                            }
                            else
                                table_indem.Add(lib_elem, mt_elem);
                            hauteur_elem -= haut_ligne;
                        }
                        else if (cod_rub >= 540 && cod_rub <= 549)
                        {
                            // Each row grows panel_charge_et_bonus_csg_uniqt by one line. The
                            // label sits at the top edge anchored to the bottom, and
                            // nb_elem_csg_uniq counts these rows to place their amount labels
                            // below.
                            panel_charge_et_bonus_csg_uniqt.Height += haut_ligne;
                            lib_elem = drelem["lib"].ToString();

                            lb.Left = gauche_elem;
                            lb.Top = -1;
                            lb.Height = haut_ligne;
                            lb.Width = larg_lib_bonus_csg;
                            lb.Anchor = AnchorStyles.Bottom;
                            lb.TextAlign = ContentAlignment.MiddleLeft;
                            panel_bonus_csg.Controls.Add(lb); nb_elem_csg_uniq++;
                            // With a blank montant the amount stays 0: the label and a zero
                            // dictionary entry are still added, but no amount label.
                            if (drelem["montant"].ToString().Trim() != "")
                            {
                                mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]), 2, MidpointRounding.AwayFromZero);
                                if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    drelem["ep_mt_bull"] = mt_elem;
                                }
                                else
                                {
                                    mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                                }
                                // Partial unemployment codes treat montant as a per-hour rate and
                                // replace the amount taken just above with rate × hours; for
                                // example, 8.03 × 35 hours = 281.05.
                                if (cod_rub == 542 || cod_rub == 543 || cod_rub == 544 || cod_rub == 545 || cod_rub == 546 || cod_rub == 547)
                                {
                                    //heures de chômage partiel
                                    nbh_chomage_partiel += Convert.ToDecimal(drelem["heures"]);
                                    lib_elem += "  ( " + Calcul_heures(Convert.ToDecimal(drelem["heures"]), forfait_jour) + " X " + drelem["montant"].ToString() + " € )";
                                    mt_elem = Math.Round(Convert.ToDecimal(drelem["montant"]) * Convert.ToDecimal(drelem["heures"]), 2, MidpointRounding.AwayFromZero);
                                    if (recalcul_montants || drelem["ep_mt_bull"].ToString().Trim().Length == 0)
                                    {
                                        drelem["ep_mt_bull"] = mt_elem;
                                    }
                                    else
                                    {
                                        mt_elem = Convert.ToDecimal(drelem["ep_mt_bull"]);
                                    }

                                    // The pairs 542/543, 544/545 and 546/547 go to three separate
                                    // totals. 548 adds straight to the first of them, and 540, 541
                                    // and 549 go to mt_bonus_csg.
                                    if (cod_rub == 542 || cod_rub == 543)
                                    {
                                        mt_chom_part_620 += mt_elem;
                                    }
                                    else if (cod_rub == 544 || cod_rub == 545)
                                    {
                                        mt_chom_part_380 += mt_elem;
                                    }
                                    else if (cod_rub == 546 || cod_rub == 547)
                                    {
                                        mt_chom_part_0 += mt_elem;
                                    }
                                }
                                else if (cod_rub == 548)
                                {
                                    mt_chom_part_620 += mt_elem;
                                }
                                else mt_bonus_csg += mt_elem;
                            }//fin if drelem["montant"].ToString().Trim() != ""
                            // 540 also counts as an exceptional bonus unless its label,
                            // lower-cased, contains "int".
                            if (cod_rub == 540 && !lib_elem.ToLower().Contains("int")) mt_bonus_excep += mt_elem;

                            hauteur_elem -= haut_ligne;

                            if (table_bonus_csg.ContainsKey(lib_elem))
                            {
                                //normalement dans la table il n'y a pas 2 fois le meme nom d'élément, mais on ne sait jamais !
                                for (; table_bonus_csg.ContainsKey(lib_elem); lib_elem += " ") ;
                                table_bonus_csg.Add(lib_elem, mt_elem);
                            }
                            else
                                table_bonus_csg.Add(lib_elem, mt_elem);
                        }
                        // Each branch only sets lib_elem; the text is assigned here once, after lb
                        // has been placed in its panel.
                        lb.Text = lib_elem;
                        // Zero amounts get no amount label, so text-only rows and rows with a
                        // blank or zero amount show only their text.
                        if (mt_elem != 0)
                        {
                            Label montant_label = new Label();
                            // Same exclusion list as the text label above, so an earnings row's
                            // text and amount share hauteur_elem in elems_panel and
                            // elem_apayer_panel2.
                            if (
                                (cod_rub != 600) &&
                                (cod_rub != 610) &&
                                (cod_rub != 700) &&
                                (cod_rub != 710) &&
                                !(cod_rub >= 540 && cod_rub <= 549) &&
                                cod_rub < 7000 &&
                                !(cod_rub >= 700 && cod_rub < 800))
                            {
                                montant_label.Top = hauteur_elem;
                                montant_label.Height = haut_ligne;
                                montant_label.Left = apayer_base_label.Left;
                                montant_label.Width = apayer_base_label.Width;
                                montant_label.TextAlign = ContentAlignment.MiddleRight;
                                elem_apayer_panel2.Controls.Add(montant_label);
                                montant_label.Text = mt_elem.ToString("0.00");
                            }
                            else if (cod_rub >= 540 && cod_rub <= 549)
                            {
                                // Amounts stack upward from 59: the first row at 59, the second at
                                // 45, the third at 31, and so on.
                                montant_label.Top = 59 - (nb_elem_csg_uniq - 1) * haut_ligne;
                                montant_label.Height = haut_ligne;
                                montant_label.Left = apayer_base_label.Left;
                                montant_label.Anchor = AnchorStyles.Bottom;
                                montant_label.Width = apayer_base_label.Width;
                                montant_label.TextAlign = ContentAlignment.MiddleRight;
                                charges_apayer_panel2.Controls.Add(montant_label);
                                montant_label.Text = mt_elem.ToString("0.00");
                            }
                            else
                            {
                                //indemnités et retenues (nourriture, mutuelle...)
                                montant_label.Top = (nb_indem - 1) * haut_ligne;
                                montant_label.Height = haut_ligne;
                                montant_label.Left = apayer_base_label.Left;
                                montant_label.Width = apayer_base_label.Width;
                                montant_label.TextAlign = ContentAlignment.MiddleRight;
                                // nb_indem was already incremented in the branch, so row nb_indem
                                // - 1 is the row its text label took.
                                indem_apayer_panel.Controls.Add(montant_label);
                                montant_label.Text = mt_elem.ToString("0.00");
                            }

                        }
                        // Every non-zero rub row moves the cursor down one line; branches that
                        // used another panel have already moved it up one.
                        hauteur_elem += haut_ligne;
                    }
                }
                //l'employé n'a pas effectué toutes les heures de sa période
                if (heures_base_mensuel > (decimal)151.67 && (mt_heures < (heures_base_mensuel - nb_heures_absence - (decimal)151.67)))
                {
                    // Pays the hours above 151.67 that overtime rows do not cover. For example,
                    // 169 base hours with 7 absence hours and no overtime leave mt_heures at -7,
                    // so nb_heures = 169 - 7 - 151.67 + 7 = 17.33, and at 17.16 the line is
                    // 297.38; with 10 overtime hours instead it would be 7.33 hours.
                    decimal nb_heures = heures_base_mensuel - nb_heures_absence - (decimal)151.67 - mt_heures;
                    mt_elem = Math.Round(taux_horaire * nb_heures, 2, MidpointRounding.AwayFromZero);
                    Label lb0 = new Label();
                    nb_elem++;
                    lb0.Left = gauche_elem;
                    lb0.Top = hauteur_elem;
                    lb0.Height = haut_ligne;
                    lb0.Width = larg_lib;
                    elems_panel.Controls.Add(lb0);
                    lb0.Text = "Complément différentiel";
                    Label mt_eleml = new Label();
                    mt_eleml.Top = hauteur_elem;
                    mt_eleml.Height = haut_ligne;
                    mt_eleml.Left = apayer_base_label.Left;
                    mt_eleml.Width = apayer_base_label.Width;
                    mt_eleml.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(mt_eleml);
                    mt_eleml.Text = mt_elem.ToString("0.00");
                    hauteur_elem += haut_ligne;
                    salaire_brut += mt_elem;
                }

                // Recomputed on a slip not yet validated when recalcul_montants is set, or
                // whenever the stored bonus is blank or not positive. The blank test runs first,
                // so Convert.ToDecimal never sees an empty value.
                if ((recalcul_montants && !deja_valide) || drcot["cotsal_prime_anciennete"].ToString().Length == 0 || Convert.ToDecimal(drcot["cotsal_prime_anciennete"]) <= 0)
                {

                    //on calcul la prime d'ancienneté
                    if (dt_grille_anciennete.Rows.Count > 0)
                    {
                        //on calcule le nombre d'années entre aujourdh'ui est le jour ou il a commencé
                        int nb_annees = 0;
                        DateTime d = date_anciennete.Date;

                        // Counts whole years: only anniversaries strictly before fin_periode
                        // count, so when the fourth anniversary falls on fin_periode itself
                        // nb_annees is 3.
                        while (d < fin_periode.Date)
                        {
                            d = d.AddYears(1);
                            if (d < fin_periode.Date)
                            {
                                nb_annees++;
                            }
                        }
                        //calcul prime d'ancienneté type table grille

                        if (dt_grille_anciennete.Select("ga_annee<=" + nb_annees.ToString(), "ga_annee desc").Length > 0)
                        {
                            taux_anciennete = Convert.ToInt16(dt_grille_anciennete.Select("ga_annee<=" + nb_annees.ToString(), "ga_annee desc")[0]["ga_taux"]);

                            // For example, 120 base hours plus 10 overtime hours at 12.00 and 3 %
                            // give 12 × 130 × 3 / 100 = 46.80. With no extra hours, or with 151.67
                            // hours or more in total, it becomes 3 % of salaire_base instead.
                            prime_anciennete = Math.Round(taux_horaire * (heures_base_mensuel + mt_heures) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            if (mt_heures == 0 || (heures_base_mensuel + mt_heures) >= (decimal)151.67)
                            {
                                prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                            }

                            Label lb0 = new Label();
                            // The base shown in the label follows the same choice as the amount
                            // above.
                            if (mt_heures != 0 || nb_heures_absence != 0)
                            {
                                if ((heures_base_mensuel + mt_heures) < (decimal)151.67)
                                {
                                    lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + mt_heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                                }
                            }
                            else
                            {
                                lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }

                            nb_elem++;
                            lb0.Left = gauche_elem;
                            lb0.Top = hauteur_elem;
                            lb0.Height = haut_ligne;
                            lb0.Width = larg_lib;
                            elems_panel.Controls.Add(lb0);

                            //add a montant à labers
                            Label mt_eleml = new Label();
                            mt_eleml.Top = hauteur_elem;
                            mt_eleml.Height = haut_ligne;
                            mt_eleml.Left = apayer_base_label.Left;
                            mt_eleml.Width = apayer_base_label.Width;
                            mt_eleml.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(mt_eleml);
                            mt_eleml.Text = prime_anciennete.ToString("0.00");

                            salaire_brut += prime_anciennete;

                            hauteur_elem += haut_ligne;
                        }

                    }
                    else if (Class_infos_paye._periode_anciennete > 0 && fin_periode.Date.AddYears(Class_infos_paye._periode_anciennete * (-1)) > date_anciennete.Date)
                    {
                        //on calcul le nombre d'années entre aujourdh'ui est le jour ou il a commencé
                        int nb_annees = 0;
                        DateTime d = date_anciennete.Date;
                        while (d < fin_periode.Date)
                        {
                            d = d.AddYears(1);
                            if (d < fin_periode.Date)
                            {
                                nb_annees++;
                            }
                        }

                        int nb_pourcentage_par_periode = Class_infos_paye._pourc_anciennete;
                        int reminder = 0;
                        // Only whole periods count: 7 years with a 3-year period give 2 periods,
                        // and at 3 % per period a rate of 6 %; the remainder is dropped.
                        int nbper = Math.DivRem(nb_annees, Class_infos_paye._periode_anciennete, out reminder);
                        taux_anciennete = (short)(nbper * nb_pourcentage_par_periode);

                        // Capped at 15 %: 20 years with 3-year periods at 3 % give 6 × 3 = 18,
                        // held to 15.
                        if (taux_anciennete > 15)
                        {
                            taux_anciennete = 15;
                        }

                        // For example, salaire_base 1800.00 with 5 extra hours at 12.00 and 6 %
                        // gives (1800 + 60) × 6 / 100 = 111.60.
                        prime_anciennete = Math.Round((salaire_base + (taux_horaire * mt_heures)) * (decimal)taux_anciennete / (decimal)100, 2, MidpointRounding.AwayFromZero);
                        // If the extra hours exactly cancel the base hours, as with a whole-month
                        // absence, the bonus is 0.
                        if ((mt_heures + heures_base_mensuel) == 0)
                            prime_anciennete = 0;

                        if (mt_heures == 0 || (heures_base_mensuel + mt_heures) >= (decimal)151.67)
                        {
                            prime_anciennete = Math.Round(salaire_base * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        // Above 151.67 hours, the base is prorated to 151.67 hours; e.g. 2900.00
                        // over 169 hours gives about 2602.66, and 3 % of it is 78.08. This
                        // override comes last and, unless absences bring the hours under
                        // 151.67, wins over the two above.
                        if (heures_base_mensuel > (decimal)151.67 && (heures_base_mensuel + mt_heures) >= (decimal)151.67)
                        {
                            prime_anciennete = Math.Round(salaire_base * (decimal)151.67 / heures_base_mensuel * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                        }

                        Label lb0 = new Label();

                        // Each label branch shows the base used by the matching amount rule above,
                        // including "0" when no hours remain.
                        if (mt_heures != 0 || nb_heures_absence != 0)
                        {
                            if ((heures_base_mensuel + mt_heures) < (decimal)151.67)
                            {
                                if ((mt_heures + heures_base_mensuel) == 0)
                                    lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de 0 ";
                                else
                                    lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base + (taux_horaire * mt_heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else if (heures_base_mensuel > (decimal)151.67)
                            {
                                lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base * (decimal)151.67 / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                        }
                        else if (heures_base_mensuel > (decimal)151.67)
                        {
                            lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base * (decimal)151.67 / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                        }
                        else
                        {
                            lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                        }

                        nb_elem++;
                        lb0.Left = gauche_elem;
                        lb0.Top = hauteur_elem;
                        lb0.Height = haut_ligne;
                        lb0.Width = larg_lib;
                        elems_panel.Controls.Add(lb0);

                        //add a montant à labers
                        Label mt_eleml = new Label();
                        mt_eleml.Top = hauteur_elem;
                        mt_eleml.Height = haut_ligne;
                        mt_eleml.Left = apayer_base_label.Left;
                        mt_eleml.Width = apayer_base_label.Width;
                        mt_eleml.TextAlign = ContentAlignment.MiddleRight;
                        elem_apayer_panel2.Controls.Add(mt_eleml);
                        mt_eleml.Text = prime_anciennete.ToString("0.00");

                        salaire_brut += prime_anciennete;

                        hauteur_elem += haut_ligne;
                    }
                }
                else
                {
                    //prime d'ancienneté déjà enregistrée
                    taux_anciennete = Convert.ToInt16(drcot["cotsal_taux_anciennete"]);
                    prime_anciennete = Convert.ToDecimal(drcot["cotsal_prime_anciennete"]);

                    Label lb0 = new Label();
                    // Shows hours × taux_horaire as the base only when extra hours or absences
                    // leave the total under 151.67.
                    if ((mt_heures != 0 || nb_heures_absence != 0) && (heures_base_mensuel + mt_heures) < (decimal)151.67)
                    {
                        lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + mt_heures), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    }
                    else
                    {
                        lb0.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                    }

                    nb_elem++;
                    lb0.Left = gauche_elem;
                    lb0.Top = hauteur_elem;
                    lb0.Height = haut_ligne;
                    lb0.Width = larg_lib;
                    elems_panel.Controls.Add(lb0);

                    Label mt_eleml = new Label();
                    mt_eleml.Top = hauteur_elem;
                    mt_eleml.Height = haut_ligne;
                    mt_eleml.Left = apayer_base_label.Left;
                    mt_eleml.Width = apayer_base_label.Width;
                    mt_eleml.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(mt_eleml);
                    mt_eleml.Text = prime_anciennete.ToString("0.00");

                    salaire_brut += prime_anciennete;

                    hauteur_elem += haut_ligne;
                }

                //Si le salaire brut est négatif, on le ramène à 0
                if (salaire_brut < 0)
                {
                    // A "Régul arrondi" line adds the opposite of a negative gross so that gross
                    // ends at exactly 0; for example, -12.40 gives a 12.40 line.
                    lib_elem = "Régul arrondi ";
                    nb_elem++;
                    Label lb0 = new Label();
                    lb0.Left = gauche_elem;
                    lb0.Top = hauteur_elem;
                    lb0.Height = haut_ligne;
                    lb0.Width = larg_lib;
                    lb0.Text = lib_elem;
                    elems_panel.Controls.Add(lb0);
                    mt_elem = (-1) * salaire_brut;
                    //pour le calucl du Net à payer -30.5481 => 0
                    salaire_brut += mt_elem;
                    Label lb1 = new Label();
                    lb1.Top = hauteur_elem;
                    lb1.Height = haut_ligne;
                    lb1.Left = apayer_base_label.Left;
                    lb1.Width = apayer_base_label.Width;
                    lb1.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(lb1);
                    lb1.Text = mt_elem.ToString("0.00");
                }

                // Gross is final at this point: rows, complement, seniority bonus and
                // regularisation are all included.
                tot_brut_label.Text = salaire_brut.ToString("0.00");

                // In day-based mode tot_heures_trav is shown as it stands; this method does not
                // compute it.
                if (forfait_jour)
                    tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " JOURS TRAVAILLES AU TOTAL ";
                else
                {
                    //on va comptabiliser le nombre d'heures ici pour les affichers au bas du bulletin
                    //les heures comptabilisées tot_heures_trav
                    tot_heures_trav = heures_base_mensuel + mt_heures;

                    // Base hours above 151.67 count as 151.67, so 169 base hours with 7 absence
                    // hours and no overtime give 151.67 - 7 = 144.67.
                    if (heures_base_mensuel > (decimal)151.67)
                    {
                        tot_heures_trav = (decimal)151.67 + mt_heures;
                    }

                    // A negative total only raises a message box; the label still shows it and the
                    // method carries on.
                    if (tot_heures_trav < 0)
                    {
                        MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !" +
                            "\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");
                    }

                    tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL ";
                }

                // On one fixed month end, an attestation sentence is appended to conserv_label16.
                if (fin_mois == Convert.ToDateTime("30/06/2016"))
                {
                    string msgsalarie = "\n\nJ'atteste qu'une fiche d'information salarié concernant la DSN ainsi que le courrier relatif" +
                        "\nà sa date de mise en place m'ont été remis avec ce bulletin de salaire ";

                    conserv_label16.Text += msgsalarie;
                }
                // elems_panel grows from its current height by one line per line added plus one
                // spare, and the amount column is set to the same height.
                elems_panel.Height += (nb_elem + 1) * haut_ligne;
                elem_apayer_panel2.Height = elems_panel.Height;
                // The non-deductible panel grows by nb_indem lines plus 2 pixels; nb_indem is not
                // reset in this method, so its value from before the call counts too.
                if (nb_indem > 0)
                {
                    non_ded_panel.Height += nb_indem * haut_ligne + 2;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged with the current company name and Program.maj.
                // Nothing is rethrown, so the labels and totals built from rows before the failure
                // stay in place.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
