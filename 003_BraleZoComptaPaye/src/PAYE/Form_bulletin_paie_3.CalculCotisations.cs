/*
 * Builds the whole contribution grid of a payslip form in one pass. It first splits this month's
 * gross into bands A, B and C, using the rate row dt_cot.Rows[0], the first row of dt and the
 * year-to-date cumulative fields. It then walks a fixed sequence of sections, from social security
 * through pension, unemployment, taxes, CSG and reductions. Each section picks a base from the
 * contract code, category, headcount and period date, and lays one row of labels across the
 * description, base, rate and amount panels. Rows add their amounts to local employer and employee
 * totals and to field groups such as tot_cgss_pp, tot_assedic_pp, tot_crr_pp, mt_cot_pat_prev and
 * mt_imposable, which later sections reuse as bases for the forfait social, payroll tax, CSG and
 * the reductions. Order matters: bands precede every banded row, the LODEOM rate sum is built
 * while rows are laid out and used only near the end, and taxable pay, net pay, leave and
 * year-to-date figures come last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Classe Form_bulletin_paie_3
    /// </summary>
    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// Cette fonction calcule les charges patronales et salariale du salarié sélectionné pour l'établissement sélectionné
        /// </summary>
        private void Calculer_charges()
        {
            // Computes every employer and employee contribution row for the current payslip, adds
            // the labels to the column panels, and fills in the totals, taxable pay, net pay,
            // paid-leave and year-to-date figures. Every exception is caught at the end, reported
            // and cancels the payslip, so a failure partway leaves the rows added so far on screen
            // but saves nothing.
            try
            {
                // Regularisations run first because the banding below reads the cumulative band
                // figures.
                Calcul_reguls();
                #region Calcul des tranches A B et C
                //-Calcul des tranches A ,B et C-
                base_A = new decimal(0);
                // All three bands restart at zero so a branch that sets only some of them never
                // keeps values from a previous call.
                base_B = new decimal(0);
                base_C = new decimal(0);
                // Ceilings come from the first row of the rate table and are rounded to cents
                // before any proration.
                plafond_A = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]), 2, MidpointRounding.AwayFromZero);
                plafond_B = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_B"]), 2, MidpointRounding.AwayFromZero);
                // Band C's ceiling is never prorated by hours, so when A and B shrink in a
                // part-time month, the C width (plafond_C − plafond_B) widens by the same amount.
                // For example, with ceilings of 3000, 12000 and 24000 at half hours, B becomes
                // 6000 and the C width grows from 12000 to 18000.
                plafond_C = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]), 2, MidpointRounding.AwayFromZero);
                // Below 151.67 hours the band A ceiling is prorated by hours worked. For example,
                // a 3000.00 ceiling at 75.835 hours gives 1500.00.
                if (tot_heures_trav < 151.67m)
                {
                    // Hours at or above 151.67 leave the ceiling unchanged, so extra hours never
                    // raise it. Zero hours give a zero ceiling. In that case, when prior gross has
                    // already reached the cumulative band A, the whole positive gross falls
                    // outside band A in the split below.
                    plafond_A = Math.Round(plafond_A * tot_heures_trav / 151.67m, 2, MidpointRounding.AwayFromZero);
                }
                // For category EM, the band B upper limit comes from tc_tranche_2 instead of
                // tc_tranche_B. This runs before the proration below, so the replacement ceiling
                // is prorated too.
                if (dt.Rows[0]["code_cat"].ToString().ToUpper() == "EM")
                {
                    plafond_B = Math.Round(Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_2"]), 2, MidpointRounding.AwayFromZero);
                }
                // The band B ceiling is prorated on the same hours ratio as band A, so the width
                // of band B shrinks in proportion.
                if (tot_heures_trav < 151.67m)
                {
                    plafond_B = Math.Round(plafond_B * tot_heures_trav / 151.67m, 2, MidpointRounding.AwayFromZero);
                }
                // Upper limit for the AGS and unemployment bases: four times the cumulative band A
                // ceiling, minus the gross already paid this year. For example, with a cumulative
                // A of 9000, a ceiling of 3000 and a prior gross of 45000, the cap is 4 × 12000 −
                // 45000 = 3000.
                decimal exo_heures_sup_mt = salaire_brut;
                if ((cumul_brut + salaire_brut) > new decimal(4) * (cumul_A + plafond_A))
                {
                    // The cap can go below zero when prior gross alone already exceeds four times
                    // the combined ceiling. For example, 4 × 12000 − 50000 = −2000, and the
                    // Math.Min calls in the AGS and unemployment sections then pass that value on
                    // as their base.
                    exo_heures_sup_mt = new decimal(4) * (cumul_A + plafond_A) - cumul_brut;
                }
                // When prior gross has reached the cumulative band A, there is no unused band A
                // room from earlier months, and this month is split on its own ceilings.
                if (cumul_brut >= cumul_A)
                {
                    // Gross at or above the A ceiling fills band A completely, and the rest spills
                    // into B and then C.
                    if (salaire_brut >= plafond_A)
                    {
                        // Band A takes exactly its monthly ceiling, and base_B first holds the
                        // whole overflow before it is capped. For example, a gross of 5000 against
                        // a 3000 ceiling gives base_A 3000 and a provisional base_B of 2000.
                        base_A = plafond_A;
                        base_B = salaire_brut - plafond_A;
                        // Band B is limited to its width (B ceiling minus A ceiling). Anything
                        // above goes to C, which is limited to the C width.
                        if (base_B >= (plafond_B - plafond_A))
                        {
                            // Worked example with ceilings of 3000, 12000 and 24000 and a gross of
                            // 15000. The provisional base_B of 12000 is above the 9000 width, so
                            // base_B becomes 9000 and base_C becomes 15000 − 12000 = 3000, which
                            // stays under the 12000 C width.
                            base_B = plafond_B - plafond_A;
                            base_C = salaire_brut - plafond_B;
                            if (base_C > (plafond_C - plafond_B))
                            {
                                // Gross above the C ceiling goes into no band, so A + B + C can be
                                // smaller than gross. With the same ceilings and a gross of 30000,
                                // base_C would be 18000 but is held at 12000, giving A 3000, B
                                // 9000 and C 12000, and 6000 falls outside every band.
                                base_C = plafond_C - plafond_B;
                            }
                        }
                        // soldes
                        else if (cumul_paye_C > decimal.Zero)
                        {
                            // The band B limit here widens by the cumulative B room (cumul_B −
                            // cumul_A), so the check runs against the year-to-date width, not only
                            // this month's width.
                            if (base_B + cumul_paye_C > ((plafond_B - plafond_A) + (cumul_B - cumul_A)))
                            {
                                // Both limits here add the cumulative room (cumul_B − cumul_A for
                                // B, cumul_C − cumul_B for C). Bands B and C can therefore absorb
                                // room left unused in earlier months of the year, not only this
                                // month's widths.
                                base_B = (plafond_B - plafond_A) + (cumul_B - cumul_A);
                                base_C = salaire_brut - plafond_B;
                                if (base_C > ((plafond_C - plafond_B) + (cumul_C - cumul_B)))
                                {
                                    base_C = (plafond_C - plafond_B) + (cumul_C - cumul_B);
                                }
                            }
                            else
                            {
                                // The carried C amount moves from C into B. B grows by
                                // cumul_paye_C and C goes negative by the same amount, so B + C
                                // still equals this month's overflow above band A. For example,
                                // base_B 1000 and cumul_paye_C 200 give base_B 1200 and base_C
                                // −200.
                                base_B = base_B + cumul_paye_C;
                                base_C = -cumul_paye_C;
                            }
                        }
                        else
                        {
                            // With nothing carried in C and B within its width, the whole overflow
                            // stays in B and C is set to zero explicitly.
                            base_C = new decimal(0);
                        }
                    }
                    //-- soldes
                    else if (cumul_paye_B > decimal.Zero)
                    {
                        // If adding the carried amount would overflow band A, A is capped at its
                        // ceiling and B takes the rest of this month's gross.
                        if ((salaire_brut + cumul_paye_B) > plafond_A)
                        {
                            // This branch is reached only when gross is below the A ceiling,
                            // because the branch above took gross at or above it. For example, a
                            // gross of 2800 with 300 carried from B and a 3000 ceiling gives
                            // base_A 3000 and base_B 2800 − 3000 = −200, which keeps A + B equal
                            // to gross.
                            base_A = plafond_A;
                            base_B = salaire_brut - plafond_A;
                        }
                        else
                        {
                            // When the carry fits, band A absorbs it and B records the reversal as
                            // a negative base. For example, a gross of 2000 with 300 carried gives
                            // base_A 2300 and base_B −300. Because B is non-zero, the band B
                            // pension rows further down are shown, with negative amounts.
                            base_A = salaire_brut + cumul_paye_B;
                            base_B = -cumul_paye_B;
                        }
                        if (cumul_paye_C > decimal.Zero)
                        {
                            // The C-to-B carry is applied only while B stays under its width.
                            // Otherwise B is set to its full width and C to base_B − plafond_B,
                            // which uses base_B as computed just above.
                            if ((base_B + cumul_paye_C) < (plafond_B - plafond_A))
                            {
                                base_B = base_B + cumul_paye_C;
                                base_C = -cumul_paye_C;
                            }
                            else
                            {
                                base_C = base_B - plafond_B;
                                base_B = plafond_B - plafond_A;
                            }
                        }
                    }
                    else
                    {
                        // There is no carry and gross is under the ceiling, so the whole gross is
                        // band A and the other two bands are zero.
                        base_A = salaire_brut;
                        base_B = new decimal(0);
                        base_C = new decimal(0);
                    }
                }
                else
                {
                    // When prior gross is below the cumulative band A, the unused band A room from
                    // earlier months is added to this month's ceiling.
                    if (salaire_brut >= plafond_A)
                    {
                        // For example, with a ceiling of 3000, a cumulative A of 9000 and a prior
                        // gross of 8000, band A can take 4000 this month, and only gross above
                        // 4000 reaches B.
                        if (salaire_brut >= plafond_A + cumul_A - cumul_brut)
                        {
                            base_A = plafond_A + (cumul_A - cumul_brut);
                            // B receives what the widened band A could not absorb. It is measured
                            // from that widened base, not from plafond_A. For example, with a
                            // widened A of 4000 and a gross of 5000, base_B starts at 1000.
                            base_B = salaire_brut - base_A;
                            // Band B also gets its cumulative room (cumul_B − cumul_A). Band C is
                            // capped the same way with its cumulative room.
                            if (base_B >= plafond_B - plafond_A + (cumul_B - cumul_A))
                            {
                                // For example, with a B ceiling of 12000, an A ceiling of 3000,
                                // cumul_B of 36000 and cumul_A of 9000, the widened B limit is
                                // 9000 + 27000 = 36000, and a larger provisional base_B is held to
                                // that value.
                                base_B = plafond_B - plafond_A + (cumul_B - cumul_A);
                                // C starts from gross minus this month's B ceiling. It is then
                                // held to the C width plus the cumulative C room cumul_C −
                                // cumul_B, using >= where the first branch used >.
                                base_C = salaire_brut - plafond_B;
                                if (base_C >= plafond_C - plafond_B + (cumul_C - cumul_B))
                                {
                                    base_C = plafond_C - plafond_B + (cumul_C - cumul_B);
                                }
                            }
                        }
                        else
                        {
                            // Gross at or above the monthly ceiling but still inside the widened
                            // ceiling stays entirely in band A, so B and C are zero.
                            base_A = salaire_brut;
                            base_B = new decimal(0);
                            base_C = new decimal(0);
                        }
                    }
                    else
                    {
                        // Gross below the monthly ceiling cannot reach B whatever room is left
                        // from earlier months, so everything is band A.
                        base_A = salaire_brut;
                        base_B = new decimal(0);
                        base_C = new decimal(0);
                    }
                }
                // Bands are rounded to cents only after the split, so band lines shown on screen
                // add up from rounded values.
                base_A = Math.Round(base_A, 2, MidpointRounding.AwayFromZero);
                base_B = Math.Round(base_B, 2, MidpointRounding.AwayFromZero);
                base_C = Math.Round(base_C, 2, MidpointRounding.AwayFromZero);
                #endregion
                // Init_labs runs before any label is placed, and every row below is positioned
                // from the running height.
                Init_labs();

                // The Fillon reduction starts at zero so that, when no reduction line is produced,
                // no value remains from a previous calculation.
                red_fillon = new decimal(0);

                // Rate accumulators, in percent, for ceiling-limited and unlimited employer and
                // employee contributions.
                decimal plaf_pp = new decimal(0);
                decimal non_plaf_pp = new decimal(0);
                decimal plaf_po = new decimal(0);
                decimal non_plaf_po = new decimal(0);
                decimal taux_calcul = new decimal(0);
                // taux_calcul and montant_calcul are scratch values reused by every row. Each
                // amount is rate × base / 100, rounded to cents away from zero. For example, a
                // rate of 13.10 on a base of 2000.00 gives 262.00.
                decimal montant_calcul = new decimal(0);

                // Layout of the rows: the first row starts 2 pixels down, and each added row moves
                // charges_panel_hauteur down by 12. All columns of one row share the same Top.
                int charges_panel_hauteur = 2;
                // Each value column is its own panel, so every label uses the same Left of 4
                // inside its own panel. Descriptions are 250 pixels wide, number cells 60 wide,
                // and each row is 12 high.
                int charges_panel_gauche = 4;
                int charges_panel_largeur = 250;
                int charges_base_largeur = 60;
                int charges_height = 12;

                // Running totals of employer and employee contributions shown at the bottom of the
                // grid. Reductions further down subtract from them.
                decimal tot_charges_emp = new decimal(0);
                decimal tot_charges_sal = new decimal(0);

                // Sum of the employer rates, in percent, that the LODEOM reduction covers. Each
                // eligible line adds its rate, and the sum is turned into a fraction before the
                // reduction is computed.
                to_red_lodeom = new decimal(0);

                // Working base for each row. Every section reassigns it before use.
                decimal salaire_calcul = new decimal(0);
                // By default, the whole gross is subject to the unlimited contributions. For
                // exopro45 and CAE, the part above a SMIC threshold is split off into
                // mt_base_supp.
                decimal mt_base_non_plaf = salaire_brut;
                // mt_base_supp stays zero for every other contract. That zero switches off the two
                // excess rows and the exempt-base substitutions in the sections below.
                decimal mt_base_supp = new decimal(0);
                if (exopro45 || (code_contrat == "CAE"))
                {
                    // For exopro45, the exempt base is the hourly SMIC × (hours worked +
                    // paid-leave hours). For example, 10.00 × 151.67 = 1516.70, and any gross
                    // above that goes into mt_base_supp.
                    if (exopro45 && (salaire_brut > (_smic_horaire * (tot_heures_trav + nbh_iccp))))
                    {
                        mt_base_non_plaf = (_smic_horaire * (tot_heures_trav + nbh_iccp));
                        mt_base_supp = salaire_brut - mt_base_non_plaf;
                    }
                    // For CAE, the threshold is 1.3 × SMIC × hours, for example 10.00 × 151.67 ×
                    // 1.3 = 1971.71. This test comes second, so when both conditions hold and the
                    // CAE threshold is exceeded, its split replaces the exopro45 one.
                    if ((code_contrat == "CAE") && (salaire_brut > (_smic_horaire * (tot_heures_trav + nbh_iccp) * 1.3m)))
                    {
                        mt_base_non_plaf = (_smic_horaire * (tot_heures_trav + nbh_iccp) * 1.3m);
                        mt_base_supp = salaire_brut - mt_base_non_plaf;
                    }
                }
                // These locals are filled late in the method: the CSG/CRDS withholding, net pay,
                // and the three year-to-date figures that Cumul_net_impo returns through out
                // parameters.
                decimal cumul_retr_comp;
                decimal retenue_csg_crds;
                decimal net_a_payer;
                decimal cum_brut;
                decimal cum_net;
                decimal cum_heures_trav;
                #region Calcul des cotisations Assurance MALADIE

                //.:. Cotisations SS sur la part de salaire au-delà de la base exonérée .:.
                if (mt_base_supp > decimal.Zero)
                {
                    // The description label is created new on each call. The base, rate and amount
                    // labels on this row are form fields that are repositioned and added to their
                    // panels again.
                    Label lab_mal_non_plaf_libelle = new Label();
                    lab_mal_non_plaf_libelle.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_libelle.Left = charges_panel_gauche;
                    lab_mal_non_plaf_libelle.Height = charges_height;
                    lab_mal_non_plaf_libelle.Width = charges_panel_largeur;
                    lab_mal_non_plaf_libelle.Text = "Cotisations SS non plaf. taux normal";
                    libelle_panel.Controls.Add(lab_mal_non_plaf_libelle);

                    // Only the part of gross above the exempt threshold is charged on this row, at
                    // the full combined rates.
                    salaire_calcul = mt_base_supp;
                    lab_mal_non_plaf_base.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_base.Left = charges_panel_gauche;
                    lab_mal_non_plaf_base.Height = charges_height;
                    lab_mal_non_plaf_base.Width = charges_base_largeur;
                    lab_mal_non_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_non_plaf_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_mal_non_plaf_base);

                    //.:. Calcul part patronale .:.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"])
                        + Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"])
                        + Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);// taux
                    // The employer rate shown for this row is the sum of five separate rates, so
                    // the amount equals what five rows would charge on the excess. For example,
                    // rates of 10 + 0.5 + 5 + 0.3 + 2 give 17.80, which on a 500.00 excess is
                    // 89.00.
                    lab_mal_non_plaf_to_emp.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_to_emp.Left = charges_panel_gauche;
                    lab_mal_non_plaf_to_emp.Height = charges_height;
                    lab_mal_non_plaf_to_emp.Width = charges_base_largeur;
                    lab_mal_non_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_non_plaf_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_mal_non_plaf_to_emp);
                    //.:. Montant cotisation Part Patronale .:.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_mal_non_plaf_mt_emp.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_mt_emp.Left = charges_panel_gauche;
                    lab_mal_non_plaf_mt_emp.Height = charges_height;
                    lab_mal_non_plaf_mt_emp.Width = charges_base_largeur;
                    lab_mal_non_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_non_plaf_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_mal_non_plaf_mt_emp);
                    // The combined amount goes into the employer total here. For these contracts
                    // the normal health, pension and family rows below show a zero employer rate
                    // on the exempt base, so those rates are charged on the excess only through
                    // this row.
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    // tot_cgss_pp groups the contributions shown under the social security
                    // heading, and the LODEOM, Fillon and overtime reductions are taken from it
                    // further down.
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;

                    //.:. Calcul part salariale .:.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);// taux
                    // The employee side of the excess row combines only the health and unlimited
                    // pension rates. The other three employer rates have no employee counterpart.
                    lab_mal_non_plaf_to_sal.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_to_sal.Left = charges_panel_gauche;
                    lab_mal_non_plaf_to_sal.Height = charges_height;
                    lab_mal_non_plaf_to_sal.Width = charges_base_largeur;
                    lab_mal_non_plaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_non_plaf_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_mal_non_plaf_to_sal);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    //.:. Montant cotisation Part Salariales .:.
                    lab_mal_non_plaf_mt_sal.Top = charges_panel_hauteur;
                    lab_mal_non_plaf_mt_sal.Left = charges_panel_gauche;
                    lab_mal_non_plaf_mt_sal.Height = charges_height;
                    lab_mal_non_plaf_mt_sal.Width = charges_base_largeur;
                    lab_mal_non_plaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_non_plaf_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_mal_non_plaf_mt_sal);
                    // tot_charges_sal feeds taxable pay and net pay at the end. tot_cgss_po groups
                    // the employee social security amounts apart from pension and unemployment.
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_cgss_po = tot_cgss_po + montant_calcul;
                    // The height moves down only once per row, after all five columns of the row
                    // have been placed at the same Top.
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;

                    // A second excess row follows one row lower, for the limited pension rates.
                    // Like the first row, its description label is a fresh Label.
                    Label lab_mal_plaf_libelle = new Label();
                    lab_mal_plaf_libelle.Top = charges_panel_hauteur;
                    lab_mal_plaf_libelle.Left = charges_panel_gauche;
                    lab_mal_plaf_libelle.Height = charges_height;
                    lab_mal_plaf_libelle.Width = charges_panel_largeur;
                    lab_mal_plaf_libelle.Text = "Cotisations SS plaf. taux normal";
                    libelle_panel.Controls.Add(lab_mal_plaf_libelle);

                    // The limited pension row on the excess uses the same mt_base_supp base, not
                    // band A.
                    salaire_calcul = mt_base_supp;
                    lab_mal_plaf_base.Top = charges_panel_hauteur;
                    lab_mal_plaf_base.Left = charges_panel_gauche;
                    lab_mal_plaf_base.Height = charges_height;
                    lab_mal_plaf_base.Width = charges_base_largeur;
                    lab_mal_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_plaf_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_mal_plaf_base);

                    //.:. Calcul part patronale .:.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);// taux
                    // Only the employer limited pension rate applies on this row. It adds nothing
                    // to plaf_pp or the LODEOM rate sum.
                    lab_mal_plaf_to_emp.Top = charges_panel_hauteur;
                    lab_mal_plaf_to_emp.Left = charges_panel_gauche;
                    lab_mal_plaf_to_emp.Height = charges_height;
                    lab_mal_plaf_to_emp.Width = charges_base_largeur;
                    lab_mal_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_plaf_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_mal_plaf_to_emp);
                    //.:. Montant cotisation Part Patronale .:.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_mal_plaf_mt_emp.Top = charges_panel_hauteur;
                    lab_mal_plaf_mt_emp.Left = charges_panel_gauche;
                    lab_mal_plaf_mt_emp.Height = charges_height;
                    lab_mal_plaf_mt_emp.Width = charges_base_largeur;
                    lab_mal_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_plaf_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_mal_plaf_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;

                    //.:. Calcul part salariale .:.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);// taux
                    lab_mal_plaf_to_sal.Top = charges_panel_hauteur;
                    lab_mal_plaf_to_sal.Left = charges_panel_gauche;
                    lab_mal_plaf_to_sal.Height = charges_height;
                    lab_mal_plaf_to_sal.Width = charges_base_largeur;
                    lab_mal_plaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_plaf_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_mal_plaf_to_sal);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    //.:. Montant cotisation Part Salariales .:.
                    lab_mal_plaf_mt_sal.Top = charges_panel_hauteur;
                    lab_mal_plaf_mt_sal.Left = charges_panel_gauche;
                    lab_mal_plaf_mt_sal.Height = charges_height;
                    lab_mal_plaf_mt_sal.Width = charges_base_largeur;
                    lab_mal_plaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_plaf_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_mal_plaf_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_cgss_po = tot_cgss_po + montant_calcul;
                    // Both excess rows move the height down, so the normal rows below start two
                    // rows lower when an excess exists.
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }

                // Apprentice contract codes APE and APN get no health row. The branch only resets
                // the rate.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // No label is added for these contracts, so the height does not move and the
                    // next section starts on the same row.
                    taux_calcul = 0;
                }
                else
                {
                    // This row is built from form-field labels that are placed and added on every
                    // call for the contracts that reach it.
                    lab_mal.Top = charges_panel_hauteur;
                    lab_mal.Left = charges_panel_gauche;
                    lab_mal.Height = charges_height;
                    lab_mal.Width = charges_panel_largeur;
                    lab_mal.Text = "Cotisations Maladie, maternité, décés";
                    libelle_panel.Controls.Add(lab_mal);

                    // By default the base is the full gross. For CAE and exopro45 it becomes the
                    // exempt part, and those contracts show a zero employer rate.
                    salaire_calcul = salaire_brut;
                    if (code_contrat == "APN")
                    {
                        salaire_calcul = Calc_base_apprenti();
                    }
                    if (code_contrat == "CAE" || code_contrat == "APE" || exopro45)
                    {
                        taux_calcul = new decimal(0);
                        if (code_contrat == "CAE" || exopro45)
                        {
                            salaire_calcul = mt_base_non_plaf;
                        }
                    }
                    else
                    {
                        // Only contracts paying the normal employer health rate add it to the
                        // LODEOM rate sum.
                        non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                        // The employer health rate also counts toward the LODEOM rate sum when the
                        // lodeom flag is set. The same guard repeats for the limited pension,
                        // unlimited pension and family allowance rates below.
                        if (lodeom)
                        {
                            to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                        }
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_pp"]);
                    }
                    // APN apprentices pay no employee share, so their employee rate is neither
                    // accumulated nor shown.
                    if (code_contrat != "APN") // apprenti,pas de cotisation salariale
                    {
                        non_plaf_po = non_plaf_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]);
                    }

                    lab_mal_base.Top = charges_panel_hauteur;
                    lab_mal_base.Left = charges_panel_gauche;
                    lab_mal_base.Height = charges_height;
                    lab_mal_base.Width = charges_base_largeur;
                    lab_mal_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_mal_base);

                    lab_mal_to_emp.Top = charges_panel_hauteur;
                    lab_mal_to_emp.Left = charges_panel_gauche;
                    lab_mal_to_emp.Height = charges_height;
                    lab_mal_to_emp.Width = charges_base_largeur;
                    lab_mal_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_mal_to_emp);
                    // With a zero rate, as for CAE and exopro45, the amount is 0.00, but the row
                    // is still shown with the exempt base in its base cell.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_mal_mt_emp.Top = charges_panel_hauteur;
                    lab_mal_mt_emp.Left = charges_panel_gauche;
                    lab_mal_mt_emp.Height = charges_height;
                    lab_mal_mt_emp.Width = charges_base_largeur;
                    lab_mal_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_mal_mt_emp);
                    // The health amount joins the social security employer group, which the
                    // LODEOM, Fillon and overtime reductions later subtract from.
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;

                    // The employee health rate is applied to the same base as the employer share.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_maladie_po"]);
                    if (code_contrat == "APN")
                    {
                        taux_calcul = new decimal(0);
                    }
                    lab_mal_to_sal.Top = charges_panel_hauteur;
                    lab_mal_to_sal.Left = charges_panel_gauche;
                    lab_mal_to_sal.Height = charges_height;
                    lab_mal_to_sal.Width = charges_base_largeur;
                    lab_mal_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_mal_to_sal);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_mal_mt_sal.Top = charges_panel_hauteur;
                    lab_mal_mt_sal.Left = charges_panel_gauche;
                    lab_mal_mt_sal.Height = charges_height;
                    lab_mal_mt_sal.Width = charges_base_largeur;
                    lab_mal_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mal_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_mal_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_cgss_po = tot_cgss_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                #endregion
                #region Calcul des cotisations Vieillesse Plafonnée
                //.:. Calcul des cotisations Vieillesse Plafonnée .:.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    taux_calcul = 0;
                }
                else
                {
                    // Limited and unlimited pension are two consecutive rows inside this one
                    // branch, so apprentice contracts skip both at once.
                    lab_vieil_plaf.Top = charges_panel_hauteur;
                    lab_vieil_plaf.Left = charges_panel_gauche;
                    lab_vieil_plaf.Height = charges_height;
                    lab_vieil_plaf.Width = charges_panel_largeur;
                    lab_vieil_plaf.Text = "Ass. Vieillesse Plafonnée";
                    libelle_panel.Controls.Add(lab_vieil_plaf);

                    // Limited pension uses band A as its base, so it depends on the banding above.
                    salaire_calcul = base_A;
                    if (code_contrat == "CAE" || code_contrat == "APE" || exopro45)
                    {
                        taux_calcul = new decimal(0);
                        if (code_contrat == "CAE" || exopro45)
                        {
                            salaire_calcul = mt_base_non_plaf;
                        }
                    }
                    else
                    {
                        // The employer limited pension rate counts towards the LODEOM rate sum
                        // only when the normal rate is charged.
                        plaf_pp = plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                        // As with health, the LODEOM sum takes this rate only when the normal
                        // employer rate is charged and lodeom is set.
                        if (lodeom)
                        {
                            to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                        }
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_plaf"]);
                    }
                    if (code_contrat != "APN") // apprenti,pas de cotisation salariale
                    {
                        // The employee limited rate goes into plaf_po for every contract that
                        // reaches here other than APN.
                        plaf_po = plaf_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);
                    }

                    lab_vieil_plaf_base.Top = charges_panel_hauteur;
                    lab_vieil_plaf_base.Left = charges_panel_gauche;
                    lab_vieil_plaf_base.Height = charges_height;
                    lab_vieil_plaf_base.Width = charges_base_largeur;
                    lab_vieil_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_plaf_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_vieil_plaf_base);

                    lab_vieil_plaf_to_emp.Top = charges_panel_hauteur;
                    lab_vieil_plaf_to_emp.Left = charges_panel_gauche;
                    lab_vieil_plaf_to_emp.Height = charges_height;
                    lab_vieil_plaf_to_emp.Width = charges_base_largeur;
                    lab_vieil_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_plaf_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_vieil_plaf_to_emp);
                    // For example, a band A of 3000.00 at a rate of 8.45 gives an employer amount
                    // of 253.50.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_vieil_plaf_mt_emp.Top = charges_panel_hauteur;
                    lab_vieil_plaf_mt_emp.Left = charges_panel_gauche;
                    lab_vieil_plaf_mt_emp.Height = charges_height;
                    lab_vieil_plaf_mt_emp.Width = charges_base_largeur;
                    lab_vieil_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_plaf_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_vieil_plaf_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    // The employee share for APN is forced to zero, as in the health section.
                    if (code_contrat == "APN") // apprenti,pas de cotisation salariale
                    {
                        taux_calcul = 0;
                    }
                    else
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_plaf"]);
                    }
                    lab_vieil_plaf_to_sal.Top = charges_panel_hauteur;
                    lab_vieil_plaf_to_sal.Left = charges_panel_gauche;
                    lab_vieil_plaf_to_sal.Height = charges_height;
                    lab_vieil_plaf_to_sal.Width = charges_base_largeur;
                    lab_vieil_plaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_plaf_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_vieil_plaf_to_sal);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_vieil_plaf_mt_sal.Top = charges_panel_hauteur;
                    lab_vieil_plaf_mt_sal.Left = charges_panel_gauche;
                    lab_vieil_plaf_mt_sal.Height = charges_height;
                    lab_vieil_plaf_mt_sal.Width = charges_base_largeur;
                    lab_vieil_plaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_plaf_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_vieil_plaf_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_cgss_po = tot_cgss_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    // The unlimited pension row starts one row down, after the height moved for
                    // the limited row.
                    lab_vieil_deplaf.Top = charges_panel_hauteur;
                    lab_vieil_deplaf.Left = charges_panel_gauche;
                    lab_vieil_deplaf.Height = charges_height;
                    lab_vieil_deplaf.Width = charges_panel_largeur;
                    lab_vieil_deplaf.Text = "Ass.  Vieillesse Déplafonée";
                    libelle_panel.Controls.Add(lab_vieil_deplaf);

                    // Unlimited pension applies to the whole gross, except for CAE and exopro45,
                    // which use the exempt part at a zero employer rate.
                    salaire_calcul = salaire_brut;
                    if (code_contrat == "CAE" || code_contrat == "APE" || exopro45)
                    {
                        taux_calcul = new decimal(0);
                        if (code_contrat == "CAE" || exopro45)
                        {
                            salaire_calcul = mt_base_non_plaf;
                        }
                    }
                    else
                    {
                        non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                        if (lodeom)
                        {
                            to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                        }
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_pp_deplaf"]);
                    }
                    if (code_contrat != "APN") // apprenti,pas de cotisation salariale
                    {
                        non_plaf_po = non_plaf_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);
                    }

                    lab_vieil_deplaf_base.Top = charges_panel_hauteur;
                    lab_vieil_deplaf_base.Left = charges_panel_gauche;
                    lab_vieil_deplaf_base.Height = charges_height;
                    lab_vieil_deplaf_base.Width = charges_base_largeur;
                    lab_vieil_deplaf_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_deplaf_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_vieil_deplaf_base);

                    lab_vieil_deplaf_to_emp.Top = charges_panel_hauteur;
                    lab_vieil_deplaf_to_emp.Left = charges_panel_gauche;
                    lab_vieil_deplaf_to_emp.Height = charges_height;
                    lab_vieil_deplaf_to_emp.Width = charges_base_largeur;
                    lab_vieil_deplaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_deplaf_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_vieil_deplaf_to_emp);
                    // For example, a full gross of 2000.00 at 1.60 gives 32.00. For CAE and
                    // exopro45 the zero rate gives 0.00 on the exempt base.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_vieil_deplaf_mt_emp.Top = charges_panel_hauteur;
                    lab_vieil_deplaf_mt_emp.Left = charges_panel_gauche;
                    lab_vieil_deplaf_mt_emp.Height = charges_height;
                    lab_vieil_deplaf_mt_emp.Width = charges_base_largeur;
                    lab_vieil_deplaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_deplaf_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_vieil_deplaf_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    if (code_contrat == "APN") // apprenti,pas de cotisation salariale
                    {
                        taux_calcul = 0;
                    }
                    else
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_vieillesse_po_deplaf"]);
                    }
                    lab_vieil_deplaf_to_sal.Top = charges_panel_hauteur;
                    lab_vieil_deplaf_to_sal.Left = charges_panel_gauche;
                    lab_vieil_deplaf_to_sal.Height = charges_height;
                    lab_vieil_deplaf_to_sal.Width = charges_base_largeur;
                    lab_vieil_deplaf_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_deplaf_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_vieil_deplaf_to_sal);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);//montant
                    lab_vieil_deplaf_mt_sal.Top = charges_panel_hauteur;
                    lab_vieil_deplaf_mt_sal.Left = charges_panel_gauche;
                    lab_vieil_deplaf_mt_sal.Height = charges_height;
                    lab_vieil_deplaf_mt_sal.Width = charges_base_largeur;
                    lab_vieil_deplaf_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_vieil_deplaf_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_vieil_deplaf_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_cgss_po = tot_cgss_po + montant_calcul;

                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                #endregion
                #region Calcul des cotisations ALLOC FAM

                //.:. Calcul des cotisations ALLOC FAM .:.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // APE and APN get no family allowance row and none of the AF complement or
                    // deduction rows nested inside it.
                    taux_calcul = 0;
                }
                else
                {
                    // The family allowance row is shown only in the else branch below. CAE and
                    // exopro45 contracts set a zero rate and add no row here.
                    salaire_calcul = salaire_brut;
                    if (code_contrat == "APN")
                    {
                        salaire_calcul = Calc_base_apprenti();
                    }
                    if (code_contrat == "CAE" || code_contrat == "APE" || exopro45)
                    {
                        taux_calcul = new decimal(0);
                        if (code_contrat == "CAE" || exopro45)
                        {
                            salaire_calcul = mt_base_non_plaf;
                        }
                    }
                    else
                    {
                        // The family allowance employer rate counts toward LODEOM.
                        non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                        if (lodeom)
                        {
                            to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                        }
                        // The rate is read here and shown on the row that follows. Only normal
                        // contracts reach this branch, so the AF rows below apply only to them.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                        lab_alloc_fam.Top = charges_panel_hauteur;
                        lab_alloc_fam.Left = charges_panel_gauche;
                        lab_alloc_fam.Height = charges_height;
                        lab_alloc_fam.Width = charges_panel_largeur;
                        lab_alloc_fam.Text = "Allocations Familiales";
                        libelle_panel.Controls.Add(lab_alloc_fam);
                        lab_alloc_fam_base.Top = charges_panel_hauteur;
                        lab_alloc_fam_base.Left = charges_panel_gauche;
                        lab_alloc_fam_base.Height = charges_height;
                        lab_alloc_fam_base.Width = charges_base_largeur;
                        lab_alloc_fam_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_alloc_fam_base);
                        lab_alloc_fam_to_emp.Top = charges_panel_hauteur;
                        lab_alloc_fam_to_emp.Left = charges_panel_gauche;
                        lab_alloc_fam_to_emp.Height = charges_height;
                        lab_alloc_fam_to_emp.Width = charges_base_largeur;
                        lab_alloc_fam_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_alloc_fam_to_emp);
                        // For example, 5.25 on 2000.00 gives 105.00.
                        montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_alloc_fam_mt_emp.Top = charges_panel_hauteur;
                        lab_alloc_fam_mt_emp.Left = charges_panel_gauche;
                        lab_alloc_fam_mt_emp.Height = charges_height;
                        lab_alloc_fam_mt_emp.Width = charges_base_largeur;
                        lab_alloc_fam_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_alloc_fam_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_alloc_fam_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        // The AF complement and deduction rows below sit inside this branch, so
                        // contracts with a zero family rate get none of them.
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;

                        #region CALCUL REDUCTION COMPL AF
                        //.:. CALCUL REDUCTION COMPL AF .:.
                        if (debut_periode >= Convert.ToDateTime("01/01/2015"))
                        {
                            // The four values start at zero, and Calcul_comp_ded_af_2015 assigns
                            // all of them through out parameters. Each row below appears only when
                            // its own value is positive, so any combination of the four rows can
                            // appear.
                            decimal cot_pat = 0;
                            decimal cot_sal = 0;
                            decimal assiette_ded_af_sup = 0;
                            decimal assiette_ded_af_inf = 0;
                            // cot_pat and assiette_ded_af_sup are bases for an added charge.
                            // cot_sal and assiette_ded_af_inf are bases for a deduction. Each row
                            // appears only when its base is positive.
                            Calcul_comp_ded_af_2015(out cot_sal, out cot_pat, out assiette_ded_af_inf, out assiette_ded_af_sup);
                            //.:. Complément AF > 1,6 SMIC .:.
                            if (cot_pat > decimal.Zero)
                            {
                                // The added complement rate also counts toward LODEOM, because the
                                // complement is an extra employer charge.
                                non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                // Unlike the normal rate lines above, this addition does not check
                                // the lodeom flag. to_red_lodeom is read only inside the LODEOM
                                // block, which itself requires lodeom.
                                to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                // The base is the cot_pat value itself, not gross, so the amount
                                // is the complement rate × cot_pat / 100.
                                salaire_calcul = cot_pat;
                                lab_comp_af.Top = charges_panel_hauteur;
                                lab_comp_af.Left = charges_panel_gauche;
                                lab_comp_af.Height = charges_height;
                                lab_comp_af.Width = charges_panel_largeur;
                                lab_comp_af.Text = "Complément AF > 1.6 smic";
                                libelle_panel.Controls.Add(lab_comp_af);
                                lab_comp_af_base.Top = charges_panel_hauteur;
                                lab_comp_af_base.Left = charges_panel_gauche;
                                lab_comp_af_base.Height = charges_height;
                                lab_comp_af_base.Width = charges_base_largeur;
                                lab_comp_af_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_comp_af_base);
                                lab_comp_af_to_emp.Top = charges_panel_hauteur;
                                lab_comp_af_to_emp.Left = charges_panel_gauche;
                                lab_comp_af_to_emp.Height = charges_height;
                                lab_comp_af_to_emp.Width = charges_base_largeur;
                                lab_comp_af_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_to_emp.Text = taux_calcul.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_comp_af_to_emp);
                                montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_comp_af_mt_emp.Top = charges_panel_hauteur;
                                lab_comp_af_mt_emp.Left = charges_panel_gauche;
                                lab_comp_af_mt_emp.Height = charges_height;
                                lab_comp_af_mt_emp.Width = charges_base_largeur;
                                lab_comp_af_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_mt_emp.Text = montant_calcul.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_comp_af_mt_emp);
                                tot_charges_emp = tot_charges_emp + montant_calcul;
                                tot_cgss_pp = tot_cgss_pp + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                            //.:. Déduction AF < 1,6 SMIC .:.
                            if (cot_sal > decimal.Zero)
                            {
                                // The deduction uses the negative complement rate, so its amount
                                // reduces both tot_charges_emp and tot_cgss_pp.
                                non_plaf_pp = non_plaf_pp - Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                // For example, a complement rate of 1.8 on a base of 1000.00 gives
                                // −18.00, which lowers tot_charges_emp and tot_cgss_pp by 18.00.
                                // The LODEOM rate sum is not reduced here, only non_plaf_pp.
                                taux_calcul = -Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                salaire_calcul = cot_sal;
                                lab_ded_af.Top = charges_panel_hauteur;
                                lab_ded_af.Left = charges_panel_gauche;
                                lab_ded_af.Height = charges_height;
                                lab_ded_af.Width = charges_panel_largeur;
                                lab_ded_af.Text = "Déduction AF < 1.6 smic";
                                libelle_panel.Controls.Add(lab_ded_af);
                                lab_ded_af_base.Top = charges_panel_hauteur;
                                lab_ded_af_base.Left = charges_panel_gauche;
                                lab_ded_af_base.Height = charges_height;
                                lab_ded_af_base.Width = charges_base_largeur;
                                lab_ded_af_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_ded_af_base);
                                lab_ded_af_to_emp.Top = charges_panel_hauteur;
                                lab_ded_af_to_emp.Left = charges_panel_gauche;
                                lab_ded_af_to_emp.Height = charges_height;
                                lab_ded_af_to_emp.Width = charges_base_largeur;
                                lab_ded_af_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_to_emp.Text = taux_calcul.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_ded_af_to_emp);
                                montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_ded_af_mt_emp.Top = charges_panel_hauteur;
                                lab_ded_af_mt_emp.Left = charges_panel_gauche;
                                lab_ded_af_mt_emp.Height = charges_height;
                                lab_ded_af_mt_emp.Width = charges_base_largeur;
                                lab_ded_af_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_mt_emp.Text = montant_calcul.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_ded_af_mt_emp);
                                tot_charges_emp = tot_charges_emp + montant_calcul;
                                tot_cgss_pp = tot_cgss_pp + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                            //.:. Complément AF > 3,5 SMIC .:.
                            if (assiette_ded_af_sup > decimal.Zero)
                            {
                                // This repeats the 1.6 SMIC complement logic on
                                // assiette_ded_af_sup, including the addition to the LODEOM sum
                                // without the lodeom check.
                                non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                to_red_lodeom = to_red_lodeom + Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                salaire_calcul = assiette_ded_af_sup;
                                // These are the same Label fields used by the 1.6 SMIC complement
                                // row. Setting Top again places them on the current row.
                                lab_comp_af.Top = charges_panel_hauteur;
                                lab_comp_af.Left = charges_panel_gauche;
                                lab_comp_af.Height = charges_height;
                                lab_comp_af.Width = charges_panel_largeur;
                                lab_comp_af.Text = "Complément AF > 3.5 smic";
                                libelle_panel.Controls.Add(lab_comp_af);
                                lab_comp_af_base.Top = charges_panel_hauteur;
                                lab_comp_af_base.Left = charges_panel_gauche;
                                lab_comp_af_base.Height = charges_height;
                                lab_comp_af_base.Width = charges_base_largeur;
                                lab_comp_af_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_comp_af_base);
                                lab_comp_af_to_emp.Top = charges_panel_hauteur;
                                lab_comp_af_to_emp.Left = charges_panel_gauche;
                                lab_comp_af_to_emp.Height = charges_height;
                                lab_comp_af_to_emp.Width = charges_base_largeur;
                                lab_comp_af_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_to_emp.Text = taux_calcul.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_comp_af_to_emp);
                                montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_comp_af_mt_emp.Top = charges_panel_hauteur;
                                lab_comp_af_mt_emp.Left = charges_panel_gauche;
                                lab_comp_af_mt_emp.Height = charges_height;
                                lab_comp_af_mt_emp.Width = charges_base_largeur;
                                lab_comp_af_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_comp_af_mt_emp.Text = montant_calcul.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_comp_af_mt_emp);
                                tot_charges_emp = tot_charges_emp + montant_calcul;
                                tot_cgss_pp = tot_cgss_pp + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                            //.:. Déduction AF < 3,5 SMIC .:.
                            if (assiette_ded_af_inf > decimal.Zero)
                            {
                                // The below-3.5-SMIC deduction also uses a negative rate and
                                // lowers the employer totals.
                                non_plaf_pp = non_plaf_pp - Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                // As with the 1.6 SMIC deduction, only non_plaf_pp is reduced, not
                                // the LODEOM rate sum.
                                taux_calcul = -Convert.ToDecimal(dt_cot.Rows[0]["tc_complt_af"]);
                                salaire_calcul = assiette_ded_af_inf;
                                lab_ded_af.Top = charges_panel_hauteur;
                                lab_ded_af.Left = charges_panel_gauche;
                                lab_ded_af.Height = charges_height;
                                lab_ded_af.Width = charges_panel_largeur;
                                lab_ded_af.Text = "Déduction AF < 3.5 smic";
                                libelle_panel.Controls.Add(lab_ded_af);
                                lab_ded_af_base.Top = charges_panel_hauteur;
                                lab_ded_af_base.Left = charges_panel_gauche;
                                lab_ded_af_base.Height = charges_height;
                                lab_ded_af_base.Width = charges_base_largeur;
                                lab_ded_af_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_ded_af_base);
                                lab_ded_af_to_emp.Top = charges_panel_hauteur;
                                lab_ded_af_to_emp.Left = charges_panel_gauche;
                                lab_ded_af_to_emp.Height = charges_height;
                                lab_ded_af_to_emp.Width = charges_base_largeur;
                                lab_ded_af_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_to_emp.Text = taux_calcul.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_ded_af_to_emp);
                                // For example, a rate of −1.8 on 500.00 gives −9.00, which lowers
                                // both employer totals.
                                montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_ded_af_mt_emp.Top = charges_panel_hauteur;
                                lab_ded_af_mt_emp.Left = charges_panel_gauche;
                                lab_ded_af_mt_emp.Height = charges_height;
                                lab_ded_af_mt_emp.Width = charges_base_largeur;
                                lab_ded_af_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_ded_af_mt_emp.Text = montant_calcul.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_ded_af_mt_emp);
                                tot_charges_emp = tot_charges_emp + montant_calcul;
                                tot_cgss_pp = tot_cgss_pp + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                        }
                        #endregion
                    }
                }
                #endregion
                #region Calcul des ACCIDENT du TRAVAIL
                //.:. Calcul des ACCIDENT du TRAVAIL .:.
                lab_AT.Top = charges_panel_hauteur;
                // Unlike the sections above, the accident row is shown for every contract,
                // apprentices included.
                lab_AT.Left = charges_panel_gauche;
                lab_AT.Height = charges_height;
                lab_AT.Width = charges_panel_largeur;
                lab_AT.Text = "Accidents du Travail";
                libelle_panel.Controls.Add(lab_AT);
                // Apprentices use the base returned by Calc_base_apprenti.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // Calc_base_apprenti is called again here. Each section calls it on its own
                    // rather than keeping one value.
                    salaire_calcul = Calc_base_apprenti();
                }
                else
                {
                    // When part of the gross is above the exempt threshold, the accident rate here
                    // applies only to the exempt part, because the excess row already includes
                    // tc_AT_pp.
                    if (mt_base_supp > decimal.Zero)
                    {
                        // For example, a gross of 2500.00 with an exempt base of 1516.70 charges
                        // accidents here on 1516.70. The excess of 983.30 already carries tc_AT_pp
                        // in the combined row.
                        salaire_calcul = mt_base_non_plaf;
                    }
                    else
                    {
                        salaire_calcul = salaire_brut;
                    }
                }
                // The accident rate is added to the unlimited employer rate sum before the PRO
                // exception below, so it is counted even when the displayed rate is zero.
                non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);
                // non_plaf_pp receives tc_AT_pp for every contract, while to_red_lodeom never
                // does.
                lab_AT_base.Top = charges_panel_hauteur;
                lab_AT_base.Left = charges_panel_gauche;
                lab_AT_base.Height = charges_height;
                lab_AT_base.Width = charges_base_largeur;
                lab_AT_base.TextAlign = ContentAlignment.MiddleRight;
                lab_AT_base.Text = salaire_calcul.ToString("0.00");
                base_panel.Controls.Add(lab_AT_base);
                //.:. Taux AT à 0 pour les contrats PRO antérieurs à 2007 .:.
                if ((dt.Rows[0]["contrat"].ToString().ToUpper() == "PRO") && (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2007")))
                {
                    // The test reads the contrat column and date_anciennete from dt.Rows[0], not
                    // the code_contrat field, so it depends on that row's own values.
                    taux_calcul = new decimal(0);
                }
                else
                {
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_AT_pp"]);
                }
                lab_AT_to_emp.Top = charges_panel_hauteur;
                lab_AT_to_emp.Left = charges_panel_gauche;
                lab_AT_to_emp.Height = charges_height;
                lab_AT_to_emp.Width = charges_base_largeur;
                lab_AT_to_emp.TextAlign = ContentAlignment.MiddleRight;
                lab_AT_to_emp.Text = taux_calcul.ToString("0.00");
                to_emp_panel.Controls.Add(lab_AT_to_emp);
                // A zero rate still yields a row, with an amount of 0.00.
                montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                lab_AT_mt_emp.Top = charges_panel_hauteur;
                lab_AT_mt_emp.Left = charges_panel_gauche;
                lab_AT_mt_emp.Height = charges_height;
                lab_AT_mt_emp.Width = charges_base_largeur;
                lab_AT_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                lab_AT_mt_emp.Text = montant_calcul.ToString("0.00");
                mt_emp_panel.Controls.Add(lab_AT_mt_emp);
                tot_charges_emp = tot_charges_emp + montant_calcul;
                tot_cgss_pp = tot_cgss_pp + montant_calcul;
                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                #endregion
                #region Contributions patronales diverses

                //.:. Calcul de Contribution Solidarité Autonomie .:.
                if (code_contrat == "APE")
                {
                    // Only APE is skipped here. APN gets a row on the apprentice base.
                    taux_calcul = new decimal(0);
                }
                else
                {
                    lab_cont_sol_auto.Top = charges_panel_hauteur;
                    lab_cont_sol_auto.Left = charges_panel_gauche;
                    lab_cont_sol_auto.Height = charges_height;
                    lab_cont_sol_auto.Width = charges_panel_largeur;
                    lab_cont_sol_auto.Text = "Contribution Solidarité Autonomie";
                    libelle_panel.Controls.Add(lab_cont_sol_auto);
                    // As for accidents, the excess part already carries this rate in the combined
                    // row, so only the exempt part is charged here when mt_base_supp is positive.
                    if (mt_base_supp > decimal.Zero)
                    {
                        salaire_calcul = mt_base_non_plaf;
                    }
                    else
                    {
                        salaire_calcul = salaire_brut;
                    }
                    if (code_contrat == "APN")
                    {
                        // For APN, the apprentice base overrides both choices above.
                        salaire_calcul = Calc_base_apprenti();
                    }
                    // The solidarity rate goes into non_plaf_pp but not into the LODEOM sum.
                    non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"]);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_contrib_sol_pp"]);
                    lab_cont_sol_auto_base.Top = charges_panel_hauteur;
                    lab_cont_sol_auto_base.Left = charges_panel_gauche;
                    lab_cont_sol_auto_base.Height = charges_height;
                    lab_cont_sol_auto_base.Width = charges_base_largeur;
                    lab_cont_sol_auto_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_cont_sol_auto_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_cont_sol_auto_base);
                    lab_cont_sol_auto_to_emp.Top = charges_panel_hauteur;
                    lab_cont_sol_auto_to_emp.Left = charges_panel_gauche;
                    lab_cont_sol_auto_to_emp.Height = charges_height;
                    lab_cont_sol_auto_to_emp.Width = charges_base_largeur;
                    lab_cont_sol_auto_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_cont_sol_auto_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_cont_sol_auto_to_emp);
                    // For example, 0.30 on 2000.00 gives 6.00.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_cont_sol_auto_mt_emp.Top = charges_panel_hauteur;
                    lab_cont_sol_auto_mt_emp.Left = charges_panel_gauche;
                    lab_cont_sol_auto_mt_emp.Height = charges_height;
                    lab_cont_sol_auto_mt_emp.Width = charges_base_largeur;
                    lab_cont_sol_auto_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_cont_sol_auto_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_cont_sol_auto_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                // Under 20 employees, with no override flag, FNAL applies to band A only. The next
                // block is the exact opposite condition, so exactly one FNAL line applies.
                if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                {
                    //.:. Calcul de FNAL / Tranche 1 .:.
                    if (code_contrat == "APE")
                    {
                        // APE gets no FNAL row in the band A case either.
                        taux_calcul = new decimal(0);
                    }
                    else
                    {
                        lab_fnal_plaf.Top = charges_panel_hauteur;
                        lab_fnal_plaf.Left = charges_panel_gauche;
                        lab_fnal_plaf.Height = charges_height;
                        lab_fnal_plaf.Width = charges_panel_largeur;
                        lab_fnal_plaf.Text = "Cotisations Logement FNAL / Tranche A";
                        libelle_panel.Controls.Add(lab_fnal_plaf);

                        // The band A FNAL base is shown with ToString() and no format, so it keeps
                        // the decimal's own scale.
                        salaire_calcul = base_A;
                        // For APN, the apprentice base replaces band A.
                        if (code_contrat == "APN")
                        {
                            salaire_calcul = Calc_base_apprenti();
                        }
                        // Band A FNAL adds its rate to plaf_pp, the limited-rate accumulator.
                        plaf_pp = plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_plaf"]);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_plaf"]);
                        lab_fnal_plaf_base.Top = charges_panel_hauteur;
                        lab_fnal_plaf_base.Left = charges_panel_gauche;
                        lab_fnal_plaf_base.Height = charges_height;
                        lab_fnal_plaf_base.Width = charges_base_largeur;
                        lab_fnal_plaf_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_base.Text = salaire_calcul.ToString();
                        base_panel.Controls.Add(lab_fnal_plaf_base);
                        lab_fnal_plaf_to_emp.Top = charges_panel_hauteur;
                        lab_fnal_plaf_to_emp.Left = charges_panel_gauche;
                        lab_fnal_plaf_to_emp.Height = charges_height;
                        lab_fnal_plaf_to_emp.Width = charges_base_largeur;
                        lab_fnal_plaf_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_fnal_plaf_to_emp);
                        // The amount is computed from the unformatted base, so rounding applies
                        // only to the amount.
                        montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_fnal_plaf_mt_emp.Top = charges_panel_hauteur;
                        lab_fnal_plaf_mt_emp.Left = charges_panel_gauche;
                        lab_fnal_plaf_mt_emp.Height = charges_height;
                        lab_fnal_plaf_mt_emp.Width = charges_base_largeur;
                        lab_fnal_plaf_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_plaf_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_fnal_plaf_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                // From 20 employees, or with the _plus_19 flag, FNAL applies to the whole gross at
                // the unlimited rate.
                if ((effectif_31_12 >= 20) || (Class_infos_paye._plus_19 == "O"))
                {
                    //.:. Calcul de FNAL / Tous salaires .:.
                    if (code_contrat == "APE")
                    {
                        taux_calcul = new decimal(0);
                    }
                    else
                    {
                        // The label text says more than 20 employees, while the condition above is
                        // 20 or more.
                        lab_fnal_20.Top = charges_panel_hauteur;
                        lab_fnal_20.Left = charges_panel_gauche;
                        lab_fnal_20.Height = charges_height;
                        lab_fnal_20.Width = charges_panel_largeur;
                        lab_fnal_20.Text = "FNAL (>20 salariés)";
                        libelle_panel.Controls.Add(lab_fnal_20);
                        // This FNAL row uses the whole gross, not band A.
                        salaire_calcul = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            salaire_calcul = Calc_base_apprenti();
                        }
                        lab_fnal_20_base.Top = charges_panel_hauteur;
                        lab_fnal_20_base.Left = charges_panel_gauche;
                        lab_fnal_20_base.Height = charges_height;
                        lab_fnal_20_base.Width = charges_base_largeur;
                        lab_fnal_20_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_fnal_20_base);
                        // This unlimited FNAL rate is not added to non_plaf_pp, while the band A
                        // rate is added to plaf_pp.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_fnal_pp_deplaf"]);
                        lab_fnal_20_to_emp.Top = charges_panel_hauteur;
                        lab_fnal_20_to_emp.Left = charges_panel_gauche;
                        lab_fnal_20_to_emp.Height = charges_height;
                        lab_fnal_20_to_emp.Width = charges_base_largeur;
                        lab_fnal_20_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_fnal_20_to_emp);
                        // Same formula as the other rows with the factors swapped. For example,
                        // 0.50 on 4000.00 gives 20.00.
                        montant_calcul = Math.Round(salaire_calcul * taux_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_fnal_20_mt_emp.Top = charges_panel_hauteur;
                        lab_fnal_20_mt_emp.Left = charges_panel_gauche;
                        lab_fnal_20_mt_emp.Height = charges_height;
                        lab_fnal_20_mt_emp.Width = charges_base_largeur;
                        lab_fnal_20_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_fnal_20_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_fnal_20_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                // Transport levy applies above 10 employees or with the _plus_9 flag. CAE and APE
                // are excluded.
                if ((effectif_31_12 > 10) || (Class_infos_paye._plus_9 == "O"))
                {
                    //.:. Calcul du Versement Transport .:.
                    if (code_contrat == "CAE" || code_contrat == "APE")
                    {
                        // Besides APE, CAE is also excluded here, unlike FNAL.
                        taux_calcul = new decimal(0);
                    }
                    else
                    {
                        // The label says 11 or more employees, which matches the strict test
                        // effectif_31_12 > 10.
                        lab_transport.Top = charges_panel_hauteur;
                        lab_transport.Left = charges_panel_gauche;
                        lab_transport.Height = charges_height;
                        lab_transport.Width = charges_panel_largeur;
                        lab_transport.Text = "Versement Transport (>=11 salariés)";
                        libelle_panel.Controls.Add(lab_transport);

                        salaire_calcul = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            salaire_calcul = Calc_base_apprenti();
                        }
                        lab_transport_base.Top = charges_panel_hauteur;
                        lab_transport_base.Left = charges_panel_gauche;
                        lab_transport_base.Height = charges_height;
                        lab_transport_base.Width = charges_base_largeur;
                        lab_transport_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_transport_base);
                        // The transport rate is not added to any rate accumulator.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_transport_pp"]);
                        lab_transport_to_emp.Top = charges_panel_hauteur;
                        lab_transport_to_emp.Left = charges_panel_gauche;
                        lab_transport_to_emp.Height = charges_height;
                        lab_transport_to_emp.Width = charges_base_largeur;
                        lab_transport_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_transport_to_emp);
                        montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_transport_mt_emp.Top = charges_panel_hauteur;
                        lab_transport_mt_emp.Left = charges_panel_gauche;
                        lab_transport_mt_emp.Height = charges_height;
                        lab_transport_mt_emp.Width = charges_base_largeur;
                        lab_transport_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_transport_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_transport_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                // From 2015 the union funding row appears. The period start decides its label, and
                // the rate is shown to three decimals.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // APE and APN get no union funding row, whatever the period.
                    taux_calcul = new decimal(0);
                }
                else if (debut_periode >= Convert.ToDateTime("01/01/2015"))
                {
                    lab_syndicat.Top = charges_panel_hauteur;
                    lab_syndicat.Left = charges_panel_gauche;
                    lab_syndicat.Height = charges_height;
                    lab_syndicat.Width = charges_panel_largeur;
                    lab_syndicat.Text = "Fond financement syndicat";
                    // From the 01/06/2016 cutoff the same row carries a different label. Base,
                    // rate and amount are unchanged.
                    if (debut_periode >= Convert.ToDateTime("01/06/2016"))
                    {
                        lab_syndicat.Text = "Contribution au dialogue social";
                    }
                    libelle_panel.Controls.Add(lab_syndicat);
                    salaire_calcul = salaire_brut;
                    // The union rate enters non_plaf_pp but not the LODEOM sum.
                    non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_syndicat"]);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_syndicat"]);
                    lab_syndicat_base.Top = charges_panel_hauteur;
                    lab_syndicat_base.Left = charges_panel_gauche;
                    lab_syndicat_base.Height = charges_height;
                    lab_syndicat_base.Width = charges_base_largeur;
                    lab_syndicat_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_syndicat_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_syndicat_base);
                    lab_syndicat_to_emp.Top = charges_panel_hauteur;
                    lab_syndicat_to_emp.Left = charges_panel_gauche;
                    lab_syndicat_to_emp.Height = charges_height;
                    lab_syndicat_to_emp.Width = charges_base_largeur;
                    lab_syndicat_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_syndicat_to_emp.Text = taux_calcul.ToString("0.000");
                    to_emp_panel.Controls.Add(lab_syndicat_to_emp);
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_syndicat_mt_emp.Top = charges_panel_hauteur;
                    lab_syndicat_mt_emp.Left = charges_panel_gauche;
                    lab_syndicat_mt_emp.Height = charges_height;
                    lab_syndicat_mt_emp.Width = charges_base_largeur;
                    lab_syndicat_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_syndicat_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_syndicat_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    taux_calcul = new decimal(0);
                }
                else if ((debut_periode >= Convert.ToDateTime("01/01/2015")) && debut_periode.Month == 12)
                {
                    // The query is parameterised on employee and year. With no matching row,
                    // nb_facteurs stays 0 and no line is produced.
                    ClassBD bd;
                    // The connection parameters come from Class_var. DataAdapter.Fill opens and
                    // closes the connection itself when it is closed, so no explicit Open is made.
                    bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The two parameters bind the employee number and the period year, so each
                    // December payslip reads the row for its own year.
                    bd.Cmd.CommandText = " select * from compte_penibilite where cp_salarie=@num_sala and cp_annee=@annee ";
                    bd.AjouterParam("@num_sala", num_sala);
                    bd.AjouterParam("@annee", debut_periode.Year);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // Fill appends rows, so clearing first keeps a row from an earlier call out of
                    // index 0.
                    dtComptePenibilite.Clear();
                    bd.DataAdapter.Fill(dtComptePenibilite);
                    int nb_facteurs;
                    nb_facteurs = 0;
                    if (dtComptePenibilite.Rows.Count > 0)
                    {
                        DataRow row;
                        // Only the first row is read. Any further rows for the same employee and
                        // year are ignored.
                        row = dtComptePenibilite.Rows[0];
                        // Each factor flagged "O" counts once. One factor and several factors use
                        // different rates.
                        if (row["cp_nuit"].ToString().ToUpper() == "O")
                        {
                            // Comparisons use ToUpper, so a lowercase o counts too. A DBNull flag
                            // converts to an empty string and does not count.
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_eq_alt"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_repet"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_hyperbare"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_charges"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_posture"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_vibration"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_chimique"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_temp"].ToString().ToUpper() == "O")
                        {
                            nb_facteurs = nb_facteurs + 1;
                        }
                        if (row["cp_bruit"].ToString().ToUpper() == "O")
                        {
                            // With all ten flags set, nb_facteurs is 10. Any count above 1 takes
                            // the same multi-factor rate.
                            nb_facteurs = nb_facteurs + 1;
                        }
                    }

                    // Exactly one factor selects the single-factor rate.
                    if (nb_facteurs == 1)
                    {
                        lab_penibilite_1_fac.Top = charges_panel_hauteur;
                        lab_penibilite_1_fac.Left = charges_panel_gauche;
                        lab_penibilite_1_fac.Height = charges_height;
                        lab_penibilite_1_fac.Width = charges_panel_largeur;
                        lab_penibilite_1_fac.Text = "Pénibilité 1 facteur";
                        libelle_panel.Controls.Add(lab_penibilite_1_fac);
                        // The base is the annual gross (prior cumulative plus this month), because
                        // the charge is made once for the year.
                        salaire_calcul = salaire_brut + cumul_brut;
                        // For example, a prior gross of 22000 plus 2000 this month gives a base of
                        // 24000, and a rate of 0.100 gives 24.00.
                        non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_1_facteur"]);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_1_facteur"]);
                        lab_penibilite_1_fac_base.Top = charges_panel_hauteur;
                        lab_penibilite_1_fac_base.Left = charges_panel_gauche;
                        lab_penibilite_1_fac_base.Height = charges_height;
                        lab_penibilite_1_fac_base.Width = charges_base_largeur;
                        lab_penibilite_1_fac_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_1_fac_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_penibilite_1_fac_base);
                        lab_penibilite_1_fac_to_emp.Top = charges_panel_hauteur;
                        lab_penibilite_1_fac_to_emp.Left = charges_panel_gauche;
                        lab_penibilite_1_fac_to_emp.Height = charges_height;
                        lab_penibilite_1_fac_to_emp.Width = charges_base_largeur;
                        lab_penibilite_1_fac_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_1_fac_to_emp.Text = taux_calcul.ToString("0.000");
                        to_emp_panel.Controls.Add(lab_penibilite_1_fac_to_emp);
                        montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_penibilite_1_fac_mt_emp.Top = charges_panel_hauteur;
                        lab_penibilite_1_fac_mt_emp.Left = charges_panel_gauche;
                        lab_penibilite_1_fac_mt_emp.Height = charges_height;
                        lab_penibilite_1_fac_mt_emp.Width = charges_base_largeur;
                        lab_penibilite_1_fac_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_1_fac_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_penibilite_1_fac_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    // Two or more factors use the multi-factor rate on the same annual base. The
                    // two tests exclude each other, so at most one pénibilité row appears.
                    if (nb_facteurs > 1)
                    {
                        lab_penibilite_plus_fac.Top = charges_panel_hauteur;
                        lab_penibilite_plus_fac.Left = charges_panel_gauche;
                        lab_penibilite_plus_fac.Height = charges_height;
                        lab_penibilite_plus_fac.Width = charges_panel_largeur;
                        lab_penibilite_plus_fac.Text = "Pénibilité plusieurs facteurs";
                        libelle_panel.Controls.Add(lab_penibilite_plus_fac);
                        salaire_calcul = salaire_brut + cumul_brut;
                        non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_plus_facteur"]);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_expo_plus_facteur"]);
                        lab_penibilite_plus_fac_base.Top = charges_panel_hauteur;
                        lab_penibilite_plus_fac_base.Left = charges_panel_gauche;
                        lab_penibilite_plus_fac_base.Height = charges_height;
                        lab_penibilite_plus_fac_base.Width = charges_base_largeur;
                        lab_penibilite_plus_fac_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_plus_fac_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_penibilite_plus_fac_base);
                        lab_penibilite_plus_fac_to_emp.Top = charges_panel_hauteur;
                        lab_penibilite_plus_fac_to_emp.Left = charges_panel_gauche;
                        lab_penibilite_plus_fac_to_emp.Height = charges_height;
                        lab_penibilite_plus_fac_to_emp.Width = charges_base_largeur;
                        lab_penibilite_plus_fac_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_plus_fac_to_emp.Text = taux_calcul.ToString("0.000");
                        to_emp_panel.Controls.Add(lab_penibilite_plus_fac_to_emp);
                        montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_penibilite_plus_fac_mt_emp.Top = charges_panel_hauteur;
                        lab_penibilite_plus_fac_mt_emp.Left = charges_panel_gauche;
                        lab_penibilite_plus_fac_mt_emp.Height = charges_height;
                        lab_penibilite_plus_fac_mt_emp.Width = charges_base_largeur;
                        lab_penibilite_plus_fac_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_penibilite_plus_fac_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_penibilite_plus_fac_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_cgss_pp = tot_cgss_pp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                //.:. Pénibilité UNIVERSELLE .:.
                if (debut_periode >= Convert.ToDateTime("01/01/2017"))
                {
                    // No contract check applies here, so apprentices and CAE contracts get this
                    // row too, on the full gross.
                    lab_penibilite_univ.Top = charges_panel_hauteur;
                    lab_penibilite_univ.Left = charges_panel_gauche;
                    lab_penibilite_univ.Height = charges_height;
                    lab_penibilite_univ.Width = charges_panel_largeur;
                    lab_penibilite_univ.Text = "Pénibilité universelle";
                    libelle_panel.Controls.Add(lab_penibilite_univ);
                    salaire_calcul = salaire_brut;
                    // The rate enters non_plaf_pp but not the LODEOM sum, and it is shown to three
                    // decimals.
                    non_plaf_pp = non_plaf_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_universelle"]);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_penibilite_universelle"]);
                    lab_penibilite_univ_base.Top = charges_panel_hauteur;
                    lab_penibilite_univ_base.Left = charges_panel_gauche;
                    lab_penibilite_univ_base.Height = charges_height;
                    lab_penibilite_univ_base.Width = charges_base_largeur;
                    lab_penibilite_univ_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_penibilite_univ_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_penibilite_univ_base);
                    lab_penibilite_univ_to_emp.Top = charges_panel_hauteur;
                    lab_penibilite_univ_to_emp.Left = charges_panel_gauche;
                    lab_penibilite_univ_to_emp.Height = charges_height;
                    lab_penibilite_univ_to_emp.Width = charges_base_largeur;
                    lab_penibilite_univ_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_penibilite_univ_to_emp.Text = taux_calcul.ToString("0.000");
                    to_emp_panel.Controls.Add(lab_penibilite_univ_to_emp);
                    // For example, 0.010 on 2000.00 gives 0.20.
                    montant_calcul = Math.Round(taux_calcul * salaire_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_penibilite_univ_mt_emp.Top = charges_panel_hauteur;
                    lab_penibilite_univ_mt_emp.Left = charges_panel_gauche;
                    lab_penibilite_univ_mt_emp.Height = charges_height;
                    lab_penibilite_univ_mt_emp.Width = charges_base_largeur;
                    lab_penibilite_univ_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_penibilite_univ_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_penibilite_univ_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                #endregion
                #region Calcul de FGS/AGS
                //.:. Calcul de FGS/AGS .:.
                if (code_contrat == "APE")
                {
                    // Only APE is skipped. APN is charged on its apprentice base.
                    taux_calcul = new decimal(0);
                }
                else
                {
                    lab_ags.Top = charges_panel_hauteur;
                    lab_ags.Left = charges_panel_gauche;
                    lab_ags.Height = charges_height;
                    lab_ags.Width = charges_panel_largeur;
                    lab_ags.Text = "Fonds de Garantie des Salaires (AGS)";
                    libelle_panel.Controls.Add(lab_ags);

                    // The AGS base is the gross, capped by exo_heures_sup_mt (four times the
                    // cumulative band A ceiling, minus prior gross).
                    salaire_calcul = Math.Min(salaire_brut, exo_heures_sup_mt);
                    if (code_contrat == "APN")
                    {
                        salaire_calcul = Calc_base_apprenti();
                    }
                    lab_ags_base.Top = charges_panel_hauteur;
                    lab_ags_base.Left = charges_panel_gauche;
                    lab_ags_base.Height = charges_height;
                    lab_ags_base.Width = charges_base_largeur;
                    lab_ags_base.TextAlign = ContentAlignment.MiddleRight;
                    // The base shows with ToString() and no format, so its decimals can differ
                    // from the two-place unemployment base on the next row.
                    lab_ags_base.Text = salaire_calcul.ToString();
                    base_panel.Controls.Add(lab_ags_base);
                    // For example, a rate of 0.30 on 3000.00 gives 9.00, added to the employer
                    // total and to tot_assedic_pp rather than to the social security group.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_ags_pp"]);
                    lab_ags_to_emp.Top = charges_panel_hauteur;
                    lab_ags_to_emp.Left = charges_panel_gauche;
                    lab_ags_to_emp.Height = charges_height;
                    lab_ags_to_emp.Width = charges_base_largeur;
                    lab_ags_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_ags_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_ags_to_emp);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_ags_mt_emp.Top = charges_panel_hauteur;
                    lab_ags_mt_emp.Left = charges_panel_gauche;
                    lab_ags_mt_emp.Height = charges_height;
                    lab_ags_mt_emp.Width = charges_base_largeur;
                    lab_ags_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_ags_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_ags_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_assedic_pp = tot_assedic_pp + montant_calcul;
                    // The employee cells use the same Top, so the row lines up across all five
                    // columns even though they are empty.
                    lab_ags_to_sal.Top = charges_panel_hauteur;
                    lab_ags_to_sal.Left = charges_panel_gauche;
                    lab_ags_to_sal.Height = charges_height;
                    lab_ags_to_sal.Width = charges_base_largeur;
                    lab_ags_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    // The employee columns are filled with empty labels so that every column keeps
                    // one control per row.
                    lab_ags_to_sal.Text = "";
                    to_sal_panel.Controls.Add(lab_ags_to_sal);
                    lab_ags_mt_sal.Top = charges_panel_hauteur;
                    lab_ags_mt_sal.Left = charges_panel_gauche;
                    lab_ags_mt_sal.Height = charges_height;
                    lab_ags_mt_sal.Width = charges_base_largeur;
                    lab_ags_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_ags_mt_sal.Text = "";
                    mt_sal_panel.Controls.Add(lab_ags_mt_sal);

                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Ajout du deuxiéme panel Assurance chomage .:.
                    if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        // The unemployment base is capped the same way as the AGS base, then
                        // replaced by the apprentice base for APN.
                        salaire_calcul = Math.Min(salaire_brut, exo_heures_sup_mt);
                        if (code_contrat == "APN")
                        {
                            salaire_calcul = Calc_base_apprenti();
                        }
                        lab_ass_chom.Top = charges_panel_hauteur;
                        lab_ass_chom.Left = charges_panel_gauche;
                        lab_ass_chom.Height = charges_height;
                        lab_ass_chom.Width = charges_panel_largeur;
                        lab_ass_chom.Text = "Assurance Chômage";
                        libelle_panel.Controls.Add(lab_ass_chom);
                        lab_ass_chom_base.Top = charges_panel_hauteur;
                        lab_ass_chom_base.Left = charges_panel_gauche;
                        lab_ass_chom_base.Height = charges_height;
                        lab_ass_chom_base.Width = charges_base_largeur;
                        lab_ass_chom_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_ass_chom_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_ass_chom_base);
                        lab_ass_chom_to_emp.Top = charges_panel_hauteur;
                        lab_ass_chom_to_emp.Left = charges_panel_gauche;
                        lab_ass_chom_to_emp.Height = charges_height;
                        lab_ass_chom_to_emp.Width = charges_base_largeur;
                        lab_ass_chom_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        // taux_reduc_calcul starts from the table rate and changes only through
                        // the date and contract rules below. The row shows whichever value
                        // results.
                        decimal taux_reduc_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_pp"]);

                        // From the 1 July 2013 cutoff, both for the period and for the seniority
                        // date, the employer unemployment rate depends on the contract type.
                        DateTime date_modif_roc = Convert.ToDateTime("01/07/2013");
                        // Both dates must be on or after the cutoff. A period after the cutoff for
                        // an employee whose seniority date is earlier keeps the table rate.
                        if ((debut_periode >= date_modif_roc) && (date_anciennete >= date_modif_roc))
                        {
                            // Short CDD/CDO contracts before 1 October 2017 get a higher rate: 7
                            // for up to one month, 5.5 for up to three months.
                            if ((code_contrat == "CDD") || (code_contrat == "CDO"))
                            {
                                if ((debut_periode < Convert.ToDateTime("01/10/2017")) && (date_fin_emploi <= date_debut_emploi.AddMonths(3)))
                                {
                                    // For example, employment from 10 January to 5 February falls
                                    // within one month and gets 7.00. Employment ending on 20
                                    // March falls within three months and gets 5.5.
                                    if ((date_fin_emploi <= date_debut_emploi.AddMonths(1)))
                                    {
                                        taux_reduc_calcul = new decimal(7);
                                    }
                                    else
                                    {
                                        taux_reduc_calcul = 5.5m;
                                    }
                                }
                            }
                            // CDI/CDL hires made by age 26, before 1 October 2017, and lasting
                            // more than three months get a zero rate while the period ends within
                            // four months of the seniority date.
                            if (((code_contrat == "CDI") || (code_contrat == "CDL")))
                            {
                                // For example, an employee born on 1 May 1990, with a seniority
                                // date of 1 March 2016 and employment ending after 1 June 2016,
                                // gets a zero rate for periods ending on or before 1 July 2016.
                                if (((date_naissance.AddYears(26) >= date_anciennete) && (date_anciennete < Convert.ToDateTime("01/10/2017"))
                                            && (date_fin_emploi > date_anciennete.AddMonths(3)) && (date_anciennete.AddMonths(4) >= fin_periode)))
                                {
                                    taux_reduc_calcul = new decimal(0);
                                }
                            }
                        }
                        lab_ass_chom_to_emp.Text = taux_reduc_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_ass_chom_to_emp);
                        // The amount uses taux_reduc_calcul, not taux_calcul, so the adjusted rate
                        // drives the employer amount.
                        montant_calcul = Math.Round((taux_reduc_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_ass_chom_mt_emp.Top = charges_panel_hauteur;
                        lab_ass_chom_mt_emp.Left = charges_panel_gauche;
                        lab_ass_chom_mt_emp.Height = charges_height;
                        lab_ass_chom_mt_emp.Width = charges_base_largeur;
                        lab_ass_chom_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_ass_chom_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_ass_chom_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_assedic_pp = tot_assedic_pp + montant_calcul;
                        lab_ass_chom_to_sal.Top = charges_panel_hauteur;
                        lab_ass_chom_to_sal.Left = charges_panel_gauche;
                        lab_ass_chom_to_sal.Height = charges_height;
                        lab_ass_chom_to_sal.Width = charges_base_largeur;
                        lab_ass_chom_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        if (code_contrat == "APN")
                        {
                            taux_calcul = new decimal(0);
                        }
                        else
                        {
                            taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_ass_chomage_po"]);
                        }
                        lab_ass_chom_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_ass_chom_to_sal);
                        // The employee amount uses the same capped base as the employer amount.
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_ass_chom_mt_sal.Top = charges_panel_hauteur;
                        lab_ass_chom_mt_sal.Left = charges_panel_gauche;
                        lab_ass_chom_mt_sal.Height = charges_height;
                        lab_ass_chom_mt_sal.Width = charges_base_largeur;
                        lab_ass_chom_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_ass_chom_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_ass_chom_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_assedic_po = tot_assedic_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                #endregion
                #region Calcul de la Retraite Complémentaire
                //.:. Calcul de la Retraite Complémentaire .:.
                if (code_contrat == "APE")
                {
                    // APE gets no supplementary pension rows at all.
                    taux_calcul = new decimal(0);
                }
                else if (Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                {
                    //.:. Calcul de la tranche A .:.
                    salaire_calcul = base_A;
                    // Class_infos_paye.Est_cadre, applied to code_cat, chooses the executive path.
                    // Its band A row is always shown, even on a zero base.
                    lab_arccoA.Top = charges_panel_hauteur;
                    lab_arccoA.Left = charges_panel_gauche;
                    lab_arccoA.Height = charges_height;
                    lab_arccoA.Width = charges_panel_largeur;
                    lab_arccoA.Text = "Retraite Comp. (ARCCO) / Tranche A";
                    libelle_panel.Controls.Add(lab_arccoA);
                    lab_arccoA_base.Top = charges_panel_hauteur;
                    lab_arccoA_base.Left = charges_panel_gauche;
                    lab_arccoA_base.Height = charges_height;
                    lab_arccoA_base.Width = charges_base_largeur;
                    lab_arccoA_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_arccoA_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_arccoA_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]);
                    lab_arccoA_to_emp.Top = charges_panel_hauteur;
                    lab_arccoA_to_emp.Left = charges_panel_gauche;
                    lab_arccoA_to_emp.Height = charges_height;
                    lab_arccoA_to_emp.Width = charges_base_largeur;
                    lab_arccoA_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_arccoA_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_arccoA_to_emp);
                    // For example, 4.65 on a band A of 3000.00 gives 139.50.
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_arccoA_mt_emp.Top = charges_panel_hauteur;
                    lab_arccoA_mt_emp.Left = charges_panel_gauche;
                    lab_arccoA_mt_emp.Height = charges_height;
                    lab_arccoA_mt_emp.Width = charges_base_largeur;
                    lab_arccoA_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_arccoA_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_arccoA_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    // tot_crr_pp and tot_crr_po group the supplementary pension amounts, kept
                    // apart from the social security and unemployment groups.
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    lab_arccoA_to_sal.Top = charges_panel_hauteur;
                    lab_arccoA_to_sal.Left = charges_panel_gauche;
                    lab_arccoA_to_sal.Height = charges_height;
                    lab_arccoA_to_sal.Width = charges_base_largeur;
                    lab_arccoA_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]);
                    lab_arccoA_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_arccoA_to_sal);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_arccoA_mt_sal.Top = charges_panel_hauteur;
                    lab_arccoA_mt_sal.Left = charges_panel_gauche;
                    lab_arccoA_mt_sal.Height = charges_height;
                    lab_arccoA_mt_sal.Width = charges_base_largeur;
                    lab_arccoA_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_arccoA_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_arccoA_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_crr_po = tot_crr_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Calcul de la tranche B .:.
                    salaire_calcul = base_B;
                    // Band rows are added only for non-zero bases. A negative base from a
                    // regularisation still produces a row.
                    if (salaire_calcul != decimal.Zero)
                    {
                        lab_agircB.Top = charges_panel_hauteur;
                        lab_agircB.Left = charges_panel_gauche;
                        lab_agircB.Height = charges_height;
                        lab_agircB.Width = charges_panel_largeur;
                        lab_agircB.Text = "Retraite Comp. (AGIRC) / Tranche B";
                        libelle_panel.Controls.Add(lab_agircB);
                        lab_agircB_base.Top = charges_panel_hauteur;
                        lab_agircB_base.Left = charges_panel_gauche;
                        lab_agircB_base.Height = charges_height;
                        lab_agircB_base.Width = charges_base_largeur;
                        lab_agircB_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircB_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_agircB_base);
                        // The AGIRC B employer rate applies to base_B. After a carry, base_B can
                        // be negative and then gives a negative amount.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]);
                        lab_agircB_to_emp.Top = charges_panel_hauteur;
                        lab_agircB_to_emp.Left = charges_panel_gauche;
                        lab_agircB_to_emp.Height = charges_height;
                        lab_agircB_to_emp.Width = charges_base_largeur;
                        lab_agircB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircB_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                        to_emp_panel.Controls.Add(lab_agircB_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agircB_mt_emp.Top = charges_panel_hauteur;
                        lab_agircB_mt_emp.Left = charges_panel_gauche;
                        lab_agircB_mt_emp.Height = charges_height;
                        lab_agircB_mt_emp.Width = charges_base_largeur;
                        lab_agircB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircB_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_agircB_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_agircB_to_sal.Top = charges_panel_hauteur;
                        lab_agircB_to_sal.Left = charges_panel_gauche;
                        lab_agircB_to_sal.Height = charges_height;
                        lab_agircB_to_sal.Width = charges_base_largeur;
                        lab_agircB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]);
                        lab_agircB_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_agircB_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agircB_mt_sal.Top = charges_panel_hauteur;
                        lab_agircB_mt_sal.Left = charges_panel_gauche;
                        lab_agircB_mt_sal.Height = charges_height;
                        lab_agircB_mt_sal.Width = charges_base_largeur;
                        lab_agircB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircB_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_agircB_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    //.:. Calcul de la tranche C .:.
                    salaire_calcul = base_C;
                    // C rows follow the same non-zero rule as band B.
                    if (salaire_calcul != decimal.Zero)
                    {
                        lab_agircC.Top = charges_panel_hauteur;
                        lab_agircC.Left = charges_panel_gauche;
                        lab_agircC.Height = charges_height;
                        lab_agircC.Width = charges_panel_largeur;
                        lab_agircC.Text = "Retraite Comp. (AGIRC) / Tranche C";
                        libelle_panel.Controls.Add(lab_agircC);
                        lab_agircC_base.Top = charges_panel_hauteur;
                        lab_agircC_base.Left = charges_panel_gauche;
                        lab_agircC_base.Height = charges_height;
                        lab_agircC_base.Width = charges_base_largeur;
                        lab_agircC_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircC_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_agircC_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]);
                        lab_agircC_to_emp.Top = charges_panel_hauteur;
                        lab_agircC_to_emp.Left = charges_panel_gauche;
                        lab_agircC_to_emp.Height = charges_height;
                        lab_agircC_to_emp.Width = charges_base_largeur;
                        lab_agircC_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircC_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                        to_emp_panel.Controls.Add(lab_agircC_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agircC_mt_emp.Top = charges_panel_hauteur;
                        lab_agircC_mt_emp.Left = charges_panel_gauche;
                        lab_agircC_mt_emp.Height = charges_height;
                        lab_agircC_mt_emp.Width = charges_base_largeur;
                        lab_agircC_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircC_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_agircC_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_agircC_to_sal.Top = charges_panel_hauteur;
                        lab_agircC_to_sal.Left = charges_panel_gauche;
                        lab_agircC_to_sal.Height = charges_height;
                        lab_agircC_to_sal.Width = charges_base_largeur;
                        lab_agircC_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]);
                        lab_agircC_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_agircC_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agircC_mt_sal.Top = charges_panel_hauteur;
                        lab_agircC_mt_sal.Left = charges_panel_gauche;
                        lab_agircC_mt_sal.Height = charges_height;
                        lab_agircC_mt_sal.Width = charges_base_largeur;
                        lab_agircC_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_agircC_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_agircC_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    //.:. Cotisation exceptionnelle AGIRC ARCCO CET .:.
                    salaire_calcul = Math.Min(salaire_brut, Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]));
                    // The CET base is gross limited to the raw tc_tranche_C value, not the rounded
                    // plafond_C or the bands. For example, a gross of 5000 against 12000 gives
                    // 5000, and a gross of 15000 gives 12000.
                    lab_cetABC.Top = charges_panel_hauteur;
                    lab_cetABC.Left = charges_panel_gauche;
                    lab_cetABC.Height = charges_height;
                    lab_cetABC.Width = charges_panel_largeur;
                    lab_cetABC.Text = "Contribution Exceptionnelle (CET)";
                    libelle_panel.Controls.Add(lab_cetABC);
                    lab_cetABC_base.Top = charges_panel_hauteur;
                    lab_cetABC_base.Left = charges_panel_gauche;
                    lab_cetABC_base.Height = charges_height;
                    lab_cetABC_base.Width = charges_base_largeur;
                    lab_cetABC_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_cetABC_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_cetABC_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]);
                    lab_cetABC_to_emp.Top = charges_panel_hauteur;
                    lab_cetABC_to_emp.Left = charges_panel_gauche;
                    lab_cetABC_to_emp.Height = charges_height;
                    lab_cetABC_to_emp.Width = charges_base_largeur;
                    lab_cetABC_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_cetABC_to_emp.Text = taux_calcul.ToString("0.00"); // taux
                    to_emp_panel.Controls.Add(lab_cetABC_to_emp);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_cetABC_mt_emp.Top = charges_panel_hauteur;
                    lab_cetABC_mt_emp.Left = charges_panel_gauche;
                    lab_cetABC_mt_emp.Height = charges_height;
                    lab_cetABC_mt_emp.Width = charges_base_largeur;
                    lab_cetABC_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_cetABC_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_cetABC_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    lab_cetABC_to_sal.Top = charges_panel_hauteur;
                    lab_cetABC_to_sal.Left = charges_panel_gauche;
                    lab_cetABC_to_sal.Height = charges_height;
                    lab_cetABC_to_sal.Width = charges_base_largeur;
                    lab_cetABC_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]);
                    lab_cetABC_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_cetABC_to_sal);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_cetABC_mt_sal.Top = charges_panel_hauteur;
                    lab_cetABC_mt_sal.Left = charges_panel_gauche;
                    lab_cetABC_mt_sal.Height = charges_height;
                    lab_cetABC_mt_sal.Width = charges_base_largeur;
                    lab_cetABC_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_cetABC_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_cetABC_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_crr_po = tot_crr_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Calcul de la tranche A .:.
                    salaire_calcul = base_A;
                    // AGFF band A uses tc_agff_A_pp, the same column that the non-executive
                    // tranche 1 row uses further down.
                    lab_agffA.Top = charges_panel_hauteur;
                    lab_agffA.Left = charges_panel_gauche;
                    lab_agffA.Height = charges_height;
                    lab_agffA.Width = charges_panel_largeur;
                    lab_agffA.Text = "Cotisations AGFF / Tranche A";
                    libelle_panel.Controls.Add(lab_agffA);
                    lab_agffA_base.Top = charges_panel_hauteur;
                    lab_agffA_base.Left = charges_panel_gauche;
                    lab_agffA_base.Height = charges_height;
                    lab_agffA_base.Width = charges_base_largeur;
                    lab_agffA_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_agffA_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_agffA_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]);
                    lab_agffA_to_emp.Top = charges_panel_hauteur;
                    lab_agffA_to_emp.Left = charges_panel_gauche;
                    lab_agffA_to_emp.Height = charges_height;
                    lab_agffA_to_emp.Width = charges_base_largeur;
                    lab_agffA_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_agffA_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_agffA_to_emp);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_agffA_mt_emp.Top = charges_panel_hauteur;
                    lab_agffA_mt_emp.Left = charges_panel_gauche;
                    lab_agffA_mt_emp.Height = charges_height;
                    lab_agffA_mt_emp.Width = charges_base_largeur;
                    lab_agffA_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_agffA_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_agffA_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    lab_agffA_to_sal.Top = charges_panel_hauteur;
                    lab_agffA_to_sal.Left = charges_panel_gauche;
                    lab_agffA_to_sal.Height = charges_height;
                    lab_agffA_to_sal.Width = charges_base_largeur;
                    lab_agffA_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]);
                    lab_agffA_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_agffA_to_sal);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_agffA_mt_sal.Top = charges_panel_hauteur;
                    lab_agffA_mt_sal.Left = charges_panel_gauche;
                    lab_agffA_mt_sal.Height = charges_height;
                    lab_agffA_mt_sal.Width = charges_base_largeur;
                    lab_agffA_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_agffA_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_agffA_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_crr_po = tot_crr_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Calcul de la tranche B .:.
                    salaire_calcul = base_B;
                    if (salaire_calcul != decimal.Zero)
                    {
                        lab_agffB.Top = charges_panel_hauteur;
                        lab_agffB.Left = charges_panel_gauche;
                        lab_agffB.Height = charges_height;
                        lab_agffB.Width = charges_panel_largeur;
                        lab_agffB.Text = "Cotisations AGFF / Tranche B";
                        libelle_panel.Controls.Add(lab_agffB);
                        lab_agffB_base.Top = charges_panel_hauteur;
                        lab_agffB_base.Left = charges_panel_gauche;
                        lab_agffB_base.Height = charges_height;
                        lab_agffB_base.Width = charges_base_largeur;
                        lab_agffB_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_agffB_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_agffB_base);
                        // The executive AGFF B rates are separate columns from the non-executive
                        // tranche 2 rates.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]);
                        lab_agffB_to_emp.Top = charges_panel_hauteur;
                        lab_agffB_to_emp.Left = charges_panel_gauche;
                        lab_agffB_to_emp.Height = charges_height;
                        lab_agffB_to_emp.Width = charges_base_largeur;
                        lab_agffB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agffB_to_emp.Text = taux_calcul.ToString("0.00"); // taux
                        to_emp_panel.Controls.Add(lab_agffB_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agffB_mt_emp.Top = charges_panel_hauteur;
                        lab_agffB_mt_emp.Left = charges_panel_gauche;
                        lab_agffB_mt_emp.Height = charges_height;
                        lab_agffB_mt_emp.Width = charges_base_largeur;
                        lab_agffB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agffB_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_agffB_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_agffB_to_sal.Top = charges_panel_hauteur;
                        lab_agffB_to_sal.Left = charges_panel_gauche;
                        lab_agffB_to_sal.Height = charges_height;
                        lab_agffB_to_sal.Width = charges_base_largeur;
                        lab_agffB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]);
                        lab_agffB_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_agffB_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agffB_mt_sal.Top = charges_panel_hauteur;
                        lab_agffB_mt_sal.Left = charges_panel_gauche;
                        lab_agffB_mt_sal.Height = charges_height;
                        lab_agffB_mt_sal.Width = charges_base_largeur;
                        lab_agffB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_agffB_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_agffB_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }

                    //.:. Calcul de l'APEC .:.
                    if (fin_periode < Convert.ToDateTime("01/01/2011"))
                    {
                        // Before the 2011 cutoff, APEC is charged on band B only.
                        salaire_calcul = base_B;
                    }
                    else
                    {
                        // From 2011, APEC covers A and B together. For example, A 3000 and B 1500
                        // give a base of 4500.
                        salaire_calcul = base_A + base_B;
                    }
                    // Unlike the band rows, APEC appears only for a positive base, so a negative
                    // or zero sum gives no row.
                    if (salaire_calcul > decimal.Zero)
                    {
                        lab_apecB.Top = charges_panel_hauteur;
                        lab_apecB.Left = charges_panel_gauche;
                        lab_apecB.Height = charges_height;
                        lab_apecB.Width = charges_panel_largeur;
                        lab_apecB.Text = "APEC";
                        libelle_panel.Controls.Add(lab_apecB);
                        lab_apecB_base.Top = charges_panel_hauteur;
                        lab_apecB_base.Left = charges_panel_gauche;
                        lab_apecB_base.Height = charges_height;
                        lab_apecB_base.Width = charges_base_largeur;
                        lab_apecB_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_apecB_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_apecB_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]);
                        lab_apecB_to_emp.Top = charges_panel_hauteur;
                        lab_apecB_to_emp.Left = charges_panel_gauche;
                        lab_apecB_to_emp.Height = charges_height;
                        lab_apecB_to_emp.Width = charges_base_largeur;
                        lab_apecB_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        // APEC rates are shown to three decimals.
                        lab_apecB_to_emp.Text = taux_calcul.ToString("0.000"); // taux
                        to_emp_panel.Controls.Add(lab_apecB_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_apecB_mt_emp.Top = charges_panel_hauteur;
                        lab_apecB_mt_emp.Left = charges_panel_gauche;
                        lab_apecB_mt_emp.Height = charges_height;
                        lab_apecB_mt_emp.Width = charges_base_largeur;
                        lab_apecB_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_apecB_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_apecB_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_apecB_to_sal.Top = charges_panel_hauteur;
                        lab_apecB_to_sal.Left = charges_panel_gauche;
                        lab_apecB_to_sal.Height = charges_height;
                        lab_apecB_to_sal.Width = charges_base_largeur;
                        lab_apecB_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]);
                        lab_apecB_to_sal.Text = taux_calcul.ToString("0.000");
                        to_sal_panel.Controls.Add(lab_apecB_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_apecB_mt_sal.Top = charges_panel_hauteur;
                        lab_apecB_mt_sal.Left = charges_panel_gauche;
                        lab_apecB_mt_sal.Height = charges_height;
                        lab_apecB_mt_sal.Width = charges_base_largeur;
                        lab_apecB_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_apecB_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_apecB_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    // Only the date part of the period end is compared.
                    DateTime date_fin_periode = fin_periode.Date;
                    // The annual flat APEC charge is added on the March payslip, if employment
                    // runs to period end and the period ends before 2011.
                    if ((date_fin_periode.Month == 3) && (date_fin_emploi.Date >= fin_periode.Date) && (fin_periode.Date < Convert.ToDateTime("01/01/2011")))
                    {
                        // All five labels of this row are created new on each call, with empty
                        // base and rate cells.
                        Label lab_forf_apec;
                        lab_forf_apec = new Label();
                        lab_forf_apec.Top = charges_panel_hauteur;
                        lab_forf_apec.Left = charges_panel_gauche;
                        lab_forf_apec.Height = charges_height;
                        lab_forf_apec.Width = charges_panel_largeur;
                        lab_forf_apec.Text = "Forfait APEC annuel";
                        libelle_panel.Controls.Add(lab_forf_apec);
                        Label lab_base_forf_apec;
                        lab_base_forf_apec = new Label();
                        lab_base_forf_apec.Top = charges_panel_hauteur;
                        lab_base_forf_apec.Left = charges_panel_gauche;
                        lab_base_forf_apec.Height = charges_height;
                        lab_base_forf_apec.Width = charges_base_largeur;
                        lab_base_forf_apec.TextAlign = ContentAlignment.MiddleRight;
                        lab_base_forf_apec.Text = "";
                        base_panel.Controls.Add(lab_base_forf_apec);
                        Label lab_to_forf_apec;
                        lab_to_forf_apec = new Label();
                        lab_to_forf_apec.Top = charges_panel_hauteur;
                        lab_to_forf_apec.Left = charges_panel_gauche;
                        lab_to_forf_apec.Height = charges_height;
                        lab_to_forf_apec.Width = charges_base_largeur;
                        lab_to_forf_apec.TextAlign = ContentAlignment.MiddleRight;
                        lab_to_forf_apec.Text = "";
                        to_emp_panel.Controls.Add(lab_to_forf_apec);
                        //.:. Calcul de la part patronale .:.
                        Label lab_mt_forf_apec;
                        lab_mt_forf_apec = new Label();
                        lab_mt_forf_apec.Top = charges_panel_hauteur;
                        lab_mt_forf_apec.Left = charges_panel_gauche;
                        lab_mt_forf_apec.Height = charges_height;
                        lab_mt_forf_apec.Width = charges_base_largeur;
                        lab_mt_forf_apec.TextAlign = ContentAlignment.MiddleRight;
                        // A flat amount with no base or rate. It goes straight into both totals.
                        lab_mt_forf_apec.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]).ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_mt_forf_apec);
                        // The flat employer amount goes into tot_charges_emp and tot_crr_pp as
                        // read from the table, with no rounding.
                        tot_charges_emp = tot_charges_emp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]);
                        tot_crr_pp = tot_crr_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]);
                        Label lab_to_forf_apec_sal;
                        lab_to_forf_apec_sal = new Label();
                        lab_to_forf_apec_sal.Top = charges_panel_hauteur;
                        lab_to_forf_apec_sal.Left = charges_panel_gauche;
                        lab_to_forf_apec_sal.Height = charges_height;
                        lab_to_forf_apec_sal.Width = charges_base_largeur;
                        lab_to_forf_apec_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_to_forf_apec_sal.Text = "";
                        to_sal_panel.Controls.Add(lab_to_forf_apec_sal);
                        Label lab_mt_forf_apec_sal;
                        lab_mt_forf_apec_sal = new Label();
                        lab_mt_forf_apec_sal.Top = charges_panel_hauteur;
                        lab_mt_forf_apec_sal.Left = charges_panel_gauche;
                        lab_mt_forf_apec_sal.Height = charges_height;
                        lab_mt_forf_apec_sal.Width = charges_base_largeur;
                        lab_mt_forf_apec_sal.TextAlign = ContentAlignment.MiddleRight;
                        // The employee flat amount is shown and added to tot_charges_sal and
                        // tot_crr_po in the same way.
                        lab_mt_forf_apec_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]).ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_mt_forf_apec_sal);
                        tot_charges_sal = tot_charges_sal + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]);
                        tot_crr_po = tot_crr_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]);
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    //.:. Prévoyance des cadres sur la tranche A .:.
                    salaire_calcul = base_A;
                    // The executive provident row is charged on band A, on the employer side only.
                    lab_prev_cadres.Top = charges_panel_hauteur;
                    lab_prev_cadres.Left = charges_panel_gauche;
                    lab_prev_cadres.Height = charges_height;
                    lab_prev_cadres.Width = charges_panel_largeur;
                    lab_prev_cadres.Text = "Prévoyance des cadres";
                    libelle_panel.Controls.Add(lab_prev_cadres);
                    lab_prev_cadres_base.Top = charges_panel_hauteur;
                    lab_prev_cadres_base.Left = charges_panel_gauche;
                    lab_prev_cadres_base.Height = charges_height;
                    lab_prev_cadres_base.Width = charges_base_largeur;
                    lab_prev_cadres_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_prev_cadres_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_prev_cadres_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]);
                    lab_prev_cadres_to_emp.Top = charges_panel_hauteur;
                    lab_prev_cadres_to_emp.Left = charges_panel_gauche;
                    lab_prev_cadres_to_emp.Height = charges_height;
                    lab_prev_cadres_to_emp.Width = charges_base_largeur;
                    lab_prev_cadres_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_prev_cadres_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_prev_cadres_to_emp);
                    // For example, 1.50 on 3000.00 gives 45.00, which also goes into
                    // mt_cot_pat_prev.
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_prev_cadres_mt_emp.Top = charges_panel_hauteur;
                    lab_prev_cadres_mt_emp.Left = charges_panel_gauche;
                    lab_prev_cadres_mt_emp.Height = charges_height;
                    lab_prev_cadres_mt_emp.Width = charges_base_largeur;
                    lab_prev_cadres_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_prev_cadres_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_prev_cadres_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    // mt_cot_pat_prev gathers employer provident contributions. It later feeds the
                    // provident tax, forfait social, payroll tax and CSG bases.
                    mt_cot_pat_prev = mt_cot_pat_prev + montant_calcul;
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    lab_prev_cadres_to_sal.Top = charges_panel_hauteur;
                    lab_prev_cadres_to_sal.Left = charges_panel_gauche;
                    lab_prev_cadres_to_sal.Height = charges_height;
                    lab_prev_cadres_to_sal.Width = charges_base_largeur;
                    lab_prev_cadres_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    // Empty employee cells keep this row aligned in every column panel.
                    lab_prev_cadres_to_sal.Text = "";
                    to_sal_panel.Controls.Add(lab_prev_cadres_to_sal);
                    lab_prev_cadres_mt_sal.Top = charges_panel_hauteur;
                    lab_prev_cadres_mt_sal.Left = charges_panel_gauche;
                    lab_prev_cadres_mt_sal.Height = charges_height;
                    lab_prev_cadres_mt_sal.Width = charges_base_largeur;
                    lab_prev_cadres_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_prev_cadres_mt_sal.Text = "";
                    mt_sal_panel.Controls.Add(lab_prev_cadres_mt_sal);
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;

                    //.:. Ajout Forfait GMP mensuel .:.
                    if (Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]) >= salaire_brut)
                    {
                        // The monthly GMP flat amount applies only when gross is at or below
                        // tc_plafond_gmp_mens. This row adds labels only to the description panel
                        // and the two amount panels, so the base and rate cells have no control on
                        // it.
                        lab_gmp.Top = charges_panel_hauteur;
                        lab_gmp.Left = charges_panel_gauche;
                        lab_gmp.Height = charges_height;
                        lab_gmp.Width = charges_panel_largeur;
                        lab_gmp.Text = "Forfait GMP mensuel";
                        libelle_panel.Controls.Add(lab_gmp);
                        lab_gmp_emp.Top = charges_panel_hauteur;
                        lab_gmp_emp.Left = charges_panel_gauche;
                        lab_gmp_emp.Height = charges_height;
                        lab_gmp_emp.Width = charges_base_largeur;
                        lab_gmp_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_gmp_emp.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]).ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_gmp_emp);
                        // Flat amounts go straight into tot_charges_emp and tot_crr_pp without
                        // rounding.
                        tot_charges_emp = tot_charges_emp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);
                        tot_crr_pp = tot_crr_pp + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);
                        lab_gmp_sal.Top = charges_panel_hauteur;
                        lab_gmp_sal.Left = charges_panel_gauche;
                        lab_gmp_sal.Height = charges_height;
                        lab_gmp_sal.Width = charges_base_largeur;
                        lab_gmp_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_gmp_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]).ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_gmp_sal);
                        tot_charges_sal = tot_charges_sal + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]);
                        tot_crr_po = tot_crr_po + Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]);
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                else
                {
                    // Non-executives get ARRCO and AGFF tranches 1 and 2, but none of the band C,
                    // CET, APEC, provident or GMP rows.
                    lab_arcco1.Top = charges_panel_hauteur;
                    lab_arcco1.Left = charges_panel_gauche;
                    lab_arcco1.Height = charges_height;
                    lab_arcco1.Width = charges_panel_largeur;
                    lab_arcco1.Text = "Retraite Comp. (ARCCO) / Tranche 1";
                    libelle_panel.Controls.Add(lab_arcco1);
                    lab_arcco1_base.Top = charges_panel_hauteur;
                    lab_arcco1_base.Left = charges_panel_gauche;
                    lab_arcco1_base.Height = charges_height;
                    lab_arcco1_base.Width = charges_base_largeur;
                    lab_arcco1_base.TextAlign = ContentAlignment.MiddleRight;
                    // For non-executives, tranche 1 uses band A. APN uses the apprentice base and
                    // pays no employee share.
                    salaire_calcul = base_A;
                    if (code_contrat == "APN")
                    {
                        // For APN the apprentice base is shown and charged, and the employee rate
                        // below is forced to zero.
                        salaire_calcul = Calc_base_apprenti();
                    }
                    lab_arcco1_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_arcco1_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]);
                    lab_arcco1_to_emp.Top = charges_panel_hauteur;
                    lab_arcco1_to_emp.Left = charges_panel_gauche;
                    lab_arcco1_to_emp.Height = charges_height;
                    lab_arcco1_to_emp.Width = charges_base_largeur;
                    lab_arcco1_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_arcco1_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_arcco1_to_emp);
                    // For example, 4.65 on 2000.00 gives 93.00.
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_arcco1_mt_emp.Top = charges_panel_hauteur;
                    lab_arcco1_mt_emp.Left = charges_panel_gauche;
                    lab_arcco1_mt_emp.Height = charges_height;
                    lab_arcco1_mt_emp.Width = charges_base_largeur;
                    lab_arcco1_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_arcco1_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_arcco1_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    lab_arcco1_to_sal.Top = charges_panel_hauteur;
                    lab_arcco1_to_sal.Left = charges_panel_gauche;
                    lab_arcco1_to_sal.Height = charges_height;
                    lab_arcco1_to_sal.Width = charges_base_largeur;
                    lab_arcco1_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    if (code_contrat == "APN")
                    {
                        taux_calcul = new decimal(0);
                    }
                    else
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]);
                    }
                    lab_arcco1_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_arcco1_to_sal);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_arcco1_mt_sal.Top = charges_panel_hauteur;
                    lab_arcco1_mt_sal.Left = charges_panel_gauche;
                    lab_arcco1_mt_sal.Height = charges_height;
                    lab_arcco1_mt_sal.Width = charges_base_largeur;
                    lab_arcco1_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_arcco1_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_arcco1_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_crr_po = tot_crr_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Tranche 2 .:.
                    salaire_calcul = base_B;
                    // Tranche 2 appears only for a non-zero band B and, unlike tranche 1, has no
                    // APN adjustment.
                    if (salaire_calcul != decimal.Zero)
                    {
                        lab_arcco2.Top = charges_panel_hauteur;
                        lab_arcco2.Left = charges_panel_gauche;
                        lab_arcco2.Height = charges_height;
                        lab_arcco2.Width = charges_panel_largeur;
                        lab_arcco2.Text = "Retraite Comp. (ARCCO) / Tranche 2";
                        libelle_panel.Controls.Add(lab_arcco2);
                        lab_arcco2_base.Top = charges_panel_hauteur;
                        lab_arcco2_base.Left = charges_panel_gauche;
                        lab_arcco2_base.Height = charges_height;
                        lab_arcco2_base.Width = charges_base_largeur;
                        lab_arcco2_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_arcco2_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_arcco2_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]);
                        lab_arcco2_to_emp.Top = charges_panel_hauteur;
                        lab_arcco2_to_emp.Left = charges_panel_gauche;
                        lab_arcco2_to_emp.Height = charges_height;
                        lab_arcco2_to_emp.Width = charges_base_largeur;
                        lab_arcco2_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_arcco2_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                        to_emp_panel.Controls.Add(lab_arcco2_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_arcco2_mt_emp.Top = charges_panel_hauteur;
                        lab_arcco2_mt_emp.Left = charges_panel_gauche;
                        lab_arcco2_mt_emp.Height = charges_height;
                        lab_arcco2_mt_emp.Width = charges_base_largeur;
                        lab_arcco2_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_arcco2_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_arcco2_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_arcco2_to_sal.Top = charges_panel_hauteur;
                        lab_arcco2_to_sal.Left = charges_panel_gauche;
                        lab_arcco2_to_sal.Height = charges_height;
                        lab_arcco2_to_sal.Width = charges_base_largeur;
                        lab_arcco2_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]);
                        lab_arcco2_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_arcco2_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_arcco2_mt_sal.Top = charges_panel_hauteur;
                        lab_arcco2_mt_sal.Left = charges_panel_gauche;
                        lab_arcco2_mt_sal.Height = charges_height;
                        lab_arcco2_mt_sal.Width = charges_base_largeur;
                        lab_arcco2_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_arcco2_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_arcco2_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    // AGFF tranche 1 rebuilds its base from band A, because salaire_calcul still
                    // holds base_B from tranche 2.
                    salaire_calcul = base_A;
                    if (code_contrat == "APN")
                    {
                        salaire_calcul = Calc_base_apprenti();
                    }
                    lab_agff1.Top = charges_panel_hauteur;
                    lab_agff1.Left = charges_panel_gauche;
                    lab_agff1.Height = charges_height;
                    lab_agff1.Width = charges_panel_largeur;
                    lab_agff1.Text = "Cotisations AGFF / Tranche 1";
                    libelle_panel.Controls.Add(lab_agff1);
                    lab_agff1_base.Top = charges_panel_hauteur;
                    lab_agff1_base.Left = charges_panel_gauche;
                    lab_agff1_base.Height = charges_height;
                    lab_agff1_base.Width = charges_base_largeur;
                    lab_agff1_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_agff1_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_agff1_base);
                    // The employer AGFF rate is the same tc_agff_A_pp column as the executive band
                    // A row.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]);
                    lab_agff1_to_emp.Top = charges_panel_hauteur;
                    lab_agff1_to_emp.Left = charges_panel_gauche;
                    lab_agff1_to_emp.Height = charges_height;
                    lab_agff1_to_emp.Width = charges_base_largeur;
                    lab_agff1_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_agff1_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_agff1_to_emp);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_agff1_mt_emp.Top = charges_panel_hauteur;
                    lab_agff1_mt_emp.Left = charges_panel_gauche;
                    lab_agff1_mt_emp.Height = charges_height;
                    lab_agff1_mt_emp.Width = charges_base_largeur;
                    lab_agff1_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_agff1_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_agff1_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_crr_pp = tot_crr_pp + montant_calcul;
                    if (code_contrat == "APN")
                    {
                        taux_calcul = new decimal(0);
                    }
                    else
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]);
                    }
                    lab_agff1_to_sal.Top = charges_panel_hauteur;
                    lab_agff1_to_sal.Left = charges_panel_gauche;
                    lab_agff1_to_sal.Height = charges_height;
                    lab_agff1_to_sal.Width = charges_base_largeur;
                    lab_agff1_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_agff1_to_sal.Text = taux_calcul.ToString("0.00");
                    to_sal_panel.Controls.Add(lab_agff1_to_sal);
                    montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_agff1_mt_sal.Top = charges_panel_hauteur;
                    lab_agff1_mt_sal.Left = charges_panel_gauche;
                    lab_agff1_mt_sal.Height = charges_height;
                    lab_agff1_mt_sal.Width = charges_base_largeur;
                    lab_agff1_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_agff1_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_agff1_mt_sal);
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    tot_crr_po = tot_crr_po + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    //.:. Tranche 2 .:.
                    salaire_calcul = base_B;
                    if (salaire_calcul != decimal.Zero)
                    {
                        lab_agff2.Top = charges_panel_hauteur;
                        lab_agff2.Left = charges_panel_gauche;
                        lab_agff2.Height = charges_height;
                        lab_agff2.Width = charges_panel_largeur;
                        lab_agff2.Text = "Cotisations AGFF / Tranche 2";
                        libelle_panel.Controls.Add(lab_agff2);
                        lab_agff2_base.Top = charges_panel_hauteur;
                        lab_agff2_base.Left = charges_panel_gauche;
                        lab_agff2_base.Height = charges_height;
                        lab_agff2_base.Width = charges_base_largeur;
                        lab_agff2_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_agff2_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_agff2_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]);
                        lab_agff2_to_emp.Top = charges_panel_hauteur;
                        lab_agff2_to_emp.Left = charges_panel_gauche;
                        lab_agff2_to_emp.Height = charges_height;
                        lab_agff2_to_emp.Width = charges_base_largeur;
                        lab_agff2_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agff2_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                        to_emp_panel.Controls.Add(lab_agff2_to_emp);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agff2_mt_emp.Top = charges_panel_hauteur;
                        lab_agff2_mt_emp.Left = charges_panel_gauche;
                        lab_agff2_mt_emp.Height = charges_height;
                        lab_agff2_mt_emp.Width = charges_base_largeur;
                        lab_agff2_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_agff2_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_agff2_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        tot_crr_pp = tot_crr_pp + montant_calcul;
                        lab_agff2_to_sal.Top = charges_panel_hauteur;
                        lab_agff2_to_sal.Left = charges_panel_gauche;
                        lab_agff2_to_sal.Height = charges_height;
                        lab_agff2_to_sal.Width = charges_base_largeur;
                        lab_agff2_to_sal.TextAlign = ContentAlignment.MiddleRight;
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]);
                        lab_agff2_to_sal.Text = taux_calcul.ToString("0.00");
                        to_sal_panel.Controls.Add(lab_agff2_to_sal);
                        montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_agff2_mt_sal.Top = charges_panel_hauteur;
                        lab_agff2_mt_sal.Left = charges_panel_gauche;
                        lab_agff2_mt_sal.Height = charges_height;
                        lab_agff2_mt_sal.Width = charges_base_largeur;
                        lab_agff2_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                        lab_agff2_mt_sal.Text = montant_calcul.ToString("0.00");
                        mt_sal_panel.Controls.Add(lab_agff2_mt_sal);
                        tot_charges_sal = tot_charges_sal + montant_calcul;
                        tot_crr_po = tot_crr_po + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                }
                #endregion
                #region Calcul Mutuelle tous régime
                // The mutual health row sits in the non-deductible panel, one row below each
                // earlier allowance. nb_indem counts those rows.
                if ((mut_pp > decimal.Zero) || (mut_po > decimal.Zero))
                {
                    // The employer mutual share adds to the provident base used by the taxes
                    // further down.
                    mt_cot_pat_prev = mt_cot_pat_prev + mut_pp;
                    // Rows in this panel sit below rds_label and are spaced 14 apart (the row
                    // height plus 2). For example, with rds_label.Bottom at 200 and nb_indem at 2,
                    // the mutual row sits at 228.
                    lab_mut.Top = rds_label.Bottom + (nb_indem * (charges_height + 2));
                    lab_mut.Left = charges_panel_gauche;
                    lab_mut.Height = charges_height;
                    lab_mut.Width = larg_lib_indem;
                    lab_mut.Text = "RETENUE MUTUELLE";
                    lib_nonded_panel.Controls.Add(lab_mut);
                    lab_mut_mt_emp.Top = rds_label.Bottom + (nb_indem * (charges_height + 2));
                    lab_mut_mt_emp.Left = charges_panel_gauche;
                    lab_mut_mt_emp.Height = charges_height;
                    lab_mut_mt_emp.Width = charges_base_largeur;
                    lab_mut_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_mut_mt_emp.Text = mut_pp.ToString("0.00");
                    mt_emp_non_ded_panel9.Controls.Add(lab_mut_mt_emp);
                    // The employer mutual amount goes only into tot_charges_emp, not tot_cgss_pp,
                    // so it does not raise the cap applied to the overtime relief below.
                    tot_charges_emp = tot_charges_emp + mut_pp;
                    lab_mut_mt_sal.Top = rds_label.Bottom + (nb_indem * (charges_height + 2));
                    lab_mut_mt_sal.Left = charges_panel_gauche;
                    lab_mut_mt_sal.Height = charges_height;
                    lab_mut_mt_sal.Width = charges_base_largeur;
                    lab_mut_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_mut_mt_sal.Text = mut_po.ToString("0.00");
                    // No employee mutual amount is added to tot_charges_sal, so it does not lower
                    // taxable pay.
                    mt_sal_non_ded_panel11.Controls.Add(lab_mut_mt_sal);
                    // The employee mutual share is taken from non-taxable allowances, which lowers
                    // net pay further down.
                    mt_indemnites_non_impo = mt_indemnites_non_impo - mut_po;
                    // nb_indem goes up after use, so any row placed later in this panel falls one
                    // slot lower.
                    nb_indem = nb_indem + 1;
                    non_ded_panel.Height = non_ded_panel.Height + charges_height;
                }
                #endregion
                #region Taxe sur la Cotisation Patronale de Prévoyance des cadres si effectif >= 9
                // The employer provident tax applies only before 2012, from 9 employees, on the
                // accumulated employer provident amount.
                if ((effectif_31_12 >= 9) && (mt_cot_pat_prev > decimal.Zero) && (debut_periode < Convert.ToDateTime("01/01/2012")))
                {
                    // This tax appears only when all three conditions hold. Its base is the
                    // employer provident total, including any employer mutual share added just
                    // above.
                    lab_taxe_cont_pat_prev.Top = charges_panel_hauteur;
                    lab_taxe_cont_pat_prev.Left = charges_panel_gauche;
                    lab_taxe_cont_pat_prev.Height = charges_height;
                    lab_taxe_cont_pat_prev.Width = charges_panel_largeur;
                    lab_taxe_cont_pat_prev.Text = "Taxe / Cont. Patronale de Prévoyance";
                    libelle_panel.Controls.Add(lab_taxe_cont_pat_prev);
                    salaire_calcul = mt_cot_pat_prev;
                    lab_taxe_cont_pat_prev_base.Top = charges_panel_hauteur;
                    lab_taxe_cont_pat_prev_base.Left = charges_panel_gauche;
                    lab_taxe_cont_pat_prev_base.Height = charges_height;
                    lab_taxe_cont_pat_prev_base.Width = charges_base_largeur;
                    lab_taxe_cont_pat_prev_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_taxe_cont_pat_prev_base);
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_pp"]);
                    lab_taxe_cont_pat_prev_to_emp.Top = charges_panel_hauteur;
                    lab_taxe_cont_pat_prev_to_emp.Left = charges_panel_gauche;
                    lab_taxe_cont_pat_prev_to_emp.Height = charges_height;
                    lab_taxe_cont_pat_prev_to_emp.Width = charges_base_largeur;
                    lab_taxe_cont_pat_prev_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_to_emp.Text = taux_calcul.ToString("0.00"); //taux
                    to_emp_panel.Controls.Add(lab_taxe_cont_pat_prev_to_emp);
                    // For example, 8.00 on 45.00 gives 3.60, counted in the social security
                    // employer group.
                    montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_taxe_cont_pat_prev_mt_emp.Top = charges_panel_hauteur;
                    lab_taxe_cont_pat_prev_mt_emp.Left = charges_panel_gauche;
                    lab_taxe_cont_pat_prev_mt_emp.Height = charges_height;
                    lab_taxe_cont_pat_prev_mt_emp.Width = charges_base_largeur;
                    lab_taxe_cont_pat_prev_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_taxe_cont_pat_prev_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_taxe_cont_pat_prev_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    tot_cgss_pp = tot_cgss_pp + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                #endregion
                #region Retraite sur les salaires sup ( tous régimes : agriculteurs inclus)

                // Collects the employer supplementary pension amounts. They feed the forfait
                // social bis, payroll tax and CSG bases.
                cumul_retr_comp = 0;

                //.:. REGIME PARTICULIER .:.
                if (dt_retraite_sal.Rows.Count > 0)
                {
                    // Each row of dt_retraite_sal names one scheme through rs_retr_id. The
                    // scheme's rates come from dt_retraite_compl.
                    foreach (DataRow row_rs in dt_retraite_sal.Rows)
                    {
                        DataRow dr;
                        // Takes the first scheme row with the matching id. If none matches,
                        // indexing [0] throws, and the outer catch reports the error.
                        dr = dt_retraite_compl.Select("rc_id=" + row_rs["rs_retr_id"].ToString())[0];
                        // One Cot_retr_sup per scheme records each band's rates and amounts and
                        // the flat amounts, and is stored in tab_cot_retr_sup.
                        Cot_retr_sup cot = new Cot_retr_sup();
                        cot.retr_id = Convert.ToInt32(row_rs["rs_retr_id"]);
                        // Each scheme can have a band A, B or C percentage and a flat amount. B
                        // and C rows are skipped when that band is zero.
                        if (Convert.ToDecimal(dr["rc_pourc_A"]) != decimal.Zero)
                        {
                            // Band A rows depend only on a non-zero rc_pourc_A, not on base_A, so
                            // they are shown even when band A is zero.
                            Label lab_retraite;
                            lab_retraite = new Label();
                            lab_retraite.Top = charges_panel_hauteur;
                            lab_retraite.Left = charges_panel_gauche;
                            lab_retraite.Height = charges_height;
                            lab_retraite.Width = charges_panel_largeur;
                            // The scheme label from rc_libelle gets a TA suffix here. The TB, TC
                            // and Forfait suffixes follow for the other rows.
                            lab_retraite.Text = dr["rc_libelle"].ToString() + " / TA";
                            libelle_panel.Controls.Add(lab_retraite);
                            salaire_calcul = base_A;
                            Label lab_retraite_base;
                            lab_retraite_base = new Label();
                            lab_retraite_base.Top = charges_panel_hauteur;
                            lab_retraite_base.Left = charges_panel_gauche;
                            lab_retraite_base.Height = charges_height;
                            lab_retraite_base.Width = charges_base_largeur;
                            lab_retraite_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_retraite_base);
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_A"]);
                            cot.to_emp_A = taux_calcul;
                            Label lab_retraite_to_emp;
                            lab_retraite_to_emp = new Label();
                            lab_retraite_to_emp.Top = charges_panel_hauteur;
                            lab_retraite_to_emp.Left = charges_panel_gauche;
                            lab_retraite_to_emp.Height = charges_height;
                            lab_retraite_to_emp.Width = charges_base_largeur;
                            lab_retraite_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_to_emp.Text = taux_calcul.ToString("0.000");
                            to_emp_panel.Controls.Add(lab_retraite_to_emp);
                            // For example, 2.000 on 3000.00 gives 60.00.
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            cot.mt_emp_A = montant_calcul;
                            // Schemes flagged taxable add the employer amount to mt_imposable,
                            // which is added to taxable pay from 2013.
                            if (dr["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + montant_calcul;
                            }
                            Label lab_retraite_mt_emp;
                            lab_retraite_mt_emp = new Label();
                            lab_retraite_mt_emp.Top = charges_panel_hauteur;
                            lab_retraite_mt_emp.Left = charges_panel_gauche;
                            lab_retraite_mt_emp.Height = charges_height;
                            lab_retraite_mt_emp.Width = charges_base_largeur;
                            lab_retraite_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_mt_emp.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_retraite_mt_emp);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            // cumul_retr_comp sums only employer amounts. Employee amounts go to
                            // charge_sal_retr_sup instead.
                            cumul_retr_comp = cumul_retr_comp + montant_calcul;
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_A_sal"]);
                            cot.to_sal_A = taux_calcul;
                            // An employee row appears only for a positive employee rate.
                            // charge_sal_retr_sup collects those employee amounts.
                            if (taux_calcul > decimal.Zero)
                            {
                                Label lab_retraite_to_sal;
                                lab_retraite_to_sal = new Label();
                                lab_retraite_to_sal.Top = charges_panel_hauteur;
                                lab_retraite_to_sal.Left = charges_panel_gauche;
                                lab_retraite_to_sal.Height = charges_height;
                                lab_retraite_to_sal.Width = charges_base_largeur;
                                lab_retraite_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_to_sal.Text = taux_calcul.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_retraite_to_sal);
                                montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                cot.mt_sal_A = montant_calcul;
                                // charge_sal_retr_sup is a field that only grows in this method.
                                charge_sal_retr_sup = charge_sal_retr_sup + montant_calcul;
                                Label lab_retraite_mt_sal;
                                lab_retraite_mt_sal = new Label();
                                lab_retraite_mt_sal.Top = charges_panel_hauteur;
                                lab_retraite_mt_sal.Left = charges_panel_gauche;
                                lab_retraite_mt_sal.Height = charges_height;
                                lab_retraite_mt_sal.Width = charges_base_largeur;
                                lab_retraite_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_mt_sal.Text = montant_calcul.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_retraite_mt_sal);
                                tot_charges_sal = tot_charges_sal + montant_calcul;
                            }
                            // A row is used even when the employee rate is zero, and the employee
                            // cells then stay empty.
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        // Band B rows need both a non-zero scheme rate and a non-zero base_B. A
                        // negative base_B still qualifies.
                        if ((Convert.ToDecimal(dr["rc_pourc_B"]) != decimal.Zero) && (base_B != decimal.Zero))
                        {
                            Label lab_retraite;
                            lab_retraite = new Label();
                            lab_retraite.Top = charges_panel_hauteur;
                            lab_retraite.Left = charges_panel_gauche;
                            lab_retraite.Height = charges_height;
                            lab_retraite.Width = charges_panel_largeur;
                            lab_retraite.Text = dr["rc_libelle"].ToString() + " / TB";
                            libelle_panel.Controls.Add(lab_retraite);
                            salaire_calcul = base_B;
                            Label lab_retraite_base;
                            lab_retraite_base = new Label();
                            lab_retraite_base.Top = charges_panel_hauteur;
                            lab_retraite_base.Left = charges_panel_gauche;
                            lab_retraite_base.Height = charges_height;
                            lab_retraite_base.Width = charges_base_largeur;
                            lab_retraite_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_retraite_base);
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_B"]);
                            cot.to_emp_B = taux_calcul;
                            Label lab_retraite_to_emp;
                            lab_retraite_to_emp = new Label();
                            lab_retraite_to_emp.Top = charges_panel_hauteur;
                            lab_retraite_to_emp.Left = charges_panel_gauche;
                            lab_retraite_to_emp.Height = charges_height;
                            lab_retraite_to_emp.Width = charges_base_largeur;
                            lab_retraite_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_to_emp.Text = taux_calcul.ToString("0.000");
                            to_emp_panel.Controls.Add(lab_retraite_to_emp);
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            cot.mt_emp_B = montant_calcul;
                            // In the B and C rows the employer amount joins cumul_retr_comp before
                            // the taxable test, while the A row adds it after. The totals come out
                            // the same.
                            cumul_retr_comp = cumul_retr_comp + montant_calcul;
                            if (dr["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + montant_calcul;
                            }
                            Label lab_retraite_mt_emp;
                            lab_retraite_mt_emp = new Label();
                            lab_retraite_mt_emp.Top = charges_panel_hauteur;
                            lab_retraite_mt_emp.Left = charges_panel_gauche;
                            lab_retraite_mt_emp.Height = charges_height;
                            lab_retraite_mt_emp.Width = charges_base_largeur;
                            lab_retraite_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_mt_emp.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_retraite_mt_emp);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_B_sal"]);
                            cot.to_sal_B = taux_calcul;
                            if (taux_calcul > decimal.Zero)
                            {
                                Label lab_retraite_to_sal;
                                lab_retraite_to_sal = new Label();
                                lab_retraite_to_sal.Top = charges_panel_hauteur;
                                lab_retraite_to_sal.Left = charges_panel_gauche;
                                lab_retraite_to_sal.Height = charges_height;
                                lab_retraite_to_sal.Width = charges_base_largeur;
                                lab_retraite_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_to_sal.Text = taux_calcul.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_retraite_to_sal);
                                montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                cot.mt_sal_B = montant_calcul;
                                charge_sal_retr_sup = charge_sal_retr_sup + montant_calcul;
                                Label lab_retraite_mt_sal;
                                lab_retraite_mt_sal = new Label();
                                lab_retraite_mt_sal.Top = charges_panel_hauteur;
                                lab_retraite_mt_sal.Left = charges_panel_gauche;
                                lab_retraite_mt_sal.Height = charges_height;
                                lab_retraite_mt_sal.Width = charges_base_largeur;
                                lab_retraite_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_mt_sal.Text = montant_calcul.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_retraite_mt_sal);
                                tot_charges_sal = tot_charges_sal + montant_calcul;
                            }
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        // Band C rows follow the same double condition, using base_C.
                        if ((Convert.ToDecimal(dr["rc_pourc_C"]) != decimal.Zero) && (base_C != decimal.Zero))
                        {
                            Label lab_retraite;
                            lab_retraite = new Label();
                            lab_retraite.Top = charges_panel_hauteur;
                            lab_retraite.Left = charges_panel_gauche;
                            lab_retraite.Height = charges_height;
                            lab_retraite.Width = charges_panel_largeur;
                            lab_retraite.Text = dr["rc_libelle"].ToString() + " / TC";
                            libelle_panel.Controls.Add(lab_retraite);
                            salaire_calcul = base_C;
                            Label lab_retraite_base;
                            lab_retraite_base = new Label();
                            lab_retraite_base.Top = charges_panel_hauteur;
                            lab_retraite_base.Left = charges_panel_gauche;
                            lab_retraite_base.Height = charges_height;
                            lab_retraite_base.Width = charges_base_largeur;
                            lab_retraite_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_retraite_base);
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_C"]);
                            cot.to_emp_C = taux_calcul;
                            Label lab_retraite_to_emp;
                            lab_retraite_to_emp = new Label();
                            lab_retraite_to_emp.Top = charges_panel_hauteur;
                            lab_retraite_to_emp.Left = charges_panel_gauche;
                            lab_retraite_to_emp.Height = charges_height;
                            lab_retraite_to_emp.Width = charges_base_largeur;
                            lab_retraite_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_to_emp.Text = taux_calcul.ToString("0.000");
                            to_emp_panel.Controls.Add(lab_retraite_to_emp);
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            cot.mt_emp_C = montant_calcul;
                            cumul_retr_comp = cumul_retr_comp + montant_calcul;
                            if (dr["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + montant_calcul;
                            }
                            Label lab_retraite_mt_emp;
                            lab_retraite_mt_emp = new Label();
                            lab_retraite_mt_emp.Top = charges_panel_hauteur;
                            lab_retraite_mt_emp.Left = charges_panel_gauche;
                            lab_retraite_mt_emp.Height = charges_height;
                            lab_retraite_mt_emp.Width = charges_base_largeur;
                            lab_retraite_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_mt_emp.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_retraite_mt_emp);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            taux_calcul = Convert.ToDecimal(dr["rc_pourc_C_sal"]);
                            cot.to_sal_C = taux_calcul;
                            if (taux_calcul > decimal.Zero)
                            {
                                Label lab_retraite_to_sal;
                                lab_retraite_to_sal = new Label();
                                lab_retraite_to_sal.Top = charges_panel_hauteur;
                                lab_retraite_to_sal.Left = charges_panel_gauche;
                                lab_retraite_to_sal.Height = charges_height;
                                lab_retraite_to_sal.Width = charges_base_largeur;
                                lab_retraite_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_to_sal.Text = taux_calcul.ToString("0.000");
                                to_sal_panel.Controls.Add(lab_retraite_to_sal);
                                montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                cot.mt_sal_C = montant_calcul;
                                charge_sal_retr_sup = charge_sal_retr_sup + montant_calcul;
                                Label lab_retraite_mt_sal;
                                lab_retraite_mt_sal = new Label();
                                lab_retraite_mt_sal.Top = charges_panel_hauteur;
                                lab_retraite_mt_sal.Left = charges_panel_gauche;
                                lab_retraite_mt_sal.Height = charges_height;
                                lab_retraite_mt_sal.Width = charges_base_largeur;
                                lab_retraite_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_mt_sal.Text = montant_calcul.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_retraite_mt_sal);
                                tot_charges_sal = tot_charges_sal + montant_calcul;
                            }
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        // A flat scheme amount appears only in the description and amount columns,
                        // with no base or rate cell.
                        if (Convert.ToDecimal(dr["rc_forfait"]) != decimal.Zero)
                        {
                            Label lab_retraite;
                            lab_retraite = new Label();
                            lab_retraite.Top = charges_panel_hauteur;
                            lab_retraite.Left = charges_panel_gauche;
                            lab_retraite.Height = charges_height;
                            lab_retraite.Width = charges_panel_largeur;
                            lab_retraite.Text = dr["rc_libelle"].ToString() + " Forfait";
                            libelle_panel.Controls.Add(lab_retraite);
                            // The flat amount is used as read, without rounding. It is added to
                            // cumul_retr_comp, so it reaches the forfait social bis and tax bases.
                            montant_calcul = Convert.ToDecimal(dr["rc_forfait"]);
                            cot.mt_emp_forfait = montant_calcul;
                            cumul_retr_comp = cumul_retr_comp + montant_calcul;
                            Label lab_retraite_mt_emp;
                            lab_retraite_mt_emp = new Label();
                            lab_retraite_mt_emp.Top = charges_panel_hauteur;
                            lab_retraite_mt_emp.Left = charges_panel_gauche;
                            lab_retraite_mt_emp.Height = charges_height;
                            lab_retraite_mt_emp.Width = charges_base_largeur;
                            lab_retraite_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_retraite_mt_emp.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_retraite_mt_emp);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            if (dr["rc_imposable"].ToString().ToUpper() == "O")
                            {
                                mt_imposable = mt_imposable + montant_calcul;
                            }
                            montant_calcul = Convert.ToDecimal(dr["rc_forfait_sal"]);
                            cot.mt_sal_forfait = montant_calcul;
                            // The employee flat amount is added to charge_sal_retr_sup before the
                            // positivity test, but only a positive value produces a row.
                            charge_sal_retr_sup = charge_sal_retr_sup + montant_calcul;
                            if (montant_calcul > decimal.Zero)
                            {
                                Label lab_retraite_mt_sal;
                                lab_retraite_mt_sal = new Label();
                                lab_retraite_mt_sal.Top = charges_panel_hauteur;
                                lab_retraite_mt_sal.Left = charges_panel_gauche;
                                lab_retraite_mt_sal.Height = charges_height;
                                lab_retraite_mt_sal.Width = charges_base_largeur;
                                lab_retraite_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_retraite_mt_sal.Text = montant_calcul.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_retraite_mt_sal);
                                tot_charges_sal = tot_charges_sal + montant_calcul;
                            }
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        // One entry per scheme id, holding the rates and amounts computed above.
                        tab_cot_retr_sup.Add(cot.retr_id, cot);
                    }
                }

                // The forfait social bis labels start at "0" so they hold a value even when no
                // such line is produced.
                lab_base_forf_socbis.Text = "0";
                lab_to_forf_socbis.Text = "0";
                lab_mt_forf_socbis.Text = "0";
                // APE contracts get no forfait social row of either kind.
                if (!(code_contrat == "APE"))
                {
                    // Before August 2012, one forfait social covers the exceptional bonus, plus
                    // employer provident from 9 employees.
                    if (debut_periode < Convert.ToDateTime("01/08/2012"))
                    {
                        if (mt_bonus_excep > decimal.Zero || (mt_cot_pat_prev > decimal.Zero && effectif_31_12 >= 9))
                        {
                            // For example, a bonus of 500 and provident of 45 give a base of 545
                            // at 12 employees, but only 500 at 8 employees.
                            if (effectif_31_12 >= 9)
                            {
                                salaire_calcul = mt_bonus_excep + mt_cot_pat_prev;
                            }
                            else
                            {
                                salaire_calcul = mt_bonus_excep;
                            }
                            Label lab_forf_soc;
                            lab_forf_soc = new Label();
                            lab_forf_soc.Top = charges_panel_hauteur;
                            lab_forf_soc.Left = charges_panel_gauche;
                            lab_forf_soc.Height = charges_height;
                            lab_forf_soc.Width = charges_panel_largeur;
                            lab_forf_soc.Text = "Forfait social";
                            libelle_panel.Controls.Add(lab_forf_soc);
                            lab_base_forf_soc.Top = charges_panel_hauteur;
                            lab_base_forf_soc.Left = charges_panel_gauche;
                            lab_base_forf_soc.Height = charges_height;
                            lab_base_forf_soc.Width = charges_base_largeur;
                            lab_base_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            // The base cell uses ToString() without a format, so it shows the
                            // decimal's own scale.
                            lab_base_forf_soc.Text = salaire_calcul.ToString();
                            base_panel.Controls.Add(lab_base_forf_soc);
                            taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social"]);
                            lab_to_forf_soc.Top = charges_panel_hauteur;
                            lab_to_forf_soc.Left = charges_panel_gauche;
                            lab_to_forf_soc.Height = charges_height;
                            lab_to_forf_soc.Width = charges_base_largeur;
                            lab_to_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_soc.Text = taux_calcul.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_soc);
                            // For example, a forfait social rate of 8.00 on 545 gives 43.60.
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_soc.Top = charges_panel_hauteur;
                            lab_mt_forf_soc.Left = charges_panel_gauche;
                            lab_mt_forf_soc.Height = charges_height;
                            lab_mt_forf_soc.Width = charges_base_largeur;
                            lab_mt_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_soc.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_soc);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            // The forfait social amount joins the social security employer group,
                            // so it also counts toward the cap on the overtime relief.
                            tot_cgss_pp = tot_cgss_pp + montant_calcul;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                    }
                    else
                    {
                        // From August 2012, provident is charged from 11 employees at the normal
                        // rate. Bonus and supplementary pension go on a separate "bis" line at
                        // their own rate.
                        if ((mt_cot_pat_prev > decimal.Zero) && (effectif_31_12 >= 11))
                        {
                            // Only provident is in this base. The bis line below takes the bonus
                            // and supplementary pension.
                            salaire_calcul = mt_cot_pat_prev;
                            Label lab_forf_soc;
                            lab_forf_soc = new Label();
                            lab_forf_soc.Top = charges_panel_hauteur;
                            lab_forf_soc.Left = charges_panel_gauche;
                            lab_forf_soc.Height = charges_height;
                            lab_forf_soc.Width = charges_panel_largeur;
                            lab_forf_soc.Text = "Forfait social";
                            libelle_panel.Controls.Add(lab_forf_soc);
                            lab_base_forf_soc.Top = charges_panel_hauteur;
                            lab_base_forf_soc.Left = charges_panel_gauche;
                            lab_base_forf_soc.Height = charges_height;
                            lab_base_forf_soc.Width = charges_base_largeur;
                            lab_base_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_forf_soc.Text = salaire_calcul.ToString();
                            base_panel.Controls.Add(lab_base_forf_soc);
                            taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social"]);
                            lab_to_forf_soc.Top = charges_panel_hauteur;
                            lab_to_forf_soc.Left = charges_panel_gauche;
                            lab_to_forf_soc.Height = charges_height;
                            lab_to_forf_soc.Width = charges_base_largeur;
                            lab_to_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_soc.Text = taux_calcul.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_soc);
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_soc.Top = charges_panel_hauteur;
                            lab_mt_forf_soc.Left = charges_panel_gauche;
                            lab_mt_forf_soc.Height = charges_height;
                            lab_mt_forf_soc.Width = charges_base_largeur;
                            lab_mt_forf_soc.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_soc.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_soc);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            tot_cgss_pp = tot_cgss_pp + montant_calcul;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        if ((mt_bonus_excep > decimal.Zero) || (cumul_retr_comp > decimal.Zero))
                        {
                            // For example, a bonus of 500 and employer pension of 60 give a base
                            // of 560, and a rate of 20.00 gives 112.00.
                            salaire_calcul = mt_bonus_excep + cumul_retr_comp;
                            Label lab_forf_soc;
                            lab_forf_soc = new Label();
                            lab_forf_soc.Top = charges_panel_hauteur;
                            lab_forf_soc.Left = charges_panel_gauche;
                            lab_forf_soc.Height = charges_height;
                            lab_forf_soc.Width = charges_panel_largeur;
                            lab_forf_soc.Text = "Forfait social bis";
                            libelle_panel.Controls.Add(lab_forf_soc);
                            lab_base_forf_socbis.Top = charges_panel_hauteur;
                            lab_base_forf_socbis.Left = charges_panel_gauche;
                            lab_base_forf_socbis.Height = charges_height;
                            lab_base_forf_socbis.Width = charges_base_largeur;
                            lab_base_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_base_forf_socbis.Text = salaire_calcul.ToString();
                            base_panel.Controls.Add(lab_base_forf_socbis);
                            // Warns the user when the bis rate is empty in the rate table.
                            if (dt_cot.Rows[0]["tc_forfait_social_bis"].ToString().Trim() == "")
                            {
                                MessageBox.Show("Il manque le taux du forfait social 20%");
                            }
                            // After the message, Convert.ToDecimal still runs on the same value.
                            // An empty value does not convert, so the exception reaches the outer
                            // catch and the payslip is cancelled.
                            taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_forfait_social_bis"]);
                            lab_to_forf_socbis.Top = charges_panel_hauteur;
                            lab_to_forf_socbis.Left = charges_panel_gauche;
                            lab_to_forf_socbis.Height = charges_height;
                            lab_to_forf_socbis.Width = charges_base_largeur;
                            lab_to_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_to_forf_socbis.Text = taux_calcul.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_to_forf_socbis);
                            montant_calcul = Math.Round((taux_calcul * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            lab_mt_forf_socbis.Top = charges_panel_hauteur;
                            lab_mt_forf_socbis.Left = charges_panel_gauche;
                            lab_mt_forf_socbis.Height = charges_height;
                            lab_mt_forf_socbis.Width = charges_base_largeur;
                            lab_mt_forf_socbis.TextAlign = ContentAlignment.MiddleRight;
                            lab_mt_forf_socbis.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_mt_forf_socbis);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            tot_cgss_pp = tot_cgss_pp + montant_calcul;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                    }
                }
                #endregion
                #region Autres charges patronales
                // Training and apprenticeship taxes are never charged for APE/APN, so the inner
                // APN checks do not change the base.
                if (!(code_contrat == "APE") && !(code_contrat.ToString().ToUpper() == "APN"))
                {
                    #region Calcul taxe apprenti et contrib dvpt
                    // APE is already excluded by the outer block, so this test in effect keeps CUI
                    // contracts out of both apprenticeship rows.
                    if (!(code_contrat.ToString().ToUpper() == "CUI") && !(code_contrat.ToString().ToUpper() == "APE"))
                    {
                        lab_taxe_apprentissage.Top = charges_panel_hauteur;
                        lab_taxe_apprentissage.Left = charges_panel_gauche;
                        lab_taxe_apprentissage.Height = charges_height;
                        lab_taxe_apprentissage.Width = charges_panel_largeur;
                        lab_taxe_apprentissage.Text = "Taxe d'Apprentissage";
                        libelle_panel.Controls.Add(lab_taxe_apprentissage);
                        salaire_calcul = salaire_brut;
                        if (code_contrat == "APN")
                        {
                            salaire_calcul = Calc_base_apprenti();
                        }
                        lab_taxe_apprentissage_base.Top = charges_panel_hauteur;
                        lab_taxe_apprentissage_base.Left = charges_panel_gauche;
                        lab_taxe_apprentissage_base.Height = charges_height;
                        lab_taxe_apprentissage_base.Width = charges_base_largeur;
                        lab_taxe_apprentissage_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_taxe_apprentissage_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]);
                        lab_taxe_apprentissage_to_emp.Top = charges_panel_hauteur;
                        lab_taxe_apprentissage_to_emp.Left = charges_panel_gauche;
                        lab_taxe_apprentissage_to_emp.Height = charges_height;
                        lab_taxe_apprentissage_to_emp.Width = charges_base_largeur;
                        lab_taxe_apprentissage_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_taxe_apprentissage_to_emp);
                        // For example, 0.68 on 2000.00 gives 13.60, charged to the employer total
                        // only, outside every group total.
                        montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_taxe_apprentissage_mt_emp.Top = charges_panel_hauteur;
                        lab_taxe_apprentissage_mt_emp.Left = charges_panel_gauche;
                        lab_taxe_apprentissage_mt_emp.Height = charges_height;
                        lab_taxe_apprentissage_mt_emp.Width = charges_base_largeur;
                        lab_taxe_apprentissage_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_taxe_apprentissage_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_taxe_apprentissage_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        lab_contrib_apprent.Top = charges_panel_hauteur;
                        lab_contrib_apprent.Left = charges_panel_gauche;
                        lab_contrib_apprent.Height = charges_height;
                        lab_contrib_apprent.Width = charges_panel_largeur;
                        lab_contrib_apprent.Text = "Contrib. au Dvlpt. de l'Apprentissage";
                        libelle_panel.Controls.Add(lab_contrib_apprent);
                        // The development contribution uses the full gross, with no apprentice
                        // replacement.
                        salaire_calcul = salaire_brut;

                        lab_contrib_apprent_base.Top = charges_panel_hauteur;
                        lab_contrib_apprent_base.Left = charges_panel_gauche;
                        lab_contrib_apprent_base.Height = charges_height;
                        lab_contrib_apprent_base.Width = charges_base_largeur;
                        lab_contrib_apprent_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_contrib_apprent_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]);
                        lab_contrib_apprent_to_emp.Top = charges_panel_hauteur;
                        lab_contrib_apprent_to_emp.Left = charges_panel_gauche;
                        lab_contrib_apprent_to_emp.Height = charges_height;
                        lab_contrib_apprent_to_emp.Width = charges_base_largeur;
                        lab_contrib_apprent_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_contrib_apprent_to_emp);
                        montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_contrib_apprent_mt_emp.Top = charges_panel_hauteur;
                        lab_contrib_apprent_mt_emp.Left = charges_panel_gauche;
                        lab_contrib_apprent_mt_emp.Height = charges_height;
                        lab_contrib_apprent_mt_emp.Width = charges_base_largeur;
                        lab_contrib_apprent_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_contrib_apprent_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_contrib_apprent_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    #endregion

                    #region Calcul Participation Formation et CDD
                    //.:. Calcul Participation Formation .:.
                    lab_formation.Top = charges_panel_hauteur;
                    lab_formation.Left = charges_panel_gauche;
                    lab_formation.Height = charges_height;
                    lab_formation.Width = charges_panel_largeur;
                    lab_formation.Text = "Participation Formation";
                    libelle_panel.Controls.Add(lab_formation);

                    // Training participation applies to every contract that reaches this block,
                    // CUI included.
                    salaire_calcul = salaire_brut;
                    if (code_contrat == "APN")
                    {
                        salaire_calcul = Calc_base_apprenti();
                    }
                    lab_formation_base.Top = charges_panel_hauteur;
                    lab_formation_base.Left = charges_panel_gauche;
                    lab_formation_base.Height = charges_height;
                    lab_formation_base.Width = charges_base_largeur;
                    lab_formation_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_formation_base);
                    // The training rate depends on headcount: more than 20 (or _plus_19), 10 and
                    // over (or _plus_9), or below.
                    if (effectif_31_12 > 20 || Class_infos_paye._plus_19 == "O")
                    {
                        // For example, with no flag set, 22 employees select the _20 rate, 15
                        // select the _10 rate and 5 select the _0 rate.
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]);
                    }
                    else if (effectif_31_12 >= 10 || Class_infos_paye._plus_9 == "O")
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]);
                    }
                    else
                    {
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]);
                    }
                    lab_formation_to_emp.Top = charges_panel_hauteur;
                    lab_formation_to_emp.Left = charges_panel_gauche;
                    lab_formation_to_emp.Height = charges_height;
                    lab_formation_to_emp.Width = charges_base_largeur;
                    lab_formation_to_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_to_emp.Text = taux_calcul.ToString("0.00");
                    to_emp_panel.Controls.Add(lab_formation_to_emp);
                    // For example, 1.00 on 2000.00 gives 20.00.
                    montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_formation_mt_emp.Top = charges_panel_hauteur;
                    lab_formation_mt_emp.Left = charges_panel_gauche;
                    lab_formation_mt_emp.Height = charges_height;
                    lab_formation_mt_emp.Width = charges_base_largeur;
                    lab_formation_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                    lab_formation_mt_emp.Text = montant_calcul.ToString("0.00");
                    mt_emp_panel.Controls.Add(lab_formation_mt_emp);
                    tot_charges_emp = tot_charges_emp + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;

                    //.:. Calcul Participation Formation CDD .:.
                    if ((code_contrat.ToString().ToUpper() == "CDD") || (code_contrat.ToString().ToUpper() == "CDR") || (code_contrat.ToString().ToUpper() == "CDO"))
                    {
                        // CDD, CDR and CDO contracts get an extra training row on the full gross.
                        lab_formation_cdd.Top = charges_panel_hauteur;
                        lab_formation_cdd.Left = charges_panel_gauche;
                        lab_formation_cdd.Height = charges_height;
                        lab_formation_cdd.Width = charges_panel_largeur;
                        lab_formation_cdd.Text = "Participation Formation  CDD";
                        libelle_panel.Controls.Add(lab_formation_cdd);
                        salaire_calcul = salaire_brut;
                        lab_formation_cdd_base.Top = charges_panel_hauteur;
                        lab_formation_cdd_base.Left = charges_panel_gauche;
                        lab_formation_cdd_base.Height = charges_height;
                        lab_formation_cdd_base.Width = charges_base_largeur;
                        lab_formation_cdd_base.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_base.Text = salaire_calcul.ToString("0.00");
                        base_panel.Controls.Add(lab_formation_cdd_base);
                        taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]);
                        lab_formation_cdd_to_emp.Top = charges_panel_hauteur;
                        lab_formation_cdd_to_emp.Left = charges_panel_gauche;
                        lab_formation_cdd_to_emp.Height = charges_height;
                        lab_formation_cdd_to_emp.Width = charges_base_largeur;
                        lab_formation_cdd_to_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_to_emp.Text = taux_calcul.ToString("0.00");
                        to_emp_panel.Controls.Add(lab_formation_cdd_to_emp);
                        montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        lab_formation_cdd_mt_emp.Top = charges_panel_hauteur;
                        lab_formation_cdd_mt_emp.Left = charges_panel_gauche;
                        lab_formation_cdd_mt_emp.Height = charges_height;
                        lab_formation_cdd_mt_emp.Width = charges_base_largeur;
                        lab_formation_cdd_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                        lab_formation_cdd_mt_emp.Text = montant_calcul.ToString("0.00");
                        mt_emp_panel.Controls.Add(lab_formation_cdd_mt_emp);
                        tot_charges_emp = tot_charges_emp + montant_calcul;
                        charges_panel_hauteur = charges_panel_hauteur + charges_height;
                    }
                    #endregion

                    #region Calcul Participation Construction
                    //.:. Calcul Participation Construction >= 20 sal .:.
                    if (!(code_contrat.ToString().ToUpper() == "CUI") && !(code_contrat.ToString().ToUpper() == "APE"))
                    {
                        // The construction row needs 20 or more employees or the _plus_19 flag.
                        if ((effectif_31_12 >= 20) || (Class_infos_paye._plus_19 == "O"))
                        {
                            lab_construction.Top = charges_panel_hauteur;
                            lab_construction.Left = charges_panel_gauche;
                            lab_construction.Height = charges_height;
                            lab_construction.Width = charges_panel_largeur;
                            lab_construction.Text = "Participation Construction";
                            libelle_panel.Controls.Add(lab_construction);
                            salaire_calcul = salaire_brut;
                            if (code_contrat == "APN")
                            {
                                salaire_calcul = Calc_base_apprenti();
                            }
                            lab_construction_base.Top = charges_panel_hauteur;
                            lab_construction_base.Left = charges_panel_gauche;
                            lab_construction_base.Height = charges_height;
                            lab_construction_base.Width = charges_base_largeur;
                            lab_construction_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_construction_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_construction_base);
                            taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]);
                            lab_construction_to_emp.Top = charges_panel_hauteur;
                            lab_construction_to_emp.Left = charges_panel_gauche;
                            lab_construction_to_emp.Height = charges_height;
                            lab_construction_to_emp.Width = charges_base_largeur;
                            lab_construction_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_construction_to_emp.Text = taux_calcul.ToString("0.00");
                            to_emp_panel.Controls.Add(lab_construction_to_emp);
                            montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                            lab_construction_mt_emp.Top = charges_panel_hauteur;
                            lab_construction_mt_emp.Left = charges_panel_gauche;
                            lab_construction_mt_emp.Height = charges_height;
                            lab_construction_mt_emp.Width = charges_base_largeur;
                            lab_construction_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_construction_mt_emp.Text = montant_calcul.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_construction_mt_emp);
                            tot_charges_emp = tot_charges_emp + montant_calcul;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                    }
                    #endregion

                    #region Calcul Taxe Salaire
                    //.:. Calcul Taxe Salaire sur non récupérable .:.
                    if ((Class_societe._type_societe == "station") || (Class_parametres._option_prorata_tva == "O"))
                    {
                        // Payroll tax applies to companies of the station type or when the VAT
                        // prorata option is on, and never to CUI.
                        if (!(code_contrat.ToString().ToUpper() == "CUI") && !(code_contrat.ToString().ToUpper() == "APE"))
                        {
                            int prorata_taxe;
                            // Calcul_prorata returns a percentage. Only the complementary share is
                            // taxed, and nothing is charged from 90 upwards.
                            prorata_taxe = Class_var.Calcul_prorata(fin_periode, null);
                            // Before 2013, the base is gross alone.
                            salaire_calcul = salaire_brut;
                            if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                            {
                                // From 2013 the base also includes employer pension, provident and
                                // mutual amounts, plus the CSG bonus.
                                salaire_calcul = salaire_brut + cumul_retr_comp + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg;
                            }
                            if (code_contrat == "APN")
                            {
                                salaire_calcul = Calc_base_apprenti();
                            }
                            // base_taxe_sal keeps the full base before the pro-rata reduction.
                            base_taxe_sal = salaire_calcul;
                            if (prorata_taxe <= 89)
                            {
                                // For example, a prorata of 60 on a 2000.00 base gives 2000 × 40 /
                                // 100 = 800.00.
                                salaire_calcul = Math.Round((salaire_calcul * (100 - prorata_taxe)) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                if (code_contrat == "APN")
                                {
                                    salaire_calcul = Math.Round((Calc_base_apprenti() * (100 - prorata_taxe)) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                }
                                // The row is added only when the prorata leaves at least 11
                                // percent taxable. At 90 or more, nothing is shown or charged.
                                lab_taxe_salaire.Top = charges_panel_hauteur;
                                lab_taxe_salaire.Left = charges_panel_gauche;
                                lab_taxe_salaire.Height = charges_height;
                                lab_taxe_salaire.Width = charges_panel_largeur;
                                lab_taxe_salaire.Text = "Taxe sur les Salaires";
                                libelle_panel.Controls.Add(lab_taxe_salaire);
                                lab_taxe_salaire_base.Top = charges_panel_hauteur;
                                lab_taxe_salaire_base.Left = charges_panel_gauche;
                                lab_taxe_salaire_base.Height = charges_height;
                                lab_taxe_salaire_base.Width = charges_base_largeur;
                                lab_taxe_salaire_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_taxe_salaire_base);
                                taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]);
                                lab_taxe_salaire_to_emp.Top = charges_panel_hauteur;
                                lab_taxe_salaire_to_emp.Left = charges_panel_gauche;
                                lab_taxe_salaire_to_emp.Height = charges_height;
                                lab_taxe_salaire_to_emp.Width = charges_base_largeur;
                                lab_taxe_salaire_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_to_emp.Text = taux_calcul.ToString("0.00");
                                to_emp_panel.Controls.Add(lab_taxe_salaire_to_emp);
                                // For example, a rate of 4.25 on 800.00 gives 34.00.
                                montant_calcul = Math.Round((salaire_calcul * taux_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_taxe_salaire_mt_emp.Top = charges_panel_hauteur;
                                lab_taxe_salaire_mt_emp.Left = charges_panel_gauche;
                                lab_taxe_salaire_mt_emp.Height = charges_height;
                                lab_taxe_salaire_mt_emp.Width = charges_base_largeur;
                                lab_taxe_salaire_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_taxe_salaire_mt_emp.Text = montant_calcul.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_taxe_salaire_mt_emp);
                                tot_charges_emp = tot_charges_emp + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                #region Calcul CSG
                // APE and APN get no deductible CSG row.
                if (!(code_contrat == "APE") && !(code_contrat == "APN"))
                {
                    // The deductible CSG base has three rules, by period. From September 2012 the
                    // employer mutual amount comes out of the gross before the percentage and is
                    // added back in full.
                    if (debut_periode >= Convert.ToDateTime("01/01/2012"))
                    {
                        // For example, from September 2012, with a gross of 2000, an employer
                        // mutual share of 50, a base rate of 98.25 and no other extras, the base
                        // is 1950 × 98.25 / 100 = 1915.88, plus 50, which gives 1965.88.
                        if (debut_periode >= Convert.ToDateTime("01/09/2012"))
                        {
                            // Only the gross is scaled by tc_taux_base_csg. Employer extras enter
                            // at 100 %.
                            salaire_calcul = cumul_retr_comp + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg
                                + Math.Round(((salaire_brut - mt_mutuelle_pat) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"])) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Between January and August 2012, exempt overtime is taken out of the
                            // gross before the percentage.
                            salaire_calcul = (mt_cot_pat_prev + mt_bonus_csg) + Math.Round(((salaire_brut - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"])) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Before 2012, exempt overtime is removed and the whole sum, extras
                        // included, is scaled by the base rate.
                        salaire_calcul = Math.Round((((mt_cot_pat_prev + mt_bonus_csg) + salaire_brut) - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    }
                    // The description label's Top is set after it is added, which still places it
                    // on the current row.
                    lab_csg_ded.Left = charges_panel_gauche;
                    lab_csg_ded.Height = charges_height;
                    lab_csg_ded.Width = charges_panel_largeur;
                    lab_csg_ded.Text = "Retenue CSG déductible";
                    libelle_panel.Controls.Add(lab_csg_ded);
                    lab_csg_ded.Top = charges_panel_hauteur;
                    lab_csg_ded_base.Top = charges_panel_hauteur;
                    lab_csg_ded_base.Left = charges_panel_gauche;
                    lab_csg_ded_base.Height = charges_height;
                    lab_csg_ded_base.Width = charges_base_largeur;
                    lab_csg_ded_base.TextAlign = ContentAlignment.MiddleRight;
                    lab_csg_ded_base.Text = salaire_calcul.ToString("0.00");
                    base_panel.Controls.Add(lab_csg_ded_base);
                    lab_csg_ded_to_sal.Top = charges_panel_hauteur;
                    lab_csg_ded_to_sal.Left = charges_panel_gauche;
                    lab_csg_ded_to_sal.Height = charges_height;
                    lab_csg_ded_to_sal.Width = charges_base_largeur;
                    lab_csg_ded_to_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_csg_ded_to_sal.Text = Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]).ToString("0.00");
                    to_sal_panel.Controls.Add(lab_csg_ded_to_sal);
                    // The deductible CSG amount is rate × base / 100, on the employee side only.
                    montant_calcul = Math.Round((Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) * salaire_calcul) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    lab_csg_ded_mt_sal.Top = charges_panel_hauteur;
                    lab_csg_ded_mt_sal.Left = charges_panel_gauche;
                    lab_csg_ded_mt_sal.Height = charges_height;
                    lab_csg_ded_mt_sal.Width = charges_base_largeur;
                    lab_csg_ded_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                    lab_csg_ded_mt_sal.Text = montant_calcul.ToString("0.00");
                    mt_sal_panel.Controls.Add(lab_csg_ded_mt_sal);
                    // Deductible CSG is part of tot_charges_sal, so taxable pay and net pay both
                    // subtract it. The non-deductible CSG and CRDS below stay apart in
                    // retenue_csg_crds.
                    tot_charges_sal = tot_charges_sal + montant_calcul;
                    charges_panel_hauteur = charges_panel_hauteur + charges_height;
                }
                #endregion
                #region Réductions LODEOM et Fillon
                // Neither reduction applies to APE or APN.
                if (!(code_contrat == "APE") && !(code_contrat == "APN"))
                {
                    // The LODEOM thresholds (multiples of SMIC × hours) are reloaded here for 2014
                    // and 2016. The branches below overwrite several of them again.
                    if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                    {
                        // These assignments set shared fields, so their values stay in place after
                        // the method returns.
                        coeff_lodeom_max = 0.281m;
                        limite_exo_lodeom = 1.40m;
                        limite_exo_renfort_lodeom = 1.60m;
                        limite_lodeom = 1.8m;
                        limite_renfort_lodeom = 2.0m;
                        limite_max_lodeom = 2.8m;
                        limite_max_renfort_lodeom = 3m;
                    }
                    if (debut_periode >= Convert.ToDateTime("01/01/2016"))
                    {
                        coeff_lodeom_max = 0.281m;
                        limite_exo_lodeom = 1.30m;
                        limite_exo_renfort_lodeom = 1.70m;
                        limite_lodeom = 1.6m;
                        limite_renfort_lodeom = 2.5m;
                        limite_max_lodeom = 2.3m;
                        limite_max_renfort_lodeom = 3.5m;
                    }
                    //.:. Réduction LODEOM .:.
                    if (lodeom && salaire_brut > decimal.Zero)
                    {
                        // The LODEOM SMIC comes from the rate table column tc_smic_horaire, not
                        // from the _smic_horaire used for the exempt bases.
                        decimal smic_lodeom = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                        // The threshold hours include paid-leave hours, as for the SMIC bases
                        // above.
                        decimal heures_lodeom = tot_heures_trav + nbh_iccp;
                        // renfort selects the reinforced scale from a company flag. Every scale
                        // below has a reinforced branch and a normal branch.
                        bool renfort = Class_infos_paye._renfort_lodeom.ToUpper() == "O";
                        if (renfort)
                        {
                            // For example, 1.6 × 10.00 × 151.67 gives 2426.72.
                            limite_lodeom_emp = Math.Round(limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            limite_lodeom_emp = Math.Round(limite_exo_lodeom * smic_lodeom * heures_lodeom, 2, MidpointRounding.AwayFromZero);
                        }
                        // The reduction base never exceeds the gross.
                        if (salaire_brut < limite_lodeom_emp)
                        {
                            limite_lodeom_emp = salaire_brut;
                        }
                        if (renfort)
                        {
                            // These tests use the limit fields as they stood on entry, or as just
                            // reloaded for 2014 and later periods.
                            if (salaire_brut >= limite_max_renfort_lodeom * smic_lodeom * heures_lodeom)
                            {
                                coeff_lodeom = 0;
                                limite_lodeom_emp = 0;
                            }
                            else if (salaire_brut >= limite_renfort_lodeom * smic_lodeom * heures_lodeom)
                            {
                                // For example, with SMIC × hours at 1500 and a gross of 3300: 4.5
                                // × 1.6 × 1500 / 3300 − 1.6 ≈ 1.6727, and × 0.1405 this gives
                                // 0.235 at three decimals.
                                coeff_lodeom = Math.Round(0.1405m * (4.5m * smic_lodeom * 1.6m * heures_lodeom / salaire_brut - 1.6m), 3, MidpointRounding.AwayFromZero);
                                // Each later test overrides the factor set before it, so 2013 uses
                                // 0.141 and 2014 onward uses 0.1405.
                                if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                                {
                                    coeff_lodeom = Math.Round(0.141m * (4.5m * smic_lodeom * 1.6m * heures_lodeom / salaire_brut - 1.6m), 3, MidpointRounding.AwayFromZero);
                                }
                                if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                                {
                                    coeff_lodeom = Math.Round(0.1405m * (4.5m * smic_lodeom * 1.6m * heures_lodeom / salaire_brut - 1.6m), 3, MidpointRounding.AwayFromZero);
                                }
                                limite_lodeom_emp = salaire_brut;
                            }
                            else
                            {
                                // Below the middle threshold, the coefficient is the full rate
                                // sum, which is still in percent at this point.
                                coeff_lodeom = to_red_lodeom;
                            }
                        }
                        else if (salaire_brut >= limite_max_lodeom * smic_lodeom * heures_lodeom)
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                        }
                        else if (salaire_brut >= limite_lodeom * smic_lodeom * heures_lodeom)
                        {
                            // For example, with SMIC × hours at 1500 and a gross of 3000: 3.8 ×
                            // 1.4 × 1500 / 3000 − 1.4 = 1.26, and × 0.175625 this gives 0.221.
                            coeff_lodeom = Math.Round(0.175625m * (3.8m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 3, MidpointRounding.AwayFromZero);
                            if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                            {
                                coeff_lodeom = Math.Round(0.17625m * (3.8m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 3, MidpointRounding.AwayFromZero);
                            }
                            if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                            {
                                coeff_lodeom = Math.Round(0.175625m * (3.8m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 3, MidpointRounding.AwayFromZero);
                            }
                            // In the degressive step, the coefficient applies to the whole gross,
                            // not to the exemption base.
                            limite_lodeom_emp = salaire_brut;
                        }
                        else
                        {
                            coeff_lodeom = to_red_lodeom;
                        }
                        // From here the accumulated rate is a fraction. For example, a rate sum of
                        // 28.1 % becomes 0.281.
                        to_red_lodeom = to_red_lodeom / new decimal(100);
                        // From 2014, each branch is a piecewise scale: full rate up to the
                        // exemption limit (base = gross), full rate on a capped base up to the
                        // middle limit, a degressive coefficient on the whole gross up to the
                        // maximum, and zero beyond it.
                        if (debut_periode >= Convert.ToDateTime("01/01/2014"))
                        {
                            // For 2014 and later, every branch from here sets both coeff_lodeom
                            // and limite_lodeom_emp, replacing the values computed above.
                            coeff_lodeom_max = 0.281m;
                            // With the CICE flag set, lower thresholds apply.
                            if (Class_infos_paye._cice.ToUpper() == "O")
                            {
                                if (renfort)
                                {
                                    limite_exo_renfort_lodeom = 1.60m;
                                    limite_renfort_lodeom = 2.0m;
                                    limite_max_renfort_lodeom = 3m;
                                    // Each scale has four steps. Here, at 3 × SMIC × hours or
                                    // more, there is no reduction.
                                    if (salaire_brut >= limite_max_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = 0;
                                        limite_lodeom_emp = 0;
                                    }
                                    else if (salaire_brut <= limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        // Up to the exemption limit, the full rate sum applies to
                                        // the whole gross.
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = salaire_brut;
                                    }
                                    else if (salaire_brut < limite_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        // For example, with SMIC × hours at 1500 and a gross of
                                        // 2700, the base is held at 1.6 × 1500 = 2400, and a rate
                                        // sum of 0.281 gives 674.40.
                                        limite_lodeom_emp = limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom;
                                    }
                                    else
                                    {
                                        limite_lodeom_emp = salaire_brut;
                                        // The degressive coefficient falls to zero at the upper
                                        // threshold. For example, at gross = 2.4 × SMIC × hours,
                                        // 0.281 × (3 × 1.6 / 2.4 − 1.6) = 0.1124.
                                        coeff_lodeom = Math.Round(0.281m * (3m * smic_lodeom * 1.6m * heures_lodeom / salaire_brut - 1.6m), 4, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    // The non-reinforced CICE scale uses 1.4, 1.8 and 2.8 times
                                    // SMIC × hours.
                                    limite_exo_lodeom = 1.40m;
                                    limite_lodeom = 1.8m;
                                    limite_max_lodeom = 2.8m;
                                    if (salaire_brut >= limite_max_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = 0;
                                        limite_lodeom_emp = 0;
                                    }
                                    else if (salaire_brut <= limite_exo_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = salaire_brut;
                                    }
                                    else if (salaire_brut < limite_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        // For example, with SMIC × hours at 1500 and a gross of
                                        // 2500, the base is 1.4 × 1500 = 2100.
                                        limite_lodeom_emp = limite_exo_lodeom * smic_lodeom * heures_lodeom;
                                    }
                                    else
                                    {
                                        limite_lodeom_emp = salaire_brut;
                                        // The coefficient falls to zero at 2.8 × SMIC × hours. For
                                        // example, at a gross of 1.8 × SMIC × hours it is 0.281 ×
                                        // (2.8 × 1.4 / 1.8 − 1.4) ≈ 0.2186.
                                        coeff_lodeom = Math.Round(0.281m * (2.8m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 4, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else if (renfort)
                            {
                                // Without CICE, the reinforced 2014 scale widens to 1.6, 2.5 and
                                // 4.5 times SMIC × hours.
                                limite_exo_renfort_lodeom = 1.60m;
                                limite_renfort_lodeom = 2.5m;
                                limite_max_renfort_lodeom = 4.5m;
                                if (salaire_brut >= limite_max_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                }
                                else if (salaire_brut <= limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = salaire_brut;
                                }
                                else if (salaire_brut < limite_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom;
                                }
                                else
                                {
                                    limite_lodeom_emp = salaire_brut;
                                    // At a gross of 4.5 × SMIC × hours the bracket becomes 1.6 −
                                    // 1.6, so the coefficient reaches zero exactly at the upper
                                    // threshold.
                                    coeff_lodeom = Math.Round(0.1405m * (4.5m * smic_lodeom * 1.6m * heures_lodeom / salaire_brut - 1.6m), 4, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // The normal 2014 scale uses 1.4, 2.2 and 3.8 times SMIC × hours.
                                limite_exo_lodeom = 1.40m;
                                limite_lodeom = 2.2m;
                                limite_max_lodeom = 3.8m;
                                if (salaire_brut >= limite_max_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                }
                                else if (salaire_brut <= limite_exo_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = salaire_brut;
                                }
                                else if (salaire_brut < limite_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = limite_exo_lodeom * smic_lodeom * heures_lodeom;
                                }
                                else
                                {
                                    limite_lodeom_emp = salaire_brut;
                                    // This factor reaches zero at a gross of 3.8 × SMIC × hours,
                                    // which matches limite_max_lodeom.
                                    coeff_lodeom = Math.Round(0.175625m * (3.8m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 4, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        // From 2016 the cap is 0.281, 0.2859 from 2017, and 0.2690 from 2018. The
                        // degressive formulas use the rate sum instead of a fixed factor.
                        if (debut_periode >= Convert.ToDateTime("01/01/2016"))
                        {
                            coeff_lodeom_max = 0.281m;
                            if (debut_periode >= Convert.ToDateTime("01/01/2017"))
                            {
                                coeff_lodeom_max = 0.2859m;
                            }
                            if (debut_periode >= Convert.ToDateTime("01/01/2018"))
                            {
                                coeff_lodeom_max = 0.2690m;
                            }
                            // taux_red_lodeom is the rate sum already turned into a fraction, so
                            // the 2016 formulas scale by the actual eligible rates.
                            decimal taux_red_lodeom = to_red_lodeom;
                            if (Class_infos_paye._cice.ToUpper() == "O")
                            {
                                if (renfort)
                                {
                                    // The reinforced CICE 2016 scale uses 1.7, 2.5 and 3.5 times
                                    // SMIC × hours.
                                    limite_exo_renfort_lodeom = 1.70m;
                                    limite_renfort_lodeom = 2.5m;
                                    limite_max_renfort_lodeom = 3.5m;
                                    if (salaire_brut >= limite_max_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = 0;
                                        limite_lodeom_emp = 0;
                                    }
                                    else if (salaire_brut <= limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = salaire_brut;
                                    }
                                    else if (salaire_brut < limite_renfort_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom;
                                    }
                                    else
                                    {
                                        limite_lodeom_emp = salaire_brut;
                                        // For example, with a rate sum of 0.281 and a gross of 3 ×
                                        // SMIC × hours: 3.5 × 1.7 / 3 − 1.7 ≈ 0.2833, which gives
                                        // 0.080 at three decimals. It reaches zero at 3.5 × SMIC ×
                                        // hours.
                                        coeff_lodeom = Math.Round(taux_red_lodeom * (3.5m * smic_lodeom * 1.7m * heures_lodeom / salaire_brut - 1.7m), 3, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    // The normal CICE 2016 scale uses 1.4, 1.6 and 2.3 times SMIC
                                    // × hours, and its degressive part reaches zero at 2.3.
                                    limite_exo_lodeom = 1.40m;
                                    limite_lodeom = 1.6m;
                                    limite_max_lodeom = 2.3m;
                                    if (salaire_brut >= limite_max_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = 0;
                                        limite_lodeom_emp = 0;
                                    }
                                    else if (salaire_brut <= limite_exo_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = salaire_brut;
                                    }
                                    else if (salaire_brut < limite_lodeom * smic_lodeom * heures_lodeom)
                                    {
                                        coeff_lodeom = to_red_lodeom;
                                        limite_lodeom_emp = limite_exo_lodeom * smic_lodeom * heures_lodeom;
                                    }
                                    else
                                    {
                                        limite_lodeom_emp = salaire_brut;
                                        coeff_lodeom = Math.Round(taux_red_lodeom * (2.3m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 3, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                            else if (renfort)
                            {
                                // The reinforced non-CICE 2016 scale uses 1.7, 2.5 and 4.5 times
                                // SMIC × hours.
                                limite_exo_renfort_lodeom = 1.70m;
                                limite_renfort_lodeom = 2.5m;
                                limite_max_renfort_lodeom = 4.5m;
                                if (salaire_brut >= limite_max_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                }
                                else if (salaire_brut <= limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = salaire_brut;
                                }
                                else if (salaire_brut < limite_renfort_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = limite_exo_renfort_lodeom * smic_lodeom * heures_lodeom;
                                }
                                else
                                {
                                    limite_lodeom_emp = salaire_brut;
                                    // In the reinforced non-CICE scale, half the rate sum is the
                                    // factor of the degressive formula.
                                    coeff_lodeom = Math.Round(taux_red_lodeom / new decimal(2) * (4.5m * smic_lodeom * 1.7m * heures_lodeom / salaire_brut - 1.7m), 3, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                // The normal non-CICE 2016 scale uses 1.4, 2 and 3, and the
                                // degressive coefficient reaches zero at 3 × SMIC × hours.
                                limite_exo_lodeom = 1.40m;
                                limite_lodeom = 2m;
                                limite_max_lodeom = 3m;
                                if (salaire_brut >= limite_max_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                }
                                else if (salaire_brut <= limite_exo_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = salaire_brut;
                                }
                                else if (salaire_brut < limite_lodeom * smic_lodeom * heures_lodeom)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = limite_exo_lodeom * smic_lodeom * heures_lodeom;
                                }
                                else
                                {
                                    limite_lodeom_emp = salaire_brut;
                                    coeff_lodeom = Math.Round(taux_red_lodeom * (3m * smic_lodeom * 1.4m * heures_lodeom / salaire_brut - 1.4m), 3, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        // Every branch is capped at coeff_lodeom_max.
                        if (coeff_lodeom > coeff_lodeom_max)
                        {
                            // For example, a rate sum of 0.30 in a full-rate step is held to 0.281
                            // for 2016, 0.2859 for 2017 and 0.2690 from 2018.
                            coeff_lodeom = coeff_lodeom_max;
                        }
                        // A zero or negative coefficient produces no LODEOM row.
                        if (coeff_lodeom > decimal.Zero)
                        {
                            salaire_calcul = limite_lodeom_emp;
                            // For example, a 1500.00 base at 0.281 gives 421.50. The rate column
                            // shows the coefficient × 100.
                            reduc_lodeom = Math.Round(salaire_calcul * coeff_lodeom, 2, MidpointRounding.AwayFromZero);
                            lab_fillon.Top = charges_panel_hauteur;
                            lab_fillon.Left = charges_panel_gauche;
                            lab_fillon.Height = charges_height;
                            lab_fillon.Width = charges_panel_largeur;
                            lab_fillon.Text = "Réduction LODEOM";
                            libelle_panel.Controls.Add(lab_fillon);
                            lab_fillon_base.Top = charges_panel_hauteur;
                            lab_fillon_base.Left = charges_panel_gauche;
                            lab_fillon_base.Height = charges_height;
                            lab_fillon_base.Width = charges_base_largeur;
                            lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_fillon_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_fillon_base);
                            lab_fillon_to_emp.Top = charges_panel_hauteur;
                            lab_fillon_to_emp.Left = charges_panel_gauche;
                            lab_fillon_to_emp.Height = charges_height;
                            lab_fillon_to_emp.Width = charges_base_largeur;
                            lab_fillon_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            // The rate cell shows the coefficient in percent, so 0.281 shows as
                            // 28.10.
                            lab_fillon_to_emp.Text = (coeff_lodeom * new decimal(100)).ToString("0.00");
                            to_emp_panel.Controls.Add(lab_fillon_to_emp);
                            lab_fillon_mt_emp.Top = charges_panel_hauteur;
                            lab_fillon_mt_emp.Left = charges_panel_gauche;
                            lab_fillon_mt_emp.Height = charges_height;
                            lab_fillon_mt_emp.Width = charges_base_largeur;
                            lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                            lab_fillon_mt_emp.Text = reduc_lodeom.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                            // The reduction is subtracted from both employer totals, and its
                            // amount is shown positive.
                            tot_cgss_pp = tot_cgss_pp - reduc_lodeom;
                            tot_charges_emp = tot_charges_emp - reduc_lodeom;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                    }
                    //.:. Réduction Fillon .:.
                    if (fillon && salaire_brut > decimal.Zero)
                    {
                        // Before December 2011 the Fillon coefficient is computed here. From then
                        // on the amount comes from Calcul_regul_fillon.
                        if (debut_periode < Convert.ToDateTime("01/12/2011"))
                        {
                            // This branch covers periods before December 2011.
                            decimal coeff_fillon = new decimal(0);
                            decimal coeff_pro = decimal.One;
                            // PRO contracts scale the SMIC reference by salaire_base as a
                            // percentage.
                            if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                            {
                                // For example, a salaire_base of 80 gives a coeff_pro of 0.8,
                                // which lowers the SMIC reference to 80 percent.
                                coeff_pro = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / new decimal(100);
                            }
                            // The Fillon reference uses heures_base_mensuel plus paid-leave hours
                            // rather than hours worked.
                            decimal smic_fillon = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                            if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                            {
                                if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                                {
                                    // The coefficient is factor × (1.6 × SMIC × hours / (gross −
                                    // exempt overtime) − 1). For example, with a SMIC reference of
                                    // 1500 and a gross of 2000: 1.6 × 1500 / 2000 − 1 = 0.2, then
                                    // × 0.47 = 0.094.
                                    coeff_fillon = 0.47m * (1.6m * (coeff_pro * (heures_base_mensuel + nbh_iccp) * smic_fillon) / (salaire_brut - mt_h_sup_exo) - decimal.One);
                                }
                                else
                                {
                                    coeff_fillon = (0.26m / 0.6m) * (1.6m * (coeff_pro * (heures_base_mensuel + nbh_iccp) * smic_fillon) / (salaire_brut - mt_h_sup_exo) - decimal.One);
                                }
                                if (coeff_fillon > 0.282m)
                                {
                                    coeff_fillon = 0.282m;
                                }
                            }
                            else
                            {
                                // The divisor is gross minus exempt overtime. When the two are
                                // equal, the decimal division throws DivideByZeroException and the
                                // outer catch cancels the payslip.
                                if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                                {
                                    // 0.281 / 0.6 is about 0.4683. For example, a SMIC reference
                                    // of 1500 and a gross of 2000 with no exempt overtime give 0.2
                                    // × 0.4683 ≈ 0.0937, and the reduction on 2000 is 187.33.
                                    coeff_fillon = (0.281m / 0.6m) * (1.6m * (coeff_pro * (heures_base_mensuel + nbh_iccp) * smic_fillon) / (salaire_brut - mt_h_sup_exo) - decimal.One);
                                }
                                else
                                {
                                    // From 20 employees, or with the flag, the factor is 0.26 /
                                    // 0.6, about 0.4333.
                                    coeff_fillon = (0.26m / 0.6m) * (1.6m * (coeff_pro * (heures_base_mensuel + nbh_iccp) * smic_fillon) / (salaire_brut - mt_h_sup_exo) - decimal.One);
                                }
                                // For these periods the coefficient is capped at 0.281.
                                if (coeff_fillon > 0.281m)
                                {
                                    coeff_fillon = 0.281m;
                                }
                            }
                            // A negative coefficient, when the gross is above 1.6 SMIC, produces
                            // no row.
                            if (coeff_fillon > decimal.Zero)
                            {
                                salaire_calcul = salaire_brut;
                                // The reduction applies to the whole gross, while the coefficient
                                // was derived from gross net of exempt overtime.
                                red_fillon = Math.Round(salaire_calcul * coeff_fillon, 2, MidpointRounding.AwayFromZero);
                                lab_fillon.Top = charges_panel_hauteur;
                                lab_fillon.Left = charges_panel_gauche;
                                lab_fillon.Height = charges_height;
                                lab_fillon.Width = charges_panel_largeur;
                                lab_fillon.Text = "Réduction Fillon";
                                libelle_panel.Controls.Add(lab_fillon);
                                lab_fillon_base.Top = charges_panel_hauteur;
                                lab_fillon_base.Left = charges_panel_gauche;
                                lab_fillon_base.Height = charges_height;
                                lab_fillon_base.Width = charges_base_largeur;
                                lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_fillon_base);
                                lab_fillon_to_emp.Top = charges_panel_hauteur;
                                lab_fillon_to_emp.Left = charges_panel_gauche;
                                lab_fillon_to_emp.Height = charges_height;
                                lab_fillon_to_emp.Width = charges_base_largeur;
                                lab_fillon_to_emp.TextAlign = ContentAlignment.MiddleRight;
                                // The Fillon rate cell shows three decimals, unlike the LODEOM
                                // cell.
                                lab_fillon_to_emp.Text = (coeff_fillon * new decimal(100)).ToString("0.000");
                                to_emp_panel.Controls.Add(lab_fillon_to_emp);
                                lab_fillon_mt_emp.Top = charges_panel_hauteur;
                                lab_fillon_mt_emp.Left = charges_panel_gauche;
                                lab_fillon_mt_emp.Height = charges_height;
                                lab_fillon_mt_emp.Width = charges_base_largeur;
                                lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_mt_emp.Text = red_fillon.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                                tot_charges_emp = tot_charges_emp - red_fillon;
                                tot_cgss_pp = tot_cgss_pp - red_fillon;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                        }
                        else
                        {
                            // From December 2011, the whole reduction amount comes from
                            // Calcul_regul_fillon.
                            decimal regul_fillon = Calcul_regul_fillon();
                            // Any non-zero result is booked, including a negative one, which would
                            // raise the employer totals.
                            if (regul_fillon != decimal.Zero)
                            {
                                salaire_calcul = salaire_brut;
                                red_fillon = regul_fillon;
                                lab_fillon.Top = charges_panel_hauteur;
                                lab_fillon.Left = charges_panel_gauche;
                                lab_fillon.Height = charges_height;
                                lab_fillon.Width = charges_panel_largeur;
                                lab_fillon.Text = "Réduction Fillon";
                                libelle_panel.Controls.Add(lab_fillon);
                                lab_fillon_base.Top = charges_panel_hauteur;
                                lab_fillon_base.Left = charges_panel_gauche;
                                lab_fillon_base.Height = charges_height;
                                lab_fillon_base.Width = charges_base_largeur;
                                lab_fillon_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_fillon_base);
                                // No rate cell is added for this row, only the base and the
                                // employer amount.
                                lab_fillon_mt_emp.Top = charges_panel_hauteur;
                                lab_fillon_mt_emp.Left = charges_panel_gauche;
                                lab_fillon_mt_emp.Height = charges_height;
                                lab_fillon_mt_emp.Width = charges_base_largeur;
                                lab_fillon_mt_emp.TextAlign = ContentAlignment.MiddleRight;
                                lab_fillon_mt_emp.Text = red_fillon.ToString("0.00");
                                mt_emp_panel.Controls.Add(lab_fillon_mt_emp);
                                tot_charges_emp = tot_charges_emp - red_fillon;
                                tot_cgss_pp = tot_cgss_pp - red_fillon;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                        }
                    }
                }
                #endregion
                #region Calcul CSG non déductible et CRDS
                // retenue_csg_crds starts at zero on each call and collects the non-deductible CSG
                // and the CRDS.
                retenue_csg_crds = new decimal(0);
                // Apprentices get zero CSG/CRDS, but the labels are still filled so that no stale
                // values remain.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // Apprentices get a zero base, rate and amounts in the fixed CSG and CRDS
                    // labels.
                    salaire_calcul = new decimal(0);
                    taux_calcul = new decimal(0);
                    csg_non_ded_base_label.Text = salaire_calcul.ToString("0.00");
                    csg_non_ded_to_label.Text = taux_calcul.ToString("0.00");
                    montant_calcul = Math.Round(salaire_calcul * taux_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    csg_non_ded_mt_label.Text = montant_calcul.ToString("0.00");
                    retenue_csg_crds = retenue_csg_crds + montant_calcul;
                    rds_base_label.Text = salaire_calcul.ToString("0.00");
                    taux_calcul = new decimal(0);
                    montant_calcul = Math.Round(salaire_calcul * taux_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    rds_to_label.Text = taux_calcul.ToString("0.00");
                    rds_mt_label.Text = montant_calcul.ToString("0.00");
                    retenue_csg_crds = retenue_csg_crds + montant_calcul;
                }
                else
                {
                    // From 2012, the base adds provident and the CSG bonus at 100 percent and
                    // scales only gross minus exempt overtime.
                    if (debut_periode >= Convert.ToDateTime("01/01/2012"))
                    {
                        // The non-deductible CSG base follows the same period rules as the
                        // deductible one. From August 2012 it includes pension and mutual amounts.
                        salaire_calcul = mt_cot_pat_prev + mt_bonus_csg + Math.Round((salaire_brut - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        if (debut_periode >= Convert.ToDateTime("01/08/2012"))
                        {
                            // This has the same form as the deductible base, but applies from the
                            // 01/08/2012 cutoff rather than 01/09/2012.
                            salaire_calcul = cumul_retr_comp + mt_cot_pat_prev + mt_mutuelle_pat + mt_bonus_csg
                                + Math.Round((salaire_brut - mt_mutuelle_pat) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // Before 2012, everything is scaled together by tc_taux_base_csg.
                        salaire_calcul = Math.Round((salaire_brut + mt_cot_pat_prev + mt_bonus_csg - mt_h_sup_exo) * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    }
                    // For example, a rate of 2.40 on a base of 1965.88 gives 47.18.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]);
                    csg_non_ded_base_label.Text = salaire_calcul.ToString("0.00");
                    csg_non_ded_to_label.Text = taux_calcul.ToString("0.00");
                    montant_calcul = Math.Round(salaire_calcul * taux_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    csg_non_ded_mt_label.Text = montant_calcul.ToString("0.00");
                    // retenue_csg_crds comes out of net pay but is not added to tot_charges_sal,
                    // so taxable pay does not deduct it.
                    retenue_csg_crds = retenue_csg_crds + montant_calcul;
                    rds_base_label.Text = salaire_calcul.ToString("0.00");
                    // CRDS uses the same base as non-deductible CSG. For example, 0.50 on 1965.88
                    // gives 9.83.
                    taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                    montant_calcul = Math.Round(salaire_calcul * taux_calcul / new decimal(100), 2, MidpointRounding.AwayFromZero);
                    rds_to_label.Text = taux_calcul.ToString("0.00");
                    rds_mt_label.Text = montant_calcul.ToString("0.00");
                    retenue_csg_crds = retenue_csg_crds + montant_calcul;
                }
                #endregion
                #region Calcul Heures Supp
                // Overtime relief runs for periods before September 2012, and always for firms of
                // 20 employees or fewer without the _plus_19 flag.
                if ((debut_periode < Convert.ToDateTime("01/09/2012")) || ((effectif_31_12 <= 20) && (Class_infos_paye._plus_19 != "O")))
                {
                    //.:. Calcul Heures Supp si mt_h_sup_exo > 0 .:.
                    if (mt_h_sup_exo > decimal.Zero)
                    {
                        // Employee overtime relief exists only before September 2012. Later
                        // periods that enter here through the small-firm test get red_h_sup_po set
                        // to zero.
                        if (debut_periode < Convert.ToDateTime("01/09/2012"))
                        {
                            // APE and APN get neither the overtime CSG row nor the employee relief
                            // row.
                            if (!(code_contrat == "APE") && !(code_contrat == "APN"))
                            {
                                // Overtime carries CSG and CRDS at the combined rate on its CSG
                                // base. The amount divides by 10000 because two percentages are
                                // multiplied.
                                salaire_calcul = Math.Round((mt_h_sup_exo * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"])) / new decimal(100), 2, MidpointRounding.AwayFromZero);
                                lab_csg_hsup.Left = charges_panel_gauche;
                                lab_csg_hsup.Height = charges_height;
                                lab_csg_hsup.Width = charges_panel_largeur;
                                lab_csg_hsup.Text = "CGS - RDS / Heures Sup. (déductible)";
                                libelle_panel.Controls.Add(lab_csg_hsup);
                                lab_csg_hsup.Top = charges_panel_hauteur;
                                lab_csg_hsup_base.Top = charges_panel_hauteur;
                                lab_csg_hsup_base.Left = charges_panel_gauche;
                                lab_csg_hsup_base.Height = charges_height;
                                lab_csg_hsup_base.Width = charges_base_largeur;
                                lab_csg_hsup_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_csg_hsup_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_csg_hsup_base);
                                // The rate is the sum of deductible CSG, non-deductible CSG and
                                // CRDS.
                                taux_calcul = Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_csg_non_ded_impo_po"]) + Convert.ToDecimal(dt_cot.Rows[0]["tc_crds_po"]);
                                lab_csg_hsup_to_sal.Top = charges_panel_hauteur;
                                lab_csg_hsup_to_sal.Left = charges_panel_gauche;
                                lab_csg_hsup_to_sal.Height = charges_height;
                                lab_csg_hsup_to_sal.Width = charges_base_largeur;
                                lab_csg_hsup_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_csg_hsup_to_sal.Text = taux_calcul.ToString("0.00");
                                to_sal_panel.Controls.Add(lab_csg_hsup_to_sal);
                                // For example, a combined rate of 8.00 on 200 of overtime at a
                                // base rate of 98 gives 8 × 200 × 98 / 10000 = 15.68.
                                montant_calcul = Math.Round(taux_calcul * mt_h_sup_exo
                                    * Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"])
                                    / new decimal(10000), 2, MidpointRounding.AwayFromZero);
                                lab_csg_hsup_mt_sal.Top = charges_panel_hauteur;
                                lab_csg_hsup_mt_sal.Left = charges_panel_gauche;
                                lab_csg_hsup_mt_sal.Height = charges_height;
                                lab_csg_hsup_mt_sal.Width = charges_base_largeur;
                                lab_csg_hsup_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_csg_hsup_mt_sal.Text = montant_calcul.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_csg_hsup_mt_sal);
                                tot_charges_sal = tot_charges_sal + montant_calcul;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                                // The employee overtime reduction rate is (employee charges +
                                // CSG/CRDS) / gross, capped at 21.5 %. For example, (300 + 100) /
                                // 2000 = 0.20.
                                decimal taux_reduc_h_sup = Math.Min(0.215m, Math.Round((tot_charges_sal + retenue_csg_crds) / salaire_brut, 4, MidpointRounding.AwayFromZero));
                                // For example, 200 of overtime at 0.20 gives 40.00. The rate used
                                // includes the overtime CSG row just added to tot_charges_sal.
                                red_h_sup_po = Math.Round((mt_h_sup_exo * taux_reduc_h_sup), 2, MidpointRounding.AwayFromZero);
                                salaire_calcul = mt_h_sup_exo;
                                lab_h_sup_exo_po.Left = charges_panel_gauche;
                                lab_h_sup_exo_po.Height = charges_height;
                                lab_h_sup_exo_po.Width = charges_panel_largeur;
                                lab_h_sup_exo_po.Text = "Réduction Heures Sup. Part Salariale ";
                                libelle_panel.Controls.Add(lab_h_sup_exo_po);
                                lab_h_sup_exo_po.Top = charges_panel_hauteur;
                                lab_h_sup_exo_po_base.Top = charges_panel_hauteur;
                                lab_h_sup_exo_po_base.Left = charges_panel_gauche;
                                lab_h_sup_exo_po_base.Height = charges_height;
                                lab_h_sup_exo_po_base.Width = charges_base_largeur;
                                lab_h_sup_exo_po_base.TextAlign = ContentAlignment.MiddleRight;
                                lab_h_sup_exo_po_base.Text = salaire_calcul.ToString("0.00");
                                base_panel.Controls.Add(lab_h_sup_exo_po_base);
                                lab_h_sup_exo_po_to_sal.Top = charges_panel_hauteur;
                                lab_h_sup_exo_po_to_sal.Left = charges_panel_gauche;
                                lab_h_sup_exo_po_to_sal.Height = charges_height;
                                lab_h_sup_exo_po_to_sal.Width = charges_base_largeur;
                                lab_h_sup_exo_po_to_sal.TextAlign = ContentAlignment.MiddleRight;
                                // The rate cell shows the fraction in percent, for example 20.00.
                                lab_h_sup_exo_po_to_sal.Text = (taux_reduc_h_sup * 100).ToString("0.00");
                                to_sal_panel.Controls.Add(lab_h_sup_exo_po_to_sal);
                                lab_h_sup_exo_po_mt_sal.Top = charges_panel_hauteur;
                                lab_h_sup_exo_po_mt_sal.Left = charges_panel_gauche;
                                lab_h_sup_exo_po_mt_sal.Height = charges_height;
                                lab_h_sup_exo_po_mt_sal.Width = charges_base_largeur;
                                lab_h_sup_exo_po_mt_sal.TextAlign = ContentAlignment.MiddleRight;
                                lab_h_sup_exo_po_mt_sal.Text = red_h_sup_po.ToString("0.00");
                                mt_sal_panel.Controls.Add(lab_h_sup_exo_po_mt_sal);
                                // The relief lowers employee charges, which raises taxable pay and
                                // net pay.
                                tot_charges_sal = tot_charges_sal - red_h_sup_po;
                                charges_panel_hauteur = charges_panel_hauteur + charges_height;
                            }
                        }
                        else
                        {
                            red_h_sup_po = new decimal(0);
                        }
                    }
                    #region Retoucher Réduction Heures Sup.
                    // The employer overtime relief is a fixed amount per exempt hour: 0.5 from 20
                    // employees, or with _plus_19, otherwise 1.5.
                    if (nb_h_sup_exo > decimal.Zero)
                    {
                        if (effectif_31_12 >= 20 || Class_infos_paye._plus_19 == "O")
                        {
                            // For example, 10 exempt hours at 20 employees give 5.00.
                            red_h_sup_pp = nb_h_sup_exo * 0.5m;
                            red_h_sup_pp = Math.Round(red_h_sup_pp, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // For example, 10 exempt hours below 20 employees give 15.00.
                            red_h_sup_pp = nb_h_sup_exo * 1.5m;
                            red_h_sup_pp = Math.Round(red_h_sup_pp, 2, MidpointRounding.AwayFromZero);
                        }
                        // The relief cannot exceed the social security employer total when that
                        // total is non-negative.
                        if (tot_cgss_pp >= decimal.Zero)
                        {
                            // For example, a relief of 15.00 against a social security employer
                            // total of 12.00 is cut to 12.00. A negative total leaves the relief
                            // as computed.
                            red_h_sup_pp = Math.Min(tot_cgss_pp, red_h_sup_pp);
                        }
                        //'.:. Réduction Heures Sup. Part Patronale .:.
                        if ((debut_periode < Convert.ToDateTime("01/09/2012")) ||
                            ((effectif_31_12 < 20) && (Class_infos_paye._plus_19 != "O")))
                        {
                            // The employer relief row needs a period before September 2012, or
                            // fewer than 20 employees without the flag. At exactly 20 employees
                            // after September 2012, the outer test passes but this one fails, so
                            // red_h_sup_pp becomes zero.
                            salaire_calcul = nb_h_sup_exo;
                            lab_h_sup_exo_pp.Top = charges_panel_hauteur;
                            lab_h_sup_exo_pp.Left = charges_panel_gauche;
                            lab_h_sup_exo_pp.Height = charges_height;
                            lab_h_sup_exo_pp.Width = charges_panel_largeur;
                            lab_h_sup_exo_pp.Text = "Réduction Heures Sup. Part Patronale ";
                            libelle_panel.Controls.Add(lab_h_sup_exo_pp);
                            lab_h_sup_exo_pp_base.Top = charges_panel_hauteur;
                            lab_h_sup_exo_pp_base.Left = charges_panel_gauche;
                            lab_h_sup_exo_pp_base.Height = charges_height;
                            lab_h_sup_exo_pp_base.Width = charges_base_largeur;
                            lab_h_sup_exo_pp_base.TextAlign = ContentAlignment.MiddleRight;
                            lab_h_sup_exo_pp_base.Text = salaire_calcul.ToString("0.00");
                            base_panel.Controls.Add(lab_h_sup_exo_pp_base);
                            lab_h_sup_exo_pp_to_sal.Top = charges_panel_hauteur;
                            lab_h_sup_exo_pp_to_sal.Left = charges_panel_gauche;
                            lab_h_sup_exo_pp_to_sal.Height = charges_height;
                            lab_h_sup_exo_pp_to_sal.Width = charges_base_largeur;
                            lab_h_sup_exo_pp_to_sal.TextAlign = ContentAlignment.MiddleRight;
                            // The displayed per-hour figure uses "> 20", while the amount above
                            // used ">= 20", so at exactly 20 employees the shown figure and the
                            // amount can differ.
                            if ((effectif_31_12 > 20) || (Class_infos_paye._plus_19 == "O"))
                            {
                                lab_h_sup_exo_pp_to_sal.Text = "0.50";
                            }
                            else
                            {
                                lab_h_sup_exo_pp_to_sal.Text = "1.50";
                            }
                            to_emp_panel.Controls.Add(lab_h_sup_exo_pp_to_sal);
                            lab_h_sup_exo_pp_to_emp.Top = charges_panel_hauteur;
                            lab_h_sup_exo_pp_to_emp.Left = charges_panel_gauche;
                            lab_h_sup_exo_pp_to_emp.Height = charges_height;
                            lab_h_sup_exo_pp_to_emp.Width = charges_base_largeur;
                            lab_h_sup_exo_pp_to_emp.TextAlign = ContentAlignment.MiddleRight;
                            // The amount is shown positive and subtracted from tot_charges_emp
                            // only. tot_cgss_pp is left unchanged.
                            lab_h_sup_exo_pp_to_emp.Text = red_h_sup_pp.ToString("0.00");
                            mt_emp_panel.Controls.Add(lab_h_sup_exo_pp_to_emp);
                            tot_charges_emp = tot_charges_emp - red_h_sup_pp;
                            charges_panel_hauteur = charges_panel_hauteur + charges_height;
                        }
                        else
                        {
                            red_h_sup_pp = new decimal(0);
                        }
                    }
                    #endregion
                }
                #endregion
                // Both totals are shown after every reduction has been applied.
                tot_charges_emp_label26.Text = tot_charges_emp.ToString("0.00");
                tot_charges_sal_label.Text = tot_charges_sal.ToString("0.00");
                // Taxable pay has three rules by period. From 2013 it adds back the mutual amounts
                // and taxable employer pension.
                salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - mt_h_sup_exo - tot_charges_sal).ToString("0.00");
                // For example, before August 2012, a gross of 2000, no bonus, 100 of exempt
                // overtime and 350 of employee charges give a taxable 1550.00. Later rules
                // overwrite this text.
                if (debut_periode >= Convert.ToDateTime("01/08/2012"))
                {
                    salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - tot_charges_sal).ToString("0.00");
                }
                if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                {
                    // From 2013, the employer mutual amounts mut_pp and mt_mutuelle_pat and the
                    // taxable scheme pension mt_imposable are added back.
                    salaire_imposable_label.Text = (salaire_brut + mt_bonus_csg - tot_charges_sal + mut_pp + mt_mutuelle_pat + mt_imposable).ToString("0.00");
                }
                if (panel_bonus_csg.Height > 0)
                {
                    // The combined panel gains 2 pixels whenever the CSG bonus panel has a
                    // positive height.
                    panel_charge_et_bonus_csg_uniqt.Height = panel_charge_et_bonus_csg_uniqt.Height + 2;
                }
                // The panel grows by the height actually used by the rows plus the CSG bonus
                // panel.
                charges_panel.Height = charges_panel.Height + charges_panel_hauteur + panel_bonus_csg.Height;
                #region Calcul Congés payés
                //.:. Calcul Congés payés .:.
                if (!(categorie == "PS" || categorie == "AG"))
                {
                    decimal acquis_cp;
                    acquis_cp = new decimal(0);
                    // Calcul_cp_base supplies the leave acquired so far.
                    acquis_cp = Calcul_cp_base();
                    // The year in the label is the period start year plus one, so a period in 2016
                    // shows 2017.
                    droits_conges_label.Text = "Droits Congés pour " + Convert.ToDateTime(dt.Rows[0]["debut_periode"]).AddYears(1).Year.ToString() + " : ";
                    decimal cp_payes;
                    cp_payes = new decimal(0);
                    // Calcul_droits_conges returns the entitlement for the next year and outputs
                    // the days already taken. Those days come out of the acquired balance.
                    cp_droits_suiv_label4.Text = Calcul_droits_conges(out cp_payes, out _).ToString("0.00");
                    // The balance is acquired leave minus days taken, shown with ToString() and no
                    // format.
                    cp_acquis_label3.Text = (acquis_cp - cp_payes).ToString();
                    // The _cp_0 flag forces both leave figures to zero.
                    if (_cp_0)
                    {
                        cp_droits_suiv_label4.Text = "0.00";
                        cp_acquis_label3.Text = "0.00";
                    }
                }
                else
                {
                    // Categories PS and AG get no leave figures: the related labels are cleared
                    // and three captions are hidden.
                    cp_acquis_label3.Text = "";
                    droits_conges_label.Text = "";
                    cp_droits_suiv_label4.Text = "";
                    label3.Visible = false;
                    label4.Visible = false;
                    label1.Visible = false;
                }
                #endregion
                //.:. Calcul Total Net et Net Imposable
                remuneration_due = salaire_brut + mt_bonus_csg - tot_charges_sal - retenue_csg_crds;
                // Net pay is the remuneration due plus non-taxable allowances, which the employee
                // mutual share has already reduced.
                net_a_payer = salaire_brut + mt_bonus_csg - tot_charges_sal - retenue_csg_crds + mt_indemnites_non_impo;
                // For example, a gross of 2000, no bonus, employee charges of 350, CSG/CRDS of 150
                // and non-taxable allowances of 50 give 1550.00.
                net_apayer_label7.Text = net_a_payer.ToString("0.00");
                // The franc equivalent uses the fixed euro conversion rate 6.55957. For example,
                // 1000.00 becomes 6559.57.
                francs_label.Text = "( " + (Math.Round(net_a_payer * 6.55957m, 2, MidpointRounding.AwayFromZero)).ToString("0.00") + " Francs )";

                // These start at zero before the call, although Cumul_net_impo assigns them
                // through out parameters.
                cum_brut = new decimal(0);
                cum_net = new decimal(0);
                cum_heures_trav = new decimal(0);
                // Cumul_net_impo returns the year-to-date taxable net and outputs the gross, net
                // and hours totals.
                cumul_net_impo_label.Text = Cumul_net_impo(out cum_brut, out cum_net, out cum_heures_trav).ToString("0.00");
                cum_heures_label.Text = cum_heures_trav.ToString("0.00");
                cum_net_label.Text = cum_net.ToString("0.00");
                cum_brut_label.Text = cum_brut.ToString("0.00");
            }
            catch (Exception e)
            {
                // 602 is the number attached to this error report, together with the company name.
                RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Setting DialogResult closes the form when it was shown with ShowDialog, so the
                // caller sees Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
