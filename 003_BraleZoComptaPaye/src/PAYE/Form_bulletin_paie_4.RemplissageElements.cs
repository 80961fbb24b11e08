/*
 * Builds the gross-pay section of a payslip form by turning each row of `dt` into positioned
 * labels and a running `salaire_brut`. `Remplir_elems` walks the rows in order and branches on the
 * integer `rub` code. Each row is either a pay element in `elems_panel` and `elem_apayer_panel2`,
 * a non-taxable allowance in `lib_nonded_panel` and `indem_apayer_panel`, or a CSG item in
 * `panel_bonus_csg`. After the loop it may add a differential top-up, a seniority bonus and a
 * correction that lifts a negative gross to zero. It then writes the totals and resizes the
 * panels. `Calcul_heures` formats the hour counts used in the element texts.
 */
using System;
using System.Collections; //table de hachage
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : System.Windows.Forms.Form
    {
        //Remplissage des éléments
        //========================
        private void Remplir_elems()
        {
            try
            {
                // Per-payslip accumulators are reset here. Fields such as `nb_indem`, `mt_av_nat`,
                // `mt_mutuelle_pat`, `mt_bonus_csg`, `mt_bonus_excep` and `mt_indemnites_non_impo`
                // are not reset in this method, so they keep whatever value they held before the
                // call.
                salaire_brut = 0m;
                #region Initialisation
                mt_h_sup_exo = 0;
                nb_h_sup_exo = 0;
                nb_heures_mater = 0;
                // Counts rows written to the main elements panel, including the top-up, seniority
                // and correction rows added after the loop. It sizes `elems_panel` at the end.
                int nb_elem_avant_asat_tckr_resto = 0;
                // Layout values in pixels. `t_` is the top of the next main-panel row and starts
                // just under `heures_base_label`; each main row then moves it down by `h_` (14).
                int t_ = heures_base_label.Bottom, l_ = 4, larg_elem = 570, larg_montant = 105, h_ = 14;
                int rub;
                string lib = "";
                decimal montant = 0;
                // Net extra hours for the month: overtime and complementary hours add to it and
                // absence hours subtract from it, so it can end up negative.
                decimal heures_travaillees = 0;
                nbh_iccp = 0;


                conges_payes_pris = 0;
                // Sums absence hours (rubs 400 to 402). They are taken out of the hours used by
                // the differential top-up.
                decimal hj;	//heures journees
                hj = 0;
                dif_pris = 0;
                #endregion

                // Starting gross: the base salary when the monthly base is at most 151.67 hours,
                // otherwise only 151.67 hours at the hourly rate. For example, 169 hours at 12.00
                // gives round(151.67 × 12) = 1820.04, and the hours above 151.67 are paid later
                // through the top-up.
                if (heures_base_mensuel <= 151.67m)
                {
                    salaire_brut = salaire_base;
                }
                else
                {
                    salaire_brut = Math.Round(151.67m * taux_horaire, 2, MidpointRounding.AwayFromZero);
                }

                foreach (DataRow r in dt.Rows)
                {
                    // Rows whose code is 0 are skipped completely and neither add a label nor move
                    // `t_`.
                    rub = Convert.ToInt32(r["rub"]);
                    montant = 0;

                    if (rub != 0)
                    {
                        Label label = new Label();
                        // Only rows meant for the main elements panel are positioned and added
                        // here: codes outside 540–545, below 7000 and outside 700–799. Rubs 600
                        // and 610 fail this test as well. Those other rows are placed inside their
                        // own branches further down.
                        if (rub != 700 && rub != 600 && rub != 710 && rub != 610)
                        {
                            if (rub < 540 || rub > 545)
                            {
                                if (rub < 7000)
                                {
                                    if (rub < 700 || rub >= 800)
                                    {
                                        nb_elem_avant_asat_tckr_resto++;
                                        label.Left = l_;
                                        label.Top = t_;
                                        label.Height = h_;
                                        label.Width = larg_elem;
                                        elems_panel.Controls.Add(label);
                                    }
                                }
                            }
                        }

                        // Overtime with a rate read from the row: `montant` holds the percentage.
                        // With 25 % on 10 hours at 12.00 the result is 1.25 × 10 × 12 = 150.00,
                        // which is added to the gross and to both overtime totals.
                        if (rub == 100)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à " + r["montant"] + "%";
                            montant = Math.Round((100m + Convert.ToDecimal(r["montant"])) / 100m * (Convert.ToDecimal(r["heures"])) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                            salaire_brut = salaire_brut + montant;

                        }
                        else if (rub == 125)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 25 %";
                            montant = Math.Round((1.25m) * (Convert.ToDecimal(r["heures"])) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant;
                            salaire_brut = salaire_brut + montant;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                        }
                        else if (rub == 150)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 50 %";
                            montant = Math.Round((1.5m) * (Convert.ToDecimal(r["heures"])) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant;
                            salaire_brut = salaire_brut + montant;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);

                        }
                        else if (rub == 200)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 100 %";
                            montant = Math.Round(2.0m * (Convert.ToDecimal(r["heures"])) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant;
                            salaire_brut = salaire_brut + montant;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);

                        }
                        else if (rub == 106)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " complémentaires à 0 %";
                            montant = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant;
                            salaire_brut = salaire_brut + montant;
                        }
                        else if (rub == 105)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " complémentaires à 0 %";
                            montant = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut = salaire_brut + montant;

                        }
                        else if (rub == 107)
                        {
                            heures_travaillees += Convert.ToDecimal(r["heures"]);
                            lib = Calcul_heures(Convert.ToDecimal(r["heures"])) + " complémentaires à 10 %";
                            montant = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire * 1.1m, 2, MidpointRounding.AwayFromZero);
                            salaire_brut = salaire_brut + montant;
                        }
                        //les primes
                        else if (rub == 110 || rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115)
                        {
                            lib = r["lib"].ToString() + " " + r["montant"] + " % sur " + Calcul_heures(Convert.ToDecimal(r["heures"]));
                            montant = Math.Round(Convert.ToDecimal(r["montant"]) / 100m * (Convert.ToDecimal(r["heures"])) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant;
                        }
                        else if (rub == 300)
                        {
                            lib = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + r["heures"] + " Jours";
                            conges_payes_pris = conges_payes_pris + Convert.ToDecimal(r["heures"]);
                            montant = 0;
                        }
                        else if (rub == 301)
                        {
                            montant = 0;
                            lib = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + r["heures"] + " Jours";
                        }
                        else if (rub == 302)
                        {
                            dif_pris += Convert.ToDecimal(r["heures"]);
                            montant = 0;
                            lib = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(r["heures"]));
                        }
                        else if (rub == 304 || rub == 305)
                        {
                            lib = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(r["heures"]));
                            montant = 0;
                        }
                        else if (rub == 400 || rub == 401 || rub == 402)
                        {
                            heures_travaillees -= Convert.ToDecimal(r["heures"]);
                            hj += Convert.ToDecimal(r["heures"]);
                            lib = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + Calcul_heures(Convert.ToDecimal(r["heures"]));
                            // When the absence equals the whole monthly base, the deduction
                            // cancels the gross accumulated so far instead of pricing the hours.
                            // Rows processed later still add to the gross.
                            if (Convert.ToDecimal(r["heures"]) == heures_base_mensuel)
                            {
                                montant = -salaire_brut;
                                // The complément différentiel added later is cancelled here too.
                                if (heures_base_mensuel > 151.67m)
                                {
                                    // Example: with a 169-hour base at 12.00, the running gross of
                                    // 1820.04 plus round(12 × 17.33) = 207.96 gives a deduction of
                                    // −2028.00.
                                    montant -= Math.Round(taux_horaire * (heures_base_mensuel - 151.67m), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                montant = -1 * Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            }

                            salaire_brut += montant;
                            // The label test is made on the upper-cased text, so any casing of
                            // that label counts. Those hours go into `nb_heures_mater`, as rub 402
                            // hours do.
                            if (rub == 402 || r["lib"].ToString().ToUpper() == "ACCIDENT DU TRAVAIL")
                            {
                                nb_heures_mater += Convert.ToDecimal(r["heures"]);
                            }
                        } //fin of déduction dabsences
                        else if (rub == 500 || rub == 510 || rub == 511 || rub == 550 || rub.ToString().StartsWith("510") || rub == 502)
                        {
                            lib = r["lib"].ToString();
                            montant = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);

                            salaire_brut += montant;
                            // Benefit-in-kind and employer-mutual rows: the amount is added to the
                            // gross and is also shown as a matching deduction in the non-taxable
                            // column.
                            if (rub == 510 || rub == 511 || rub.ToString().StartsWith("510"))
                            {
                                if (rub == 511)
                                {
                                    mt_mutuelle_pat += montant;
                                }
                                else
                                {
                                    mt_av_nat += montant;
                                }
                                Label la2 = new Label();
                                lib = "Retenue " + r["lib"];
                                la2.Left = l_;
                                // The deduction line goes into the non-deductible panel at row
                                // `nb_indem`. The amount label below uses `nb_indem - 1` because
                                // the counter has already been incremented by then.
                                la2.Top = rds_label.Bottom + nb_indem * h_;
                                la2.Height = h_;
                                la2.Width = larg_lib_indem;
                                la2.Text = lib;
                                lib_nonded_panel.Controls.Add(la2);
                                nb_indem++;
                                mt_indemnites_non_impo += -montant;
                                lib = r["lib"].ToString(); ;
                                Label l3 = new Label();
                                l3.Top = rds_label.Bottom + (nb_indem - 1) * h_;
                                l3.Height = h_;
                                l3.Left = l_;
                                l3.Width = larg_montant;
                                l3.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(l3);
                                l3.Text = (-montant).ToString("0.00");
                                // `Hashtable.Add` throws on a key that already exists. Spaces are
                                // appended until the text is unique, so a second "Repas" row is
                                // stored as "Repas ".
                                if (table_av_nat.ContainsKey(lib) == true)
                                {
                                    while (table_av_nat.ContainsKey(lib) == true)
                                    {
                                        lib += " "; //pour que le nom du champ soit differents pour les fonctions declarant la table des Hastables
                                    }
                                    table_av_nat.Add(lib, montant);
                                }
                                else
                                {
                                    table_av_nat.Add(lib, montant);
                                }
                            }
                        }
                        else if (rub == 501)
                        {
                            lib = r["lib"].ToString();
                            montant = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            // Converts the amount back into hours at the hourly rate: 240.00 at
                            // 12.00 adds 20.00 hours to `nbh_iccp`.
                            nbh_iccp += Math.Round(montant / taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant;
                        }
                        else if (rub == 520)
                        {
                            lib = r["lib"].ToString() + " pour " + Calcul_heures(Convert.ToDecimal(r["heures"]));
                            // Paid as plain hours at the hourly rate, with no multiplier.
                            montant = Math.Round((Convert.ToDecimal(r["heures"]) * taux_horaire), 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant;
                        }
                        else if (rub == 999)
                        {
                            // Text-only row: its amount stays 0, so no amount label is created for
                            // it.
                            lib = r["lib"].ToString();
                            montant = 0;
                        }
                        //indemnités non impo(repas tickets restau) et primes exceptionnelles BONUS
                        else if (rub == 600)
                        {

                            // Rubs 600 and 610 are shown in the non-deductible panel as negative
                            // amounts. They lower `mt_indemnites_non_impo` and are not added to
                            // the gross.
                            lib = r["lib"].ToString();
                            label.Left = l_;
                            label.Top = rds_label.Bottom + nb_indem * h_;
                            label.Height = h_;
                            label.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label);
                            nb_indem++;
                            montant = -1 * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += montant;
                            // This row is not placed in the main panel. Taking `h_` off here
                            // cancels the `t_ += h_` at the end of the loop, so the next main row
                            // does not leave a gap.
                            t_ -= h_;
                        }
                        else if (rub == 610)
                        {
                            lib = r["lib"].ToString();
                            label.Left = l_;
                            label.Top = rds_label.Bottom + nb_indem * h_;
                            label.Height = h_;
                            label.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label);
                            nb_indem++;
                            montant = -1 * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += montant;
                            t_ -= h_;
                        }
                        else if ((rub >= 700 && rub < 800) || (rub >= 7000 && rub < 8000))
                        {
                            lib = r["lib"].ToString();
                            label.Left = l_;
                            label.Top = rds_label.Bottom + nb_indem * h_;
                            label.Height = h_;
                            label.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(label);
                            nb_indem++;
                            // Non-taxable allowances: these amounts stay positive and are not
                            // added to the gross. Rub 710 is also counted as an exceptional bonus.
                            montant = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += montant;
                            if (rub == 710)
                            {
                                mt_bonus_excep += montant;
                            }

                            // Same de-duplication as for benefits in kind, with spaces appended to
                            // the text until the key is unique in `table_indem`.
                            if (table_indem.ContainsKey(lib) == true)
                            {
                                while (table_indem.ContainsKey(lib) == true)
                                {
                                    lib += " "; //pour que le nom du champ soit differents pour les fonctions declarant la table des Hastables
                                }
                                table_indem.Add(lib, montant);
                            }
                            else
                            {
                                table_indem.Add(lib, montant);
                            }
                            t_ -= h_;
                        }//fin of indemnités non impo ou primes exceptionnelles
                        else if (rub >= 540 && rub <= 545) //CSG Uniq
                        {
                            // Each CSG item makes its panel 14 px taller. The label is anchored to
                            // the bottom at top −1, so earlier items are pushed upward as the
                            // panel grows.
                            panel_charge_et_bonus_csg_uniqt.Height += h_;
                            lib = r["lib"].ToString();
                            label.Left = l_;
                            label.Top = -1;
                            label.Height = h_;
                            label.Width = larg_lib_bonus_csg;
                            label.Anchor = AnchorStyles.Bottom;
                            label.TextAlign = ContentAlignment.MiddleLeft;
                            panel_bonus_csg.Controls.Add(label);
                            nb_elem_csg_uniq++;
                            // A blank amount leaves `montant` at 0, so nothing is added to the CSG
                            // total and no amount label is shown.
                            if (r["montant"].ToString().Trim() != "")
                            {
                                montant = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                                if (rub == 542 || rub == 543)
                                {
                                    lib = lib + "  ( " + Calcul_heures(Convert.ToDecimal(r["heures"])) + " X " + r["montant"] + " € )";
                                    // For rubs 542 and 543 the row amount is a unit price. For
                                    // example, 10 hours × 3.50 gives 35.00.
                                    montant = Math.Round(Convert.ToDecimal(r["montant"]) * Convert.ToDecimal(r["heures"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            mt_bonus_csg += montant;
                            if (rub == 540 || rub == 541)
                            {
                                mt_bonus_excep += montant;
                            }

                            t_ -= h_;
                        }
                        //fin du CSG uniq


                        label.Text = lib;
                        // Only rows with a non-zero amount get an amount label. Leave rows, rub
                        // 999 and blank CSG items show their text alone.
                        if (montant != 0)
                        {
                            Label lmontant = new Label();
                            // This test picks the column for the amount using the same code ranges
                            // as the label placement above: main pay column, CSG column, or
                            // non-taxable column.
                            if (rub != 600 && rub != 610 && rub != 700 && rub != 710 && (rub < 540 || rub > 545) && rub < 7000 && (rub < 700 || rub >= 800))
                            {
                                lmontant.Top = t_;
                                lmontant.Height = h_;
                                lmontant.Left = l_;
                                lmontant.Width = larg_montant;
                                lmontant.TextAlign = ContentAlignment.MiddleRight;
                                elem_apayer_panel2.Controls.Add(lmontant);
                                lmontant.Text = montant.ToString("0.00");
                            }
                            else
                            {
                                if (rub >= 540 && rub <= 545)
                                {
                                    // Places CSG amounts upward from y = 59, one row per item: the
                                    // first item sits at 59 and the second at 45.
                                    lmontant.Top = 59 - (nb_elem_csg_uniq - 1) * h_;
                                    lmontant.Height = h_;
                                    lmontant.Left = apayer_base_label.Left;
                                    lmontant.Anchor = AnchorStyles.Bottom;
                                    lmontant.Width = apayer_base_label.Width;
                                    lmontant.TextAlign = ContentAlignment.MiddleRight;
                                    charges_apayer_panel2.Controls.Add(lmontant);
                                    lmontant.Text = montant.ToString("0.00");
                                }
                                else
                                {
                                    // Lines up with the allowance label, because `nb_indem` was
                                    // already incremented for this row.
                                    lmontant.Top = rds_label.Bottom + (nb_indem - 1) * h_;
                                    lmontant.Height = h_;
                                    lmontant.Left = l_;
                                    lmontant.Width = larg_montant;
                                    lmontant.TextAlign = ContentAlignment.MiddleRight;
                                    indem_apayer_panel.Controls.Add(lmontant);
                                    lmontant.Text = montant.ToString("0.00");
                                }
                            }
                        }
                        // Advances the main-panel cursor once per processed row. Side-panel
                        // branches took `h_` off beforehand, so their net effect on `t_` is zero.
                        t_ += h_;
                    }
                }//fin of foreach

                //COMPLEMENT  DIFFERENTIEL
                //===========================
                if (heures_base_mensuel > 151.67m && heures_travaillees < (heures_base_mensuel - hj - 151.67m))
                {
                    decimal difer;
                    difer = Math.Round(taux_horaire * (heures_base_mensuel - hj - 151.67m - heures_travaillees), 2, MidpointRounding.AwayFromZero);
                    Label la1 = new Label();
                    nb_elem_avant_asat_tckr_resto++;
                    la1.Left = l_;
                    la1.Top = t_;
                    la1.Height = h_;
                    la1.Width = larg_elem;
                    elems_panel.Controls.Add(la1);
                    la1.Text = "Complément différentiel";
                    Label l2 = new Label();
                    // The top-up is shown as its own row in the main panel at the current cursor
                    // position and is then added to the gross.
                    l2.Top = t_;
                    l2.Top = t_;
                    l2.Height = h_;
                    l2.Left = l_;
                    l2.Width = larg_montant;
                    l2.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(l2);
                    l2.Text = difer.ToString("0.00");
                    t_ += h_;
                    salaire_brut += difer;
                }//fin of heures_base_mensuel>151.67m && heures_travaillees<heures_base_mensuel
                //fin of complément differ

                //PRIME D'ANCIENNETE
                //=====================
                if (Class_infos_paye._periode_anciennete > 0 || dt_grille_anciennete.Rows.Count > 0)
                {
                    // A seniority grid in `dt_grille_anciennete` takes priority. Only when it is
                    // empty is the rate worked out from the period and percentage settings in
                    // `Class_infos_paye`.
                    if (dt_grille_anciennete.Rows.Count > 0)
                    {
                        int anc = 0;
                        // Whole years of seniority are full 365-day blocks up to the period end,
                        // so 3652 days give 10 years.
                        int NbAnneesAnciennete = (int)Math.Floor((decimal)(fin_periode.Date - date_anciennete.Date).Days / 365);
                        // Takes the rate of the highest grid step at or below the seniority. If no
                        // step qualifies, no seniority row is written.
                        if (dt_grille_anciennete.Select("ga_annee<=" + NbAnneesAnciennete).Length > 0)
                        {
                            anc = Convert.ToInt32(dt_grille_anciennete.Select("ga_annee<=" + NbAnneesAnciennete, "ga_annee desc")[0]["ga_taux"]);
                            decimal mt_anc = Math.Round(taux_horaire * (heures_base_mensuel + heures_travaillees) * anc / 100m, 2, MidpointRounding.AwayFromZero);
                            // The hours-based amount only stands when there are extra hours and
                            // the total stays under 151.67. Otherwise the bonus is a percentage of
                            // `salaire_base`.
                            if (heures_travaillees == 0 || heures_base_mensuel + heures_travaillees >= 151.67m)
                            {
                                mt_anc = Math.Round(salaire_base * anc / 100m, 2, MidpointRounding.AwayFromZero);
                            }

                            Label la1 = new Label();
                            // The label text repeats the base that was used: hours × rate when the
                            // total is below 151.67, otherwise the base salary.
                            if (heures_travaillees != 0 || hj != 0)
                            {
                                if (heures_base_mensuel + heures_travaillees < 151.67m)
                                {
                                    la1.Text = "Prime ancienneté " + anc + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures_travaillees), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    la1.Text = "Prime ancienneté " + anc + " % de " + salaire_base.ToString("0.00");
                                }
                            }
                            else
                            {
                                la1.Text = "Prime ancienneté " + anc + " % de " + salaire_base.ToString("0.00");
                            }

                            la1.Left = l_;
                            la1.Top = t_;
                            la1.Height = h_;
                            la1.Width = larg_elem;
                            elems_panel.Controls.Add(la1);
                            Label l2 = new Label();
                            l2.Top = t_;
                            l2.Height = h_;
                            l2.Left = l_;
                            l2.Width = larg_montant;
                            l2.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(l2);
                            l2.Text = mt_anc.ToString("0.00");
                            salaire_brut += mt_anc;
                            nb_elem_avant_asat_tckr_resto++;
                            t_ += h_;
                        }
                    }
                    else
                    {
                        // The bonus only starts once the seniority strictly exceeds one full
                        // period of `_periode_anciennete` years.
                        if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                        {
                            //calcul prime d'anciennet
                            int anc = 0;
                            int NbAnneesAnciennete = (int)Math.Floor((decimal)(fin_periode.Date - date_anciennete.Date).Days / 365);
                            int nb_p = Class_infos_paye._pourc_anciennete;
                            int restea = 0;
                            // The rate is the number of completed periods × `_pourc_anciennete`,
                            // capped at 15. Example: 10 years with a 3-year period and 2 % per
                            // period gives 3 × 2 = 6 %.
                            anc = Math.DivRem(NbAnneesAnciennete, Class_infos_paye._periode_anciennete, out restea) * nb_p;
                            if (anc > 15)
                            {
                                anc = 15;
                            }

                            decimal mt_anc = Math.Round(taux_horaire * (heures_base_mensuel + heures_travaillees) * anc / 100m, 2, MidpointRounding.AwayFromZero);
                            if (heures_travaillees == 0 || heures_base_mensuel + heures_travaillees >= 151.67m)
                            {
                                mt_anc = Math.Round(salaire_base * anc / 100m, 2, MidpointRounding.AwayFromZero);
                            }
                            // This rule overrides both amounts above for bases over 151.67. The
                            // salary is scaled back to 151.67 hours first: 2028.00 × 151.67 / 169
                            // = 1820.04, and 6 % of that gives 109.20.
                            if (heures_base_mensuel > 151.67m)
                            {
                                mt_anc = Math.Round(salaire_base * 151.67m / heures_base_mensuel * anc / 100m, 2, MidpointRounding.AwayFromZero);
                            }
                            //Afficher prime anciennete
                            Label la1 = new Label();
                            // The label's base follows the same three cases as the amount, so the
                            // shown base matches what was charged.
                            if (heures_travaillees != 0 || hj != 0)
                            {
                                if (heures_base_mensuel + heures_travaillees < 151.67m)
                                {
                                    la1.Text = "Prime ancienneté " + anc + " % de " + Math.Round(taux_horaire * (heures_base_mensuel + heures_travaillees), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    if (heures_base_mensuel > 151.67m)
                                    {
                                        la1.Text = "Prime ancienneté " + anc + " % de " + Math.Round(salaire_base * 151.67m / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                    }
                                    else
                                    {
                                        la1.Text = "Prime ancienneté " + anc + " % de " + salaire_base.ToString("0.00");
                                    }
                                }
                            }
                            else
                            {
                                if (heures_base_mensuel > 151.67m)
                                {
                                    la1.Text = "Prime ancienneté " + anc + " % de " + Math.Round(salaire_base * 151.67m / heures_base_mensuel, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                                }
                                else
                                {
                                    la1.Text = "Prime ancienneté " + anc + " % de " + salaire_base.ToString("0.00");
                                }
                            }

                            la1.Left = l_;
                            la1.Top = t_;
                            la1.Height = h_;
                            la1.Width = larg_elem;
                            elems_panel.Controls.Add(la1);
                            Label l2 = new Label();
                            l2.Top = t_;
                            l2.Height = h_;
                            l2.Left = l_;
                            l2.Width = larg_montant;
                            l2.TextAlign = ContentAlignment.MiddleRight;
                            elem_apayer_panel2.Controls.Add(l2);
                            l2.Text = mt_anc.ToString("0.00");
                            salaire_brut += mt_anc;
                            nb_elem_avant_asat_tckr_resto++;
                            t_ += h_;
                            //fin Afficher prime d'anciennetd

                        }//fin if (fin_periode.Date.AddYears(-Class_infos_paye._periode_anciennete) > date_anciennete.Date)
                    }
                }//fin Prime d'anciennete

                // When deductions push the gross below zero, an extra row adds back the shortfall
                // so the total shown is 0.00.
                if (salaire_brut < 0)
                {
                    lib = "Régul arrondi ";
                    nb_elem_avant_asat_tckr_resto++;
                    Label l = new Label();
                    l.Left = l_;
                    l.Top = t_;
                    l.Height = h_;
                    l.Width = larg_elem;
                    l.Text = lib;
                    elems_panel.Controls.Add(l);
                    montant = -salaire_brut;
                    salaire_brut += montant;
                    Label l2 = new Label();
                    l2.Top = t_;
                    l2.Height = h_;
                    l2.Left = l_;
                    l2.Width = larg_montant;
                    l2.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(l2);
                    l2.Text = montant.ToString("0.00");
                }//fin of salaire_brut<0


                tot_brut_label.Text = salaire_brut.ToString("0.00");
                //Total des heures travailles pour le total H TRAV de Bulltin

                tot_heures_trav = heures_base_mensuel + heures_travaillees;
                // Total hours use at most 151.67 base hours, matching the capped starting gross.
                if (heures_base_mensuel > 151.67m)
                {
                    tot_heures_trav = 151.67m + heures_travaillees;
                }

                // The warning does not stop processing: the negative total is still shown below.
                if (tot_heures_trav < 0)
                {
                    MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");
                }

                tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL ";

                // For one fixed period end only, a two-line statement is appended to the text of
                // `conserv_label16`.
                if (fin_mois == Convert.ToDateTime("30/06/2016"))
                {
                    string lb = "\n\nJ'atteste qu'une fiche d'information salarié concernant la DSN ainsi que le courrier relatif";
                    string s = "\nà sa date de mise en place m'ont été remis avec ce bulletin de salaire ";
                    conserv_label16.Text = conserv_label16.Text + lb + s;
                }
                // The main panel grows by one row per counted element plus one extra row, and the
                // amount column is kept the same height.
                elems_panel.Height += (nb_elem_avant_asat_tckr_resto + 1) * h_;
                elem_apayer_panel2.Height = elems_panel.Height;
                if (nb_indem > 0)
                {
                    non_ded_panel.Height += nb_indem * h_;
                }
            }//try
            catch (Exception ex)
            {
                // Any exception is reported with the current company name and `Program.maj`. The
                // labels added up to that point stay on the form.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //FORMATAGE NOMBRE HEURE
        //======================
        public static string Calcul_heures(decimal H)
        {
            // Uses the decimal's own text, so its culture and scale carry over: 10.50m gives
            // "10.50 Heures".
            return H.ToString() + " Heures";
        }
        //FIN OF NOMBRE HEURE
    }
}
