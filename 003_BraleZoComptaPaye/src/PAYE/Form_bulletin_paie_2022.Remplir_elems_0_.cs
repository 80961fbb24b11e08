/*
 * Builds the earnings section of a payslip form. It resets its running totals and seeds the gross
 * pay from the base salary. It then walks each row of dt and uses the rubric code to work out an
 * amount, add Label controls to one of several panels, and add the amount to shared fields such as
 * salaire_brut, mt_h_sup_exo and mt_indemnites_non_impo. Amounts are cached in each row's
 * ep_mt_bull column and reused unless a recalculation is asked for. After the loop it appends the
 * complément différentiel, the prime d'ancienneté, a rounding line for a negative gross, the
 * totals and the panel heights.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        /// <summary>
        /// Rate, hour and table fields (taux_horaire, taux_horaire_bis, heures_base_mensuel,
        /// salaire_base, dt, drcot, the grids) must already be loaded. Only some totals are zeroed
        /// below. Others are only added to here and keep whatever value they had on entry:
        /// nb_indem, nbj_abs, nb_elem_csg_uniq, retenues, mt_indemnites_non_impo, mt_av_nat,
        /// mt_mutuelle_pat, mt_bonus_csg, mt_bonus_excep, nbh_chomage_partiel, the chômage partiel
        /// totals and the three dictionaries.
        /// </summary>
        private void Remplir_elems()
        {
            // Any exception while reading a row, converting a cell or building labels ends the
            // whole fill and goes to the catch at the end. Labels and ep_mt_bull values written
            // before the failure stay in place.
            try
            {
                // These totals start from zero on every call because the loop below only adds to
                // them.
                salaire_brut = 0;
                mt_h_sup_exo = 0;
                nb_h_sup_exo = 0;
                nb_heures_mater = 0;
                int nb_elem = 0;
                // top is the vertical position of the next line in elems_panel and in its amount
                // column. It starts just under heures_base_label and moves down one row height per
                // displayed line.
                int top = heures_base_label.Bottom;
                int left = 4;
                int widthint = 570;
                // Row height in pixels, used for every label and for each step of top and
                // nb_indem.
                int height = 14;
                int rub = 0;
                string lib = "";
                decimal montant_exo = 0;
                nbh_iccp = 0;
                conges_payes_pris = 0;
                // heures_absences is a net hour delta, not only absences. Overtime and
                // complementary hours add to it, and absence rubrics 400–403 subtract from it.
                // heures_dif_abs collects the absence hours on their own, so the différentiel test
                // after the loop can tell the two apart.
                decimal heures_absences = 0;
                decimal heures_dif_abs = 0;
                dif_pris = 0;
                // Gross starts from at most 151.67 paid hours. Example: heures_base_mensuel 169
                // and taux_horaire 12 give 151.67 × 12 = 1820.04. The remaining 17.33 hours come
                // back after the loop as the complément différentiel line.
                if (heures_base_mensuel <= Convert.ToDecimal(151.67))
                {
                    salaire_brut = salaire_base;
                }
                else
                {
                    salaire_brut = Math.Round(Convert.ToDecimal(151.67) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                }
                // Each row is one payslip element keyed by its code in column rub. Rows with rub 0
                // are skipped without moving top. montant_exo is reset per row, so a branch that
                // computes nothing leaves zero and no amount label is shown.
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull cell, so a row with an empty rub ends the
                    // whole fill through the catch.
                    rub = Convert.ToInt32(dr["rub"]);
                    montant_exo = 0;
                    if (rub != 0)
                    {
                        // The label is created for every non-zero rubric, but only ordinary
                        // rubrics place it in elems_panel here. Rubrics 600, 610, 700–799, 7000
                        // and above, and 540–549 put the same label in their own panel inside
                        // their branch. Its text is set after the branch chain. This code list
                        // must match the one before the amount label, or text and amount end up in
                        // different panels.
                        Label label_elem = new Label();
                        if (rub != 700 && rub != 600 && rub != 710 && rub != 610 && !(rub >= 540 && rub <= 549) && rub < 7000 && (rub < 700 || rub >= 800))
                        {
                            nb_elem++;
                            label_elem.Left = left;
                            label_elem.Top = top;
                            label_elem.Height = height;
                            label_elem.Width = widthint;
                            elems_panel.Controls.Add(label_elem);
                        }

                        // Overtime row whose montant carries the rate percentage. Example: montant
                        // 25, heures 4, taux_horaire_bis 12 give 125 / 100 × 4 × 12 = 60.00. Here
                        // reuse of the stored amount depends only on recalcul_montants and an
                        // empty ep_mt_bull. The fixed-rate branches below also require deja_valide
                        // to be false before recomputing.
                        if (rub == 100)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " supplémentaires à " + dr["montant"].ToString() + "%";

                            // The computed amount is written back to ep_mt_bull. Later calls with
                            // recalcul_montants false then show the same figure instead of
                            // recomputing it.
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round((100 + Convert.ToDecimal(dr["montant"])) / (100) * Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            // Overtime counts three ways. The amount goes to mt_h_sup_exo and to
                            // gross, the hours go to nb_h_sup_exo, and the hours were also added
                            // to heures_absences above, which lowers the complément différentiel.
                            mt_h_sup_exo += montant_exo;
                            nb_h_sup_exo += Convert.ToDecimal(dr["heures"]);
                            salaire_brut += montant_exo;
                        }
                        else if (rub == 110)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " supplémentaires à 10 %";

                            // Fixed 10 % rubric. It is recomputed only when recalculation is asked
                            // and the payslip is not yet validated, or when nothing is stored yet.
                            // Example: 3 hours at taux_horaire_bis 12 give 1.1 × 3 × 12 = 39.60.
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(1.1) * Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);

                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += montant_exo;
                            salaire_brut += montant_exo;
                            nb_h_sup_exo += Convert.ToDecimal(dr["heures"]);
                        }
                        else if (rub == 125)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " supplémentaires à 25 %";

                            // Same pattern at 25 %: 2 hours at 12 give 1.25 × 2 × 12 = 30.00.
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(1.25) * Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);

                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += montant_exo;
                            salaire_brut += montant_exo;
                            nb_h_sup_exo += Convert.ToDecimal(dr["heures"]);
                        }
                        else if (rub == 150)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " supplémentaires à 50 %";

                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(1.5) * Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);

                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += montant_exo;
                            salaire_brut += montant_exo;
                            nb_h_sup_exo += Convert.ToDecimal(dr["heures"]);

                        }
                        else if (rub == 200)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " supplémentaires à 100 %";
                            // Same pattern at 100 %: each hour is paid twice, so 2 hours at 12
                            // give 48.00.
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(2.0) * Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);

                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += montant_exo;
                            salaire_brut += montant_exo;
                            nb_h_sup_exo += Convert.ToDecimal(dr["heures"]);
                        }
                        else if (rub == 106)
                        {
                            // Complementary hours at the plain rate. Rubrics 106 and 105 add to
                            // mt_h_sup_exo, gross and heures_absences, but unlike the overtime
                            // rubrics their hours are not added to nb_h_sup_exo.
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " complémentaires à 0 %";
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_h_sup_exo += montant_exo;
                            salaire_brut += montant_exo;
                        }
                        else if (rub == 105)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " complémentaires à 0 %";
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                            mt_h_sup_exo += montant_exo;
                        }
                        else if (rub == 107)
                        {
                            // Complementary hours with a premium: 107 multiplies by 1.1 and 108 by
                            // 1.25. Like 105 and 106, they feed mt_h_sup_exo but not nb_h_sup_exo.
                            // Example: 4 hours at 12 under 108 give 60.00.
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " complémentaires à 10 %";
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire_bis * Convert.ToDecimal(1.1), 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                            mt_h_sup_exo += montant_exo;
                        }
                        else if (rub == 108)
                        {
                            heures_absences += Convert.ToDecimal(dr["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " complémentaires à 25 %";
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire_bis * Convert.ToDecimal(1.25), 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                            mt_h_sup_exo += montant_exo;
                        }
                        else if (rub == 116 || rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115)
                        {
                            // Percentage premiums on hours (111–116). montant is the percentage,
                            // and the rate is taux_horaire, not taux_horaire_bis. Example: 30 % on
                            // 10 hours at 12 gives 0.30 × 10 × 12 = 36.00. Only gross changes; no
                            // hour total moves.
                            lib = dr["lib"].ToString() + " " + dr["montant"].ToString() + " % sur " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour);
                            if ((recalcul_montants && !deja_valide) || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]) / (100) * Convert.ToDecimal(dr["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                        }
                        else if (rub == 300)
                        {
                            // For this rubric heures holds a number of days, shown with the two
                            // dates of the leave.
                            lib = dr["lib"].ToString() + " du " + Convert.ToDateTime(dr["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["dat2"]).ToShortDateString() + " : " + dr["heures"].ToString() + " Jours";
                            // When amounts are to be shown, a reference value is days ×
                            // salaire_base / 26. For example, 5 days on 2600.00 give 500.00.
                            if (Class_infos_paye._affiche_montant_conges)
                            {
                                decimal mtamt = Math.Round(Convert.ToDecimal(dr["heures"]) * salaire_base / 26, 2, MidpointRounding.AwayFromZero);
                                // For an incomplete period the value is first scaled by
                                // heures_base_mensuel_n / heures_base_mensuel.
                                if (periode_incomplete == true)
                                {
                                    decimal base_n = heures_base_mensuel;
                                    decimal base_a = heures_base_mensuel_n;
                                    mtamt = Math.Round(Convert.ToDecimal(dr["heures"]) * salaire_base * base_a / base_n / 26, 2, MidpointRounding.AwayFromZero);
                                }
                                if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    dr["ep_mt_bull"] = mtamt;
                                }
                                else
                                {
                                    mtamt = Convert.ToDecimal(dr["ep_mt_bull"]);
                                }
                                // A filled montant cell takes priority over both the computed and
                                // the stored value and is written to ep_mt_bull. Only when montant
                                // is empty is the reference value shown in brackets in the label
                                // text.
                                if (dr["montant"].ToString().Trim().Length > 0)
                                {
                                    mtamt = Convert.ToDecimal(dr["montant"]);
                                    dr["ep_mt_bull"] = mtamt;
                                }
                                else
                                {
                                    lib += " ( " + mtamt.ToString() + " € )";
                                }

                            }
                            // Days are counted in conges_payes_pris whatever the display option.
                            conges_payes_pris += Convert.ToDecimal(dr["heures"]);
                            montant_exo = 0;
                            // Gross changes only when the display option is on and montant is
                            // filled. Otherwise this rubric adds a text line with no amount
                            // column.
                            if (Class_infos_paye._affiche_montant_conges && dr["montant"].ToString().Trim().Length > 0)
                            {
                                montant_exo = Convert.ToDecimal(dr["montant"]);
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            salaire_brut += montant_exo;
                        }
                        else if (rub == 310)
                        {
                            // Rubric 310 deducts its amount from gross, and only when the display
                            // option is on. With the option off, montant_exo stays at the zero set
                            // at the top of the loop and the line is text only.
                            lib = dr["lib"].ToString();
                            if (Class_infos_paye._affiche_montant_conges)
                            {
                                decimal mt = Convert.ToDecimal(dr["montant"]);
                                if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    mt = Convert.ToDecimal(dr["montant"]);
                                    dr["ep_mt_bull"] = mt;
                                }
                                else
                                {
                                    mt = Convert.ToDecimal(dr["ep_mt_bull"]);
                                }
                                montant_exo = -mt;
                                salaire_brut += montant_exo;
                            }
                        }
                        else if (rub == 301)
                        {
                            // Rubrics 301, 302, 304 and 305 produce text lines only. 302 also adds
                            // its heures to dif_pris.
                            montant_exo = 0;
                            lib = dr["lib"].ToString() + " du " + Convert.ToDateTime(dr["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["dat2"]).ToShortDateString() + " : " + dr["heures"].ToString() + " Jours";
                        }
                        else if (rub == 302)
                        {
                            dif_pris += Convert.ToDecimal(dr["heures"]);
                            montant_exo = 0;
                            lib = dr["lib"].ToString() + " du " + Convert.ToDateTime(dr["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour);
                        }
                        else if (rub == 304 || rub == 305)
                        {
                            lib = dr["lib"].ToString() + " du " + Convert.ToDateTime(dr["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour);
                            montant_exo = 0;
                        }
                        else if (rub == 400 || rub == 401 || rub == 402 || rub == 403)
                        {
                            // Absences lower the net hour delta and add to heures_dif_abs. A
                            // filled ep_nbj_abs adds whole days to nbj_abs.
                            heures_absences -= Convert.ToDecimal(dr["heures"]);
                            heures_dif_abs += Convert.ToDecimal(dr["heures"]);
                            if (dr["ep_nbj_abs"].ToString().Trim().Length > 0)
                            {
                                nbj_abs += Convert.ToInt32(dr["ep_nbj_abs"]);
                            }
                            lib = dr["lib"].ToString() + " du " + Convert.ToDateTime(dr["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour);
                            
                            // An absence of the whole monthly base wipes out the gross built up so
                            // far, so that gross reaches zero rather than rate × hours. The
                            // complément différentiel added later above 151.67 h is cancelled too.
                            if (Convert.ToDecimal(dr["heures"]) == heures_base_mensuel)
                            {
                                // Example: a 169-hour base at 12, with 1820.04 of gross so far and
                                // no other rows, gives -1820.04 - 17.33 × 12 = -2028.00. The
                                // différentiel after the loop then adds 207.96, leaving gross at
                                // zero.
                                montant_exo = -salaire_brut;
                                if (heures_base_mensuel > Convert.ToDecimal(151.67))
                                {
                                    montant_exo -= Math.Round(taux_horaire * (heures_base_mensuel - Convert.ToDecimal(151.67)), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // A partial absence removes hours × taux_horaire. For example, 7
                                // hours at 12 give -84.00.
                                montant_exo = -1 * Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            }
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                            // Hours of rubrics 402 and 403, and of any absence whose label
                            // contains ACCIDENT DU TRAVAIL in any letter case, also go to
                            // nb_heures_mater.
                            if (rub == 402 || rub == 403 || dr["lib"].ToString().ToUpper().Contains("ACCIDENT DU TRAVAIL"))
                            {
                                nb_heures_mater += Convert.ToDecimal(dr["heures"]);
                            }
                        }
                        else if (rub == 500 || rub == 510 || rub == 511 || rub == 550 || rub == 502 || rub.ToString().StartsWith("510"))
                        {
                            // Rubrics 500, 502, 510, 511, 550 and any code whose digits start with
                            // 510 (such as 5101) add montant, rounded to cents, to gross.
                            lib = dr["lib"].ToString();
                            montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                            dr["ep_mt_bull"] = montant_exo;
                            salaire_brut += montant_exo;
                            // Codes 510, 511 and the 510 family are also booked as a deduction in
                            // the non-deductible panels. 511 feeds mt_mutuelle_pat and the others
                            // feed mt_av_nat. A Retenue line with the negated amount lowers
                            // mt_indemnites_non_impo by the same sum.
                            if (rub == 510 || rub == 511 || rub.ToString().StartsWith("510"))
                            {
                                if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    dr["ep_mt_bull"] = montant_exo;
                                }
                                else
                                {
                                    montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                                }
                                if (rub == 511)
                                {
                                    mt_mutuelle_pat += montant_exo;
                                }
                                else
                                {
                                    mt_av_nat += montant_exo;
                                }
                                //rajoute dans mt non imposable
                                Label label_indem = new Label();
                                lib = "Retenue " + dr["lib"];
                                label_indem.Left = left;
                                // Rows in lib_nonded_panel are stacked by nb_indem, the count of
                                // lines already placed there. The matching amount label uses
                                // nb_indem - 1 after the increment, so both land on the same row.
                                label_indem.Top = nb_indem * height;
                                label_indem.Height = height;
                                label_indem.Width = larg_lib_indem;
                                label_indem.Text = lib;
                                lib_nonded_panel.Controls.Add(label_indem);
                                nb_indem++;
                                mt_indemnites_non_impo -= montant_exo;
                                // The Retenue prefix is only for the side-panel label. lib goes
                                // back to the plain label before being used as the table_av_nat
                                // key.
                                lib = dr["lib"].ToString();
                                Label label_indem2 = new Label();
                                label_indem2.Top = (nb_indem - 1) * height;
                                label_indem2.Height = height;
                                label_indem2.Left = apayer_base_label.Left;
                                label_indem2.Width = apayer_base_label.Width;
                                label_indem2.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(label_indem2);
                                label_indem2.Text = (-montant_exo).ToString("0.00");
                                // Dictionary keys must be unique, so a repeated label gets
                                // trailing spaces until it is free. Two items named Logement are
                                // stored as "Logement" and "Logement ".
                                if (table_av_nat.ContainsKey(lib))
                                {
                                    while (table_av_nat.ContainsKey(lib))
                                    {
                                        lib += " ";
                                    }
                                    table_av_nat.Add(lib, montant_exo);
                                }
                                else
                                {
                                    table_av_nat.Add(lib, montant_exo);
                                }
                            }
                        }
                        else if (rub == 501)
                        {
                            // Rubric 501 adds its amount to gross and sets iccp.
                            lib = dr["lib"].ToString();
                            montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            salaire_brut += montant_exo;
                            iccp = true;
                        }
                        else if (rub == 520)
                        {
                            lib = dr["lib"].ToString() + " pour " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour); ;
                            // Rubric 520 pays heures × taux_horaire. For example, 5 hours at 12
                            // give 60.00.
                            montant_exo = Math.Round(Convert.ToDecimal(dr["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);

                            }
                            salaire_brut += montant_exo;
                        }
                        else if (rub == 999)
                        {
                            // Rubric 999 is a text-only line.
                            lib = dr["lib"].ToString();
                            montant_exo = 0;
                        }
                        else if (rub == 600)
                        {
                            // Rubric 600 is a deduction shown in the non-deductible panel, and
                            // gross is not touched. The amount is negated: montant 50 becomes
                            // -50.00, mt_indemnites_non_impo falls by 50, and retenues rises by
                            // 50.
                            lib = dr["lib"].ToString();
                            label_elem.Left = left;
                            label_elem.Top = nb_indem * height;
                            label_elem.Height = height;
                            label_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label_elem);
                            nb_indem++;
                            montant_exo = -1 * Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_indemnites_non_impo += montant_exo;
                            retenues -= montant_exo;
                            // These rows take no line in elems_panel, so top is stepped back to
                            // cancel the top += height at the end of the iteration.
                            top -= height;
                        }
                        else if (rub == 610)
                        {
                            // Rubric 610 works like 600 but leaves retenues unchanged.
                            lib = dr["lib"].ToString();
                            label_elem.Left = left;
                            label_elem.Top = nb_indem * height;
                            label_elem.Height = height;
                            label_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label_elem);
                            nb_indem++;
                            montant_exo = -1 * Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_indemnites_non_impo += montant_exo;
                            top -= height;
                        }
                        else if ((rub >= 700 && rub < 800) || (rub >= 7000 && rub < 8000))
                        {
                            // Non-taxable allowances (700–799 and 7000–7999) add to
                            // mt_indemnites_non_impo and are recorded in table_indem under a
                            // unique label. 710 also counts toward mt_bonus_excep. Gross is not
                            // touched.
                            lib = dr["lib"].ToString();
                            label_elem.Left = left;
                            label_elem.Top = nb_indem * height;
                            label_elem.Height = height;
                            label_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label_elem);
                            nb_indem++;
                            montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                            if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                            {
                                dr["ep_mt_bull"] = montant_exo;
                            }
                            else
                            {
                                montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                            }
                            mt_indemnites_non_impo += montant_exo;
                            if (rub == 710)
                            {
                                mt_bonus_excep += montant_exo;
                            }
                            if (table_indem.ContainsKey(lib))
                            {
                                while (table_indem.ContainsKey(lib))
                                {
                                    lib += " ";
                                }
                                table_indem.Add(lib, montant_exo);
                            }
                            else
                            {
                                table_indem.Add(lib, montant_exo);
                            }
                            top -= height;
                        }
                        else if (rub >= 540 && rub <= 549)
                        {
                            // Rubrics 540–549 go into panel_bonus_csg, which grows by one row per
                            // item. Each new label is placed at the top with a bottom anchor, so
                            // rows already in the panel keep their distance from the growing
                            // bottom edge.
                            panel_bonus_csg.Height += height;
                            lib = dr["lib"].ToString();
                            label_elem.Left = left;
                            label_elem.Top = 2;
                            label_elem.Height = height;
                            label_elem.Width = larg_lib_bonus_csg;
                            label_elem.Anchor = AnchorStyles.Bottom;
                            label_elem.TextAlign = ContentAlignment.MiddleLeft;
                            panel_bonus_csg.Controls.Add(label_elem);
                            nb_elem_csg_uniq++;
                            // An empty montant leaves montant_exo at zero. Nothing is totalled and
                            // no amount label appears, but the label text is still stored in
                            // table_bonus_csg with a zero amount.
                            if (dr["montant"].ToString().Trim() != "")
                            {
                                montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]), 2, MidpointRounding.AwayFromZero);
                                if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                                {
                                    dr["ep_mt_bull"] = montant_exo;
                                }
                                else
                                {
                                    montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                                }
                                // For 542–547 montant is a per-hour figure. The amount is
                                // recomputed as montant × heures, for example 8.50 × 20 hours =
                                // 170.00, and the hours go to nbh_chomage_partiel. The pairs
                                // 542/543, 544/545 and 546/547 feed mt_chom_part_620,
                                // mt_chom_part_380 and mt_chom_part_0.
                                if (rub == 542 || rub == 543 || rub == 544 || rub == 545 || rub == 546 || rub == 547)
                                {
                                    nbh_chomage_partiel += Convert.ToDecimal(dr["heures"]);
                                   
                                    lib += "  ( " + Calcul_heures(Convert.ToDecimal(dr["heures"]), forfait_jour) + " X " + dr["montant"].ToString() + " € )";
                                    montant_exo = Math.Round(Convert.ToDecimal(dr["montant"]) * Convert.ToDecimal(dr["heures"]), 2, MidpointRounding.AwayFromZero);
                                    if (recalcul_montants || dr["ep_mt_bull"].ToString().Trim().Length == 0)
                                    {
                                        dr["ep_mt_bull"] = montant_exo;
                                    }
                                    else
                                    {
                                        montant_exo = Convert.ToDecimal(dr["ep_mt_bull"]);
                                    }
                                    if (rub == 542 || rub == 543)
                                    {
                                        mt_chom_part_620 += montant_exo;
                                    }
                                    else if (rub == 544 || rub == 545)
                                    {
                                        mt_chom_part_380 += montant_exo;
                                    }
                                    else if (rub == 546 || rub == 547)
                                    {
                                        mt_chom_part_0 += montant_exo;
                                    }
                                }
                                else if (rub == 548)
                                {
                                    // 548 feeds mt_chom_part_620 with montant as entered. 540, 541
                                    // and 549 fall to mt_bonus_csg below.
                                    mt_chom_part_620 += montant_exo;
                                }
                                else
                                {
                                    mt_bonus_csg += montant_exo;
                                }
                            }
                            //rajoute au mt prime exceptionnelle
                            if (rub == 540 && !lib.ToLower().Contains("int"))
                            {
                                // The test uses the label lowered to small letters, so a label
                                // containing int in any letter case keeps 540 out of
                                // mt_bonus_excep.
                                mt_bonus_excep += montant_exo;
                            }
                            top -= height;
                            if (table_bonus_csg.ContainsKey(lib))
                            {
                                while (table_bonus_csg.ContainsKey(lib))
                                {
                                    lib += " ";
                                }
                                table_bonus_csg.Add(lib, montant_exo);
                            }
                            else
                            {
                                table_bonus_csg.Add(lib, montant_exo);
                            }
                        }
                        // lib was set by whichever branch ran. Every row's label gets it,
                        // including labels placed in a side panel.
                        label_elem.Text = lib;
                        // The amount label goes in the column matching the text label:
                        // elem_apayer_panel2 at the current top for ordinary rubrics, and
                        // panel_bonus_csg at x = 663 for 540–549. All other rubrics go to
                        // indem_apayer_panel on the row nb_indem just used.
                        if (montant_exo != 0)
                        {
                            Label label_elem2 = new Label();
                            if (rub != 600 && rub != 610 && rub != 700 && rub != 710 && (rub >= 540 && rub <= 549) == false && rub < 7000 && (rub < 700 || rub >= 800))
                            {
                               
                                label_elem2.Top = top;
                                label_elem2.Height = height;
                                label_elem2.Left = apayer_base_label.Left;
                                label_elem2.Width = apayer_base_label.Width;
                                label_elem2.TextAlign = ContentAlignment.MiddleRight;
                                elem_apayer_panel2.Controls.Add(label_elem2);
                                label_elem2.Text = montant_exo.ToString("0.00");
                               
                            }
                            else if (rub >= 540 && rub <= 549)
                            {
                                label_elem2.Top = 2;
                                label_elem2.Height = height;
                                label_elem2.Left = 663;
                                label_elem2.Anchor = AnchorStyles.Bottom;
                                label_elem2.Width = apayer_base_label.Width;
                                label_elem2.TextAlign = ContentAlignment.MiddleRight;
                                panel_bonus_csg.Controls.Add(label_elem2);
                                label_elem2.Text = montant_exo.ToString("0.00");
                            }
                            else
                            {
                                label_elem2.Top = (nb_indem - 1) * height;
                                label_elem2.Height = height;
                                label_elem2.Left = apayer_base_label.Left;
                                label_elem2.Width = apayer_base_label.Width;
                                label_elem2.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(label_elem2);
                                label_elem2.Text = montant_exo.ToString("0.00");
                            }
                        }
                        // Advances for every non-zero rubric. Branches that placed their label
                        // elsewhere already subtracted height, so their net move is zero.
                        top += height;
                    }
                }
                // Pays the hours above 151.67 not already accounted for. Absence hours cancel out,
                // being subtracted through heures_dif_abs and added back through heures_absences,
                // while overtime and complementary hours reduce the line. Example: a 169-hour base
                // at 12 with 4 overtime hours gives 169 - 151.67 - 4 = 13.33 hours, or 159.96. No
                // line is added when the hours come to zero or less.
                if (heures_base_mensuel > Convert.ToDecimal(151.67) && heures_absences < (heures_base_mensuel - heures_dif_abs - Convert.ToDecimal(151.67)))
                {
                    decimal montant_dif = Math.Round(taux_horaire * (heures_base_mensuel - heures_dif_abs - Convert.ToDecimal(151.67) - heures_absences), 2, MidpointRounding.AwayFromZero);
                    Label label_elem = new Label();
                    nb_elem++;
                    label_elem.Left = left;
                    label_elem.Top = top;
                    label_elem.Height = height;
                    label_elem.Width = widthint;
                    elems_panel.Controls.Add(label_elem);
                    label_elem.Text = "Complément différentiel";
                    Label label_elem2 = new Label();
                    label_elem2.Top = top;
                    label_elem2.Height = height;
                    label_elem2.Left = apayer_base_label.Left;
                    label_elem2.Width = apayer_base_label.Width;
                    label_elem2.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(label_elem2);
                    label_elem2.Text = montant_dif.ToString("0.00");
                    top += height;
                    salaire_brut += montant_dif;
                }
                // When the payslip is not being recalculated, or is already validated, a stored
                // seniority bonus in drcot is reused as is, with its stored rate. A stored amount
                // of zero or less adds no line. The computing branches below are skipped as well,
                // because this condition was already met.
                if ((recalcul_montants == false || deja_valide == true) && drcot["cotsal_prime_anciennete"].ToString().Length > 0)
                {
                    if (Convert.ToDecimal(drcot["cotsal_prime_anciennete"]) > 0)
                    {

                        taux_anciennete = Convert.ToInt16(drcot["cotsal_taux_anciennete"]);
                        prime_anciennete = Convert.ToDecimal(drcot["cotsal_prime_anciennete"]);
                        Label label_elem = new Label();
                        // The label shows a reduced base only when net hours fall below 151.67.
                        // The amount is the stored one in every case.
                        if (heures_absences != 0 || heures_dif_abs != 0)
                        {
                            if (heures_base_mensuel + heures_absences < Convert.ToDecimal(151.67))
                            {
                                label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures_absences), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                        }
                        else
                        {
                            label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                        }
                        label_elem.Left = left;
                        label_elem.Top = top;
                        label_elem.Height = height;
                        label_elem.Width = widthint;
                        elems_panel.Controls.Add(label_elem);
                        Label label_elem2 = new Label();
                        label_elem2.Top = top;
                        label_elem2.Height = height;
                        label_elem2.Left = apayer_base_label.Left;
                        label_elem2.Width = apayer_base_label.Width;
                        label_elem2.TextAlign = ContentAlignment.MiddleRight;
                        elem_apayer_panel2.Controls.Add(label_elem2);
                        label_elem2.Text = prime_anciennete.ToString("0.00");
                        salaire_brut += prime_anciennete;
                        nb_elem++;
                        top += height;
                    }
                }
                else if (Class_infos_paye._periode_anciennete > 0 || dt_grille_anciennete.Rows.Count > 0)
                {
                    // Otherwise the bonus is computed, either from dt_grille_anciennete or from a
                    // periodic rule giving _pourc_anciennete per _periode_anciennete completed
                    // years. When the grid is empty, the outer test guarantees _periode_anciennete
                    // is positive, which the Math.DivRem calls rely on. This first variant, used
                    // with a positive coeff, bases the bonus on the conventional minimum salary
                    // for that coeff.
                    if (Class_infos_paye._prime_anciennete_salaire_mini_conv == true && coeff > 0)
                    {
                        
                        //afficher info prime d'ancienneté 
                        Label label_elem = new Label();
                        if (dt_grille_anciennete.Rows.Count > 0)
                        {
                            // Counts anniversaries of date_anciennete that fall strictly before
                            // fin_periode. An end exactly five years after the start gives 4, and
                            // a day later gives 5.
                            int nbperiodes_a = 0;
                            DateTime dt_deb_per_a = date_anciennete.Date;
                            while (dt_deb_per_a < fin_periode.Date)
                            {
                                dt_deb_per_a = dt_deb_per_a.AddYears(1);
                                if (dt_deb_per_a < fin_periode.Date)
                                {
                                    nbperiodes_a += 1;
                                }
                            }
                            // The grid row used is the one with the highest ga_annee not above the
                            // count. With no such row, taux_anciennete keeps its current value.
                            if (dt_grille_anciennete.Select("ga_annee<=" + nbperiodes_a.ToString(), "ga_annee desc").Length > 0)
                            {
                                taux_anciennete = Convert.ToInt16(dt_grille_anciennete.Select("ga_annee<=" + nbperiodes_a.ToString(), "ga_annee desc")[0]["ga_taux"]);
                            }
                        }
                        else
                        {
                            // The periodic rule applies only once at least _periode_anciennete
                            // years lie between date_anciennete and fin_periode.
                            if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                            {
                                int nbperiodes_a = 0;
                                DateTime dt_deb_per_a = date_anciennete.Date;
                                while (dt_deb_per_a < fin_periode.Date)
                                {
                                    dt_deb_per_a = dt_deb_per_a.AddYears(1);
                                    if (dt_deb_per_a < fin_periode.Date)
                                    {
                                        nbperiodes_a += 1;
                                    }
                                }

                                int pourc_a = Class_infos_paye._pourc_anciennete;

                                int reste_a = 0;
                                // The rate is whole periods × _pourc_anciennete, capped at 15.
                                // Example: 7 years with a 3-year period and 2 % give 7 / 3 = 2
                                // periods, so 4 %.
                                int ptaux_a = Math.DivRem(nbperiodes_a, Class_infos_paye._periode_anciennete, out reste_a);
                                taux_anciennete = Convert.ToInt16(ptaux_a * pourc_a);
                                
                                if (taux_anciennete > 15)
                                {
                                    taux_anciennete = 15;
                                }
                            }
                        }

                        // A missing grid or an unknown coefficient only shows a message, and no
                        // bonus is computed here.
                        if (Form_param_paye.VerifGrilleCoeffs() == false)
                        {
                            MessageBox.Show("Le tableau avec les coefficients et salaires minimum conventionnels n'est pas rempli alors que vous avez choisi option de calcul de prime d'ancienneté basée sur ceux ci... \nLe calcul n'est docn pas possible ....");
                        }
                        else if (dt_coeff_sal_conv.Select("smccm_coeff=" + coeff).Length == 0)
                        {
                            MessageBox.Show("Problème coeff " + coeff + " non trouvé dans le tableau... le programme ne peut calculer la prime d'ancienneté basée sur le salaire minimum conventionnel...");
                        }
                        else
                        {
                            // The conventional minimum is raised to tc_smic_mensuel of the first
                            // dt_cot row when it is lower.
                            decimal salaire_mini_conv = Convert.ToDecimal(dt_coeff_sal_conv.Select("smccm_coeff=" + coeff)[0]["smccm_montant"]);
                            if (salaire_mini_conv < Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]))
                            {
                                salaire_mini_conv = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                            }
                            // With _prime_anciennete_maintien_absence set, absences are ignored.
                            // For example, 1800.00 at 3 % gives 54.00.
                            if (Class_infos_paye._prime_anciennete_maintien_absence == true)
                            {
                                prime_anciennete = Math.Round((salaire_mini_conv * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_mini_conv, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                // Otherwise the minimum becomes an hourly figure rounded to cents
                                // and is applied to net hours. The monthly figure is used again
                                // when there are no net hour changes or when net hours reach
                                // 151.67. Example: 1800.00 / 151.67 = 11.87, and 140 net hours at
                                // 3 % give 49.85.
                                decimal salaire_mini_conv_h = Math.Round((salaire_mini_conv / Convert.ToDecimal(151.67)), 2, MidpointRounding.AwayFromZero);
                                prime_anciennete = Math.Round((salaire_mini_conv_h * (heures_base_mensuel + heures_absences) * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                if (heures_absences == 0 || (heures_base_mensuel + heures_absences) >= Convert.ToDecimal(151.67))
                                {
                                    prime_anciennete = Math.Round((salaire_mini_conv * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                if (heures_absences != 0 || heures_dif_abs != 0)
                                {
                                    if (heures_base_mensuel + heures_absences < Convert.ToDecimal(151.67))
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_mini_conv_h * (heures_base_mensuel + heures_absences), 2, MidpointRounding.AwayFromZero).ToString("0.00");

                                    }
                                    else
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_mini_conv.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_mini_conv.ToString("0.00");
                                }
                            }
                        }
                        // The line is added only when the bonus is positive.
                        if (prime_anciennete > 0)
                        {
                            label_elem.Left = left;
                            label_elem.Top = top;
                            label_elem.Height = height;
                            label_elem.Width = widthint;
                            elems_panel.Controls.Add(label_elem);
                            Label label_elem2 = new Label();
                            label_elem2.Top = top;
                            label_elem2.Height = height;
                            label_elem2.Left = apayer_base_label.Left;
                            label_elem2.Width = apayer_base_label.Width;
                            label_elem2.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(label_elem2);
                            label_elem2.Text = prime_anciennete.ToString("0.00");
                            salaire_brut += prime_anciennete;
                            nb_elem++;
                            top += height;
                        }
                    }
                    else if(dt_grille_anciennete.Rows.Count>0)
                    {
                        // Grid variant based on salaire_base. It uses the same anniversary count,
                        // and no line is added when no grid row matches.
                        int nbperiodes_a = 0;
                        DateTime dt_deb_per_a = date_anciennete.Date;
                        
                        while (dt_deb_per_a < fin_periode.Date)
                        {
                            dt_deb_per_a = dt_deb_per_a.AddYears(1);
                            
                            if (dt_deb_per_a < fin_periode.Date)
                            {
                                nbperiodes_a += 1;
                            }
                        }
                        Label label_elem = new Label();
                        if (dt_grille_anciennete.Select("ga_annee<=" + nbperiodes_a.ToString(), "ga_annee desc").Length > 0)
                        {
                            taux_anciennete = Convert.ToInt16(dt_grille_anciennete.Select("ga_annee<=" + nbperiodes_a.ToString(), "ga_annee desc")[0]["ga_taux"]);
                            if (Class_infos_paye._prime_anciennete_maintien_absence == true)
                            {
                                prime_anciennete = Math.Round((salaire_base * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                            else
                            {
                                // Reduced case: taux_horaire × net hours × rate, for example 12 ×
                                // 140 × 3 % = 50.40. It is replaced by salaire_base × rate when
                                // there are no net hour changes or when net hours reach 151.67.
                                prime_anciennete = Math.Round((taux_horaire * (heures_base_mensuel + heures_absences)) * taux_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                                if (heures_absences == 0 || (heures_base_mensuel + heures_absences) >= Convert.ToDecimal(151.67))
                                {
                                    prime_anciennete = Math.Round((salaire_base * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                if (heures_absences != 0 || heures_dif_abs != 0)
                                {
                                    if (heures_base_mensuel + heures_absences < Convert.ToDecimal(151.67))
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures_absences), 2, MidpointRounding.AwayFromZero).ToString("0.00");

                                    }
                                    else
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                                }
                            }
                            label_elem.Left = left;
                            label_elem.Top = top;
                            label_elem.Height = height;
                            label_elem.Width = widthint;
                            elems_panel.Controls.Add(label_elem);
                            Label label_elem2 = new Label();
                            label_elem2.Top = top;
                            label_elem2.Height = height;
                            label_elem2.Left = apayer_base_label.Left;
                            label_elem2.Width = apayer_base_label.Width;
                            label_elem2.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(label_elem2);
                            label_elem2.Text = prime_anciennete.ToString("0.00");
                            salaire_brut += prime_anciennete;
                            nb_elem++;
                            top += height;
                        }
                    }
                    else
                    {
                        // Periodic-rule variant based on salaire_base, with the same counting and
                        // the same 15 % cap as above.
                        if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                        {
                            int nbperiodes_a = 0;
                            DateTime dt_deb_per_a = date_anciennete.Date;
                            while (dt_deb_per_a < fin_periode.Date)
                            {
                                dt_deb_per_a = dt_deb_per_a.AddYears(1);
                                if (dt_deb_per_a < fin_periode.Date)
                                {
                                    nbperiodes_a += 1;
                                }
                            }

                            int pourc_a = Class_infos_paye._pourc_anciennete;

                            int reste_a = 0;
                            int ptaux_a = Math.DivRem(nbperiodes_a, Class_infos_paye._periode_anciennete, out reste_a);
                            taux_anciennete = Convert.ToInt16(ptaux_a * pourc_a);
                            if (taux_anciennete > 15)
                            {
                                taux_anciennete = 15;
                            }
                               
                            Label label_elem = new Label();
                            if (Class_infos_paye._prime_anciennete_maintien_absence == true)
                            {
                                prime_anciennete = Math.Round((salaire_base * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                            }
                            else
                            {
                                // The reduced base is salaire_base plus taux_horaire ×
                                // heures_absences, which lowers the base by the absence hours.
                                // Example: 2000.00 with 10 absence hours at 13.00 gives 1870.00,
                                // and at 3 % that is 56.10. A net hour total of zero forces the
                                // bonus to zero.
                                prime_anciennete = Math.Round(((salaire_base + taux_horaire * heures_absences) * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                if (heures_absences + heures_base_mensuel == 0)
                                {
                                    prime_anciennete = 0;
                                }
                                // Each following check may overwrite the value set before it, so
                                // their order decides the result.
                                if (heures_absences == 0 || (heures_base_mensuel + heures_absences) >= Convert.ToDecimal(151.67))
                                {
                                    prime_anciennete = Math.Round((salaire_base * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                if (heures_base_mensuel > Convert.ToDecimal(151.67) && (heures_base_mensuel + heures_absences) >= Convert.ToDecimal(151.67))
                                {
                                    // Above 151.67 hours the base is reduced to its 151.67-hour
                                    // share. This check comes last, so when worked hours reach
                                    // 151.67 it overrides the values set before.
                                    prime_anciennete = Math.Round((salaire_base * Convert.ToDecimal(151.67) / heures_base_mensuel * taux_anciennete / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                // The label text follows the same cases, so the displayed base
                                // matches the amount. With zero net hours it shows a base of 0.
                                if (heures_absences != 0 || heures_dif_abs != 0)
                                {
                                    if (heures_base_mensuel + heures_absences < Convert.ToDecimal(151.67))
                                    {
                                        if (heures_absences + heures_base_mensuel == 0)
                                        {
                                            label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de 0 ";
                                        }
                                        else
                                        {
                                            label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base + taux_horaire * heures_absences, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                        }
                                        
                                    }
                                    else
                                    {
                                        if (heures_base_mensuel > Convert.ToDecimal(151.67))
                                        {
                                            label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base * Convert.ToDecimal(151.67) / heures_base_mensuel,2, MidpointRounding.AwayFromZero).ToString("0.00");
                                        }
                                        else
                                        {
                                            label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                                        }
                                    }
                                }
                                else
                                {
                                    if (heures_base_mensuel > Convert.ToDecimal(151.67))
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + Math.Round(salaire_base * Convert.ToDecimal(151.67) / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                    }
                                    else
                                    {
                                        label_elem.Text = "Prime ancienneté " + taux_anciennete.ToString() + " % de " + salaire_base.ToString("0.00");
                                    }
                                }
                            }
                            label_elem.Left = left;
                            label_elem.Top = top;
                            label_elem.Height = height;
                            label_elem.Width = widthint;
                            elems_panel.Controls.Add(label_elem);
                            Label label_elem2 = new Label();
                            label_elem2.Top = top;
                            label_elem2.Height = height;
                            label_elem2.Left = apayer_base_label.Left;
                            label_elem2.Width = apayer_base_label.Width;
                            label_elem2.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(label_elem2);
                            label_elem2.Text = prime_anciennete.ToString("0.00");
                            salaire_brut += prime_anciennete;
                            nb_elem++;
                            top += height;
                        }
                    }
                }
                // A negative gross is brought back to zero with a Régul arrondi line carrying the
                // opposite amount. For example, -3.20 gives a +3.20 line.
                if (salaire_brut < 0)
                {
                    lib = "Régul arrondi ";
                    nb_elem++;
                    Label label_elem = new Label();
                    label_elem.Left = left;
                    label_elem.Top = top;
                    label_elem.Height = height;
                    label_elem.Width = widthint;
                    label_elem.Text = lib;
                    elems_panel.Controls.Add(label_elem);
                    montant_exo = -salaire_brut;
                    salaire_brut += montant_exo;
                    Label label_elem2 = new Label();
                    label_elem2.Top = top;
                    label_elem2.Height = height;
                    label_elem2.Left = apayer_base_label.Left;
                    label_elem2.Width = apayer_base_label.Width;
                    label_elem2.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(label_elem2);
                    label_elem2.Text = montant_exo.ToString("0.00");
                }

                tot_brut_label.Text = salaire_brut.ToString("0.00");
                // For day-based contracts, tot_heures_trav is shown with the value it already
                // holds. For hourly ones it is recomputed as net hours with the base capped at
                // 151.67. Example: a 169-hour base with 8 absence hours gives 151.67 - 8 = 143.67.
                if (forfait_jour)
                {
                    tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " JOURS TRAVAILLES AU TOTAL ";
                }
                else
                {
                    tot_heures_trav = heures_base_mensuel + heures_absences;
                    if (heures_base_mensuel > Convert.ToDecimal(151.67))
                    {
                        tot_heures_trav = Convert.ToDecimal(151.67) + heures_absences;
                    }
                    // A negative total only triggers a warning, and the label still shows the
                    // negative value.
                    if(tot_heures_trav < 0)
                    {
                        MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");
                    }
                    tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL ";
                }

                // On one fixed month end, an attestation text is appended to conserv_label16.
                if (fin_mois == Convert.ToDateTime("30/06/2016"))
                {
                    string lib_info = "\n\nJ'atteste qu'une fiche d'information salarié concernant la DSN ainsi que le courrier relatif";
                    string lib_info2 = "\nà sa date de mise en place m'ont été remis avec ce bulletin de salaire ";
                    conserv_label16.Text += lib_info + lib_info2;
                }


                // elems_panel grows by one row per line added plus a spare row. elem_apayer_panel2
                // is kept the same height so amounts stay aligned with their texts. nb_elem counts
                // only elems_panel lines, including the différentiel, seniority and rounding
                // lines.
                elems_panel.Height += (nb_elem + 1) * height;
                elem_apayer_panel2.Height = elems_panel.Height;
                if (nb_indem > 0)
                {
                    // non_ded_panel grows by nb_indem rows plus 4 pixels, and nb_indem includes
                    // any value it had on entry.
                    non_ded_panel.Height += nb_indem * height + 4;

                }
            }
            catch (Exception ex)
            {
                // The full exception text is reported together with the current company name and
                // Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
